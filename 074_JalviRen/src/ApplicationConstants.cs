/*
 * Works out, once per process, the paths the program needs: the running executable, its directory,
 * matching .pdb and .manifest paths, and a per-user data folder. instance() builds the single
 * object under a lock on first call, and the constructor does all the work, so every getter
 * afterwards just returns a fixed field. If the data folder under local application data cannot be
 * found or created, the executable's directory is used instead and isUserdataInExefileDir()
 * reports true.
 */
using System;
using System.Linq;
using System.Text;

namespace JalviRen
{
    class ApplicationConstants
    {
        /// <summary>
        /// Dot-separated segment that is dropped from the executable path when the related paths
        /// are derived.
        /// </summary>
        private static readonly string DEBUGFILENAME_TAG = "vshost";
        private static readonly string TMPDIANAME = "KDGJDATA";
        private static object locking= new object();
        private static ApplicationConstants app;

        private string appTmpDataLocation = null;

        private string exeFileLocation = null;

        private string excuteFilePath = null;

        private string relatedExcuteFilePathForCSharp = null;

        private string relatedPdbFileForCSharp = null;

        private string relatedManifestexcuteFilePath = null;

        private bool isUserDataInExuteableDir = false;

        private ApplicationConstants()
        {
            excuteFilePath = System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName;
            setRelateExcuteFilePathForCSharp(excuteFilePath);

            // Keeps everything before the last backslash, e.g. C:\app\Tool.exe gives C:\app.
            exeFileLocation = excuteFilePath.Substring(0, excuteFilePath.LastIndexOf("\\"));
            try
            {

                appTmpDataLocation = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" + TMPDIANAME;
                if (!System.IO.Directory.Exists(appTmpDataLocation))
                {
                    System.IO.Directory.CreateDirectory(appTmpDataLocation);
                }
            }
            catch (Exception ex)
            {
                // Any failure while getting or creating the folder ends up here, so user data goes
                // beside the executable and the flag records that.
                appTmpDataLocation = excuteFilePath.Substring(0, excuteFilePath.LastIndexOf("\\"));
                isUserDataInExuteableDir = true;
            }
        }

        private void setRelateExcuteFilePathForCSharp(string excFilePath)
        {
            // Splits on every dot and rejoins all segments except those exactly equal to vshost,
            // e.g. C:\app\Tool.vshost.exe gives C:\app\Tool.exe and the pdb path C:\app\Tool.pdb.
            string[] splitRst = excFilePath.Split('.');
          
            StringBuilder sb = new StringBuilder();
            foreach (string rst in splitRst)
            {
                if (rst.Equals(DEBUGFILENAME_TAG))
                {
                    continue;
                }
                else if (0 == sb.Length)
                {
                    sb.Append(rst);
                }
                else
                {
                    sb.Append("." + rst);
                }
            }
            relatedExcuteFilePathForCSharp = sb.ToString();
            relatedPdbFileForCSharp = relatedExcuteFilePathForCSharp.Substring(0, relatedExcuteFilePathForCSharp.LastIndexOf("."))+".pdb";
            // Built from the unchanged path, so it keeps any vshost segment, e.g.
            // C:\app\Tool.vshost.exe.manifest.
            relatedManifestexcuteFilePath = excFilePath + ".manifest";
           

        }

        public static ApplicationConstants instance()
        {
            // The lock ensures that concurrent first calls construct only one instance.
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

        public string getDALMETRAUserDataLocation() {
            return appTmpDataLocation;
        }
    }
}
