// Sequence helpers the stubs call but that were missing (slice2cs 3.5.1 style).
namespace ServerMgr
{
    /// <summary>
    /// Marshals a Slice byte sequence as a plain byte[], passing both directions straight to the
    /// BasicStream byte-sequence methods.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class byteArrayHelper
    {
        public static void write(IceInternal.BasicStream os__, byte[] v__)
        {
            os__.writeByteSeq(v__);
        }

        public static byte[] read(IceInternal.BasicStream is__)
        {
            byte[] v__;
            v__ = is__.readByteSeq();
            return v__;
        }
    }

    /// <summary>
    /// Uses the same encoding as byteArrayHelper, so values from either helper look identical on
    /// the wire.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class FileByteListHelper
    {
        public static void write(IceInternal.BasicStream os__, byte[] v__)
        {
            os__.writeByteSeq(v__);
        }

        public static byte[] read(IceInternal.BasicStream is__)
        {
            byte[] v__;
            v__ = is__.readByteSeq();
            return v__;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class TaobaoTradeDeliveryRequestListHelper
    {
        public static void write(IceInternal.BasicStream os__, global::System.Collections.Generic.List<global::Model.Adapter.Taobao.TaobaoTradeDeliveryRequest> v__)
        {
            // A null list is written as size 0, so the reader gets back an empty list, never null.
            if(v__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                // The count comes before the elements. Each element goes through ICEHelper.Write,
                // and read must use ICEHelper.Read in the same order.
                os__.writeSize(v__.Count);
                foreach(global::Model.Adapter.Taobao.TaobaoTradeDeliveryRequest e__ in v__)
                {
                    ICEHelper.Write(os__, e__);
                }
            }
        }

        public static global::System.Collections.Generic.List<global::Model.Adapter.Taobao.TaobaoTradeDeliveryRequest> read(IceInternal.BasicStream is__)
        {
            // Reads the count and checks it against the bytes left, allowing at least one byte per
            // element. A claimed count of 1000 with 10 bytes remaining is rejected before any
            // allocation or looping.
            int szx__ = is__.readAndCheckSeqSize(1);
            var v__ = new global::System.Collections.Generic.List<global::Model.Adapter.Taobao.TaobaoTradeDeliveryRequest>();
            for(int ix__ = 0; ix__ < szx__; ++ix__)
            {
                global::Model.Adapter.Taobao.TaobaoTradeDeliveryRequest val__;
                ICEHelper.Read(is__, out val__);
                v__.Add(val__);
            }
            return v__;
        }
    }
}
