/*
 * Writes a List of EWaybillRecycleParam as its count followed by every element through
 * EWaybillRecycleParamHelper, and reads that layout back into a new list with the elements in
 * their original order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Sockets;

namespace ServerMgr
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class EWaybillRecycleParamListHelper
    {
        public static void write(IceInternal.BasicStream os__, System.Collections.Generic.List<PriteLio.Service.Express.EWaybillRecycleParam> v__)
        {
            if(v__ == null)
            {
                // With no list the count is still written, as 0, so the stream stays readable and
                // the receiver gets an empty list.
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Count);
                IEnumerator<PriteLio.Service.Express.EWaybillRecycleParam> e__ = v__.GetEnumerator();
                while(e__.MoveNext())
                {
                    EWaybillRecycleParamHelper.write(os__, e__.Current);
                }
            }
        }
        
        public static System.Collections.Generic.List<PriteLio.Service.Express.EWaybillRecycleParam> read(IceInternal.BasicStream is__)
        {
            System.Collections.Generic.List<PriteLio.Service.Express.EWaybillRecycleParam> v__;
            // The count and its bounds check come first: at least one byte per element must
            // remain, or reading stops before any element is built.
            int szx__ = is__.readAndCheckSeqSize(1);
            v__ = new System.Collections.Generic.List<PriteLio.Service.Express.EWaybillRecycleParam>();
            for(int ix__ = 0; ix__ < szx__; ++ix__)
            {
                PriteLio.Service.Express.EWaybillRecycleParam iv_;
                iv_ = EWaybillRecycleParamHelper.read(is__);
                v__.Add(iv_);
            }
            return v__;
        }
    }
}
