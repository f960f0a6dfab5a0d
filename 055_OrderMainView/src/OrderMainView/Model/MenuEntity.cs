/*
 * Plain data holder for a menu entry; its text form is MenuDisplay.ToString(), so MenuDisplay must
 * be set before ToString is called.
 */
namespace OrderMainView.Model
{
   public  class MenuEntity
    {
       
        public object MenuDisplay { get; set; }
        public object AdditionalData { get; set; }
        public string TypeValue { get; set; }


        public override string ToString()
        {
            return MenuDisplay.ToString();
        }




    }
}
