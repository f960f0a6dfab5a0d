/*
 * Entry point: an exact, case-sensitive first argument of "java" runs the Java read and write
 * helper generators, CodeJava and the Java stub patcher in that order. Any other input runs the C#
 * interface log, write, read and stub-modify steps, then the PriteLio model helper.
 */
namespace VelleNix
{
    class Program
    {
        static void Main(string[] args)
        {
            if (args.Length>0 && args[0] == "java")
            {
                CodeJavaRead csjReader = new CodeJavaRead();
                csjReader.ProduceCode();

                CodeJavaWrite csjWriter = new CodeJavaWrite();
                csjWriter.ProduceCode();

                CodeJava csj = new CodeJava();
                csj.ProduceCode();

                // Stub patching runs after the helper generators within each path.
                ModifyJavaStub modifyTool = new ModifyJavaStub();
                modifyTool.ModifyStub();
            }
            else
            {
                CodeInterfaceLog csInterfaceLog = new CodeInterfaceLog();
                csInterfaceLog.ProduceCode();

                CodeWrite csWriter = new CodeWrite();
                csWriter.ProduceCode();

                CodeRead csReader = new CodeRead();
                csReader.ProduceCode();

                ICEStubModify stubModify = new ICEStubModify();
                stubModify.ModifyCode();

                PriteLioTools.ModelHelper modelTools = new PriteLioTools.ModelHelper();
                modelTools.ProduceCode();
            }
        }
    }
}
