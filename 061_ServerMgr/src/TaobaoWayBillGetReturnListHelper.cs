/*
 * Encodes a List of TaobaoWayBillGetReturn as a count and then each element through
 * TaobaoWayBillGetReturnHelper, and decodes that layout into a new list whose order matches the
 * written one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Sockets;

namespace ServerMgr
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class TaobaoWayBillGetReturnListHelper
    {
        public static void write(IceInternal.BasicStream os__, System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoWayBillGetReturn> v__)
        {
            if(v__ == null)
            {
                // A null list and an empty list produce the same bytes, a count of 0, and both
                // read back as an empty list.
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Count);
                IEnumerator<Model.Adapter.Taobao.TaobaoWayBillGetReturn> e__ = v__.GetEnumerator();
                while(e__.MoveNext())
                {
                    TaobaoWayBillGetReturnHelper.write(os__, e__.Current);
                }
            }
        }
        
        public static System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoWayBillGetReturn> read(IceInternal.BasicStream is__)
        {
            System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoWayBillGetReturn> v__;
            // The count is checked against the remaining bytes at one byte per element, so a count
            // of 8 with 5 bytes left is rejected here.
            int szx__ = is__.readAndCheckSeqSize(1);
            v__ = new System.Collections.Generic.List<Model.Adapter.Taobao.TaobaoWayBillGetReturn>();
            for(int ix__ = 0; ix__ < szx__; ++ix__)
            {
                Model.Adapter.Taobao.TaobaoWayBillGetReturn iv_;
                iv_ = TaobaoWayBillGetReturnHelper.read(is__);
                v__.Add(iv_);
            }
            return v__;
        }
    }
}
