/*
 * Maps a MallInfo row (a platform with name, login URL, adaptor type and remark, keyed by the
 * inherited ID) to an object and back. Each string property has a maximum length enforced in its
 * setter, so CopyFrom and SetFieldValue, which both assign through the properties, keep values
 * within limits. A static name-to-number table links column names to the cases in GetFieldValue
 * and SetFieldValue, and the DataReaderRead overloads and DataReaderParser route each column
 * through SetFieldValue. GetFieldNameValueDict and GetReplaceSql give the values and the statement
 * used to save a row; unlike the other entities here, this one has no BossID.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

#endregion

namespace PriteLio.DbModel
{
    /// <summary>
    /// 平台
    /// </summary>
    [Serializable]
    public class MallInfo : BaseEntity, IEntity
    {
        #region 私有字段

        /// <summary>
        /// These backing fields are written only by their property setters, which apply the length
        /// limits.
        /// </summary>
        private string _Name;
        private string _URL;
        private string _AdaptorType;
        private string _Remark;

        #endregion

        #region 属性

        /// <summary>
        /// Each *_MAX_LEN constant is the longest value its setter keeps as given.
        /// </summary>
        public static readonly int NAME_MAX_LEN = 128;
        /// <summary>
        /// 平台名称
        /// </summary>
        public virtual string Name
        {
            // Null, empty and strings up to NAME_MAX_LEN are stored unchanged; a longer name is
            // cut down to a leading substring.
            set { _Name = (string.IsNullOrEmpty(value) || value.Length <= NAME_MAX_LEN) ? value : value.Substring(0, NAME_MAX_LEN - 1); }
            get { return _Name; }
        }

        public static readonly int URL_MAX_LEN = 256;
        /// <summary>
        /// 登入域名
        /// </summary>
        public virtual string URL
        {
            // The same rule as Name, using URL_MAX_LEN; nothing checks that the text is a valid
            // URL.
            set { _URL = (string.IsNullOrEmpty(value) || value.Length <= URL_MAX_LEN) ? value : value.Substring(0, URL_MAX_LEN - 1); }
            get { return _URL; }
        }

        public static readonly int ADAPTORTYPE_MAX_LEN = 64;
        /// <summary>
        /// 平台适配器类类型
        /// </summary>
        public virtual string AdaptorType
        {
            // The adaptor type is held as free text under the same truncation rule, with
            // ADAPTORTYPE_MAX_LEN as its limit.
            set { _AdaptorType = (string.IsNullOrEmpty(value) || value.Length <= ADAPTORTYPE_MAX_LEN) ? value : value.Substring(0, ADAPTORTYPE_MAX_LEN - 1); }
            get { return _AdaptorType; }
        }

        public static readonly int REMARK_MAX_LEN = 1024;
        /// <summary>
        /// 备注
        /// </summary>
        public virtual string Remark
        {
            // Remark uses the largest limit, REMARK_MAX_LEN, and the same cut for longer text.
            set { _Remark = (string.IsNullOrEmpty(value) || value.Length <= REMARK_MAX_LEN) ? value : value.Substring(0, REMARK_MAX_LEN - 1); }
            get { return _Remark; }
        }

        #endregion

        #region ToString方法
        /// <summary>
        /// ToString方法
        /// </summary>
        public override string ToString()
        {
            // Builds [ID:…,Name:…,URL:…,AdaptorType:…,Remark:…]; null strings print as empty.
            StringBuilder sb = new StringBuilder();

            sb.Append("[");
            sb.Append("ID").Append(":").Append(ID).Append(",");
            sb.Append("Name").Append(":").Append(Name).Append(",");
            sb.Append("URL").Append(":").Append(URL).Append(",");
            sb.Append("AdaptorType").Append(":").Append(AdaptorType).Append(",");
            sb.Append("Remark").Append(":").Append(Remark);
            sb.Append("]");

            return sb.ToString();
        }
        #endregion

        /// <summary>
        /// Returns the inherited ID boxed as object.
        /// </summary>
        public virtual object GetID()
        {
            return ID;
        }

        #region 拷贝实体对象
        /// <summary>
        /// 拷贝实体对象
        /// </summary>
        public virtual void CopyFrom(IEntity obj)
        {
            // obj must be a non-null MallInfo; with any other type the as-cast gives null and
            // reading o.ID throws.
            var o = obj as MallInfo;
            ID = o.ID;
            // Copying through the setters reapplies the length limits, which leaves values taken
            // from another MallInfo unchanged since they already fit.
            Name = o.Name;
            URL = o.URL;
            AdaptorType = o.AdaptorType;
            Remark = o.Remark;
        }
        #endregion

        #region IEntity实现

        /// <summary>
        /// Set by GetFieldNameValueDict and reused only so that the old instance can be cleared on
        /// the next call.
        /// </summary>
        private Dictionary<string, object> FieldNameValueDict = null;

        /// <summary>
        /// 当前对象属性名称与value值的字典表，通过调用GetFieldNameValueDict产生,注意如果调用DataReaderRead方法时，会清空该缓存
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>
            {
                {"ID",0},
                {"Name",1},
                {"URL",2},
                {"AdaptorType",3},
                {"Remark",4},
            };

        /// <summary>
        /// 根据属性名称获取属性值，如果不存在，返回null
        /// </summary>
        public virtual object GetFieldValue(String fieldName)
        {
            // A null or unknown name returns null, and names must match the table's case exactly.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
                return null;

            switch (AllFieldNameDict[fieldName])
            {
                case 0: return ID;
                // A null string property also returns null, which looks the same as an unknown
                // name to the caller.
                case 1: return Name;
                case 2: return URL;
                case 3: return AdaptorType;
                case 4: return Remark;
                default: return null;
            }
        }

        /// <summary>
        /// 根据属性名称设置属性值,如果不存在，则什么也不做
        /// </summary>
        public virtual void SetFieldValue(String fieldName, Object value)
        {
            // Unknown names are ignored, so extra columns in a query do no harm.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
                return;

            switch (AllFieldNameDict[fieldName])
            {
                case 0:
                    // Null and DBNull skip the assignment, keeping whatever the property held
                    // before.
                    if (value != null && !(value is DBNull)) ID = System.Convert.ToInt64(value); break;
                case 1:
                    // Any non-null value is turned into text with ToString and then truncated by
                    // the setter; for example a 200-character name from the database is cut down
                    // to fit NAME_MAX_LEN.
                    if (value != null && !(value is DBNull)) Name = value.ToString(); break;
                case 2:
                    if (value != null && !(value is DBNull)) URL = value.ToString(); break;
                case 3:
                    if (value != null && !(value is DBNull)) AdaptorType = value.ToString(); break;
                case 4:
                    if (value != null && !(value is DBNull)) Remark = value.ToString(); break;
                default: break;
            }
        }

        /// <summary>
        /// 获取所有属性名称列表
        /// </summary>
        public static List<string> GetAllFieldNameList()
        {
            // Returns a new list of the five names each time.
            return AllFieldNameDict.Keys.ToList();
        }

        /// <summary>
        /// 数据读取器解析 传入参数为对象及属性名称和属性值
        /// </summary>
        public static void DataReaderRead(MallInfo obj, IDataReader reader, String fieldName, int index)
        {
            // Call only while the reader is on a row; the value keeps its database type until
            // SetFieldValue converts it.
            object value = reader.GetValue(index); //值的类型与数据库中类型相同
            obj.SetFieldValue(fieldName, value);
        }

        /// <summary>
        /// 数据读取器解析 传入参数为属性名称和属性值
        /// </summary>
        public virtual void DataReaderRead(IDataReader reader, String fieldName, int index)
        {
            // Resolves to the static overload by its extra MallInfo argument.
            DataReaderRead(this, reader, fieldName, index);
        }

        /// <summary>
        /// 数据读取器解析
        /// </summary>
        public virtual void DataReaderRead(IDataReader reader)
        {
            // Uses each column's own name and index together, so the query may return columns in
            // any order.
            for (var i = 0; i < reader.FieldCount; i++)
            {
                DataReaderRead(reader, reader.GetName(i), i);
            }
        }

        /// <summary>
        /// 数据读取器数据解析器
        /// </summary>
        public static List<MallInfo> DataReaderParser(IDataReader reader)
        {
            var list = new List<MallInfo>();
            // Creates one MallInfo per row until Read returns false; an empty result yields an
            // empty list, and the reader stays open.
            while (reader.Read())
            {
                var obj = new MallInfo();
                for (var i = 0; i < reader.FieldCount; i++)
                {
                    DataReaderRead(obj, reader, reader.GetName(i), i);
                }
                list.Add(obj);
            }
            return list;
        }

        /// <summary>
        /// 从FieldNameValueDict缓存中获取字段值字典表
        /// </summary>
        public virtual Dictionary<string, object> GetFieldNameValueDict()
        {
            // Clearing first empties any dictionary returned by an earlier call before a new one
            // replaces it.
            if (FieldNameValueDict != null)
                FieldNameValueDict.Clear();
            FieldNameValueDict = new Dictionary<string, object>
                         {
                             {"ID",ID},
                             {"Name",Name},
                             {"URL",URL},
                             {"AdaptorType",AdaptorType},
                             {"Remark",Remark},
                         };
            return FieldNameValueDict;
        }

        /// <summary>
        /// 获取自动递增SQL实现
        /// </summary>
        public virtual string GetReplaceSql()
        {
            var sb = new StringBuilder();
            sb.Append("replace into MallInfo");
            sb.Append(" (");
            // Writes all five columns; replace into inserts the row or replaces the existing one
            // with the same key, and each :name matches a key of GetFieldNameValueDict.
            sb.Append("ID,Name,URL,AdaptorType,Remark)");
            sb.Append(" values(:ID,:Name,:URL,:AdaptorType,:Remark)");
            return sb.ToString();
        }
        #endregion
    }
}
