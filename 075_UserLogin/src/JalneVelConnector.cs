/*
 * Asks a web endpoint for version records and turns its JSON reply into VersionFromWebVo objects.
 * Both public methods send the local version and bossId as parameters through
 * HttpBaseConnector.getMessage. They then pass the reply text to getObj, which unwraps the
 * TransportDataVo envelope.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using KDGJTools.Tools;

namespace UserLogin
{
    class JalneVelConnector
    {
        private List<T> getObj<T>(String reponseStr)
        {
            TransportDataVo<T> datavo = JsonConvert.DeserializeObject<TransportDataVo<T>>(reponseStr);
            // A nonzero header errno is reported as an empty list, not as an exception; a reply
            // with no body yields null here.
            if (datavo.header.errno != 0)
                return new List<T>();
            return datavo.body;
        }

        public VersionFromWebVo getVersionInfo(String url, Int64 bossId, String localVersionStr)
        {
            IDictionary<String, String> urlParams = new Dictionary<String, String>() { { "version", localVersionStr }, { "bossId", bossId + "" } };
            String response = null;
            try
            {
                response = HttpBaseConnector.getMessage(url, urlParams, false);
            }
            catch
            {
                // A failed request returns null, the same value returned below when the list is
                // empty, so callers cannot tell the two apart.
                return null;
            }
            List<VersionFromWebVo> versionList = this.getObj<VersionFromWebVo>(response);
            if (0 == versionList.Count)
                return null;
            VersionFromWebVo version = versionList[0];
            return version;
        }
        public List<VersionFromWebVo> getVersionInfoList(String url, Int64 bossId, String localVersionStr)
        {
            IDictionary<String, String> urlParams = new Dictionary<String, String>() { { "version", localVersionStr }, { "bossId", bossId + "" } };
            String response = null;
            try
            {
                response = HttpBaseConnector.getMessage(url, urlParams, false);
            }
            catch
            {
                return null;
            }
            List<VersionFromWebVo> versionList = this.getObj<VersionFromWebVo>(response);
            //没有版本信息时返回一个0个数的list
            return versionList;
        }
    }
}
