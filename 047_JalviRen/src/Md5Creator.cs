/*
 * Computes MD5 checksums. getMd5SumForFile opens the file read-only and hands the stream to
 * getMd5Sum, which hashes it, closes it and formats the digest through _byteArrayToString.
 */
using System;
using System.Security.Cryptography;
using System.IO;

namespace JalviRen
{
    partial class Md5Creator
    {
        /// <summary>
        /// A missing file raises Md5Exception before any stream is opened. FileOperation compares
        /// these results only with Equals.
        /// </summary>
        public static String getMd5SumForFile(String fileName)
        {
            if (!File.Exists(fileName))
            {
                throw new Md5Exception(Md5Exception.FILE_NOT_FOUND_ERROR);
            }
            FileStream file = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            String md5Result = getMd5Sum(file);
            file.Close();
            return md5Result;
        }

        /// <summary>
        /// Hashes from the stream's current position to its end and closes the stream afterwards,
        /// so the caller cannot reuse it. A null stream is reported as FILE_NOT_FOUND_ERROR.
        /// </summary>
        public static String getMd5Sum(Stream stream)
        {
            if (stream == null)
            {
                throw new Md5Exception(Md5Exception.FILE_NOT_FOUND_ERROR);
            }
            byte[] retVal;
            using (MD5 md5 = new MD5CryptoServiceProvider())
                // 计算文件的 MD5 值
                retVal = md5.ComputeHash(stream);
            // 关闭文件流
            stream.Close();
            return _byteArrayToString(retVal);
        }
    }
}
