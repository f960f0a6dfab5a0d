/*
 * Declares two string getters and one parameterless call, all named in lower camel case.
 */
namespace IClient
{
    public interface IRollBackInterface
    {
        string getHistoryVersion();

        string getLocalVersion();

        void startRollBackExe();
    }
}
