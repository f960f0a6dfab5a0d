/*
 * Wraps one file path string, exposed both as a public field and through getPath().
 */
namespace HttpConnector
{
    public class FilePathInfoVo
    {
        public string filePath;

        public FilePathInfoVo(string path)
        {
            filePath = path;
        }

        public string getPath()
        {
            return filePath;
        }
    }
}
