// csv.EncodingType, missing from this folder, written from its callers (DBConvertor.CenterInfo.ParseCsv
// and TestCSV): tells the encoding of a text file from its bytes.
using System.IO;
using System.Text;

namespace csv
{
    public class EncodingType
    {
        /// <summary>
        /// A byte order mark decides; otherwise text that is valid UTF-8 is UTF-8, and anything else
        /// is taken as GBK (code page 936), as Chinese spreadsheets save CSV files.
        /// </summary>
        public static Encoding GetType(string path)
        {
            byte[] data = File.ReadAllBytes(path);
            if (data.Length >= 3 && data[0] == 0xEF && data[1] == 0xBB && data[2] == 0xBF)
                return Encoding.UTF8;
            if (data.Length >= 2 && data[0] == 0xFF && data[1] == 0xFE)
                return Encoding.Unicode;
            if (data.Length >= 2 && data[0] == 0xFE && data[1] == 0xFF)
                return Encoding.BigEndianUnicode;
            try
            {
                new UTF8Encoding(false, true).GetString(data);
                return Encoding.UTF8;
            }
            catch (DecoderFallbackException)
            {
                return Encoding.GetEncoding(936);
            }
        }
    }
}
