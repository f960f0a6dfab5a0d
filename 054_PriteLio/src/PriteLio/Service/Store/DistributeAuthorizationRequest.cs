/*
 * Defines three plain data types for store authorization: a store authorization response, an
 * update-authorization request, and that request's response. The property names are lowercase and
 * some contain underscores, so any name-based serializer reads and writes those exact spellings,
 * and renaming a property changes the key it maps to. Only the two response types carry
 * [Serializable], which lets formatters that require the attribute store them. Those formatters
 * save private fields by name, so renaming a backing field also changes the stored form. Each
 * property only reads and writes its own field.
 */
using System;

namespace PriteLio.Service.Store
{
    /// <summary>
    /// 店铺验证响应
    /// </summary>
    [Serializable]
    public class StoreAuthorizationResponse
    {
        private bool _success;
        private string _msg;
        /// <summary>
        /// The deadline is kept as a string rather than a DateTime, so no date parsing or format
        /// checking happens here, and callers must parse it themselves.
        /// </summary>
        private string _deadline;
        /// <summary>
        /// These three IDs are long and default to 0 when not supplied, which cannot be told apart
        /// from an explicit 0.
        /// </summary>
        private long _terraceInfo;
        private long _sid;
        private long _cid;
        private string _nick;
        private string _title;
        private string _desc;
        private string _bulletin;
        private string _picPath;
        /// <summary>
        /// The created and modified values default to DateTime.MinValue when the source data does
        /// not set them.
        /// </summary>
        private DateTime _created;
        private DateTime _modified;
        /// <summary>
        /// All three score averages are stored as text, with no numeric parsing or range check.
        /// </summary>
        private string _itemScore;
        private string _serviceScore;
        private string _deliveryScore;
        /// <summary>
        /// 是否成功
        /// </summary>
        public bool success
        {
            get => _success;
            set => _success = value;
        }
        /// <summary>
        /// 信息
        /// </summary>
        public string msg
        {
            get => _msg;
            set => _msg = value;
        }
        /// <summary>
        /// 到期日
        /// </summary>
        public string deadline
        {
            get => _deadline;
            set => _deadline = value;
        }
        /// <summary>
        /// 授权的平台ID
        /// </summary>
        public long terraceInfo
        {
            get => _terraceInfo;
            set => _terraceInfo = value;
        }
        /// <summary>
        /// 授权的卖家Id
        /// </summary>
        public long sid
        {
            get => _sid;
            set => _sid = value;
        }
        /// <summary>
        /// 之前分配的客服ID
        /// </summary>
        public long cid
        {
            get => _cid;
            set => _cid = value;
        }
        /// <summary>
        /// 昵称
        /// </summary>
        public string nick
        {
            get => _nick;
            set => _nick = value;
        }
        /// <summary>
        /// 店铺标题
        /// </summary>
        public string title
        {
            get => _title;
            set => _title = value;
        }
        /// <summary>
        /// 店铺描述
        /// </summary>
        public string desc
        {
            get => _desc;
            set => _desc = value;
        }
        /// <summary>
        /// 公告
        /// </summary>
        public string bulletin
        {
            get => _bulletin;
            set => _bulletin = value;
        }
        /// <summary>
        /// 图片路径
        /// </summary>
        public string pic_path
        {
            get => _picPath;
            set => _picPath = value;
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime created
        {
            get => _created;
            set => _created = value;
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime modified
        {
            get => _modified;
            set => _modified = value;
        }
        /// <summary>
        /// 描述平均值
        /// </summary>
        public string item_score
        {
            get => _itemScore;
            set => _itemScore = value;
        }
        /// <summary>
        /// 服务平均值
        /// </summary>
        public string service_score
        {
            get => _serviceScore;
            set => _serviceScore = value;
        }
        /// <summary>
        /// 物流平均值
        /// </summary>
        public string delivery_score
        {
            get => _deliveryScore;
            set => _deliveryScore = value;
        }
    }
    /// <summary>
    /// 更新权限状态请求
    /// </summary>
    public class UpdateAuthorizationRequest
    {
        private string _senderNick;
        /// <summary>
        /// Both IDs default to 0 when a caller does not set them; nothing here checks that they are
        /// positive or that they match senderNick.
        /// </summary>
        private long _storeId;
        private long _bossId;
        /// <summary>
        /// The code and state strings are stored exactly as given, and no set of allowed state
        /// values is enforced here.
        /// </summary>
        private string _code;
        private string _state;
        /// <summary>
        /// 卖家呢称
        /// </summary>
        public string senderNick
        {
            get => _senderNick;
            set => _senderNick = value;
        }
        /// <summary>
        /// 卖家ID
        /// </summary>
        public long storeId
        {
            get => _storeId;
            set => _storeId = value;
        }
        /// <summary>
        /// 老板ID
        /// </summary>
        public long bossId
        {
            get => _bossId;
            set => _bossId = value;
        }
        /// <summary>
        /// 授权码
        /// </summary>
        public string code
        {
            get => _code;
            set => _code = value;
        }
        /// <summary>
        /// 授权状态
        /// </summary>
        public string state
        {
            get => _state;
            set => _state = value;
        }
    }
    /// <summary>
    /// 更新权限状态响应
    /// </summary>
    [Serializable]
    public class UpdateAuthorizationResponse
    {
        /// <summary>
        /// These three members repeat the first three of StoreAuthorizationResponse with the same
        /// names and types, but there is no shared base class, so a change to one type is not
        /// carried over to the other.
        /// </summary>
        private bool _success;
        private string _msg;
        private string _deadline;
        /// <summary>
        /// 是否成功
        /// </summary>
        public bool success
        {
            get => _success;
            set => _success = value;
        }
        /// <summary>
        /// 信息
        /// </summary>
        public string msg
        {
            get => _msg;
            set => _msg = value;
        }
        /// <summary>
        /// 到期日
        /// </summary>
        public string deadline
        {
            get => _deadline;
            set => _deadline = value;
        }
    }
}
