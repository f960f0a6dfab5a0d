/*
 * Marshals a List of EWaybillRecycleResult as a count and then each element through
 * EWaybillRecycleResultHelper in enumeration order, and read consumes the same count and elements
 * and returns them as a new list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Sockets;

namespace ServerMgr
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class EWaybillRecycleResultListHelper
    {
        public static void write(IceInternal.BasicStream os__, System.Collections.Generic.List<PriteLio.Service.Express.EWaybillRecycleResult> v__)
        {
            if(v__ == null)
            {
                // Null becomes count 0, which read turns into an empty list, so callers never
                // receive null from this helper.
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Count);
                IEnumerator<PriteLio.Service.Express.EWaybillRecycleResult> e__ = v__.GetEnumerator();
                while(e__.MoveNext())
                {
                    EWaybillRecycleResultHelper.write(os__, e__.Current);
                }
            }
        }
        
        public static System.Collections.Generic.List<PriteLio.Service.Express.EWaybillRecycleResult> read(IceInternal.BasicStream is__)
        {
            System.Collections.Generic.List<PriteLio.Service.Express.EWaybillRecycleResult> v__;
            // The count is checked against the remaining bytes at one byte per element, so three
            // elements need at least three bytes left.
            int szx__ = is__.readAndCheckSeqSize(1);
            v__ = new System.Collections.Generic.List<PriteLio.Service.Express.EWaybillRecycleResult>();
            for(int ix__ = 0; ix__ < szx__; ++ix__)
            {
                PriteLio.Service.Express.EWaybillRecycleResult iv_;
                iv_ = EWaybillRecycleResultHelper.read(is__);
                v__.Add(iv_);
            }
            return v__;
        }
    }
}
