/*
 * Guesses a file's text encoding from its bytes. The whole stream is read and accepted as UTF-8 if
 * every multibyte sequence is well formed or a UTF-8 mark leads; otherwise two three-byte prefixes
 * select a UTF-16 encoding, and anything else falls back to Encoding.Default.
 */
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.IO;
using System.Text;
using ICSharpCode.SharpZipLib;

namespace JalviRen
{
    class EncodingType
    {

        /// <summary>
        /// 给定文件的路径，读取文件的二进制数据，判断文件的编码类型
        /// </summary>
        /// <param name="FILE_NAME">文件路径</param>
        /// <returns>文件的编码类型</returns>
        public static System.Text.Encoding GetType(string FILE_NAME)
        {
            // FileShare.ReadWrite lets the file be read while another process still has it open
            // for writing.
            System.IO.FileStream fs = new System.IO.FileStream(FILE_NAME, System.IO.FileMode.Open,
                                                                System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
            Encoding r = GetType(fs);
            fs.Close();
            return r;
        }
        /// <summary>
        /// 通过给定的文件流，判断文件的编码类型
        /// </summary>
        /// <param name="fs">文件流</param>
        /// <returns>文件的编码类型</returns>
        public static System.Text.Encoding GetType(FileStream fs)
        {
            byte[] ucs2BE = new byte[] { 0xFF, 0xFE, 0x41 };
            byte[] ucs2LE = new byte[] { 0xFE, 0xFF, 0x00 };
            byte[] utf8 = new byte[] { 0xEF, 0xBB, 0xBF }; //带BOM
            Encoding reVal = Encoding.Default;

            BinaryReader r = new BinaryReader(fs, Encoding.Default);
            int i;
            // A length beyond int range fails TryParse, leaves i at 0 and reads no bytes, which
            // then passes as UTF-8.
            int.TryParse(fs.Length.ToString(), out i);
            byte[] ss = r.ReadBytes(i);
            // The UTF-8 test runs first, so text with no byte at or above 0x80, including an empty
            // file, counts as UTF-8; a leading 0xFE or 0xFF counts seven or eight one bits and
            // fails that test, so the later prefix checks are still reached.
            if (IsUTF8Bytes(ss) || (ss.Length >= 3 && ss[0] == 0xEF && ss[1] == 0xBB && ss[2] == 0xBF))
            {
                reVal = Encoding.UTF8;
            }
            else if (ss.Length >= 3 && ss[0] == 0xFE && ss[1] == 0xFF && ss[2] == 0x00)
            {
                reVal = Encoding.BigEndianUnicode;
            }
            else if (ss.Length >= 3 && ss[0] == 0xFF && ss[1] == 0xFE && ss[2] == 0x41)
            {
                reVal = Encoding.Unicode;
            }
            // Closing the reader also closes the stream passed in.
            r.Close();
            return reVal;


        }

        /// <summary>
        /// 判断是否是不带 BOM 的 UTF8 格式
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private static bool IsUTF8Bytes(byte[] data)
        {
            int charByteCounter = 1;　 //计算当前正分析的字符应还有的字节数
            byte curByte; //当前分析的字节.
            for (int i = 0; i < data.Length; i++)
            {
                curByte = data[i];
                if (charByteCounter == 1)
                {
                    // The number of leading one bits gives the sequence length: 0xE4 (11100100)
                    // shifts to 0xC8, 0x90, then 0x20, so charByteCounter becomes 3 and two
                    // continuation bytes must follow.
                    if (curByte >= 0x80)
                    {
                        //判断当前
                        while (((curByte <<= 1) & 0x80) != 0)
                        {
                            charByteCounter++;
                        }
                        //标记位首位若为非0 则至少以2个1开始 如:110XXXXX...........1111110X　
                        if (charByteCounter == 1 || charByteCounter > 6)
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    //若是UTF-8 此时第一位必须为1
                    if ((curByte & 0xC0) != 0x80)
                    {
                        return false;
                    }
                    charByteCounter--;
                }
            }
            // Data ending partway through a sequence throws instead of returning false, and the
            // exception passes up through GetType.
            if (charByteCounter > 1)
            {
                throw new Exception("非预期的byte格式");
            }
            return true;
        }
    }
}
