/*
 * Describes one file to attach to a form field: its name, the field name and its bytes, which are
 * either read from disk or supplied directly.
 */
using System.IO;

namespace HttpConnector
{
    public class FileInfoVo
    {
        private string fileName;//文件名称
        private string fieldName;//对应表单字段名称
        private byte[] data;//文件内容

        public string NAME { get { return fileName; } set { fileName = value; } }
        public string FIELD { get { return fieldName; } set { fieldName = value; } }
        public byte[] CONTEND { get { return data; } set { data = value; } }

        /// <summary>
        /// fileName is both the disk path that is opened and the name that is kept, and a missing
        /// file makes FileStream throw.
        /// </summary>
        public FileInfoVo(string fileName, string fieldName)
        {
            this.fileName = fileName;
            this.fieldName = fieldName;

            using (FileStream fs = new FileStream(fileName, FileMode.Open))
            {
                // The buffer is sized to the file length, so an empty file gives an empty array.
                byte[] bt = new byte[fs.Length];
                fs.Read(bt, 0, bt.Length);
                data = bt;
            }
        }

        public FileInfoVo(byte[] data, string fileName, string fieldName)
        {
            this.data = data;
            this.fileName = fileName;
            this.fieldName = fieldName;
        }
    }
}
