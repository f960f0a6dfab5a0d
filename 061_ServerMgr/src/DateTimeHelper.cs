namespace ServerMgr
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class DateTimeHelper
    {
        public static void write(IceInternal.BasicStream os__, Service.MyDataTime v__)
        {
            ICEHelper.Write(os__, v__);
        }

        public static Service.MyDataTime read(IceInternal.BasicStream is__)
        {
            Service.MyDataTime v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }
}
