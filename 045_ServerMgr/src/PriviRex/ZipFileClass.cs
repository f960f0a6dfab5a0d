/*
 * Extracts zip archives into a folder, refusing entries that would land outside it, and packs a
 * folder tree into a zip, using SharpZipLib streams. UnZipFile reports failure by returning false
 * and logging rather than by throwing, and passes the final target folder back through its ref
 * parameter. ZipFile walks the folder recursively through Zip, which writes each file as an entry
 * named by its path relative to the top folder.
 */
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.IO;
namespace PriviRex
{
    public class ZipFileClass 
    { 
        /// <summary> 
        /// 解压文件包含文件夹 自动创建文件 
        /// 解压文件 
        /// </summary> 
        /// <param name="zipFilePath">压缩文件绝对路径</param> 
        /// <param name="unZipDir">解压到目录</param> 
        /// <returns></returns> 
        public static bool UnZipFile( string zipFilePath, ref string unZipDir) 
        { 
            string errorInfo = ""; 
           
            // Validation failures return false without logging; errorInfo stays local to this
            // method.
            if (zipFilePath == string.Empty) 
            { 
                errorInfo = "压缩文件不能为空！"; 
                return false; 
            } 
            if (!File.Exists(zipFilePath)) 
            { 
                errorInfo = "压缩文件不存在！"; 
                return false; 
            } 
            //解压文件夹为空时默认与压缩文件同一级目录下，跟压缩文件同名的文件夹 // 
            if (unZipDir == string.Empty) 
                unZipDir = zipFilePath.Replace(Path.GetFileName(zipFilePath), Path.GetFileNameWithoutExtension(zipFilePath));
            if (!unZipDir.EndsWith("//"))
                unZipDir = unZipDir + "//";
            if (!Directory.Exists(unZipDir)) 
                Directory.CreateDirectory(unZipDir); 

            try
            {
                using (ZipInputStream s = new ZipInputStream(File.OpenRead(zipFilePath)))
                {
                    ZipEntry theEntry;
                    while ((theEntry = s.GetNextEntry()) != null)
                    {
                        // Resolves the entry name against the target folder and rejects it when it
                        // escapes, e.g. ..\..\x.dll; the IOException is caught below, so
                        // extraction returns false after earlier entries have already been
                        // written.
                        if (!IsUnderDirectory(unZipDir, unZipDir + theEntry.Name))
                        {
                            throw new IOException("压缩包条目路径超出解压目录：" + theEntry.Name);
                        }
                        string directoryName = Path.GetDirectoryName(theEntry.Name);
                        string fileName = Path.GetFileName(theEntry.Name);
                        // 创建文件夹
                        if (directoryName.Length > 0)
                        {
                            // Creates the nested folders named in the entry before its file is
                            // written.
                            Directory.CreateDirectory(unZipDir + directoryName);
                        }
                        if (!directoryName.EndsWith("//"))
                            directoryName += "//";
                        // Entries with no file name are folder entries and only produce the folder
                        // above.
                        if (fileName != String.Empty)
                        {
                            using (FileStream streamWriter = File.Create(unZipDir + theEntry.Name))
                            {
                                int size = 2048;
                                byte[] data = new byte[2048];
                                while (true)
                                {
                                    // Reads the current entry's decompressed data in 2048-byte
                                    // blocks until Read returns 0 at the end of that entry.
                                    size = s.Read(data, 0, data.Length);
                                    if (size > 0)
                                    {
                                        streamWriter.Write(data, 0, size);
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches the escape check, I/O and archive errors alike, logging the message and
                // returning false.
                errorInfo = ex.Message;
                Log.Instance.InfoLog(string.Format("服务器升级*****：解压文件失败，终止升级！{0}",
                               errorInfo));
                return false;
            }
            return true;
        } 

        private static bool IsUnderDirectory(string baseDir, string path)
        {
            string root = Path.GetFullPath(baseDir);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            // Comparison ignores case, matching how Windows treats file names.
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// 压缩文件
        /// </summary>
        /// <param name="strFile">要压缩的文件夹</param>
        /// <param name="strZip">压缩文件名</param>
        public static void ZipFile(string strFile, string strZip)
        {
            // Ensures a trailing separator so the entry names computed in Zip come out relative;
            // an empty strFile throws here.
            if (strFile[strFile.Length - 1] != Path.DirectorySeparatorChar) //判定give的string是否为路径，并判断结尾是否为"\\"
                strFile += Path.DirectorySeparatorChar;
            ZipOutputStream s = new ZipOutputStream(File.Create(strZip));
            // Deflate level 6 on SharpZipLib's 0 to 9 scale.
            s.SetLevel(6);
            Zip(strFile, s, strFile);
            // Finish writes the archive's central directory before Close releases the file.
            s.Finish();
            s.Close();
        }
        /// <summary>
        /// 递归压缩文件
        /// </summary>
        /// <param name="strFile">要压缩的文件</param>
        /// <param name="s">压缩输出字节</param>
        /// <param name="staticFile">压缩父文件夹</param>
        private static void Zip(string strFile, ZipOutputStream s, string staticFile)
        {
            if (strFile[strFile.Length - 1] != Path.DirectorySeparatorChar) strFile += Path.DirectorySeparatorChar;
            ICSharpCode.SharpZipLib.Checksum.Crc32 crc = new ICSharpCode.SharpZipLib.Checksum.Crc32();
            // Recurses into folders and adds files in the order GetFileSystemEntries returns them.
            string[] filenames = Directory.GetFileSystemEntries(strFile);
            foreach (string file in filenames)
            {
                if (Directory.Exists(file))
                {
                    Zip(file, s, staticFile);//如果是文件夹，则递归

                }
                else //否则直接压缩文件
                {
                    //打开压缩文件
                    FileStream fs = File.OpenRead(file);
                    // The whole file is read into memory at once, so its size must fit in one
                    // array.
                    byte[] buffer = new byte[fs.Length];
                    fs.Read(buffer, 0, buffer.Length);
                    // Entry name is the path after the top folder's trailing backslash: top folder
                    // C:\src\ and file C:\src\sub\a.txt give sub\a.txt.
                    string tempfile = file.Substring(staticFile.LastIndexOf("\\") + 1);
                    ZipEntry entry = new ZipEntry(tempfile);
                    entry.DateTime = DateTime.Now;
                    entry.Size = fs.Length;

                    fs.Close();

                    // Size and CRC are set on the entry before PutNextEntry, then the buffered
                    // bytes are written.
                    crc.Reset();
                    crc.Update(buffer);
                    entry.Crc = crc.Value;
                    s.PutNextEntry(entry);

                    s.Write(buffer, 0, buffer.Length);
                }

            }
        }
    }
}
