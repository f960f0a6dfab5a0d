/*
 * One version record from the server, filled by Json.NET from the body of a TransportDataVo reply.
 * The JSON keys must match the public property names, not the private fields.
 */
using System;
using KDGJTools.Tools;
using Newtonsoft.Json;

namespace UserLogin
{
    public class VersionFromWebVo
    {
        private String versionto;
        public String versionTo
        {
            get { return versionto; }
            set
            {
                versionto = value;
            }
        }
        private String versionfrom;
        public String versionFrom
        {
            get { return versionfrom; }
            set
            {
                versionfrom = value;
            }
        }
        private String md5;
        public String md5sum
        {
            get { return md5; }
            set
            {
                md5 = value;
            }
        }
        private Int64 filesize;
        /// <summary>
        /// The JSON key is size, stored in the field filesize; likewise updateWay is stored in
        /// uptype, whose values are not interpreted here.
        /// </summary>
        public Int64 size
        {
            get { return filesize; }
            set
            {
                filesize = value;
            }
        }
        private Int64 uptype;
        public Int64 updateWay
        {
            get { return uptype; }
            set { uptype = value; }
        }
        private String desc;
        public String description
        {
            get { return desc; }
            set { desc = value; }
        }
    }
}
