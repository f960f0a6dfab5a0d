/*
 * Lists or extracts the contents of a .zip package with SharpZipLib. The constructor accepts only
 * a name ending in ".zip". Each public method then checks that the file exists and reads entries
 * one at a time through ZipInputStream, joining each entry's directory part and file name with
 * backslashes. unZipFile writes into a sibling directory named after the archive without its
 * extension. It first clears any earlier copy through FileOperation.emptyDirectory, and it checks
 * every target with isInsideDirectory so that no entry lands outside that directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
namespace JalviRen
{
    /**
     * 
     * 解压升级包
     * 
     * */
    class FileCompress
    {
        /// <summary>
        /// Archive path as given. unZipFile derives the extraction directory from it by dropping
        /// the last four characters.
        /// </summary>
        private String _fileName;
        /// <summary>
        /// Size of the chunk copied per read from an entry to its output file.
        /// </summary>
        private static readonly int BUFFER_SIZE = 1024;

        /// <summary>
        /// Only the suffix is checked here, and case-sensitively, so "pkg.ZIP" is rejected.
        /// Existence is checked later by each method, so an instance can be built for a path that
        /// is not there yet.
        /// </summary>
        public FileCompress(String fileName){
            if (!fileName.EndsWith(".zip")){
                throw new CompressException(CompressException.FILETYPE_NOT_FOUND_ERROR);
            }
            _fileName=fileName;
        }

        /// <summary>
        /// Returns one path per file entry, relative to the archive root and starting with a
        /// backslash: a root entry a.txt gives "\a.txt", and one in folder bin gives "\bin\a.txt".
        /// Nothing is written to disk.
        /// </summary>
        public List<String> catFilesInZip(){
            if (!File.Exists(_fileName)){
                throw new CompressException(CompressException.FILE_NOT_FOUND_ERROR);
            }
            // Stays empty, so every returned path begins with the separator added below.
            String srcRelateDir = "";
            List<String> allFiles=new List<String>();
            try{
                using (ZipInputStream zipFile = new ZipInputStream(File.OpenRead(_fileName))){
                    ZipEntry entry;
                    while ((entry = zipFile.GetNextEntry()) != null){
                        String entryDire = Path.GetDirectoryName(entry.Name);
                        String entryFile = Path.GetFileName(entry.Name);
                        String srcRelateDir2 = srcRelateDir;
                        if (!entryDire.Equals("")){
                            srcRelateDir2 = srcRelateDir2 + @"\" + entryDire;
                        }
                        // A directory entry has an empty file name and adds nothing to the list.
                        if (entryFile.Equals("")){
                            continue;
                        }
                        String file = srcRelateDir2 + @"\" + entryFile;
                        allFiles.Add(file);
                    }
                }
                return allFiles;
            }catch(Exception ex){
                // The failure is shown through SysUtil.display before being rethrown, and only its
                // message is carried into the CompressException.
                SysUtil.display("升级文集解压失败:"+ex.Message);
                SysUtil.display(ex.StackTrace);
                throw new CompressException(CompressException.COMPRESS_ZIP_ERROR,ex.Message);
            }
        }

        public String unZipFile(){
            if (!File.Exists(_fileName))
            {
                throw new CompressException(CompressException.FILE_NOT_FOUND_ERROR);
            }
            // The constructor guaranteed the ".zip" suffix, so cutting four characters leaves the
            // path without its extension.
            String srcAbsoluteDir = _fileName.Substring(0, _fileName.Length - 4);
            if (Directory.Exists(srcAbsoluteDir))
            {
                // Directory.Delete without recursion needs an empty directory, so its contents are
                // cleared first. A failure while clearing propagates before any extraction starts.
                FileOperation.emptyDirectory(srcAbsoluteDir);
                Directory.Delete(srcAbsoluteDir);
            }
            Directory.CreateDirectory(srcAbsoluteDir);
            try
            {
                using (ZipInputStream zipFile = new ZipInputStream(File.OpenRead(_fileName)))
                {
                    ZipEntry entry;
                    while ((entry = zipFile.GetNextEntry()) != null)
                    {

                        String entryDire = Path.GetDirectoryName(entry.Name);
                        String entryFile = Path.GetFileName(entry.Name);
                        String srcAbsoluteDir2 = srcAbsoluteDir;
                        if (!entryDire.Equals(""))
                        {
                            srcAbsoluteDir2 = srcAbsoluteDir2 + @"\" + entryDire;
                            if (!isInsideDirectory(srcAbsoluteDir, srcAbsoluteDir2 + @"\"))
                            {
                                throw new CompressException(CompressException.COMPRESS_ZIP_ERROR, "升级包条目路径无效:" + entry.Name);
                            }
                            if (!Directory.Exists(srcAbsoluteDir2))
                            {
                                Directory.CreateDirectory(srcAbsoluteDir2);
                            }
                        }
                        if (entryFile.Equals(""))
                        {
                            continue;
                        }
                        String dstAbsoluteFile = srcAbsoluteDir2 + @"\" + entryFile;
                        // The complete target is checked before anything is written. For a root
                        // entry, whose directory part is empty, this is the only check.
                        if (!isInsideDirectory(srcAbsoluteDir, dstAbsoluteFile))
                        {
                            throw new CompressException(CompressException.COMPRESS_ZIP_ERROR, "升级包条目路径无效:" + entry.Name);
                        }
                        if (File.Exists(dstAbsoluteFile))
                        {
                            File.Delete(dstAbsoluteFile);
                        }
                        byte[] buffer = new byte[BUFFER_SIZE];
                        int sizeNeedWriteOrRead = -1;
                        using (FileStream dstFile = File.Create(dstAbsoluteFile))
                        {
                            // Read returns bytes of the current entry only and 0 at its end, so
                            // the loop copies exactly one entry: a 2500-byte entry is written as
                            // 1024, 1024 and 452 bytes.
                            while ((sizeNeedWriteOrRead = zipFile.Read(buffer, 0, buffer.Length))>0)
                            {
                                dstFile.Write(buffer, 0, sizeNeedWriteOrRead);
                            }
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                // Every failure in the loop, including the invalid-path CompressException raised
                // above, is rewrapped with COMPRESS_ZIP_ERROR and the inner message. Files
                // extracted before the failure stay on disk.
                Console.WriteLine(ex.StackTrace);
                throw new CompressException(CompressException.COMPRESS_ZIP_ERROR, ex.Message);
            }
            return srcAbsoluteDir;
        }

        private static bool isInsideDirectory(String baseDir, String path)
        {
            String fullBase = Path.GetFullPath(baseDir).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            String fullPath = Path.GetFullPath(path);
            return fullPath.StartsWith(fullBase, StringComparison.OrdinalIgnoreCase);
        }
    }
}
