namespace ServerMgr
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class EWayBillApplyRequestHelper
    {
        public static void write(IceInternal.BasicStream os__, PriteLio.Adpater.Express.EWayBillApplyRequest v__)
        {
            ICEHelper.Write(os__, v__);
        }

        public static PriteLio.Adpater.Express.EWayBillApplyRequest read(IceInternal.BasicStream is__)
        {
            PriteLio.Adpater.Express.EWayBillApplyRequest v__;
            ICEHelper.Read(is__, out v__);
            return v__;
        }
    }
}
