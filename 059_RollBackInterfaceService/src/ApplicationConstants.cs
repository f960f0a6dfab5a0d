/*
 * Resolves, once per process, the paths the service relies on: the entry executable, its
 * directory, a companion executable path with any "vshost" segment dropped, matching .pdb and
 * .manifest names, and a per-user data folder. instance() builds the single object lazily under a
 * lock, and the constructor computes every value, so each getter only returns a cached string. If
 * the per-user folder cannot be found or created, the executable's directory is used instead and a
 * flag records that fallback for callers.
 */
using System;
using System.Text;
using System.Diagnostics;
using System.IO;
using System.Security;

namespace RollBackInterfaceService
{
    class ApplicationConstants
    {
        private static ApplicationConstants app;
        /// <summary>
        /// A dotted segment exactly equal to this is removed, e.g. "C:\App\Svc.vshost.exe" becomes
        /// "C:\App\Svc.exe".
        /// </summary>
        private static readonly string DEBUGFILENAME_TAG = "vshost";
        private string appTmpDataLocation = null;
        private string exeFileLocation = null;
        private string excuteFilePath = null;
        private string relatedExcuteFilePathForCSharp = null;
        private string relatedPdbFileForCSharp = null;
        private string relatedManifestexcuteFilePath = null;
        /// <summary>
        /// Folder name appended beneath the user's local application data folder.
        /// </summary>
        private static readonly string TMPDIANAME = "KDGJDATA";
        private bool isUserDataInExuteableDir = false;
        private ApplicationConstants()
        {
            // Taken from the entry executable (under Mono the main module is the runtime itself) so
            // the paths follow wherever the service executable actually runs from.
            excuteFilePath = System.Reflection.Assembly.GetEntryAssembly().Location;
            setRelateExcuteFilePathForCSharp(excuteFilePath);            
            exeFileLocation = Path.GetDirectoryName(excuteFilePath);
            try
            {
                // Joined with a backslash, so the resulting path is Windows-style.
                appTmpDataLocation = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" + TMPDIANAME;
                if (!Directory.Exists(appTmpDataLocation))
                {
                   Directory.CreateDirectory(appTmpDataLocation);                    
                }                              
            }
            catch (Exception )
            {
                // Any failure while reading or creating the folder lands here, and user data then
                // shares the executable's directory.
                appTmpDataLocation = Path.GetDirectoryName(excuteFilePath);
                isUserDataInExuteableDir = true;
            }

        }
        private void setRelateExcuteFilePathForCSharp(string excFilePath)
        {
            string exFileName = excFilePath;            
            // Splits on every dot, including dots inside directory names, but only segments
            // exactly equal to the tag are dropped, so the rest is rejoined unchanged.
            string[] paths = exFileName.Split('.');
            StringBuilder sb = new StringBuilder(); 
            foreach (string path in paths)
            {
                if (path.Equals(DEBUGFILENAME_TAG))
                {
                    continue;
                }
                if (0 == sb.Length)
                {
                    sb.Append(path);
                }
                else
                {                    
                    sb.Append("." + path);
                }
            }
            relatedExcuteFilePathForCSharp = sb.ToString();
            // Replaces only the last extension, e.g. "C:\App\Svc.exe" gives "C:\App\Svc.pdb".
            relatedPdbFileForCSharp = relatedExcuteFilePathForCSharp.Substring(0, relatedExcuteFilePathForCSharp.LastIndexOf(".")) + ".pdb";
            // Built from the unfiltered path, so any "vshost" segment is kept here.
            relatedManifestexcuteFilePath = excFilePath + ".manifest";
        }
        private static object locking = new Object();
        public static ApplicationConstants instance()
        {
            // Locking the check and the creation together means concurrent first callers all
            // receive the same instance.
            lock (locking)
            {
                if (null == app)
                {
                    app = new ApplicationConstants();
                }
                return app;
            }
        }        
        public string getRelateLoalProcessFileFullNameForCSharp()
        {
            return relatedExcuteFilePathForCSharp;
        }
        public string getRelatePdbFileForCSharp()
        {
            return relatedPdbFileForCSharp;
        }
        public string getRalateManifestForCSharp()
        {
            return relatedManifestexcuteFilePath;
        }        
        public string getLocalProcessFileFullName()
        {
            return excuteFilePath;
        }
        public string getExeFileDirectory()
        {
            return exeFileLocation;
        }
        public bool isUserdataInExefileDir()
        {
            return isUserDataInExuteableDir;
        }
        public string getKDGJUserDataLocation()
        {
            return appTmpDataLocation;
        }
    }
}
