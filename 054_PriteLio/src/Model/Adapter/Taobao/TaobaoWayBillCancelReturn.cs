/*
 * Holds the result of a call as a success flag plus an error message and error code, each a plain
 * property over its own backing field.
 */
using System;
using System.Xml.Serialization;

namespace Model.Adapter.Taobao
{
    [Serializable]
    public class TaobaoWayBillCancelReturn 
    {
        /// <summary>
        /// Until a caller sets them, isSuccess reads false and both strings read null.
        /// </summary>
        private Boolean _isSuccess;

        /// <summary>
        /// 返回结果
        /// </summary>

        public Boolean isSuccess
        {
            get{return _isSuccess;}
            set{_isSuccess=value;}
        }
        private String _errMsg;

        /// <summary>
        /// 返回信息
        /// </summary>

        public String errMsg
        {
            get{return _errMsg;}
            set{_errMsg=value;}
        }
        private String _errCode;

        /// <summary>
        /// 返回码
        /// </summary>

        public String errCode
        {
            get{return _errCode;}
            set{_errCode=value;}
        }
        
	}
}
