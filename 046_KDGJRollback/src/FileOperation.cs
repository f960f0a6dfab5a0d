/*
 * Deletes a folder's contents and copies one folder tree over another, overwriting existing files.
 * Any failure is turned into a FileOperationException that carries a code constant and a path, and
 * stops the work at that point. Directory paths are built by joining with a backslash, so both
 * methods expect Windows-style paths.
 */
using System;
using System.IO;

namespace KDGJRollback
{
    /// <summary>
    /// File helpers used by MainWindow.rollBackProc: copy the backup over the install and empty
    /// the backup afterwards.
    /// </summary>
    class FileOperation
    {
        /// <summary>
        /// Deletes every file and subfolder of srcDirectory; the folder itself stays.
        /// </summary>
        public static void emptyDirectory(string srcDirectory)
        {
            // A missing folder raises FILE_NOT_FOUND_ERROR instead of counting as already empty.
            if (!Directory.Exists(srcDirectory))
            {
                throw new FileOperationException(FileOperationException.FILE_NOT_FOUND_ERROR, "文件夹" + srcDirectory + "不存在");
            }
            foreach (string d in Directory.GetDirectories(srcDirectory))
            {
                try
                {
                    // The recursive flag removes non-empty subfolders; a failure stops the loop,
                    // and folders already deleted stay deleted.
                    Directory.Delete(d, true);
                }
                catch (Exception ex)
                {
                    throw new FileOperationException(FileOperationException.CAN_NOT_DELETE_DERECTOR, "无法删除文件夹" + d);
                }
            }
            foreach (string f in Directory.GetFiles(srcDirectory))
            {
                try
                {
                    // Resetting attributes first lets read-only files be deleted, which
                    // File.Delete would otherwise refuse.
                    File.SetAttributes(f, FileAttributes.Normal);
                    File.Delete(f);
                }
                catch (Exception ex)
                {
                    throw new FileOperationException(FileOperationException.CAN_NOT_DELETE_FILE, "无法删除文件" + f);
                }
            }
        }

        /// <summary>
        /// Copies srcDir over dstDir, replacing existing files; a destination folder listed in
        /// dirsNoNeedReplace is skipped with everything under it.
        /// </summary>
        public static void _copyFileForReplace(string srcDir, string dstDir, params string[] dirsNoNeedReplace)
        {
            if (!Directory.Exists(srcDir))
            {
                throw new FileOperationException(FileOperationException.FILE_NOT_FOUND_ERROR, "文件夹不存在" + srcDir);
            }
            if (!Directory.Exists(dstDir))
            {
                Directory.CreateDirectory(dstDir);
            }
            // Subfolders are copied before files, so a failure partway through can leave the
            // destination partly replaced.
            foreach (string dir in Directory.GetDirectories(srcDir))
            {
                string dstSub = dstDir + "\\" + Path.GetFileName(dir);
                // The exclusion test is an exact string match on the built path; for example,
                // dstDir "C:\app" with subfolder "log" is skipped only if "C:\app\log" is listed
                // in exactly that form.
                if (Array.IndexOf(dirsNoNeedReplace, dstSub) < 0)
                {
                    _copyFileForReplace(dir, dstSub, dirsNoNeedReplace);
                }
            }
            foreach (string srcfile in Directory.GetFiles(srcDir))
            {
                string dstfile = dstDir + "\\" + Path.GetFileName(srcfile);
                try
                {
                    if (File.Exists(dstfile))
                    {
                        // Clearing attributes on an existing target lets File.Copy overwrite a
                        // read-only file.
                        File.SetAttributes(dstfile, FileAttributes.Normal);
                    }
                    File.Copy(srcfile, dstfile, true);
                }
                catch (Exception ex)
                {
                    throw new FileOperationException(FileOperationException.CAN_NOT_DELETE_FILE, "无法删除文件" + dstfile);
                }
            }
        }
    }
}
