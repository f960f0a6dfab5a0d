/*
 * Writes a List of TaobaoWayBillGet as a count and then every element through
 * TaobaoWayBillGetHelper, and reads the same count and elements back into a new list, keeping
 * their order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Sockets;

namespace ServerMgr
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class TaobaoWayBillGetListHelper
    {
        public static void write(IceInternal.BasicStream os__, System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoWayBillGet> v__)
        {
            if(v__ == null)
            {
                // For null, the count 0 is written and no elements follow, and read turns that
                // into an empty list.
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Count);
                IEnumerator<Model.Adapter.Taobao.TaobaoWayBillGet> e__ = v__.GetEnumerator();
                while(e__.MoveNext())
                {
                    TaobaoWayBillGetHelper.write(os__, e__.Current);
                }
            }
        }
        
        public static System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoWayBillGet> read(IceInternal.BasicStream is__)
        {
            System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoWayBillGet> v__;
            // Reads the element count and checks that at least that many bytes remain, since each
            // element takes at least one byte.
            int szx__ = is__.readAndCheckSeqSize(1);
            v__ = new System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoWayBillGet>();
            for(int ix__ = 0; ix__ < szx__; ++ix__)
            {
                Model.Adapter.Taobao.TaobaoWayBillGet iv_;
                iv_ = TaobaoWayBillGetHelper.read(is__);
                v__.Add(iv_);
            }
            return v__;
        }
    }
}
