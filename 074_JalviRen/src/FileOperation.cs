using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace JalviRen
{
    /// <summary>
    /// Static helpers that empty, copy and restore install folders while sparing the running
    /// program's own files.
    /// </summary>
    class FileOperation
    {


        /// <summary>
        /// Full paths whose delete or replace may fail without aborting: the running executable,
        /// its related files, and libraries that may stay loaded and locked. Matching is exact and
        /// case-sensitive, so each entry must be spelled exactly as Directory.GetFiles returns it.
        /// </summary>
        private static readonly string[] NO_NEED_REPLAY_FILES_FOR_ROLLBACK = {ApplicationConstants.instance().getLocalProcessFileFullName(),
                                                                                  ApplicationConstants.instance().getRelateLoalProcessFileFullNameForCSharp(),
                                                                                  ApplicationConstants.instance().getRelatePdbFileForCSharp(),
                                                                                  ApplicationConstants.instance().getRalateManifestForCSharp(),
                                                                                  ApplicationConstants.instance().getExeFileDirectory()+"\\"+"DalmetraTheme.dll",
                                                                                  ApplicationConstants.instance().getExeFileDirectory()+"\\"+"DevExpress.XtraReports.v13.2.Extensions.dll",
                                                                                  ApplicationConstants.instance().getExeFileDirectory()+"\\"+"ICSharpCode.SharpZipLib.dll",
                                                                                  ApplicationConstants.instance().getExeFileDirectory()+"\\"+"System.Data.SQLite.dll",
                                                                                  ApplicationConstants.instance().getExeFileDirectory()+"\\"+"Newtonsoft.Json.dll",
                                                                                  ApplicationConstants.instance().getExeFileDirectory()+"\\"+"Lib\\"+"ICSharpCode.SharpZipLib.dll",
                                                                                  ApplicationConstants.instance().getExeFileDirectory()+"\\"+"Lib\\"+"System.Data.SQLite.dll",
                                                                                  ApplicationConstants.instance().getExeFileDirectory()+"\\"+"Lib\\"+"Newtonsoft.Json.dll",
                                                                                  ApplicationConstants.instance().getExeFileDirectory()+"\\"+"Lib\\DevExpress\\"+"DevExpress.Data.v13.2.dll",
                                                                                  ApplicationConstants.instance().getExeFileDirectory()+"\\"+"Lib\\DevExpress\\"+"DevExpress.Printing.v13.2.Core.dll",
                                                                                  ApplicationConstants.instance().getExeFileDirectory()+"\\"+"Lib\\DevExpress\\"+"DevExpress.Xpf.Core.v13.2.dll",
                                                                                  ApplicationConstants.instance().getExeFileDirectory()+"\\"+"DevExpress.Data.v13.2.dll",
                                                                                  ApplicationConstants.instance().getExeFileDirectory()+"\\"+"DevExpress.Printing.v13.2.Core.dll",
                                                                                  ApplicationConstants.instance().getExeFileDirectory()+"\\"+"DevExpress.Xpf.Core.v13.2.dll",
                                                                                  ApplicationConstants.instance().getExeFileDirectory()+"\\"+"zh-Hans\\"+"DevExpress.Data.v13.2.dll",
                                                                                  ApplicationConstants.instance().getExeFileDirectory()+"\\"+"zh-Hans\\"+"DevExpress.Printing.v13.2.Core.dll",
                                                                                  ApplicationConstants.instance().getExeFileDirectory()+"\\"+"zh-Hans\\"+"DevExpress.Xpf.Core.v13.2.dll",
                                                                                  ApplicationConstants.instance().getExeFileDirectory()+"\\"+"zh-Hans\\"+"DevExpress.Xpf.Core.v13.2.resources.dll",
                                                                                  ApplicationConstants.instance().getExeFileDirectory()+"\\"+"zh-Hans\\"+"DevExpress.Printing.v13.2.Core.resources.dll",
                                                                                  ApplicationConstants.instance().getExeFileDirectory()+"\\"+"zh-Hans\\"+"DevExpress.Data.v13.2.resources.dll"};


        /// <summary>
        /// Only the executable and its related files, without the library list above.
        /// </summary>
        private static readonly string[] NO_NEED_REPLAY_FILES = {ApplicationConstants.instance().getLocalProcessFileFullName(),
                                                                                  ApplicationConstants.instance().getRelateLoalProcessFileFullNameForCSharp(),
                                                                                  ApplicationConstants.instance().getRelatePdbFileForCSharp(),
                                                                                  ApplicationConstants.instance().getRalateManifestForCSharp()
        };






        /// <summary>
        /// empty directory,excepte param :dirNoneedDelete
        /// </summary>
        /// <param name="srcDirectory">the path of directory</param>
        /// <param name="dirNoneedDelete">directories that no need to delete</param>
        public static void emptyDirectoryExceptSomeDir(string srcDirectory,params string[] dirNoneedDelete)
        {
            // Empties srcDirectory but keeps the folder itself; subfolders listed in
            // dirNoneedDelete are left whole.
            if(!Directory.Exists(srcDirectory))
            {
                throw new FileOperationException(FileOperationException.FILE_NOT_FOUND_ERROR,"文件夹"+srcDirectory+"不存在");
            }

            string[] directorys = Directory.GetDirectories(srcDirectory);
            if (directorys.Length > 0)
            {
                foreach (string d in directorys)
                {
                    bool isNeedDelete = true;
                    foreach (string noNeed in dirNoneedDelete)
                    {
                        // Entries must be full paths exactly as Directory.GetDirectories returns
                        // them; a trailing slash or different case will not match.
                        if (noNeed.Equals(d))
                        {
                            isNeedDelete = false;
                            break;
                        }
                    }

                    if (isNeedDelete)
                    {
                        // Subfolders are emptied recursively and then removed once empty.
                        _emptyDirectory(d);
                    }

                }
            }

            string[] src_files = Directory.GetFiles(srcDirectory);
            foreach (string srcfile in src_files)
            {
                if (!File.Exists(srcfile)) { continue; }
                try
                {
                    File.Delete(srcfile);
                }
                catch (Exception ex)
                {
                    bool needThrowError = true;
                    // A file that cannot be deleted is tolerated only when it is in the rollback
                    // skip list, such as the running executable; anything else aborts with
                    // CAN_NOT_DELETE_FILE.
                    foreach (string nonNeed in NO_NEED_REPLAY_FILES_FOR_ROLLBACK)
                    {
                        if (nonNeed.Equals(srcfile))
                        {
                            needThrowError = false;
                            break;
                        }
                    }

                    if (needThrowError)
                    {
                        bool isNeedRethrow = true;
                        foreach (string nonNeed in NO_NEED_REPLAY_FILES_FOR_ROLLBACK)
                        {
                            if (nonNeed.Equals(srcfile))
                            {
                                Console.Out.WriteLine("no need delete3:" + srcfile);
                                isNeedRethrow = false;
                                break;
                            }
                        }

                        if (isNeedRethrow)
                        {
                            throw new FileOperationException(FileOperationException.CAN_NOT_DELETE_FILE, "无法删除文件" + srcfile);
                        }
                    
                    }
                }
        
        }

        }



        /// <summary>
        /// empty directory,excepte param :filesNoneedDelete
        /// </summary>
        /// <param name="srcDirectory">the path of directory</param>
        /// <param name="filesNoneedDelete">files that no need to delete,may be not full path</param>
        public static void emptyDirectory(string srcDirectory,params string[] filesNoneedDelete)
        {
            // Unlike emptyDirectoryExceptSomeDir, every subfolder is cleared, and the same
            // keep-list is applied at every depth.
            if(!Directory.Exists(srcDirectory))
            {
                throw new FileOperationException(FileOperationException.FILE_NOT_FOUND_ERROR,"文件夹"+srcDirectory+"不存在");
            }

            string[] directorys = Directory.GetDirectories(srcDirectory);
            if (directorys.Length > 0)
            {
                foreach (string d in directorys)
                {
                    _emptyDirectory(d, filesNoneedDelete);
                }
            }

            string[] src_files = Directory.GetFiles(srcDirectory);
            List<string> needDeleteFiles = new List<string>();
            // is_add is reset in the else branch so a match on one file does not carry over to the
            // next.
            bool is_add = true;
            foreach (string srcfile in src_files)
            {
                if (src_files.Equals(""))
                {
                    continue;
                }

                foreach (string noNeed_delete in filesNoneedDelete)
                {
                    // Despite the doc comment, entries only match when they equal the full path
                    // exactly.
                    if (noNeed_delete.Equals(srcfile))
                    {
                        is_add = false;
                        break;
                    }

                }

                if (is_add)
                {
                    needDeleteFiles.Add(srcfile);
                }
                else { is_add = true; }


            }

            foreach (string file in needDeleteFiles)
            {
                // The existence check skips files that vanished after the listing was taken.
                if (File.Exists(file))
                {
                    try
                    {
                        File.Delete(file);
                    }catch(Exception ex)
                    {
                        throw new FileOperationException(FileOperationException.CAN_NOT_DELETE_FILE, "无法删除文件"+file);
                    }
                }

            }
        }






        /// <summary>
        /// Recursive worker: clears a folder tree while keeping the listed files, then deletes each
        /// folder that ends up empty. A folder holding a kept file stays, and so do its parents.
        /// </summary>
        private static void _emptyDirectory(string srcDirectory, params string[] filesNoneedDelete)
        {
            string[] directorys = Directory.GetDirectories(srcDirectory);
            if (directorys.Length > 0)
            {
                foreach (string d in directorys)
                {
                    _emptyDirectory(d, filesNoneedDelete);
                }
            }

            string[] src_files = Directory.GetFiles(srcDirectory);
            List<string> needDeleteFiles = new List<string>();
            bool is_add = true;
            foreach (string srcfile in src_files)
            {
                if (src_files.Equals(""))
                {
                    continue;
                }

                foreach (string noNeed_delete in filesNoneedDelete)
                {
                    if (noNeed_delete.Equals(srcfile))
                    {
                        is_add = false;
                        break;
                    }

                }

                if (is_add)
                {
                    needDeleteFiles.Add(srcfile);
                }
                else { is_add = true; }


            }

            foreach (string file in needDeleteFiles)
            {
                if (File.Exists(file))
                {
                    try
                    {
                        File.Delete(file);
                    }
                    catch (Exception ex)
                    {
                        throw new FileOperationException(FileOperationException.CAN_NOT_DELETE_FILE, "无法删除文件" + file);
                    }
                }

            }

            // The folder is deleted only if nothing is left, so kept files never cause a non-empty
            // delete.
            if (0 == Directory.GetDirectories(srcDirectory).Length && 0 == Directory.GetFiles(srcDirectory).Length)
            {
                try
                {
                    Directory.Delete(srcDirectory);
                }
                catch (Exception ex)
                {
                    throw new FileOperationException(FileOperationException.CAN_NOT_DELETE_DERECTOR, "无法删除文件夹" + srcDirectory);
                }

            }


        }



        /// <summary>
        /// copy files from src directory to dst directory,except some directories
        /// </summary>
        /// <param name="srcDir">the path of src directory</param>
        /// <param name="dstDir">the path of dst directory</param>
        /// <param name="derecteriesNoNeedCopy">directories no need copy</param>
        public static void copyFilesExceptSomeDirectory(string srcDir, string dstDir, params string[] derecteriesNoNeedCopy)
        {
            if(!Directory.Exists(srcDir))
            {
                throw new FileOperationException(FileOperationException.FILE_NOT_FOUND_ERROR,"文件夹不存在"+srcDir);
            }

            if (!Directory.Exists(dstDir))
            {
                Directory.CreateDirectory(dstDir);
            }

            string[] directors = Directory.GetDirectories(srcDir);
            if (directors.Length > 0)
            {
                bool need_copy = true;
                foreach (string dir in directors)
                {
                    need_copy = true;
                    foreach (string noNeed in derecteriesNoNeedCopy)
                    {
                        if (noNeed.Equals(dir))
                        {
                            need_copy = false;
                            break;

                        }
                    }

                    if (need_copy)
                    {
                        // The destination is dstDir plus the last path segment taken with its
                        // leading backslash, so dstDir must not end in a backslash. Example:
                        // "C:\\src\\Lib" into "D:\\dst" gives "D:\\dst\\Lib".
                        _copyFile(dir, dstDir + "\\" + Path.GetFileName(dir));
                    }
                }
            }

            string[] src_files = Directory.GetFiles(srcDir);

            foreach (string srcfile in src_files)
            {
                string dstfile = dstDir + "\\" + Path.GetFileName(srcfile);
                if (File.Exists(dstfile))
                {

                    // An existing target is replaced only when its MD5 differs, so identical
                    // files, including locked ones, are never touched.
                    string src_md5 = Md5Creator.getMd5SumForFile(srcfile);
                    string dst_md5 = Md5Creator.getMd5SumForFile(dstfile);
                    if (!src_md5.Equals(dst_md5))
                    {
                        try
                        {
                            File.Delete(dstfile);
                        }
                        catch (Exception ex)
                        {
                            throw new FileOperationException(FileOperationException.CAN_NOT_DELETE_FILE, "无法删除文件" + dstfile);
                        }
                    }

                }
                // Files kept because they matched, and files removed above, meet here; only the
                // missing ones are copied.
                if (!File.Exists(dstfile))
                {
                    File.Copy(srcfile, dstfile);
                }

            }

        }


        /// <summary>
        /// Recursive copy of a whole tree with the same MD5 skip; a failed replace is reported as a
        /// delete error even when the copy step was the one that failed.
        /// </summary>
        public static void _copyFile(string srcDir, string dstDir)
        {
            if (!Directory.Exists(srcDir))
            {
                throw new FileOperationException(FileOperationException.FILE_NOT_FOUND_ERROR, "文件夹不存在" + srcDir);
            }

            if (!Directory.Exists(dstDir))
            {
                Directory.CreateDirectory(dstDir);
            }

            string[] directors = Directory.GetDirectories(srcDir);
            if (directors.Length > 0)
            {
                foreach (string dir in directors)
                {

                    _copyFile(dir, dstDir + "\\" + Path.GetFileName(dir));

                }
            }

            string[] src_files = Directory.GetFiles(srcDir);

            foreach (string srcfile in src_files)
            {
                string dstfile = dstDir + "\\" + Path.GetFileName(srcfile);
                if (File.Exists(dstfile))
                {

                    string src_md5 = Md5Creator.getMd5SumForFile(srcfile);
                    string dst_md5 = Md5Creator.getMd5SumForFile(dstfile);
                    if (!src_md5.Equals(dst_md5))
                    {
                        try
                        {
                            File.Delete(dstfile);
                            Console.Out.WriteLine("copy file from  "+srcfile+" to "+dstfile);
                            File.Copy(srcfile, dstfile);
                        }
                        catch (Exception ex)
                        {
                            throw new FileOperationException(FileOperationException.CAN_NOT_DELETE_FILE, "无法删除文件" + dstfile);
                        }
                    }

                }
                else
                {
                    Console.Out.WriteLine("copy file from2  " + srcfile + " to " + dstfile);
                    File.Copy(srcfile, dstfile);
                }

            }

        }



        /// <summary>
        /// Like _copyFile, but a target whose MD5 cannot be read is skipped when its path starts
        /// with one of DirFilesNoNeedReplace, which lets folder prefixes cover whole subtrees.
        /// </summary>
        public static void _copyFileForReplace(string srcDir, string dstDir, params string[] DirFilesNoNeedReplace)
        {
            if (!Directory.Exists(srcDir))
            {
                throw new FileOperationException(FileOperationException.FILE_NOT_FOUND_ERROR, "文件夹不存在" + srcDir);
            }

            if (!Directory.Exists(dstDir))
            {
                Directory.CreateDirectory(dstDir);
            }

            string[] directors = Directory.GetDirectories(srcDir);
            if (directors.Length > 0)
            {
                foreach (string dir in directors)
                {

                    _copyFileForReplace(dir, dstDir + "\\" + Path.GetFileName(dir), DirFilesNoNeedReplace);

                }
            }

            string[] src_files = Directory.GetFiles(srcDir);

            foreach (string srcfile in src_files)
            {
                string dstfile = dstDir + "\\" + Path.GetFileName(srcfile);
                bool need_replace = true;
                if (File.Exists(dstfile))
                {

                    string src_md5 = Md5Creator.getMd5SumForFile(srcfile);
                    // dst_md5 stays null when hashing fails and the path is not excluded; the
                    // Equals test then counts it as different and the file is replaced.
                    string dst_md5 = null;
                    try
                    {
                        dst_md5 = Md5Creator.getMd5SumForFile(dstfile);
                    }
                    catch (Exception ex)
                    {
                        foreach (string noNeed in DirFilesNoNeedReplace)
                        {
                            if (dstfile.StartsWith(noNeed))
                            {
                                need_replace = false;
                                break;
                            }
                        }

                       
                    }
                    // A file left because of the prefix rule is neither compared nor copied.
                    if (!need_replace) { continue; }

                    if (!src_md5.Equals(dst_md5))
                    {
                        try
                        {
                            File.Delete(dstfile);
                            Console.Out.WriteLine("copy file from  "+srcfile+" to "+dstfile);
                            File.Copy(srcfile, dstfile);
                        }
                        catch (Exception ex)
                        {
                            bool isNeedRethrow = true;
                            // A failed replace is ignored for files on the rollback skip list; if
                            // Delete succeeded but Copy failed, the target is now missing.
                            foreach (string nonNeed in NO_NEED_REPLAY_FILES_FOR_ROLLBACK)
                            {
                                if (nonNeed.Equals(dstfile))
                                {
                                    isNeedRethrow = false;
                                    break;
                                }
                            }

                            if (isNeedRethrow)
                            {
                                throw new FileOperationException(FileOperationException.CAN_NOT_DELETE_FILE, "无法删除文件" + dstfile);
                            }
                        }
                    }

                }
                else
                {
                    Console.Out.WriteLine("copy file from2  " + srcfile + " to " + dstfile);
                    File.Copy(srcfile, dstfile);
                }
               

            }

        }



        /// <summary>
        /// copy files from src directory to dst directory
        /// </summary>
        /// <param name="srcDir">the path of src directory</param>
        /// <param name="dstDir">the path of dst directory</param>
        /// <param name="filesNoNeedCopy">files no need copy</param>
        public static void copyFiles(string srcDir, string dstDir, params string[] filesNoNeedCopy)
        {
            if (!Directory.Exists(srcDir))
            {
                throw new FileOperationException(FileOperationException.FILE_NOT_FOUND_ERROR, "文件夹不存在" + srcDir);
            }

            if (!Directory.Exists(dstDir))
            {
                Directory.CreateDirectory(dstDir);
            }


            string[] directors = Directory.GetDirectories(srcDir);
            if (directors.Length > 0)
            {
                foreach (string dir in directors)
                {


                    // The exclusion list is not passed on, so it applies only to files directly in
                    // srcDir.
                    copyFiles(dir, dstDir + "\\" + Path.GetFileName(dir));

                }
            }

            string[] src_files = Directory.GetFiles(srcDir);

            List<string> copyFileList = new List<string>();

            bool needAdd = true;
            foreach (string srcfile in src_files)
            {

                foreach (string noNeedCopy in filesNoNeedCopy)
                {
                    if (noNeedCopy.Equals(srcfile))
                    {
                        needAdd = false;
                        break;
                    }
                }
                if (needAdd)
                {
                    copyFileList.Add(srcfile);
                }
                else { needAdd = true; }



            }

            string dstfile = null;
            foreach (string srcfile in copyFileList)
            {
                dstfile = dstDir + "\\" + Path.GetFileName(srcfile);
                // Delete then Copy is not atomic; a failed Copy leaves the target missing.
                try
                {
                    if (File.Exists(dstfile))
                    {
                        File.Delete(dstfile);
                    }
                    File.Copy(srcfile, dstfile);
                }
                catch (Exception ex)
                {
                    throw new FileOperationException(FileOperationException.CAN_NOT_DELETE_FILE, "无法删除文件" + dstfile);
                }




            }


        }


        /// <summary>
        /// Recursive worker for rollback: moves every backed-up file back to its place, then
        /// removes each source folder that is left empty.
        /// </summary>
        private static void _rollback(string srcDir, string dstDir)
        {
            if (!Directory.Exists(dstDir))
            {
                Directory.CreateDirectory(dstDir);
            }

            string[] directors = Directory.GetDirectories(srcDir);
            if (directors.Length > 0)
            {
                foreach (string dir in directors)
                {

                    _rollback(dir, dstDir + "\\" + Path.GetFileName(dir));

                }
            }

            string[] src_files = Directory.GetFiles(srcDir);

            string dstfile = null;

            foreach (string srcfile in src_files)
            {
                dstfile = dstDir + "\\" + Path.GetFileName(srcfile);
                Console.Out.WriteLine("before delete:" + dstfile);
                try
                {
                    if (File.Exists(dstfile))
                    {
                        File.Delete(dstfile);
                        Console.Out.WriteLine("delete:" + dstfile + ",success");
                    }
                    Console.Out.WriteLine("before move:" + dstfile);
                    // Move rather than copy, so the backup is used up as it is restored; a second
                    // rollback of the same backup finds nothing to move.
                    File.Move(srcfile, dstfile);
                    Console.Out.WriteLine("move:" + dstfile + ",success");
                }
                catch (Exception ex)
                {
                    bool isNeedRethrow = true;
                    // A locked file on the skip list, such as the running executable, stays in the
                    // backup and is not treated as an error; its source folder then is not empty
                    // and is kept.
                    foreach (string nonNeed in NO_NEED_REPLAY_FILES_FOR_ROLLBACK)
                    {
                        if (nonNeed.Equals(dstfile))
                        {
                            Console.Out.WriteLine("no need delete2:" + dstfile);
                            isNeedRethrow = false;
                            break;
                        }
                    }

                    if (isNeedRethrow)
                    {
                        throw new FileOperationException(FileOperationException.CAN_NOT_DELETE_FILE, "无法删除文件" + dstfile);
                    }
                }

            }


            if (0 == Directory.GetDirectories(srcDir).Length && 0 == Directory.GetFiles(srcDir).Length)
            {
                Console.Out.WriteLine("before delete directory:" + srcDir);
                // Unlike _emptyDirectory, a failure here comes through as a raw IOException.
                Directory.Delete(srcDir);
                Console.Out.WriteLine("delete directory:" + srcDir + ",success");
            }



        }

        /// <summary>
        /// rollback
        /// when some error happern,roll back the systen environment
        /// </summary>
        /// <param name="srcDir">path of the src directory</param>
        /// <param name="dstDir">path of the dst directory</param>
        public static void rollback(string srcDir, string dstDir)
        {
            if (!Directory.Exists(srcDir))
            {
                throw new FileOperationException(FileOperationException.FILE_NOT_FOUND_ERROR, "文件夹不存在" + srcDir);
            }

            if (!Directory.Exists(dstDir))
            {
                Directory.CreateDirectory(dstDir);
            }

            string[] directors = Directory.GetDirectories(srcDir);
            if (directors.Length > 0)
            {
                foreach (string dir in directors)
                {

                    _rollback(dir, dstDir + "\\" + Path.GetFileName(dir));

                }
            }

            string[] src_files = Directory.GetFiles(srcDir);

            string dstfile = null;
            foreach (string srcfile in src_files)
            {
                dstfile = dstDir + "\\" + Path.GetFileName(srcfile);
                try
                {
                    if (File.Exists(dstfile))
                    {
                        Console.Out.WriteLine("before delete2:" + dstfile);
                        File.Delete(dstfile);
                        Console.Out.WriteLine("delete2:" + dstfile + ",success");
                    }
                    // Top-level files are moved without the progress logging used in _rollback.
                    File.Move(srcfile, dstfile);
                }
                catch (Exception ex)
                {
                    bool isNeedRethrow = true;
                    foreach (string nonNeed in NO_NEED_REPLAY_FILES_FOR_ROLLBACK)
                    {
                        if (nonNeed.Equals(dstfile))
                        {
                            Console.Out.WriteLine("no need delete2:" + dstfile);
                            isNeedRethrow = false;
                            break;
                        }
                    }

                    if (isNeedRethrow)
                    {
                        throw new FileOperationException(FileOperationException.CAN_NOT_DELETE_FILE, "无法删除文件" + dstfile);
                    }
                }
            }
        }
    }
}
