// KDGJTools.Tools.FileOperation, missing from the repo: written from its callers (075 FileCompress.unZipFile).
using System;
using System.IO;
using System.Linq;

namespace KDGJTools.Tools
{
    class FileOperation
    {
        /// <summary>
        /// Deletes every file under srcDirectory except those whose full path is listed, and removes the subfolders left empty.
        /// The folder itself stays. A missing folder throws DirectoryNotFoundException.
        /// </summary>
        public static void emptyDirectory(String srcDirectory, params String[] filesNoneedDelete)
        {
            foreach (String dir in Directory.GetDirectories(srcDirectory))
            {
                emptyDirectory(dir, filesNoneedDelete);
                if (Directory.GetFileSystemEntries(dir).Length == 0)
                    Directory.Delete(dir);
            }
            foreach (String file in Directory.GetFiles(srcDirectory))
            {
                if (!filesNoneedDelete.Contains(file))
                {
                    File.SetAttributes(file, FileAttributes.Normal);
                    File.Delete(file);
                }
            }
        }
    }
}
