namespace ServerMgr
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class SKUModifyDataHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.Service.Commodity.SKUModifyData v__)
        {
            ICEHelper.Write(os__, v__);
        }

        public static PriteLio.Service.Commodity.SKUModifyData read(IceInternal.BasicStream is__)
        {
            PriteLio.Service.Commodity.SKUModifyData v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }
}
