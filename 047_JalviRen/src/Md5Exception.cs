/*
 * Defines the errno-carrying exception for MD5 work and the Md5Creator helper that renders hash
 * bytes as text.
 */
using System;
using System.Text;

namespace JalviRen
{
    class Md5Exception : System.ApplicationException
    {
        public static readonly long FILE_NOT_FOUND_ERROR = 1;
        public long errno = 0;

        /// <summary>
        /// No message is passed, so Message is the base default and errno alone identifies the
        /// error.
        /// </summary>
        public Md5Exception(long errno)
        {
            this.errno = errno;
        }
    }

    partial class Md5Creator
    {
        /// <summary>
        /// Lower-case hex, the form the update server sends as md5sum.
        /// </summary>
        private static String _byteArrayToString(byte[] bytes)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in bytes)
            {
                // Two digits per byte with a leading zero: {0x0A, 0xFF} gives "0aff", and a
                // 16-byte MD5 gives 32 characters.
                sb.Append(b.ToString("x2"));
            }
            return sb.ToString();
        }
    }
}
