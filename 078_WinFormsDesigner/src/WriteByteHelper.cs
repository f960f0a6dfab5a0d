/*
 * Moves raw bytes between files and memory, and turns a report's layout into a byte array. The
 * report's layout is saved into a memory stream and copied out as bytes.
 */
using System.IO;
using System.Linq;
using DevExpress.XtraReports.UI;

namespace WinFormsDesigner
{
    public class WriteByteHelper
    {
        /// <summary>
        /// 将二进制数据写入到对应的文件
        /// </summary>
        /// <param name="path">文件路径</param>
        /// <param name="data">二进制数据</param>
        public static void WriteBytesToFile(string path, byte[] data)
        {
            // Creates the file or overwrites an existing one at path.
            File.WriteAllBytes(path, data);
        }
    }

    public class ReadByteHelper
    {
        /// <summary>
        /// 读取文件数据并输出到字节流数据
        /// </summary>
        /// <param name="path">文件路径</param>
        /// <returns></returns>
        public static byte[] ReadBytesFromFile(string path)
        {
            return File.ReadAllBytes(path);
        }

        /// <summary>
        /// 读取报表XtraReport数据转换为字节流数据
        /// </summary>
        /// <param name="report"></param>
        /// <returns></returns>
        public static byte[] ReadBtyesFromReport(XtraReport report)
        {
            byte[] data = null;
            using (MemoryStream ms = new MemoryStream())
            {
                // The layout is copied out with ToArray before the stream is disposed, so the
                // array stays valid after the using block ends.
                report.SaveLayout(ms);
                data = ms.ToArray();
            }
            return data;
        }
    }
}
