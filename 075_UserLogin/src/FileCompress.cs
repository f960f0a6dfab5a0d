/*
 * Lists and extracts the entries of a single .zip archive with SharpZipLib and reports each
 * failure as a CompressException. The constructor only checks the extension and stores the path.
 * catFilesInZip and unZipFile each reopen the archive and walk its entries in stream order,
 * splitting each entry name into a directory part and a file name. unZipFile extracts into a
 * folder named after the archive and uses isInsideFolder to refuse entries that would land outside
 * that folder.
 */
using System;
using System.Collections.Generic;
using KDGJTools.Tools;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using ICSharpCode.SharpZipLib.Zip;

namespace UserLogin
{
    class FileCompress
    {
        private static readonly int BUFFER_SIZE = 1024;
        String _fileName;
        public FileCompress(String fileName)
        {
            // The check is case-sensitive and looks only at the text, so "pkg.ZIP" is rejected,
            // while any file ending in ".zip" passes until it is read.
            if (!fileName.EndsWith(".zip"))
            {
                throw new CompressException(CompressException.FILETYPE_NOT_FOUND_ERROR);
            }
            _fileName = fileName;
        }
        /**
         * @return zip中文件的相对路径列表
         */
        public List<String> catFilesInZip()
        {
            if (!File.Exists(_fileName))
            {
                throw new CompressException(CompressException.FILE_NOT_FOUND_ERROR);
            }
            // Because the prefix is empty, every listed path starts with a backslash: entry
            // "a/b.txt" becomes "\a\b.txt" and "b.txt" becomes "\b.txt".
            String currentPath = "";//当前目录
            List<String> filePath = new List<String>();
            try
            {
                using (ZipInputStream zipInputStream = new ZipInputStream(File.OpenRead(_fileName)))
                {
                    ZipEntry zipEntry = null;
                    while ((zipEntry = zipInputStream.GetNextEntry()) != null)
                    {
                        String unzipPath = Path.GetDirectoryName(zipEntry.Name);
                        String unzipFileName = Path.GetFileName(zipEntry.Name);
                        //使用字符串拼接
                        String _currentFileName = currentPath;
                        //有目录部分则拼接目录，否则是文件根目录
                        if (!unzipPath.Equals(""))
                        {
                            _currentFileName += "\\" + unzipPath;
                        }
                        // Directory entries such as "a/" have an empty file name and are left out
                        // of the list.
                        if (unzipFileName.Equals(""))
                        {//如果文件名为空说明是文件夹，不是文件
                            continue;
                        }

                        else
                        {
                            String currentFile = _currentFileName + "\\" + unzipFileName;
                            filePath.Add(currentFile);
                        }

                    }
                }
                return filePath;
            }
            catch (Exception e)
            {
                // Any read or parse error is rewrapped as code 3 with the original message; the
                // missing-file check above is outside the try, so it keeps code 1.
                throw new CompressException(CompressException.COMPRESS_ZIP_ERROR, e.Message);
            }
        }
        /// <summary>
        /// 解压一个文件
        /// </summary>
        public String unZipFile()
        {
            if (!File.Exists(_fileName))
            {
                throw new CompressException(CompressException.FILE_NOT_FOUND_ERROR);
            }
            String currentPath = _fileName.Substring(0, _fileName.Length - 4);
            // An existing target folder is emptied and removed before being recreated, so files
            // from an earlier extraction do not remain; errors in these steps are not wrapped in
            // CompressException.
            if (Directory.Exists(currentPath))
            {
                FileOperation.emptyDirectory(currentPath, new String[] { });
                Directory.Delete(currentPath);
            }
            Directory.CreateDirectory(currentPath);
            try
            {
                using (ZipInputStream zipInputStream = new ZipInputStream(File.OpenRead(_fileName)))
                {
                    ZipEntry zipEntry = null;
                    while ((zipEntry = zipInputStream.GetNextEntry()) != null)
                    {
                        String unzipPath = Path.GetDirectoryName(zipEntry.Name);
                        String unzipFileName = Path.GetFileName(zipEntry.Name);
                        //使用字符串拼接
                        String _currentPath = currentPath;
                        //有目录部分则拼接目录，否则是文件根目录
                        if (!unzipPath.Equals(""))
                        {
                            _currentPath += "\\" + unzipPath;
                            // Rejects an entry whose directory part climbs out of the target, e.g.
                            // "..\x\y.txt", before any folder is created for it.
                            if (!isInsideFolder(currentPath, _currentPath))
                            {
                                throw new CompressException(CompressException.COMPRESS_ZIP_ERROR, zipEntry.Name);
                            }
                            if (!Directory.Exists(_currentPath))
                            {
                                Directory.CreateDirectory(_currentPath);
                            }
                        }
                        if (unzipFileName.Equals(""))
                        {//如果文件名为空说明是文件夹，不是文件
                            continue;
                        }

                        else
                        {
                            String zipFileCompletePath = _currentPath + "\\" + unzipFileName;
                            if (!isInsideFolder(currentPath, zipFileCompletePath))
                            {
                                throw new CompressException(CompressException.COMPRESS_ZIP_ERROR, zipEntry.Name);
                            }

                            // A file already at this path is deleted first, so a later entry with
                            // the same name replaces an earlier one.
                            if (File.Exists(zipFileCompletePath))
                            {
                                File.Delete(zipFileCompletePath);
                            }
                            // Copies the current entry in 1024-byte chunks; Read returns 0 at the
                            // end of this entry, not of the whole archive.
                            byte[] readData = new byte[BUFFER_SIZE];
                            int everyRead = -1;
                            using (FileStream fs = File.Create(zipFileCompletePath))
                            {
                                while ((everyRead = zipInputStream.Read(readData, 0, readData.Length)) > 0)
                                {
                                    fs.Write(readData, 0, everyRead);
                                }
                            }
                        }

                    }
                }
            }
            catch (Exception e)
            {

                Console.WriteLine(e.StackTrace);
                // This also catches the CompressException thrown above for an escaping entry,
                // which is rethrown as code 3 with the entry name as its message; files already
                // written stay in the folder.
                throw new CompressException(CompressException.COMPRESS_ZIP_ERROR, e.Message);
            }
            return currentPath;
        }

        private static bool isInsideFolder(String baseFolder, String path)
        {
            String basePath = Path.GetFullPath(baseFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            String fullPath = Path.GetFullPath(path).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }
    }
}
