/*
 * Serializes a List of ExpressInfo as a count and then each element through ExpressInfoHelper, and
 * deserializes the same layout into a new list, keeping the element order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Sockets;

namespace ServerMgr
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class ExpressInfoListHelper
    {
        public static void write(IceInternal.BasicStream os__, System.Collections.Generic.List<PriteLio.DbModel.ExpressInfo> v__)
        {
            if(v__ == null)
            {
                // Null goes out as count 0 and comes back as an empty list.
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Count);
                IEnumerator<PriteLio.DbModel.ExpressInfo> e__ = v__.GetEnumerator();
                while(e__.MoveNext())
                {
                    ExpressInfoHelper.write(os__, e__.Current);
                }
            }
        }
        
        public static System.Collections.Generic.List<PriteLio.DbModel.ExpressInfo> read(IceInternal.BasicStream is__)
        {
            System.Collections.Generic.List<PriteLio.DbModel.ExpressInfo> v__;
            // Checks the count against what the stream still holds, at least one byte per element,
            // so a count of 10 with 4 bytes left fails here.
            int szx__ = is__.readAndCheckSeqSize(1);
            v__ = new System.Collections.Generic.List<PriteLio.DbModel.ExpressInfo>();
            for(int ix__ = 0; ix__ < szx__; ++ix__)
            {
                PriteLio.DbModel.ExpressInfo iv_;
                iv_ = ExpressInfoHelper.read(is__);
                v__.Add(iv_);
            }
            return v__;
        }
    }
}
