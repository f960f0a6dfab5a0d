/*
 * Describes an available update as shown by MainWindow and handed to Progress: target version,
 * release messages, package address, size and MD5.
 */
using System;

namespace JalneVel {
    public class VersionInfo {
        private long _needUpdateDirectly;
        private String _toVersion;
        private String[] _versionMsg;
        private String _packageUrl;
        private long _packageSize;
        private String _packageMd5;

        /// <summary>
        /// Holds the server's updateWay value as a number, not as a flag.
        /// </summary>
        public long needUpdateDirectly
        {
            get { return _needUpdateDirectly; }
            set { _needUpdateDirectly = value; }
        }

        public string toVersion
        {
            get { return _toVersion; }
            set { _toVersion = value; }
        }

        /// <summary>
        /// getVersionInfo always sets this, using an empty array for no description, and MainWindow
        /// iterates it without a null check.
        /// </summary>
        public string[] versionMsg
        {
            get { return _versionMsg; }
            set { _versionMsg = value; }
        }

        public string packageUrl
        {
            get { return _packageUrl; }
            set { _packageUrl = value; }
        }

        /// <summary>
        /// Not assigned by getVersionInfo, so it stays 0 for entries built there.
        /// </summary>
        public long packageSize
        {
            get { return _packageSize; }
            set { _packageSize = value; }
        }

        public string packageMd5
        {
            get { return _packageMd5; }
            set { _packageMd5 = value; }
        }
    }
}
