/*
 * Static helpers used by TaskInfo that write a long array to a stream as a sequence and read one
 * back.
 */
namespace ServerMgr
{
#pragma warning disable 1591

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
public sealed class TerraceInfoListHelper
{
    public static void write(IceInternal.BasicStream os__, long[] v__)
    {
        os__.writeLongSeq(v__);
    }

    public static long[] read(IceInternal.BasicStream is__)
    {
        long[] v__;
        v__ = is__.readLongSeq();
        return v__;
    }
}

#pragma warning restore 1591

}
