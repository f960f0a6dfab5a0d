/*
 * Asks the upgrade server which newer versions exist for the installed client and turns each
 * returned entry into a VersionInfo. getVersionInfo reads the local version, sends it with the
 * boss id to host/querryVersion, unwraps the JSON reply through getObj, and appends one
 * VersionInfo per entry to the caller's list. Its return value doubles as a status: -2 when the
 * local version can't be read, -1 when the request throws, otherwise the number of entries
 * appended.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace JalviRen {
    /// <summary>
    /// JSON shape of one upgrade entry in the server's reply body; Newtonsoft fills these
    /// properties by name during deserialization.
    /// </summary>
    public class VersionFromWebVo {
        ///<summary>
        ///移动端版本号
        ///</summary>
        private string _versionTo;
        public string versionTo {
            get { return _versionTo; }
            set { _versionTo = value; }
        }

        ///<summary>
        ///移动端版本号
        ///</summary>
        private string _versionFrom;
        public string versionFrom {
            get { return _versionFrom; }
            set { _versionFrom = value; }
        }

        ///<summary>
        ///版本升级包md5值
        ///</summary>
        private string _md5sum;
        public string md5sum {
            get { return _md5sum; }
            set { _md5sum = value; }
        }

        ///<summary>
        ///升级包大小
        ///</summary>
        private long _size;
        public long size {
            get { return _size; }
            set { _size = value; }
        }

        ///<summary>
        ///更新方式
        ///</summary>
        private long _updateWay;
        /// <summary>
        /// Copied unchanged into VersionInfo.needUpdateDirectly by getVersionInfo.
        /// </summary>
        public long updateWay {
            get { return _updateWay; }
            set { _updateWay = value; }
        }

        ///<summary>
        ///更新描述
        ///</summary>
        private string _description;
        public string description {
            get { return _description; }
            set { _description = value; }
        }
    }

    class DALMETRAServerConnector {
        /// <summary>
        /// Unwraps the server envelope: a nonzero header errno yields an empty list, so
        /// getVersionInfo reports a server-side error the same way as "no update" (0).
        /// </summary>
        private List<T> getObj<T>(string reponseStr) {
            TransportDataVo<T> transportData = JsonConvert.DeserializeObject<TransportDataVo<T>>(reponseStr);
            if (transportData.header.errno != 0) {
                return new List<T>();
            }
            return transportData.body;
        }

        /// <summary>
        /// Appends to infoList without clearing it, so entries already in the list are kept ahead
        /// of the new ones.
        /// </summary>
        public int getVersionInfo(List<VersionInfo> infoList) {
            string curVersionStr = null;
            try {
                curVersionStr = VersionChecker.getLocalVersionStr();
            }catch(Exception e){
                SysUtil.display("无法获取版本信息，"+curVersionStr+"异常."+e.Message);
                return -2;
            }
            string host = UsrInfoConstants.getHost() + "/querryVersion";
            long bossId = UsrInfoConstants.getBossId();
            IDictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add("version",curVersionStr);
            // The boss id travels as its decimal string, e.g. 42 becomes "42".
            parameters.Add("bossId", bossId+"");

            string serverRlt = null;
            try{
                serverRlt = HttpBaseConnector.getMessage(host, parameters,false);
            }catch(Exception e){
                SysUtil.display("连接服务器" + host + "异常." + e.Message);
                return -1;
            }
            List<VersionFromWebVo> wedVoList = getObj<VersionFromWebVo>(serverRlt);
            // Zero entries means the installed version needs no upgrade (or the server reported an
            // error).
            if (0 == wedVoList.Count) {
                return 0;
            }
            int size = wedVoList.Count;
            for (int i = 0; i < size; i++) {
                VersionFromWebVo wedVo = wedVoList[i];
                VersionInfo info = new VersionInfo();
                info.needUpdateDirectly = wedVo.updateWay;
                info.toVersion = wedVo.versionTo;
                info.packageMd5 = wedVo.md5sum;
                // Each comma-separated piece becomes one message line, e.g. "fix login,faster
                // sync" gives two lines; a null description gives an empty array, so VerDescWindow
                // can loop over versionMsg without a null check.
                if (null == wedVo.description) {
                    info.versionMsg = new string[0];
                } else {
                    info.versionMsg = wedVo.description.Split(new char[] { ',' });
                }
                // Every entry gets the same download URL, host/downloadVersion.
                info.packageUrl = UsrInfoConstants.getHost() + "/downloadVersion";
                infoList.Add(info);
            }
            return size;
        }
    }
}
