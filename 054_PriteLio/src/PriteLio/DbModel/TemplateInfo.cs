/*
 * Holds one row of the TemplateInfo table, including its map size, file name, file bytes and
 * search key, and moves that row between the database and code by field name. Each field's name is
 * mapped to a number, and GetFieldValue and SetFieldValue switch on that number. ToString,
 * CopyFrom and GetFieldNameValueDict each list the fields themselves, so every one of these lists
 * must change when a field is added. Rows come in from an IDataReader: each column is matched to a
 * field by its name and converted in SetFieldValue. Rows go out as a replace statement with named
 * parameters. ID, BossID, LastOperateTime and IsDelete are inherited from BaseEntityWithBossID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace PriteLio.DbModel
{
    ///<summary>
    /// TemplateInfo实体<br />
    /// 对应数据库表名 TemplateInfo<br />
    ///</summary>
    [Serializable]
    public class TemplateInfo : BaseEntityWithBossID,IEntity
    {
        /// <summary>
        /// _Name
        /// </summary>
        private string _Name;

        /// <summary>
        /// _MapURL
        /// </summary>
        private string _MapURL;

        /// <summary>
        /// _FileName
        /// </summary>
        private string _FileName;

        /// <summary>
        /// _SearchKey
        /// </summary>
        private string _SearchKey;


        /// <summary>
        /// NAME_MAX_LEN
        /// </summary>
        public static readonly int NAME_MAX_LEN = 64;

        /// <summary>
        /// MAPURL_MAX_LEN
        /// </summary>
        public static readonly int MAPURL_MAX_LEN = 128;

        /// <summary>
        /// FILENAME_MAX_LEN
        /// </summary>
        public static readonly int FILENAME_MAX_LEN = 256;

        /// <summary>
        /// SEARCHKEY_MAX_LEN
        /// </summary>
        public static readonly int SEARCHKEY_MAX_LEN = 512;

        /// <summary>
        /// Maps each column name to the case number used by both switches in GetFieldValue and
        /// SetFieldValue, so a number here must match its case in both switches. Lookups use the
        /// default string comparer, so names are case-sensitive: a reader column named "name"
        /// matches nothing and is skipped without error.
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>()
        {
            {"ID", 0},
            {"BossID", 1},
            {"Name", 2},
            {"Type", 3},
            {"ExpressID", 4},
            {"IsDefault", 5},
            {"MapURL", 6},
            {"MapPixelWidth", 7},
            {"MapPixelHeight", 8},
            {"MapRealWidth", 9},
            {"MapRealHeight", 10},
            {"FileName", 11},
            {"FileStream", 12},
            {"ShowOrder", 13},
            {"SearchKey", 14},
            {"LastOperateTime", 15},
            {"IsDelete", 16}
        };


        /// <summary>
        /// Name
        /// </summary>
        public virtual string Name
        {
            set
            {
                // Null, empty and in-limit values are stored unchanged, and longer values are cut
                // to a prefix. SetFieldValue and CopyFrom both go through this setter, so data
                // read from the database is cut the same way.
                if (string.IsNullOrEmpty(value) || value.Length <= NAME_MAX_LEN)
                    _Name = value;
                else
                    _Name = value.Substring(0, NAME_MAX_LEN - 1);
            }
            get { return _Name; }
        }

        /// <summary>
        /// Type
        /// </summary>
        public virtual int Type { set; get; }

        /// <summary>
        /// ExpressID
        /// </summary>
        public virtual long ExpressID { set; get; }

        /// <summary>
        /// IsDefault
        /// </summary>
        public virtual int IsDefault { set; get; }

        /// <summary>
        /// MapURL
        /// </summary>
        public virtual string MapURL
        {
            set
            {
                // Applies the same rule as Name, using MAPURL_MAX_LEN as the limit.
                if (string.IsNullOrEmpty(value) || value.Length <= MAPURL_MAX_LEN)
                    _MapURL = value;
                else
                    _MapURL = value.Substring(0, MAPURL_MAX_LEN - 1);
            }
            get { return _MapURL; }
        }

        /// <summary>
        /// MapPixelWidth
        /// </summary>
        public virtual int MapPixelWidth { set; get; }

        /// <summary>
        /// MapPixelHeight
        /// </summary>
        public virtual int MapPixelHeight { set; get; }

        /// <summary>
        /// MapRealWidth
        /// </summary>
        public virtual int MapRealWidth { set; get; }

        /// <summary>
        /// MapRealHeight
        /// </summary>
        public virtual int MapRealHeight { set; get; }

        /// <summary>
        /// FileName
        /// </summary>
        public virtual string FileName
        {
            set
            {
                // Applies the same rule as Name, using FILENAME_MAX_LEN as the limit.
                if (string.IsNullOrEmpty(value) || value.Length <= FILENAME_MAX_LEN)
                    _FileName = value;
                else
                    _FileName = value.Substring(0, FILENAME_MAX_LEN - 1);
            }
            get { return _FileName; }
        }

        /// <summary>
        /// FileStream
        /// </summary>
        public virtual byte[] FileStream { set; get; }

        /// <summary>
        /// ShowOrder
        /// </summary>
        public virtual int ShowOrder { set; get; }

        /// <summary>
        /// SearchKey
        /// </summary>
        public virtual string SearchKey
        {
            set
            {
                // Applies the same rule as Name, using SEARCHKEY_MAX_LEN as the limit.
                if (string.IsNullOrEmpty(value) || value.Length <= SEARCHKEY_MAX_LEN)
                    _SearchKey = value;
                else
                    _SearchKey = value.Substring(0, SEARCHKEY_MAX_LEN - 1);
            }
            get { return _SearchKey; }
        }



        /// <summary>
        /// 重写对象打印方法
        /// </summary>
        public override string ToString()
        {
            // 600 is only the starting capacity, and the builder grows when a long file name or
            // search key needs more room.
            var sb = new StringBuilder(600);
            sb.Append("[");
            // Gives output such as "[ID:5,BossID:2,Name:abc,...,IsDelete:0]". A null string adds
            // nothing after its colon.
            sb.Append("ID"); sb.Append(":"); sb.Append(ID); sb.Append(",");
            sb.Append("BossID"); sb.Append(":"); sb.Append(BossID); sb.Append(",");
            sb.Append("Name"); sb.Append(":"); sb.Append(Name); sb.Append(",");
            sb.Append("Type"); sb.Append(":"); sb.Append(Type); sb.Append(",");
            sb.Append("ExpressID"); sb.Append(":"); sb.Append(ExpressID); sb.Append(",");
            sb.Append("IsDefault"); sb.Append(":"); sb.Append(IsDefault); sb.Append(",");
            sb.Append("MapURL"); sb.Append(":"); sb.Append(MapURL); sb.Append(",");
            sb.Append("MapPixelWidth"); sb.Append(":"); sb.Append(MapPixelWidth); sb.Append(",");
            sb.Append("MapPixelHeight"); sb.Append(":"); sb.Append(MapPixelHeight); sb.Append(",");
            sb.Append("MapRealWidth"); sb.Append(":"); sb.Append(MapRealWidth); sb.Append(",");
            sb.Append("MapRealHeight"); sb.Append(":"); sb.Append(MapRealHeight); sb.Append(",");
            sb.Append("FileName"); sb.Append(":"); sb.Append(FileName); sb.Append(",");
            // Appending the byte array as an object writes its type name, "System.Byte[]", and not
            // its contents.
            sb.Append("FileStream"); sb.Append(":"); sb.Append(FileStream); sb.Append(",");
            sb.Append("ShowOrder"); sb.Append(":"); sb.Append(ShowOrder); sb.Append(",");
            sb.Append("SearchKey"); sb.Append(":"); sb.Append(SearchKey); sb.Append(",");
            sb.Append("LastOperateTime"); sb.Append(":"); sb.Append(LastOperateTime); sb.Append(",");
            sb.Append("IsDelete"); sb.Append(":"); sb.Append(IsDelete);
            sb.Append("]");
            return sb.ToString();
        }

        /// <summary>
        /// 获取主键
        /// </summary>
        public virtual object GetID()
        {
            return ID;
        }

        /// <summary>
        /// 根据另一个对象,复制对象成员到自身
        /// </summary>
        /// <param name="obj">另一个对象</param>
        public virtual void CopyFrom(IEntity obj)
        {
            // The argument must be a non-null TemplateInfo, because the as-cast yields null for
            // anything else and the first member read then throws.
            var tmp = obj as TemplateInfo;
            ID = tmp.ID;
            BossID = tmp.BossID;
            // The string fields go back through their setters, so their length limits apply to the
            // copy.
            Name = tmp.Name;
            Type = tmp.Type;
            ExpressID = tmp.ExpressID;
            IsDefault = tmp.IsDefault;
            MapURL = tmp.MapURL;
            MapPixelWidth = tmp.MapPixelWidth;
            MapPixelHeight = tmp.MapPixelHeight;
            MapRealWidth = tmp.MapRealWidth;
            MapRealHeight = tmp.MapRealHeight;
            FileName = tmp.FileName;
            // Only the array reference is copied, so both objects share one byte buffer, and
            // changing a byte in one shows in the other.
            FileStream = tmp.FileStream;
            ShowOrder = tmp.ShowOrder;
            SearchKey = tmp.SearchKey;
            LastOperateTime = tmp.LastOperateTime;
            IsDelete = tmp.IsDelete;
        }

        /// <summary>
        /// 获取属性数据<br />
        /// </summary>
        /// <param name="fieldName">属性名称</param>
        /// <returns>属性数据</returns>
        public virtual object GetFieldValue(string fieldName)
        {
            // A null name or an unknown name returns null. A known field that currently holds null
            // also returns null, so callers cannot tell these cases apart from the result.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
            {
                return null;
            }
            switch (AllFieldNameDict[fieldName])
            {
                case 0:
                    // Value-type fields come back boxed, so callers must unbox to the exact field
                    // type.
                    return ID;
                case 1:
                    return BossID;
                case 2:
                    return Name;
                case 3:
                    return Type;
                case 4:
                    return ExpressID;
                case 5:
                    return IsDefault;
                case 6:
                    return MapURL;
                case 7:
                    return MapPixelWidth;
                case 8:
                    return MapPixelHeight;
                case 9:
                    return MapRealWidth;
                case 10:
                    return MapRealHeight;
                case 11:
                    return FileName;
                case 12:
                    return FileStream;
                case 13:
                    return ShowOrder;
                case 14:
                    return SearchKey;
                case 15:
                    return LastOperateTime;
                case 16:
                    return IsDelete;
            }
            return null;
        }


        /// <summary>
        /// 设置属性数据<br />
        /// </summary>
        /// <param name="fieldName">属性名称</param>
        /// <param name="value">属性值</param>
        public virtual void SetFieldValue(string fieldName, object value)
        {
            // An unknown or null field name is ignored, and no exception is raised.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
            {
                return;
            }
            switch (AllFieldNameDict[fieldName])
            {
                case 0:
                    // Each case skips null and DBNull, so a SQL NULL column leaves the field with
                    // its earlier value instead of clearing it. Values that cannot be converted,
                    // such as the string "abc" for ID, throw from Convert.
                    if (value != null && !(value is DBNull)) ID = Convert.ToInt64(value);
                    break;
                case 1:
                    if (value != null && !(value is DBNull)) BossID = Convert.ToInt64(value);
                    break;
                case 2:
                    // Strings are taken through ToString, so a number such as 42 given for Name is
                    // stored as "42".
                    if (value != null && !(value is DBNull)) Name = value.ToString();
                    break;
                case 3:
                    if (value != null && !(value is DBNull)) Type = Convert.ToInt32(value);
                    break;
                case 4:
                    if (value != null && !(value is DBNull)) ExpressID = Convert.ToInt64(value);
                    break;
                case 5:
                    if (value != null && !(value is DBNull)) IsDefault = Convert.ToInt32(value);
                    break;
                case 6:
                    if (value != null && !(value is DBNull)) MapURL = value.ToString();
                    break;
                case 7:
                    if (value != null && !(value is DBNull)) MapPixelWidth = Convert.ToInt32(value);
                    break;
                case 8:
                    if (value != null && !(value is DBNull)) MapPixelHeight = Convert.ToInt32(value);
                    break;
                case 9:
                    if (value != null && !(value is DBNull)) MapRealWidth = Convert.ToInt32(value);
                    break;
                case 10:
                    if (value != null && !(value is DBNull)) MapRealHeight = Convert.ToInt32(value);
                    break;
                case 11:
                    if (value != null && !(value is DBNull)) FileName = value.ToString();
                    break;
                case 12:
                    // The as-cast turns any non-null value that is not a byte array into null, so
                    // a string given here clears FileStream.
                    if (value != null && !(value is DBNull)) FileStream = value as byte[];
                    break;
                case 13:
                    if (value != null && !(value is DBNull)) ShowOrder = Convert.ToInt32(value);
                    break;
                case 14:
                    if (value != null && !(value is DBNull)) SearchKey = value.ToString();
                    break;
                case 15:
                    // A string value is parsed with the current culture's date format.
                    if (value != null && !(value is DBNull)) LastOperateTime = Convert.ToDateTime(value);
                    break;
                case 16:
                    if (value != null && !(value is DBNull)) IsDelete = Convert.ToInt32(value);
                    break;
            }
        }

        /// <summary>
        /// 以列表形式返回全部属性名称
        /// </summary>
        /// <returns>全部属性名称列表</returns>
        public static List<string> GetAllFieldNameList()
        {
            // Builds a new list on each call, so callers may change it without affecting the
            // dictionary.
            return AllFieldNameDict.Keys.ToList<string>();
        }

        /// <summary>
        /// 将属性数据填充对象
        /// </summary>
        /// <param name="obj">被填充的对象实例</param>
        /// <param name="reader">数据源</param>
        /// <param name="fieldName">属性名称</param>
        /// <param name="index">序号</param>
        public static void DataReaderRead(TemplateInfo obj, IDataReader reader, string fieldName, int index)
        {
            // Reads the raw column value, which is DBNull for a SQL NULL, and SetFieldValue then
            // skips it.
            var value = reader.GetValue(index);
            obj.SetFieldValue(fieldName, value);
        }

        /// <summary>
        /// 从数据源读取数据填充到本身
        /// </summary>
        /// <param name="reader">数据源</param>
        /// <param name="fieldName">字段名称</param>
        /// <param name="index">第几个字段</param>
        public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)
        {
            // Passes this object to the static overload, so both paths share one conversion in
            // SetFieldValue.
            DataReaderRead(this, reader, fieldName, index);
        }

        /// <summary>
        /// 从数据源读取数据填充到本身
        /// </summary>
        /// <param name="reader">数据源</param>
        public virtual void DataReaderRead(IDataReader reader)
        {
            // Fills this object from the reader's current row only, so the caller must have
            // already called Read and moved onto a row. Columns that match no field are skipped.
            for (int i = 0; i < reader.FieldCount; i++)
            {
                DataReaderRead(reader, reader.GetName(i), i);
            }
        }

        /// <summary>
        /// 解析数据源的数据，返回一个实体对象列表
        /// </summary>
        /// <param name="reader">数据源</param>
        /// <returns>实体对象列表</returns>
        public static List<TemplateInfo> DataReaderParser(IDataReader reader)
        {
            var list = new List<TemplateInfo>();
            // Makes one new entity per row, and an empty result gives an empty list. The reader
            // ends past its last row, and the shown code does not close it.
            while (reader.Read())
            {
                var tmp = new TemplateInfo();
                for (int j = 0; j < reader.FieldCount; j++)
                {
                    // Matches each column by its name, not its position, so the column order in
                    // the query does not matter, and fields that are not selected keep their
                    // defaults.
                    DataReaderRead(tmp, reader, reader.GetName(j), j);
                }

                list.Add(tmp);
            }

            return list;
        }


        /// <summary>
        /// Holds the dictionary built by the latest GetFieldNameValueDict call, and stays null
        /// until the first call.
        /// </summary>
        private Dictionary<string, object> FieldNameValueDict = null;

        /// <summary>
        /// 获得当前属性名称和值的字典格式
        /// </summary>
        public virtual Dictionary<string, object> GetFieldNameValueDict()
        {
            // Empties the dictionary from the previous call before a new one replaces it, so a
            // caller still holding that earlier dictionary finds it empty.
            if (FieldNameValueDict != null)
                FieldNameValueDict.Clear();
            // Reads the current property values, so FileStream shares its array with this object,
            // and strings appear as already cut by their setters.
            this.FieldNameValueDict = new Dictionary<string, object>()
            {
                {"ID", ID},
                {"BossID", BossID},
                {"Name", Name},
                {"Type", Type},
                {"ExpressID", ExpressID},
                {"IsDefault", IsDefault},
                {"MapURL", MapURL},
                {"MapPixelWidth", MapPixelWidth},
                {"MapPixelHeight", MapPixelHeight},
                {"MapRealWidth", MapRealWidth},
                {"MapRealHeight", MapRealHeight},
                {"FileName", FileName},
                {"FileStream", FileStream},
                {"ShowOrder", ShowOrder},
                {"SearchKey", SearchKey},
                {"LastOperateTime", LastOperateTime},
                {"IsDelete", IsDelete}
            };

            return FieldNameValueDict;
        }

        /// <summary>
        /// 替换语句
        /// </summary>
        public virtual string GetReplaceSql()
        {
            // Builds a replace statement that inserts the row or overwrites the row with the same
            // key. The caller must bind each colon-prefixed parameter, for example from
            // GetFieldNameValueDict, whose keys match these names.
            var stb = new StringBuilder();
            stb.Append("replace into TemplateInfo (");
            // LastOperateTime is not among these columns, so this statement never writes it. The
            // column list and the value list must stay in the same order.
            stb.Append("ID,BossID,Name,Type,ExpressID,IsDefault,MapURL,MapPixelWidth,MapPixelHeight,MapRealWidth,MapRealHeight,FileName,FileStream,ShowOrder,SearchKey,IsDelete)");
            stb.Append(" values(:ID,:BossID,:Name,:Type,:ExpressID,:IsDefault,:MapURL,:MapPixelWidth,:MapPixelHeight,:MapRealWidth,:MapRealHeight,:FileName,:FileStream,:ShowOrder,:SearchKey,:IsDelete)");
            return stb.ToString();
        }
    } //end class

} //end namespace
