/*
 * Turns a List of ExpressEnableInfo into a count followed by its elements, each written by
 * ExpressEnableInfoHelper, and reads that back into a new list in the same order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Sockets;

namespace ServerMgr
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class ExpressEnableInfoListHelper
    {
        public static void write(IceInternal.BasicStream os__, System.Collections.Generic.List<PriteLio.Service.Express.ExpressEnableInfo> v__)
        {
            if(v__ == null)
            {
                // Writing 0 for null keeps the stream layout valid, but the receiver cannot tell a
                // null list from an empty one.
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Count);
                IEnumerator<PriteLio.Service.Express.ExpressEnableInfo> e__ = v__.GetEnumerator();
                while(e__.MoveNext())
                {
                    ExpressEnableInfoHelper.write(os__, e__.Current);
                }
            }
        }
        
        public static System.Collections.Generic.List<PriteLio.Service.Express.ExpressEnableInfo> read(IceInternal.BasicStream is__)
        {
            System.Collections.Generic.List<PriteLio.Service.Express.ExpressEnableInfo> v__;
            // A count of n requires at least n bytes still in the stream, and this is checked here
            // before any element is decoded.
            int szx__ = is__.readAndCheckSeqSize(1);
            v__ = new System.Collections.Generic.List<PriteLio.Service.Express.ExpressEnableInfo>();
            for(int ix__ = 0; ix__ < szx__; ++ix__)
            {
                PriteLio.Service.Express.ExpressEnableInfo iv_;
                iv_ = ExpressEnableInfoHelper.read(is__);
                v__.Add(iv_);
            }
            return v__;
        }
    }
}
