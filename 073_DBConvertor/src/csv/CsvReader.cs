using System;
using System.IO;
using System.Text;

namespace csv
{
    /// <summary>
    /// TextReader over an in-memory char array. The Read and Peek overrides read _buffer; the
    /// base ReadBlock, ReadLine and ReadToEnd reach the buffer through them.
    /// </summary>
    public class MyBufferReader : TextReader
    {
        private int current;
        private char[] _buffer;


        public MyBufferReader(char[] buf)
        {
            _buffer = buf;
            current = 0;
        }

        /// <summary>
        /// Returns the next available character without actually reading it from
        /// the input stream.
        /// </summary>
        /// <returns>An integer representing the next character to be read, or -1 if no
        /// more characters are available.-or-The source does not support seeking.</returns>
        /// <exception cref="T:System.ObjectDisposedException">The <see cref="T:System.IO.TextReader"/> is closed.</exception>
        /// <exception cref="T:System.IO.IOException">An I/O error occurs.</exception>
        public override int Peek()
        {
            if (current >= _buffer.Length) return -1;
            return _buffer[current];
        }


        /// <summary>
        /// Reads the next character from string
        /// </summary>
        public override int Read()
        {
            if (current >= _buffer.Length) return -1;
            return _buffer[current++];
        }

        /// <summary>
        /// Reads a maximum of count characters from the current stream and writes the data 
        /// to buffer, beginning at index.
        /// </summary>
        /// <param name="buffer">When this method returns, contains the specified character 
        /// array with the values between index and (index+ count - 1) replaced by the 
        /// characters read from the current source.</param>
        /// <param name="index">The place in buffer at which to begin writing.</param>
        /// <param name="count">The maximum number of characters to read. If the end of 
        /// the string is reached before the specified number of characters is written 
        /// into the array, the method returns.</param>
        public override int Read(char[] buffer, int index, int count)
        {
            // Clamps count to the characters left, so a read at the end copies nothing and returns
            // 0, which callers take as end of input. Example: 10 chars, current 8, count 5 copies
            // 2 and leaves current at 10.
            int len = _buffer.Length - current;
            if (len < count) count = len;
            Array.Copy(_buffer, current, buffer, index, count);
            current += count;
            return count;
        }

        /// <summary>
        /// Reads a maximum of count characters from the current string  and writes the 
        /// data to a buffer, beginning at index.
        /// </summary>
        /// <param name="buffer">When this method returns, contains the specified character 
        /// array with the values between index and (index+ count -1) replaced by the 
        /// characters read from the current string.</param>
        /// <param name="index">The place in buffer at which to begin writing.</param>
        /// <param name="count">The maximum number of characters to read. If the end of 
        /// the string is reached before the specified number of characters is written 
        /// into the array, the method returns.</param>
        public override int ReadBlock(char[] buffer, int index, int count)
        {
            return base.ReadBlock(buffer, index, count);
        }


        /// <summary>
        /// Reads a line of characters from the current string and returns it.
        /// </summary>
        /// <returns>A string that contains characters from the current string, or null if all characters have been read.</returns>
        public override string ReadLine()
        {
            return base.ReadLine();
        }

        /// <summary>
        /// Reads the string from the current position to the end of the string.
        /// </summary>
        /// <exception cref="T:System.ObjectDisposedException">The <see cref="T:System.IO.TextReader"/> is closed.</exception>
        /// <exception cref="T:System.OutOfMemoryException">There is insufficient memory to allocate a buffer for the returned string.</exception>
        /// <exception cref="T:System.IO.IOException">An I/O error occurs.</exception>
        public override string ReadToEnd()
        {
            return base.ReadToEnd();
        }
 
    }

    /// <summary>
    /// Shows the reading sequence ParseCsv also follows: read the headers, drop the version record
    /// if there is one, then loop over the data records.
    /// </summary>
    public class TestCSV
    {
        public static void Test()
        {
            string csvPath = @"H:\sample\出售中的宝贝.csv";
            Encoding enCod = EncodingType.GetType(csvPath);
            FileStream fs = new FileStream(csvPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            using (CsvReader csv = new CsvReader(new StreamReader(fs,enCod), true))
            {
                csv.SupportsMultiline = false;
                string[] fieldHead = csv.GetFieldHeaders();

                // When the file carries a version row after the header, that row is read and
                // discarded so the loop below sees only data rows.
                if (csv.HasVersion)
                {
                    csv.ReadNextRecord();
                    string[] fieldsArr = csv.GetFields();
                }


                while (csv.ReadNextRecord())
                {
                    string[] fieldsArr = csv.GetFields();
                }
            }
        }
    }
}
