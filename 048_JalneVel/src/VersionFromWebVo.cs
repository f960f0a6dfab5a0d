/*
 * Target type for one record in the body of the version-query reply, filled by Json.NET through
 * its public setters.
 */
namespace JalneVel {
    public class VersionFromWebVo {
        private string _versionTo;
        private string _versionFrom;
        private string _md5sum;
        private long _size;
        private long _updateWay;
        private string _description;

        public string versionTo {
            get { return _versionTo; }
            set { _versionTo = value; }
        }

        /// <summary>
        /// Not copied into VersionInfo by getVersionInfo, and neither is size.
        /// </summary>
        public string versionFrom {
            get { return _versionFrom; }
            set { _versionFrom = value; }
        }

        public string md5sum {
            get { return _md5sum; }
            set { _md5sum = value; }
        }

        public long size {
            get { return _size; }
            set { _size = value; }
        }

        /// <summary>
        /// Copied unchanged into VersionInfo.needUpdateDirectly.
        /// </summary>
        public long updateWay {
            get { return _updateWay; }
            set { _updateWay = value; }
        }

        /// <summary>
        /// A comma-separated list that getVersionInfo splits into version messages; null is
        /// allowed.
        /// </summary>
        public string description {
            get { return _description; }
            set { _description = value; }
        }
    }
}
