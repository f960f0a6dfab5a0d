/*
 * Empties, copies and restores directory trees during an upgrade. Every method lists one level
 * with Directory.GetDirectories and Directory.GetFiles and recurses into subdirectories. The copy
 * and rollback methods build each destination by appending the part of a source path from its last
 * backslash to the destination directory. Exclusion lists match by exact, case-sensitive equality
 * with the absolute paths those listing calls return, except in _copyFileForReplace, which matches
 * by prefix. All copy and rollback methods except copyFiles compare MD5 sums from Md5Creator so
 * that identical files are left alone, and NO_NEED_REPLAY_FILES_FOR_ROLLBACK names destination
 * files whose failed deletion, replacement or move is ignored instead of raising
 * FileOperationException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace JalviRen
{
    class FileOperation
    {
        /// <summary>
        /// Absolute paths consulted by emptyDirectoryExceptSomeDir, _copyFileForReplace, _rollback
        /// and rollback when a deletion, replacement or move fails. A listed path makes that
        /// failure be skipped instead of thrown. Entries come from ApplicationConstants and the
        /// executable directory, so a match needs exactly the same spelling, including case, as the
        /// path built by the caller.
        /// </summary>
        private static readonly String[] NO_NEED_REPLAY_FILES_FOR_ROLLBACK = { ApplicationConstants.instance().getLocalProcessFileFullName()
        ,ApplicationConstants.instance().getRelateLoalProcessFileFullNameForCSharp(),ApplicationConstants.instance().getVhostFileName(),ApplicationConstants.instance().getRelatePdbFileForCSharp(),ApplicationConstants.instance().getRalateManifestForCSharp(),
                                                                              ApplicationConstants.instance().getExeFileDirectory() + @"\updatelog1"
                                                                              ,ApplicationConstants.instance().getExeFileDirectory() + @"\updatelog2"
                                                                              ,ApplicationConstants.instance().getExeFileDirectory() + @"\KdgjTheme.dll"
                                                                              ,ApplicationConstants.instance().getExeFileDirectory() + @"\DevExpress.XtraReports.v13.2.Extensions.dll"
                                                                              ,ApplicationConstants.instance().getExeFileDirectory() + @"\ICSharpCode.SharpZipLib.dll"
                                                                              ,ApplicationConstants.instance().getExeFileDirectory() + @"\System.Data.SQLite.dll"
                                                                              ,ApplicationConstants.instance().getExeFileDirectory() + @"\Newtonsoft.Json.dll"
                                                                              ,ApplicationConstants.instance().getExeFileDirectory() + @"\Lib\ICSharpCode.SharpZipLib.dll"
                                                                              ,ApplicationConstants.instance().getExeFileDirectory() + @"\Lib\System.Data.SQLite.dll"
                                                                              ,ApplicationConstants.instance().getExeFileDirectory() + @"\Lib\Newtonsoft.Json.dll"
                                                                              ,ApplicationConstants.instance().getExeFileDirectory() + @"\Lib\DevExpress\DevExpress.Data.v13.2.dll"
                                                                              ,ApplicationConstants.instance().getExeFileDirectory() + @"\Lib\DevExpress\DevExpress.Printing.v13.2.Core.dll"
                                                                              ,ApplicationConstants.instance().getExeFileDirectory() + @"\Lib\DevExpress\DevExpress.Xpf.Core.v13.2.dll"
                                                                              ,ApplicationConstants.instance().getExeFileDirectory() + @"\DevExpress.Data.v13.2.dll"
                                                                              ,ApplicationConstants.instance().getExeFileDirectory() + @"\DevExpress.Printing.v13.2.Core.dll"
                                                                              ,ApplicationConstants.instance().getExeFileDirectory() + @"\DevExpress.Xpf.Core.v13.2.dll"
                                                                              ,ApplicationConstants.instance().getExeFileDirectory() + @"\zh-Hans\DevExpress.Data.v13.2.dll"
                                                                              ,ApplicationConstants.instance().getExeFileDirectory() + @"\zh-Hans\DevExpress.Printing.v13.2.Core.dll"
                                                                              ,ApplicationConstants.instance().getExeFileDirectory() + @"\zh-Hans\DevExpress.Xpf.Core.v13.2.dll"
                                                                              ,ApplicationConstants.instance().getExeFileDirectory() + @"\zh-Hans\DevExpress.Xpf.Core.v13.2.resources.dll"
                                                                              ,ApplicationConstants.instance().getExeFileDirectory() + @"\zh-Hans\DevExpress.Printing.v13.2.Core.resources.dll"
                                                                              ,ApplicationConstants.instance().getExeFileDirectory() + @"\zh-Hans\DevExpress.Data.v13.2.resources.dll"
        };
        private static readonly String[] NO_NEED_REPLAY_FILES = { ApplicationConstants.instance().getLocalProcessFileFullName()
                 ,ApplicationConstants.instance().getRelateLoalProcessFileFullNameForCSharp(),ApplicationConstants.instance().getRelatePdbFileForCSharp(),ApplicationConstants.instance().getRalateManifestForCSharp()};
        /// <param name="srcDirectory">需要清空的文件夹</param>
        /// <param name="filesNoneedDelete">清空文件的时候，不需要删除的文件,绝对路劲</param>
        public static void emptyDirectory(String srcDirectory, params String[] filesNoneedDelete)
        {
           
            // Removes every file and subdirectory under srcDirectory except the files named in
            // filesNoneedDelete, leaving srcDirectory itself in place. Subdirectories go to
            // _emptyDirectory with the same list, so a subdirectory holding a kept file survives
            // with that file while emptied ones are deleted. A missing srcDirectory raises
            // FILE_NOT_FOUND_ERROR.
            if (!Directory.Exists(srcDirectory))
            {
                throw new FileOperationException(FileOperationException.FILE_NOT_FOUND_ERROR,"文件夹"+srcDirectory+"不存在");
            }
            //删掉子目录
            String[] dirs = Directory.GetDirectories(srcDirectory);
            // Subdirectories are handled before the files, so each one that ends up empty is
            // already gone when the files are processed.
            if (dirs.Length > 0)
            {
                foreach (String dir in dirs)
                {
                    _emptyDirectory(dir, filesNoneedDelete);
                }
            }
            //删除文件
            String[] files = Directory.GetFiles(srcDirectory);
            List<String> needDeletes = new List<String>();
            // The flag is shared across the loop: a match sets it false for one file and the else
            // branch resets it, so the next file again defaults to deletion. With keep-list
            // ["C:\d\b.txt"] and files a, b and c in C:\d, a and c are collected.
            bool isNeedDelete = true;
            String fileDirectory;
            foreach (String file in files)
            {
                fileDirectory = file;
                if (files.Equals(""))
                {
                    continue;
                }
                foreach (String fileNoNeedDelete in filesNoneedDelete)
                {
                    if (fileNoNeedDelete.Equals(fileDirectory))
                    {
                        isNeedDelete = false;
                        break;
                    }
                }
                if (isNeedDelete)
                {
                    needDeletes.Add(fileDirectory);
                }
                else
                {
                    isNeedDelete = true;
                }
            }
            // Deletion runs as a second pass after the scan. The read-only attribute is cleared
            // first because File.Delete fails on read-only files. The first failure stops the
            // method with CAN_NOT_DELETE_FILE, and files not yet reached stay in place.
            foreach (String needDelete in needDeletes)
            {
                fileDirectory = needDelete;
                if (File.Exists(fileDirectory))
                {
                    try
                    {
                        FileInfo tempFile = new FileInfo(fileDirectory);
                        tempFile.IsReadOnly = false;
                        File.Delete(fileDirectory);
                    }
                    catch (Exception ex)
                    {
                        throw new FileOperationException(FileOperationException.CAN_NOT_DELETE_FILE, "无法删除文件" + fileDirectory);
                    }

                }
            }

        }

        /// <summary>
        /// Here the exceptions are whole directories. A subdirectory whose full path equals an
        /// entry of dirNoneedDelete is skipped with all its contents, and every other subdirectory
        /// is emptied and removed through _emptyDirectory with no kept files. All files directly in
        /// srcDirectory are deleted, and srcDirectory itself remains.
        /// </summary>
        public static void emptyDirectoryExceptSomeDir(String srcDirectory, params String[] dirNoneedDelete)
        {

            if (!Directory.Exists(srcDirectory))
            {
                throw new FileOperationException(FileOperationException.FILE_NOT_FOUND_ERROR, "文件夹" + srcDirectory + "不存在");
            }
            //删掉子目录
            String[] dirs = Directory.GetDirectories(srcDirectory);
            if (dirs.Length > 0)
            {
                bool isNeedDelete=true;
                foreach (String dir in dirs)
                {
                    // Reset for each directory so that one excluded directory does not exclude the
                    // ones after it.
                    isNeedDelete=true;
                    foreach(String nodirDelete in dirNoneedDelete){
                        if(nodirDelete.Equals(dir)){
                            isNeedDelete=false;
                            break;
                        }
                    }
                    if (isNeedDelete)
                    {
                        _emptyDirectory(dir);
                    }
                }
            }
            //删除文件
            String[] files = Directory.GetFiles(srcDirectory);
            foreach (String file in files)
            {
                if (File.Exists(file))
                {
                    try
                    {
                        FileInfo tempFile = new FileInfo(file);
                        tempFile.IsReadOnly = false;
                        File.Delete(file);
                    }
                    catch (Exception ex)
                    {
                        // A file that cannot be deleted is tolerated only when its path is in
                        // NO_NEED_REPLAY_FILES_FOR_ROLLBACK. Any other failure ends the method
                        // with CAN_NOT_DELETE_FILE, after the subdirectories have already been
                        // removed.
                        bool needRethrowResult = true;
                        foreach (String noReplayFile in NO_NEED_REPLAY_FILES_FOR_ROLLBACK)
                        {
                            if (noReplayFile.Equals(file))
                            {
                                needRethrowResult = false;
                                break;
                            }
                        }
                        if (needRethrowResult)
                        {
                            bool isNeedRethrow = true;
                            foreach (String noReplayFile in NO_NEED_REPLAY_FILES_FOR_ROLLBACK)
                            {
                                if (noReplayFile.Equals(file))
                                {
                                    Console.Out.WriteLine("no need delete3:" + file);
                                    isNeedRethrow = false;
                                    break;
                                }
                            }
                            if (isNeedRethrow)
                            {
                                throw new FileOperationException(FileOperationException.CAN_NOT_DELETE_FILE, "无法删除文件" + file);
                            }
                        }
                    }
                }
            }
           
        }

        /// <summary>
        /// Removes in post-order: children first, then the unkept files, then srcDirectory itself
        /// once it holds nothing. A kept file anywhere below therefore keeps its whole chain of
        /// parent directories, because each parent finds a non-empty child and stays. No existence
        /// check is made; the callers pass directories just returned by Directory.GetDirectories.
        /// </summary>
        private static void _emptyDirectory(String srcDirectory, params String[] filesNoneedDelete)
        {
            //删掉子目录
            String[] dirs = Directory.GetDirectories(srcDirectory);
            if (dirs.Length > 0)
            {
                foreach (String dir in dirs)
                {
                    _emptyDirectory(dir, filesNoneedDelete);
                }
            }
            //删除文件
            String[] files = Directory.GetFiles(srcDirectory);
            List<String> needDeletes = new List<String>();
            bool isNeedDelete = true;
            String file;
            foreach (String tempFile in files)
            {
                file = tempFile;
                if (files.Equals(""))
                {
                    continue;
                }
                foreach (String fileNoNeedDelete in filesNoneedDelete)
                {
                    if (fileNoNeedDelete.Equals(file))
                    {
                        isNeedDelete = false;
                        break;
                    }
                }
                if (isNeedDelete)
                {
                    needDeletes.Add(file);
                }
                else
                {
                    isNeedDelete = true;
                }
            }
            foreach (String needDelete in needDeletes)
            {
                file = needDelete;
                if (File.Exists(file))
                {
                    try
                    {
                        FileInfo tempFile = new FileInfo(file);
                        tempFile.IsReadOnly = false;
                        File.Delete(file);
                    }
                    catch (Exception ex)
                    {
                        throw new FileOperationException(FileOperationException.CAN_NOT_DELETE_FILE, "无法删除文件" + file);
                    }

                }
            }
            // The directory is listed again because the earlier arrays still name entries deleted
            // above. Failure to remove it raises CAN_NOT_DELETE_DERECTOR.
            if (Directory.GetDirectories(srcDirectory).Length == 0 && 0 == Directory.GetFiles(srcDirectory).Length)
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

        
        

        /// <param name="srcDir">原始地址,绝对路劲</param>
        /// <param name="dstDir">目标地址,绝对路劲</param>
        /// <param name="derecteriesNoNeedCopy">不需要复制的文件夹，绝对路劲</param>
        public static void copyFilesExceptSomeDirectory(String srcDir, String dstDir, params String[] derecteriesNoNeedCopy)
        {
            // Merges srcDir into dstDir and creates dstDir if needed. Directory exclusions are
            // matched only against the immediate subdirectories of srcDir, and each remaining one
            // is mirrored in full by _copyFile. Files in dstDir without a counterpart in srcDir
            // are left untouched.
            if (!Directory.Exists(srcDir))
            {
                throw new FileOperationException(FileOperationException.FILE_NOT_FOUND_ERROR,"文件夹不存在"+srcDir);
            }
            if (!Directory.Exists(dstDir))
            {
                Directory.CreateDirectory(dstDir);
            }

            //复制文件夹
            String[] directoryPaths = Directory.GetDirectories(srcDir);
            if (directoryPaths.Length > 0)
            {
                bool canCopyResult = true;
                foreach (String tempDirectoryPath in directoryPaths)
                {
                    canCopyResult = true;
                    // An excluded directory must be given exactly as Directory.GetDirectories
                    // returns it, for example "C:\new\logs". Neither "C:\new\logs\" nor a relative
                    // path matches.
                    foreach (String noCopyDer in derecteriesNoNeedCopy)
                    {
                        if (noCopyDer.Equals(tempDirectoryPath))
                        {
                            canCopyResult = false;
                            break;
                        }
                    }
                    if (canCopyResult) { 
                        // With srcDir "C:\new", subdirectory "C:\new\bin" and dstDir "C:\app", the
                        // target is "C:\app" + "\bin" = "C:\app\bin".
                        _copyFile(tempDirectoryPath, dstDir + tempDirectoryPath.Substring(tempDirectoryPath.LastIndexOf("\\")));
                    }
                }
            }
            String[] filePaths = Directory.GetFiles(srcDir);
            String srcFile, dstFile;
            String srcMd5Result, dstMd5Result;
            foreach (String tempMyFilePaths in filePaths)
            {
                srcFile = tempMyFilePaths;
                dstFile = dstDir + tempMyFilePaths.Substring(tempMyFilePaths.LastIndexOf("\\"));
                // When the checksums match, the existing copy is kept and the file is skipped.
                // When they differ, it is deleted before the copy below, because File.Copy does
                // not overwrite.
                if (File.Exists(dstFile))
                {
                    srcMd5Result = Md5Creator.getMd5SumForFile(srcFile);
                    dstMd5Result = Md5Creator.getMd5SumForFile(dstFile);
                    if (srcMd5Result.Equals(dstMd5Result))
                    {
                        continue;
                    }
                    else
                    {
                        try
                        {
                            FileInfo tempFile = new FileInfo(dstFile);
                            tempFile.IsReadOnly = false;
                            File.Delete(dstFile);
                        }
                        catch (Exception ex)
                        {
                            throw new FileOperationException(FileOperationException.CAN_NOT_DELETE_FILE, "无法删除文件" + dstFile);
                        }
                    }
                }
                // Reached when dstFile was absent or has just been deleted. This copy sits outside
                // any try, so its failures surface as the framework's own IO exceptions.
                File.Copy(srcFile, dstFile);
            }
        }

        /// <summary>
        /// Recursively mirrors srcDir into dstDir with no exclusions. An existing destination file
        /// is replaced only when its MD5 differs from the source's, so unchanged files are not
        /// rewritten, and a missing one is copied directly. Files that exist only in the
        /// destination are kept.
        /// </summary>
        public static void _copyFile(String srcDir, String dstDir)
        {
            if (!Directory.Exists(srcDir))
            {
                throw new FileOperationException(FileOperationException.FILE_NOT_FOUND_ERROR, "文件夹不存在" + srcDir);
            }
            if (!Directory.Exists(dstDir))
            {
                Directory.CreateDirectory(dstDir);
            }

            //复制文件夹
            String[] directoryPaths = Directory.GetDirectories(srcDir);
            if (directoryPaths.Length > 0)
            {
                foreach (String tempDirectoryPath in directoryPaths)
                {
                     _copyFile(tempDirectoryPath, dstDir + tempDirectoryPath.Substring(tempDirectoryPath.LastIndexOf("\\")));
                }
            }
            String[] filePaths = Directory.GetFiles(srcDir);
            String srcFile, dstFile;
            String srcMd5Result, dstMd5Result;
            foreach (String tempMyFilePaths in filePaths)
            {
                srcFile = tempMyFilePaths;
                dstFile = dstDir + tempMyFilePaths.Substring(tempMyFilePaths.LastIndexOf("\\"));
                if (File.Exists(dstFile))
                {
                    srcMd5Result = Md5Creator.getMd5SumForFile(srcFile);
                    dstMd5Result = Md5Creator.getMd5SumForFile(dstFile);
                    if (!srcMd5Result.Equals(dstMd5Result))
                    {
                        // One try covers the delete and the copy, so a failed copy is also
                        // reported as CAN_NOT_DELETE_FILE.
                        try
                        {
                            FileInfo tempFile = new FileInfo(dstFile);
                            tempFile.IsReadOnly = false;
                            File.Delete(dstFile);
                            Console.Out.WriteLine("copy file from  " + srcFile + " to " + dstFile);
                            File.Copy(srcFile, dstFile);
                        }
                        catch (Exception ex)
                        {
                            throw new FileOperationException(FileOperationException.CAN_NOT_DELETE_FILE, "无法删除文件" + dstFile);
                        }
                    }
                }
                else
                {
                    Console.Out.WriteLine("copy file from2  " + srcFile + " to " + dstFile);
                    // The copy of a new file is outside any try, so its failures surface as the
                    // framework's own exceptions.
                    File.Copy(srcFile, dstFile);
                }
            }
        }

        /// <summary>
        /// Works like _copyFile but with two allowances for files that cannot be handled.
        /// DirFilesNoNeedReplace holds path prefixes that are passed unchanged to every level, and
        /// a destination file whose MD5 cannot be computed is skipped when it starts with one of
        /// them. A failed replacement is ignored when the destination is in
        /// NO_NEED_REPLAY_FILES_FOR_ROLLBACK.
        /// </summary>
        public static void _copyFileForReplace(String srcDir, String dstDir, params String[] DirFilesNoNeedReplace)
        {
            if (!Directory.Exists(srcDir))
            {
                throw new FileOperationException(FileOperationException.FILE_NOT_FOUND_ERROR, "文件夹不存在" + srcDir);
            }
            if (!Directory.Exists(dstDir))
            {
                Directory.CreateDirectory(dstDir);
            }

            //复制文件夹
            String[] directoryPaths = Directory.GetDirectories(srcDir);
            if (directoryPaths.Length > 0)
            {
                foreach (String tempDirectoryPath in directoryPaths)
                {
                    _copyFileForReplace(tempDirectoryPath, dstDir + tempDirectoryPath.Substring(tempDirectoryPath.LastIndexOf("\\")), DirFilesNoNeedReplace);
                }
            }
            String[] filePaths = Directory.GetFiles(srcDir);
            String srcFile, dstFile;
            bool isNoReplayForChangeFile ;
            String srcMd5Result, dstMd5Result;
            foreach (String tempMyFilePaths in filePaths)
            {
                srcFile = tempMyFilePaths;
                dstFile = dstDir + tempMyFilePaths.Substring(tempMyFilePaths.LastIndexOf("\\"));
                // Starts true for each file and turns false only when hashing the destination
                // failed under a listed prefix. False means the file is skipped.
                isNoReplayForChangeFile = true;
                if (File.Exists(dstFile))
                {
                    srcMd5Result = Md5Creator.getMd5SumForFile(srcFile);
                    // If hashing fails outside every prefix, dstMd5Result stays null.
                    // srcMd5Result.Equals(null) is then false, so the file goes on to replacement.
                    dstMd5Result = null;
                    try{
                         dstMd5Result = Md5Creator.getMd5SumForFile(dstFile);
                    }catch(Exception ex){
                        foreach (String fileNoNeedReplay in DirFilesNoNeedReplace)
                        {
                            // StartsWith is case-sensitive and is not bounded by separators:
                            // prefix "C:\app\Lib" matches "C:\app\Lib\x.dll" and also
                            // "C:\app\LibOld\y.dll".
                            if (dstFile.StartsWith(fileNoNeedReplay))
                            {
                                isNoReplayForChangeFile = false; break;
                            }
                         }
                    }
                    if (!isNoReplayForChangeFile)
                    {
                        continue;
                    }
                    if (!srcMd5Result.Equals(dstMd5Result))
                    {
                        try
                        {
                            FileInfo tempFile = new FileInfo(dstFile);
                            tempFile.IsReadOnly = false;
                            File.Delete(dstFile);
                            Console.Out.WriteLine("copy file from  " + srcFile + " to " + dstFile);
                            File.Copy(srcFile, dstFile);
                        }
                        catch (Exception ex)
                        {

                            bool isNeedRethrow = true;
                            foreach (String noReplayFile in NO_NEED_REPLAY_FILES_FOR_ROLLBACK)
                            {
                                if (noReplayFile.Equals(dstFile))
                                {
                                    isNeedRethrow = false;
                                    break;
                                }
                            }
                            if (isNeedRethrow)
                            {
                                throw new FileOperationException(FileOperationException.CAN_NOT_DELETE_FILE, "无法删除文件" + dstFile);
                            }
                        }
                    }
                }
                else
                {
                    Console.Out.WriteLine("copy file from2  " + srcFile + " to " + dstFile);
                    File.Copy(srcFile, dstFile);
                }
            }
        }

        /// <summary>
        /// Copies srcDir into dstDir and overwrites every existing destination file without
        /// comparing checksums. filesNoNeedCopy applies only to files directly in srcDir, because
        /// the recursive call passes no list, so subdirectories are copied in full.
        /// </summary>
        public static void copyFiles(String srcDir, String dstDir, params String[] filesNoNeedCopy)
        {
            if (!Directory.Exists(srcDir))
            {
                throw new FileOperationException(FileOperationException.FILE_NOT_FOUND_ERROR, "文件夹不存在" + srcDir);
            }
            if (!Directory.Exists(dstDir))
            {
                Directory.CreateDirectory(dstDir);
            }

            //复制文件夹
            String[] directoryPaths = Directory.GetDirectories(srcDir);
            if (directoryPaths.Length > 0)
            {
                foreach (String tempDirectoryPath in directoryPaths)
                {
                    copyFiles(tempDirectoryPath, dstDir + tempDirectoryPath.Substring(tempDirectoryPath.LastIndexOf("\\")));
                }
            }
            String[] filePaths = Directory.GetFiles(srcDir);
            List<String> needCopyFiles = new List<String>();
            String file;
            // Uses the same shared-flag pattern as emptyDirectory: the else branch restores true
            // after a skipped file.
            bool isNeedCopy = true;
            foreach (String tempfile in filePaths)
            {
                file = tempfile;
                foreach (String tempFileNoNeedCopy in filesNoNeedCopy)
                {
                    if (tempFileNoNeedCopy.Equals(file))
                    {
                        isNeedCopy = false; break;
                    }
                }
                if (isNeedCopy)
                {
                    needCopyFiles.Add(file);
                }
                else
                {
                    isNeedCopy = true;
                }
            }
            //复制文件
            String destFile = null;
            foreach (String needCope in needCopyFiles)
            {
                file = needCope;
                destFile = dstDir + file.Substring(file.LastIndexOf("\\"));
                // One try covers clearing read-only, deleting and copying. Any of these failures
                // is reported as CAN_NOT_DELETE_FILE for the destination and stops the remaining
                // copies.
                try
                {

                    if (File.Exists(destFile))
                    {
                        FileInfo tempFile = new FileInfo(destFile);
                        tempFile.IsReadOnly = false;
                        File.Delete(destFile);
                    }
                    File.Copy(file, destFile);
                }
                catch (Exception ex)
                {
                    throw new FileOperationException(FileOperationException.CAN_NOT_DELETE_FILE, "无法删除文件" + destFile);
                }
            }
        }
        /// <summary>
        /// Moves files from the backup subtree srcDir back into dstDir, then removes srcDir if it
        /// ended up empty. When a destination has the same MD5, its backup file is not moved, so
        /// the directory holding it is not removed. It is called only from rollback and from
        /// itself, each time with a directory just listed by Directory.GetDirectories, so srcDir is
        /// not checked for existence.
        /// </summary>
        private static void _rollback(string srcDir, string dstDir)
        {
            if (!Directory.Exists(dstDir))
            {
                Directory.CreateDirectory(dstDir);
            }
            //复制文件夹
            String[] directoryPaths = Directory.GetDirectories(srcDir);
            if (directoryPaths.Length > 0)
            {
                foreach (String tempDirectoryPath in directoryPaths)
                {
                    _rollback(tempDirectoryPath, (dstDir + tempDirectoryPath.Substring(tempDirectoryPath.LastIndexOf("\\"))));
                }
            }
            String[] filePaths = Directory.GetFiles(srcDir);
            // Declared outside the try so that the catch can compare and report the destination.
            String destFile = null;
            foreach (String tempMyFilePaths in filePaths)
            {
                String file = tempMyFilePaths;
                destFile = dstDir + file.Substring(file.LastIndexOf("\\"));
                Console.Out.WriteLine("before delete:" + destFile);
                try
                {
                    if (File.Exists(destFile))
                    {
                        String fileMd5Value = Md5Creator.getMd5SumForFile(file);
                        String destFileMd5Value = Md5Creator.getMd5SumForFile(destFile);
                        if (!fileMd5Value.Equals(destFileMd5Value))
                        {
                            // File.Move does not overwrite, so the differing destination is
                            // cleared of read-only and deleted before the move.
                            FileInfo tempFile = new FileInfo(destFile);
                            tempFile.IsReadOnly = false;
                            File.Delete(destFile);
                            File.Move(file, destFile);
                        }
                    }
                    else
                    {
                        File.Move(file, destFile);
                    }
                }
                catch (Exception ex)
                {
                    // Failures are ignored, with a console line, only for destinations in
                    // NO_NEED_REPLAY_FILES_FOR_ROLLBACK. The file then stays in srcDir, which also
                    // keeps srcDir from being deleted below.
                    bool isNeedRethrow = true;
                    foreach (String noReplayFile in NO_NEED_REPLAY_FILES_FOR_ROLLBACK)
                    {
                        if (noReplayFile.Equals(destFile))
                        {
                            Console.Out.WriteLine("no need delete2:" + destFile);
                            isNeedRethrow = false;
                            break;
                        }
                    }
                    if (isNeedRethrow)
                    {
                        throw new FileOperationException(FileOperationException.CAN_NOT_DELETE_FILE, "无法删除文件" + destFile);
                    }
                }
            }
            //删除空文件夹
            if (Directory.GetDirectories(srcDir).Length == 0 && 0 == Directory.GetFiles(srcDir).Length)
            {
                Console.Out.WriteLine("before delete directory:" + srcDir);
                // Directory.Delete runs outside any try, so a failure here propagates as the
                // framework's own IO exception rather than FileOperationException.
                Directory.Delete(srcDir);
                Console.Out.WriteLine("delete directory:" + srcDir + ",success");
            }
        }

        /// <summary>
        /// Restores a backup into dstDir. Subdirectories are handled by _rollback and files
        /// directly in srcDir are moved the same way, but srcDir itself is not deleted even when
        /// emptied. A missing srcDir raises FILE_NOT_FOUND_ERROR, and a missing dstDir is created.
        /// </summary>
        public static void rollback(String srcDir, String dstDir)
        {
            if (!Directory.Exists(srcDir))
            {
                throw new FileOperationException(FileOperationException.FILE_NOT_FOUND_ERROR, "文件夹不存在" + srcDir);
            }
            if (!Directory.Exists(dstDir))
            {
                Directory.CreateDirectory(dstDir);
            }
            //复制文件夹
            String[] directoryPaths = Directory.GetDirectories(srcDir);
            if (directoryPaths.Length > 0)
            {
                foreach (String tempDirectoryPath in directoryPaths)
                {
                    _rollback(tempDirectoryPath, (dstDir + tempDirectoryPath.Substring(tempDirectoryPath.LastIndexOf("\\"))));
                }
            }
            String[] filePaths = Directory.GetFiles(srcDir);
            String destFile = null;
            foreach (String tempMyFilePaths in filePaths)
            {
                String file = tempMyFilePaths;
                destFile = dstDir + file.Substring(file.LastIndexOf("\\"));
                try
                {
                    if (File.Exists(destFile))
                    {
                        String fileMd5Value = Md5Creator.getMd5SumForFile(file);
                        String destFileMd5Value = Md5Creator.getMd5SumForFile(destFile);
                        if (!fileMd5Value.Equals(destFileMd5Value))
                        {
                            FileInfo tempFile = new FileInfo(destFile);
                            tempFile.IsReadOnly = false;
                            File.Delete(destFile);
                            File.Move(file, destFile);
                            Console.Out.WriteLine("delete2:" + destFile + ",success");
                        }
                    }
                    else
                    {
                        File.Move(file, destFile);
                    }
                }
                catch (Exception ex)
                {
                    string t_message = ex.Message;
                    // The tolerance is the same as in _rollback: only listed destinations are
                    // skipped. Any other failure aborts the restore, and files already moved stay
                    // moved.
                    bool isNeedRethrow = true;
                    foreach (String noReplayFile in NO_NEED_REPLAY_FILES_FOR_ROLLBACK)
                    {
                        if (noReplayFile.Equals(destFile))
                        {
                            Console.Out.WriteLine("no need delete2:" + destFile);
                            isNeedRethrow = false;
                            break;
                        }
                    }
                    if (isNeedRethrow)
                    {
                        throw new FileOperationException(FileOperationException.CAN_NOT_DELETE_FILE, "无法删除文件" + destFile);
                    }
                }
            }
        }
    }
}
