// The plain Slice interfaces of module ServerMgr (slice2cs 3.5.1 emits one per interface; they were missing here).
namespace ServerMgr
{
    /// <summary>
    /// Each interface in this namespace combines Ice.Object, the base of every Ice servant type,
    /// with two operation interfaces of the same stem. In the Ice C# mapping, the methods of the
    /// Operations_ interface take an Ice.Current argument that describes the incoming call, and the
    /// OperationsNC_ methods leave it out. A class implementing this interface must therefore
    /// supply both forms of every operation. The body holds nothing, since every member comes from
    /// the three bases, so adding an operation means changing those bases rather than this
    /// declaration.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface IBossIDMgrS : Ice.Object, IBossIDMgrSOperations_, IBossIDMgrSOperationsNC_
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface ICommodityMgrS : Ice.Object, ICommodityMgrSOperations_, ICommodityMgrSOperationsNC_
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface ICommonTaskMgrS : Ice.Object, ICommonTaskMgrSOperations_, ICommonTaskMgrSOperationsNC_
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface IExpressMgrS : Ice.Object, IExpressMgrSOperations_, IExpressMgrSOperationsNC_
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface IPrintTemplateServiceS : Ice.Object, IPrintTemplateServiceSOperations_, IPrintTemplateServiceSOperationsNC_
    {
    }

    /// <summary>
    /// Same shape as IBossIDMgrS: Ice.Object plus the with-context and no-context operation sets,
    /// here for the IServerDBSynS stem.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface IServerDBSynS : Ice.Object, IServerDBSynSOperations_, IServerDBSynSOperationsNC_
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface IStoreMgrS : Ice.Object, IStoreMgrSOperations_, IStoreMgrSOperationsNC_
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface ISyncCommonServiceS : Ice.Object, ISyncCommonServiceSOperations_, ISyncCommonServiceSOperationsNC_
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface ISystemControlS : Ice.Object, ISystemControlSOperations_, ISystemControlSOperationsNC_
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface ISystemMaintS : Ice.Object, ISystemMaintSOperations_, ISystemMaintSOperationsNC_
    {
    }

    /// <summary>
    /// Same pattern again. A servant registered for this interface answers through the
    /// ITradeDeliveryServiceSOperations_ methods, and those carry the Ice.Current of each call.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface ITradeDeliveryServiceS : Ice.Object, ITradeDeliveryServiceSOperations_, ITradeDeliveryServiceSOperationsNC_
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface ITradeDownloadServiceS : Ice.Object, ITradeDownloadServiceSOperations_, ITradeDownloadServiceSOperationsNC_
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface ITradeHandleServiceS : Ice.Object, ITradeHandleServiceSOperations_, ITradeHandleServiceSOperationsNC_
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface ITradeLogServiceS : Ice.Object, ITradeLogServiceSOperations_, ITradeLogServiceSOperationsNC_
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface ITradeServiceS : Ice.Object, ITradeServiceSOperations_, ITradeServiceSOperationsNC_
    {
    }

    /// <summary>
    /// Same pattern as the others. It joins the two IUserMgrS operation sets under Ice.Object and
    /// adds no members.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public interface IUserMgrS : Ice.Object, IUserMgrSOperations_, IUserMgrSOperationsNC_
    {
    }

}
