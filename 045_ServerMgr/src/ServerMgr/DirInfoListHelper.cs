/*
 * Converts lists of DirInfo to and from an Ice BasicStream as a size-prefixed sequence, with write
 * and read as a matched pair and each element's own write__ and read__ handling its fields.
 */
namespace ServerMgr
{

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
    public sealed class DirInfoListHelper
    {
        public static void write(IceInternal.BasicStream os__, System.Collections.Generic.List<global::ServerMgr.DirInfo> v__)
        {
            // A null list is sent as size 0, so read gives back an empty list, not null.
            if(v__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Count);
                System.Collections.Generic.IEnumerator<global::ServerMgr.DirInfo> e__ = v__.GetEnumerator();
                // A null entry is written as a new DirInfo, so the receiver gets default values in
                // that slot and the count still matches.
                while(e__.MoveNext())
                {
                    (e__.Current == null ? new global::ServerMgr.DirInfo() : e__.Current).write__(os__);
                }
            }
        }
        public static System.Collections.Generic.List<global::ServerMgr.DirInfo> read(IceInternal.BasicStream is__)
        {
            System.Collections.Generic.List<global::ServerMgr.DirInfo> v__;
            int sz__ = is__.readAndCheckSeqSize(10);
            v__ = new System.Collections.Generic.List<global::ServerMgr.DirInfo>();
            for(int i__ = 0; i__ < sz__; ++i__)
            {
                global::ServerMgr.DirInfo val__ = new global::ServerMgr.DirInfo();
                val__.read__(is__);
                v__.Add(val__);
            }
            return v__;
        }
    }

}
