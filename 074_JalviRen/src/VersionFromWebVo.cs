/*
 * One version entry as deserialized from the server's JSON body, with properties matched to JSON
 * fields by name.
 */
namespace JalviRen
{
    public class VersionFromWebVo
    {
        private string _versionTo;

        public string versionTo
        {
            get { return _versionTo; }
            set { _versionTo = value; }
        }
        private string _versionFrom;

        public string versionFrom
        {
            get { return _versionFrom; }
            set { _versionFrom = value; }
        }
        /// <summary>
        /// Passed through as VersionInfo.packageMd5.
        /// </summary>
        private string _md5sum;

        public string md5sum
        {
            get { return _md5sum; }
            set { _md5sum = value; }
        }
        private long _size;

        public long size
        {
            get { return _size; }
            set { _size = value; }
        }
        /// <summary>
        /// Copied unchanged into VersionInfo.needUpdateDirectly.
        /// </summary>
        private long _updateWay;

        public long updateWay
        {
            get { return _updateWay; }
            set { _updateWay = value; }
        }
        /// <summary>
        /// Comma-separated text split into VersionInfo.versionMsg; a null value yields an empty
        /// array.
        /// </summary>
        private string _description;

        public string description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
