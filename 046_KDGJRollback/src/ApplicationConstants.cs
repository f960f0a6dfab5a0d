/*
 * Lazily builds one shared set of paths derived from the running executable: its full path, its
 * directory, companion exe, pdb and manifest names, and a per-user data folder. The private
 * constructor does all the work once, under instance()'s lock, and the getters only return stored
 * fields. The data folder is created under LocalApplicationData when possible; if that fails, the
 * executable's directory is used instead and a flag records it. MainWindow reads these values to
 * find the backup and the copy target.
 */
using System;
using System.Linq;
using System.Text;
using System.Diagnostics;

namespace KDGJRollback
{
    class ApplicationConstants
    {
        private static readonly String DEBUGFILENAME_TAG = "vshost";
        private static readonly String TMPDIANAME = "KDGJDATA";
        
        private static ApplicationConstants app;
        private string appTmpDataLocation = null;
        private string exeFileLocation = null;
        private string excuteFilePath = null;
        private string relatedExcuteFilePathForCSharp = null;
        private string relatedPdbFileForCSharp = null;
        private string relatedManifestexcuteFilePath = null;      
        /// <summary>
        /// True only when probing or creating the per-user data folder threw and the exe directory
        /// was used instead.
        /// </summary>
        private bool isUserDataInExuteableDir = false;
        private static readonly Object locking = new Object();
 
        private ApplicationConstants()
        {
            this.excuteFilePath = Process.GetCurrentProcess().MainModule.FileName;
            setRelateExcuteFilePathForCSharp(excuteFilePath);
            // Everything before the last backslash, with no trailing separator: C:\App\Tool.exe
            // gives C:\App.
            this.exeFileLocation = excuteFilePath.Substring(0, excuteFilePath.LastIndexOf("\\"));
            try
            {
                appTmpDataLocation = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" + TMPDIANAME;
                if (!System.IO.Directory.Exists(appTmpDataLocation))
                {
                    System.IO.Directory.CreateDirectory(appTmpDataLocation);
                }
            }
            catch (Exception e)
            {
                // Any exception from GetFolderPath or the directory calls lands here, so user data
                // then shares the program folder.
                appTmpDataLocation = excuteFilePath.Substring(0, excuteFilePath.LastIndexOf("\\"));
                isUserDataInExuteableDir = true;
            }
        }

        private void setRelateExcuteFilePathForCSharp(String excFilePath)
        {
            // Drops every dot-separated segment equal to DEBUGFILENAME_TAG and rejoins the rest:
            // C:\App\Tool.vshost.exe becomes C:\App\Tool.exe, while a path without that segment
            // comes back unchanged.
            var strs = excFilePath.Split(new char[]{'.'});
            var sb = new StringBuilder();
            foreach (var eachStr in strs)
            {
                if (eachStr.Equals(DEBUGFILENAME_TAG))
                {
                    continue;
                }
                else if(0 == sb.Length)
                {
                    sb.Append(eachStr);
                }
                else
                {
                    sb.Append("." + eachStr);
                }
            }
            this.relatedExcuteFilePathForCSharp = sb.ToString();
            // Replaces the last extension of the stripped path, so C:\App\Tool.exe gives
            // C:\App\Tool.pdb.
            relatedPdbFileForCSharp = relatedExcuteFilePathForCSharp.Substring(0, relatedExcuteFilePathForCSharp.LastIndexOf("."))+".pdb";
            // Built from the unstripped path, so the example above yields
            // C:\App\Tool.vshost.exe.manifest.
            relatedManifestexcuteFilePath = excFilePath + ".manifest";
        }
        
        public static ApplicationConstants instance()
        {
            // The lock makes the null check and construction one step, so concurrent first callers
            // still get the same object.
            lock (locking)
            {
                if (null == app)
                {
                    app = new ApplicationConstants();
                }
                return app;
            }
        }

        public String getVhostFileName()
        {
            String localProcess = getLocalProcessFileFullName();
            String[] localpr = localProcess.Split(new char[] { '.' });

            // Keeps only the text before the first dot and appends the tag: C:\App\Tool.exe gives
            // C:\App\Tool.vshost.exe.
            return localpr[0] + ".vshost.exe";
        }

        public String getRelateLoalProcessFileFullNameForCSharp()
        {
            return this.relatedExcuteFilePathForCSharp;
        }

        public String getRelatePdbFileForCSharp()
        {
            return this.relatedPdbFileForCSharp;
        }

        public String getRalateManifestForCSharp()
        {
            return this.relatedManifestexcuteFilePath; 
        }
        public String getLocalProcessFileFullName()
        {
            return this.excuteFilePath;
        }

        public String getExeFileDirectory()
        {
            return this.exeFileLocation;
        }

        public bool isUserdataInExefileDir()
        {
            return this.isUserDataInExuteableDir;
        }

        public String getKDGJUserDataLocation()
        {
            return this.appTmpDataLocation;        
        }
    }
}
