/*
 * Asks a server whether a newer version exists by sending the local version string as a request
 * parameter, unwrapping the JSON envelope, and turning the first returned entry into a VersionInfo
 * appended to the caller's list. Outcomes come back as integer codes rather than exceptions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
namespace JalviRen
{
    class DALMETRAServerConnector
    {


        /// <summary>
        /// A nonzero errno in the envelope header discards the body and yields an empty list, so a
        /// server error looks the same to callers as an empty reply.
        /// </summary>
        private List<T> getObj<T>(string reponseStr)
        {
            TransportDataVo<T> obj = JsonConvert.DeserializeObject<TransportDataVo<T>>(reponseStr);


            if (obj.header.errno != 0)
            {
                return new List<T>();
            }
            else
            {
                return obj.body;
            }

        }
        /// <summary>
        /// Returns -2 if the local version can't be read, -1 if the request throws, 0 if the server
        /// lists nothing, and 1 after adding exactly one entry to infoList built from the first
        /// item only.
        /// </summary>
        public int getVersionInfo(List<VersionInfo> infoList)
        {
            string curVersion = null;
            try
            {
                curVersion = VersionChecker.getLocalVersionStr();
            }
            catch (Exception)
            {
                return -2;
            }
            string address = "";
            long bossId = 0;

            IDictionary<string, string> param = new Dictionary<string, string>(); //init map of parameter

            param.Add("version", curVersion);
            param.Add("bossId", "" + bossId);
            string responseStr = null;
            try
            {
                responseStr = HttpBaseConnector.getMessage(address, param, false);
            }
            catch (Exception)
            {
                return -1;
            }

            List<VersionFromWebVo> objList = getObj<VersionFromWebVo>(responseStr);
            if (0 == objList.Count)
            {
                return 0;
            }
            VersionFromWebVo _version = objList[0];
            //开始分析
            VersionInfo info = new VersionInfo();
            info.needUpdateDirectly = _version.updateWay;
            info.toVersion = _version.versionTo;
            info.packageMd5 = _version.md5sum;
            if (null == _version.description)
            {
                info.versionMsg = new string[] { };
            }
            else
            {
                // The description is comma-separated, so "a,b" becomes two message lines; a null
                // description gives an empty array rather than null.
                info.versionMsg = _version.description.Split(',');
            }
            info.packageUrl = address + "/downloadVersion";
            infoList.Add(info);
            return 1;
        }

    }

}
