namespace ServerMgr
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class OperExceptionHelper
    {
        public static void write(IceInternal.BasicStream os__, Service.OperException v__)
        {
            ICEHelper.Write(os__, v__);
        }

        public static Service.OperException read(IceInternal.BasicStream is__)
        {
            Service.OperException v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }
}
