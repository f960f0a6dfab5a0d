/*
 * Asks the update server for version data and turns the first record of its reply into a
 * VersionInfo appended to the caller's list. getVersionInfo builds the query, fetches it through
 * HttpBaseConnector and hands the text to getObj, which unwraps the JSON envelope.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

using JalviRen;
namespace JalneVel {
    class DALMETRAServerConnector {

        /// <summary>
        /// Returns an empty list instead of the body whenever header.errno is not 0, so callers
        /// only need to check Count.
        /// </summary>
        private List<T> getObj<T>(String reponseStr) {
            TransportDataVo<T> transportObj = JsonConvert.DeserializeObject<TransportDataVo<T>>(reponseStr);
            if (transportObj.header.errno != 0) {
                return new List<T>();
            }

            return transportObj.body;
        }

        public void getVersionInfo(List<VersionInfo> infoList) {
            String version = VersionChecker.getLocalVersionStr();
            String url = UsrInfoConstants.getHost() + "/querryVersion";
            long cId = UsrInfoConstants.getBossId();

            IDictionary<String, String> dictParams = new Dictionary<string, string>();
            dictParams.Add("version", version);
            dictParams.Add("bossId", "" + cId);
            String reponse = null;
            try {
                reponse = HttpBaseConnector.getMessage(url, dictParams, false);
            } catch (Exception e) {
                return;
            }

            List<VersionFromWebVo> versionInfoList = getObj<VersionFromWebVo>(reponse);
            if (0 == versionInfoList.Count) {
                return;
            }

            VersionFromWebVo versionRecv = versionInfoList[0];
            VersionInfo info = new VersionInfo();
            info.needUpdateDirectly = versionRecv.updateWay;
            info.toVersion = versionRecv.versionTo;
            info.packageMd5 = versionRecv.md5sum;
            // A null description becomes an empty array so readers can iterate versionMsg without
            // a null check; otherwise "fix a,fix b" gives two messages.
            if (null == versionRecv.description) {
                info.versionMsg = new String[0];
            }
            else {
                info.versionMsg = versionRecv.description.Split(',');
            }
            // The download address is always host plus "/downloadVersion", not taken from the
            // reply.
            info.packageUrl = UsrInfoConstants.getHost() + "/downloadVersion";
            infoList.Add(info);
        }
    }
}
