/*
 * Sends a List of StoreDefExpress as its count followed by each element through
 * StoreDefExpressHelper, and reads the count and elements back into a new list in the same order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Sockets;

namespace ServerMgr
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class StoreDefExpressListHelper
    {
        public static void write(IceInternal.BasicStream os__, System.Collections.Generic.List<PriteLio.DbModel.StoreDefExpress> v__)
        {
            if(v__ == null)
            {
                // Null lists are written as count 0, so after reading they arrive as empty lists.
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Count);
                IEnumerator<PriteLio.DbModel.StoreDefExpress> e__ = v__.GetEnumerator();
                while(e__.MoveNext())
                {
                    StoreDefExpressHelper.write(os__, e__.Current);
                }
            }
        }
        
        public static System.Collections.Generic.List<PriteLio.DbModel.StoreDefExpress> read(IceInternal.BasicStream is__)
        {
            System.Collections.Generic.List<PriteLio.DbModel.StoreDefExpress> v__;
            // The count is read first and checked against the remaining bytes at one byte per
            // element, so two elements need at least two bytes left.
            int szx__ = is__.readAndCheckSeqSize(1);
            v__ = new System.Collections.Generic.List<PriteLio.DbModel.StoreDefExpress>();
            for(int ix__ = 0; ix__ < szx__; ++ix__)
            {
                PriteLio.DbModel.StoreDefExpress iv_;
                iv_ = StoreDefExpressHelper.read(is__);
                v__.Add(iv_);
            }
            return v__;
        }
    }
}
