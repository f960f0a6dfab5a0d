/*
 * Builds one process-wide object that works out, once, where the running executable lives and
 * where per-user data goes. instance() creates it under a lock on first use, and the constructor
 * computes every path up front, so most getters just return stored strings. From the executable
 * path it also derives matching ".pdb" and ".manifest" paths with any "vshost" segment removed. If
 * the local application data folder cannot be found or created, the executable's own directory is
 * used instead and a flag records that fallback.
 */
using System;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.IO;

namespace JalviRen
{
    class ApplicationConstants
    {
        private static readonly String DEBUGFILENAME_TAG = "vshost";
        private static readonly String TMPDIANAME = "KDGJDATA";
        private String appTmpDataLocation = null;
        private String exeFileLocation = null;

        private String excuteFilePath = null;
        private String relatedExcuteFilePathForCSharp = null;
        private String relatedPdbFileForCSharp = null;
        private String relatedManifestexcuteFilePath = null;
        private bool isUserDataInExuteableDir = false;

        private static ApplicationConstants app;
        private static object locking = new object();

        private ApplicationConstants()
        {
            excuteFilePath = Process.GetCurrentProcess().MainModule.FileName;
            setRelateExcuteFilePathForCSharp(excuteFilePath);
            // Keeps everything before the last backslash, e.g. "C:\\app\\JalviRen.exe" gives
            // "C:\\app".
            exeFileLocation = excuteFilePath.Substring(0, excuteFilePath.LastIndexOf("\\"));

            try
            {
                // The data folder is a fixed subfolder of the user's local application data
                // folder, created here if absent.
                appTmpDataLocation = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)
                     + "\\" + TMPDIANAME;
                if (!Directory.Exists(appTmpDataLocation))
                {
                    Directory.CreateDirectory(appTmpDataLocation);
                }
            }
            catch (Exception)
            {
                // Any exception from resolving or creating that folder lands here. Callers can
                // tell through isUserdataInExefileDir() that user data now shares the executable's
                // directory.
                appTmpDataLocation = excuteFilePath.Substring(0, excuteFilePath.LastIndexOf("\\"));
                isUserDataInExuteableDir = true;
            }

        }

        /// <summary>
        /// Drops every dot-separated segment equal to "vshost", e.g.
        /// "C:\\app\\JalviRen.vshost.exe" becomes "C:\\app\\JalviRen.exe", then derives the
        /// ".pdb" path from it.
        /// </summary>
        private void setRelateExcuteFilePathForCSharp(String excFilePath)
        {
            // Splitting on every dot also splits directory names, so a dot-separated segment equal
            // to "vshost" is dropped wherever it appears in the path.
            String[] arrStr = excFilePath.Split('.');
            StringBuilder sb = new StringBuilder();
            foreach (String str in arrStr)
            {
                if (str.Equals(DEBUGFILENAME_TAG))
                {
                    continue;
                }
                if (0 == sb.Length)
                {
                    sb.Append(str);
                }
                else
                {
                    sb.Append("." + str);
                }
            }
            relatedExcuteFilePathForCSharp = sb.ToString();

            // Replaces only the last extension, so "JalviRen.exe" gives "JalviRen.pdb".
            relatedPdbFileForCSharp = relatedExcuteFilePathForCSharp.Substring(0, relatedExcuteFilePathForCSharp.LastIndexOf(".")) + ".pdb";

            // Built from the unaltered path, so a ".vshost.exe" keeps "vshost" in its manifest
            // name.
            relatedManifestexcuteFilePath = excFilePath + ".manifest";
        }

        public static ApplicationConstants instance()
        {
            // The lock ensures concurrent first callers share a single instance.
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
            String localProcessFileFullName = getLocalProcessFileFullName();
            String[] arrStr = localProcessFileFullName.Split(new char[] { '.' });
            // Keeps only the text before the first dot of the full path, e.g.
            // "C:\\app\\JalviRen.exe" gives "C:\\app\\JalviRen.vshost.exe". A dot in a directory
            // name would cut the path there.
            return arrStr[0] + ".vshost.exe";
        }

        public String getRelateLoalProcessFileFullNameForCSharp()
        {
            return relatedExcuteFilePathForCSharp;
        }

        public String getRelatePdbFileForCSharp()
        {
            return relatedPdbFileForCSharp;
        }

        public String getRalateManifestForCSharp()
        {
            return relatedManifestexcuteFilePath;
        }



        public String getLocalProcessFileFullName()
        {
            return excuteFilePath;
        }

        public String getExeFileDirectory()
        {
            return exeFileLocation;
        }

        public bool isUserdataInExefileDir()
        {
            return isUserDataInExuteableDir;
        }

        public String getKDGJUserDataLocation()
        {
            return appTmpDataLocation;
        }
    }
}
