/*
 * Converts lists of ProcessInfo to and from the size-prefixed sequence form of an Ice BasicStream;
 * write sends the count and then each element through write__, and read rebuilds the list in the
 * same order through read__.
 */
namespace ServerMgr
{

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class ProcessInfoListHelper
    {
        public static void write(IceInternal.BasicStream os__, System.Collections.Generic.List<global::ServerMgr.ProcessInfo> v__)
        {
            // A null list goes out as size 0 and comes back as an empty list.
            if(v__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Count);
                System.Collections.Generic.IEnumerator<global::ServerMgr.ProcessInfo> e__ = v__.GetEnumerator();
                // A null element is replaced by a new ProcessInfo, which keeps the number of
                // elements written equal to v__.Count.
                while(e__.MoveNext())
                {
                    (e__.Current == null ? new global::ServerMgr.ProcessInfo() : e__.Current).write__(os__);
                }
            }
        }
        public static System.Collections.Generic.List<global::ServerMgr.ProcessInfo> read(IceInternal.BasicStream is__)
        {
            System.Collections.Generic.List<global::ServerMgr.ProcessInfo> v__;
            // The count comes from the stream's checked sequence-size read.
            int sz__ = is__.readAndCheckSeqSize(33);
            v__ = new System.Collections.Generic.List<global::ServerMgr.ProcessInfo>();
            for(int i__ = 0; i__ < sz__; ++i__)
            {
                global::ServerMgr.ProcessInfo val__ = new global::ServerMgr.ProcessInfo();
                val__.read__(is__);
                v__.Add(val__);
            }
            return v__;
        }
    }

}
