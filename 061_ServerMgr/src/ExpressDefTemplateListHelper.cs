/*
 * Encodes a List of ExpressDefTemplate as a count and then each element through
 * ExpressDefTemplateHelper, and decodes the same shape into a new list whose order matches what
 * was written.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Sockets;

namespace ServerMgr
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class ExpressDefTemplateListHelper
    {
        public static void write(IceInternal.BasicStream os__, System.Collections.Generic.List<PriteLio.Service.Express.ExpressDefTemplate> v__)
        {
            if(v__ == null)
            {
                // Null is sent as an empty sequence, so after a round trip the caller sees an
                // empty list, not null.
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Count);
                IEnumerator<PriteLio.Service.Express.ExpressDefTemplate> e__ = v__.GetEnumerator();
                while(e__.MoveNext())
                {
                    ExpressDefTemplateHelper.write(os__, e__.Current);
                }
            }
        }
        
        public static System.Collections.Generic.List<PriteLio.Service.Express.ExpressDefTemplate> read(IceInternal.BasicStream is__)
        {
            System.Collections.Generic.List<PriteLio.Service.Express.ExpressDefTemplate> v__;
            // Checks the count against the bytes remaining, at least one byte per element, before
            // any element is read.
            int szx__ = is__.readAndCheckSeqSize(1);
            v__ = new System.Collections.Generic.List<PriteLio.Service.Express.ExpressDefTemplate>();
            for(int ix__ = 0; ix__ < szx__; ++ix__)
            {
                PriteLio.Service.Express.ExpressDefTemplate iv_;
                iv_ = ExpressDefTemplateHelper.read(is__);
                v__.Add(iv_);
            }
            return v__;
        }
    }
}
