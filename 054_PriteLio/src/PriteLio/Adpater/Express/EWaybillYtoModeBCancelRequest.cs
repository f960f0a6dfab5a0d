/*
 * Represents a cancellation update for a YTO electronic waybill, shaped for XmlSerializer with
 * UpdateInfo as the root element name. Most setters trim over-long text before storing it, while
 * mailNo is stored as given. logisticProviderID is a public field preset to YTO, so it is
 * serialized even if the caller never sets it.
 */
using System.Xml.Serialization;

namespace PriteLio.Adpater.Express
{
    [XmlRoot("UpdateInfo")]
    public class EWaybillYtoModeBCancelRequest
    {
        private string _clientID;
        private string _txLogisticID;
        private string _infoType;
        private string _infoContent;
        private string _remark;

        public string clientID
        {
            get { return _clientID; }
            set
            {
                // Null and empty values pass straight through, which keeps the Length check off a
                // null reference. A 64-character value is kept whole, while a 70-character value
                // is cut to its first 63 characters.
                if (string.IsNullOrEmpty(value) || value.Length <= 64)
                {
                    _clientID = value;
                }
                else
                {
                    _clientID = value.Substring(0, 63);
                }
            }
        }

        public string txLogisticID
        {
            get { return _txLogisticID; }
            set
            {
                // Follows the same rule as clientID: values of up to 64 characters are stored as
                // given, and anything longer keeps only its first 63.
                if (string.IsNullOrEmpty(value) || value.Length <= 64)
                {
                    _txLogisticID = value;
                }
                else
                {
                    _txLogisticID = value.Substring(0, 63);
                }
            }
        }

        private string _mailNo;

        public string mailNo
        {
            get { return this._mailNo; }
            set { this._mailNo = value; }
        }

        /// <summary>
        /// As a public field it has no setter check, so callers can overwrite or clear the preset
        /// value.
        /// </summary>
        public string logisticProviderID = "YTO";

        public string infoType
        {
            get { return _infoType; }
            set
            {
                // Follows the same 64-character limit: a longer infoType is reduced to its first
                // 63 characters.
                if (string.IsNullOrEmpty(value) || value.Length <= 64)
                {
                    _infoType = value;
                }
                else
                {
                    _infoType = value.Substring(0, 63);
                }
            }
        }

        public string infoContent
        {
            get { return _infoContent; }
            set
            {
                // infoContent uses the same limit, so a 100-character value ends up as its first
                // 63 characters.
                if (string.IsNullOrEmpty(value) || value.Length <= 64)
                {
                    _infoContent = value;
                }
                else
                {
                    _infoContent = value.Substring(0, 63);
                }
            }
        }

        public string remark
        {
            get { return _remark; }
            set
            {
                // remark allows longer text: up to 256 characters are kept, and a 300-character
                // value keeps its first 255.
                if (string.IsNullOrEmpty(value) || value.Length <= 256)
                {
                    _remark = value;
                }
                else
                {
                    _remark = value.Substring(0, 255);
                }
            }
        }
    }
}
