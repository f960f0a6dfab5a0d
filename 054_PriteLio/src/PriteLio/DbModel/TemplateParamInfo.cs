/*
 * Entity for one TemplateParamInfo row: a template parameter with its name, title and picture URL,
 * its position and size, font settings, grid placement, control type and hide flag. Rows come in
 * through DataReaderParser or the DataReaderRead overloads, which route each reader column by name
 * into SetFieldValue. GetFieldValue and GetFieldNameValueDict read the same names back out, and
 * GetReplaceSql supplies a statement with matching placeholders. ID, BossID, LastOperateTime and
 * IsDelete are not declared here but inherited, yet they take part in every mapping like the rest.
 * Five string setters cut over-long text, so every path that assigns them applies the same limits.
 */
namespace PriteLio.DbModel
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Text;
    using PriteLio.DbModel;

    [Serializable]
    public class TemplateParamInfo : BaseEntityWithBossID, IEntity
    {
        /// <summary>
        /// These constants are the lengths enforced by the string setters below. A value over its
        /// limit is cut to one character less than that limit.
        /// </summary>
        public static readonly int NAME_MAX_LEN = 64;

        public static readonly int OBJECTATTR_MAX_LEN = 64;

        public static readonly int TITLE_MAX_LEN = 128;

        public static readonly int PICURL_MAX_LEN = 128;

        public static readonly int FONT_MAX_LEN = 64;
        

        /// <summary>
        /// Holds the dictionary last returned by GetFieldNameValueDict, so that the next call can
        /// clear it before replacing it.
        /// </summary>
        private Dictionary<string, object> FieldNameValueDict = null;

        /// <summary>
        /// Twenty-eight column names mapped to 0 through 27. The numbers are the case labels in
        /// GetFieldValue and SetFieldValue, and lookups are case-sensitive. Adding a column means
        /// adding an entry here, a case in both switches, and lines in ToString, CopyFrom,
        /// GetFieldNameValueDict and, if it should be written, GetReplaceSql.
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int> { { "ID", 0 }, { "BossID", 1 }, { "TemplateID", 2 }, { "Name", 3 }, { "ObjectAttr", 4 }, { "Title", 5 }, { "ParamTypeID", 6 }, { "ParentID", 7 }, { "XPos", 8 }, { "YPos", 9 }, { "Width", 10 }, { "Height", 11 }, { "PicURL", 12 }, { "Font", 13 }, { "FontSize", 14 }, { "Color", 15 }, { "Bold", 16 }, { "Italics", 17 }, { "Underline", 18 }, { "Alignment", 19 }, { "ShowRow", 20 }, { "ShowCol", 21 }, { "ShowRowSpan", 22 }, { "ShowColSpan", 23 }, { "ControlType", 24 }, { "IsHide", 25 }, { "LastOperateTime", 26 }, { "IsDelete", 27 } };

        private string _Name;
        private string _ObjectAttr;
        private string _Title;
        private string _PicURL;
        private string _Font;

        public virtual long TemplateID { get; set; }

        /// <summary>
        /// Null and empty values pass through unchanged. A longer value is cut to NAME_MAX_LEN - 1
        /// characters, so a 100-character name is stored as its first 63, while one of exactly 64
        /// is kept whole.
        /// </summary>
        public virtual string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                if (!string.IsNullOrEmpty(value) && value.Length > NAME_MAX_LEN)
                {
                    _Name = value.Substring(0, NAME_MAX_LEN - 1);
                }
                else
                {
                    _Name = value;
                }
            }
        }

        /// <summary>
        /// Same rule as Name, using OBJECTATTR_MAX_LEN: anything over 64 characters keeps its first
        /// 63.
        /// </summary>
        public virtual string ObjectAttr
        {
            get
            {
                return _ObjectAttr;
            }
            set
            {
                if (!string.IsNullOrEmpty(value) && value.Length > OBJECTATTR_MAX_LEN)
                {
                    _ObjectAttr = value.Substring(0, OBJECTATTR_MAX_LEN - 1);
                }
                else
                {
                    _ObjectAttr = value;
                }
            }
        }

        /// <summary>
        /// Same rule, using TITLE_MAX_LEN: a 300-character title keeps its first 127, and one of
        /// 128 or fewer is stored as given.
        /// </summary>
        public virtual string Title
        {
            get
            {
                return _Title;
            }
            set
            {
                if (!string.IsNullOrEmpty(value) && value.Length > TITLE_MAX_LEN)
                {
                    _Title = value.Substring(0, TITLE_MAX_LEN - 1);
                }
                else
                {
                    _Title = value;
                }
            }
        }

        public virtual long ParamTypeID { get; set; }

        public virtual long ParentID { get; set; }

        /// <summary>
        /// The layout and style values from XPos through IsHide are plain ints with no range
        /// checks. SetFieldValue fills them with Convert.ToInt32, which throws OverflowException
        /// for a stored value outside the int range, such as 3000000000.
        /// </summary>
        public virtual int XPos { get; set; }

        public virtual int YPos { get; set; }

        public virtual int Width { get; set; }

        public virtual int Height { get; set; }

        /// <summary>
        /// Same rule, using PICURL_MAX_LEN: a URL of 150 characters is stored as its first 127,
        /// which can leave a shortened address.
        /// </summary>
        public virtual string PicURL
        {
            get
            {
                return _PicURL;
            }
            set
            {
                if (!string.IsNullOrEmpty(value) && value.Length > PICURL_MAX_LEN)
                {
                    _PicURL = value.Substring(0, PICURL_MAX_LEN - 1);
                }
                else
                {
                    _PicURL = value;
                }
            }
        }

        /// <summary>
        /// Same rule, using FONT_MAX_LEN: over 64 characters keeps the first 63.
        /// </summary>
        public virtual string Font
        {
            get
            {
                return _Font;
            }
            set
            {
                if (!string.IsNullOrEmpty(value) && value.Length > FONT_MAX_LEN)
                {
                    _Font = value.Substring(0, FONT_MAX_LEN - 1);
                }
                else
                {
                    _Font = value;
                }
            }
        }

        public virtual int FontSize { get; set; }

        public virtual int Color { get; set; }

        public virtual int Bold { get; set; }

        public virtual int Italics { get; set; }

        public virtual int Underline { get; set; }

        public virtual int Alignment { get; set; }

        public virtual int ShowRow { get; set; }

        public virtual int ShowCol { get; set; }

        public virtual int ShowRowSpan { get; set; }

        public virtual int ShowColSpan { get; set; }

        public virtual int ControlType { get; set; }

        public virtual int IsHide { get; set; }


        /// <summary>
        /// Produces every mapped field in AllFieldNameDict order, as in
        /// [ID:1,BossID:2,TemplateID:3,Name:…,IsDelete:0]. Null strings append nothing, and
        /// LastOperateTime is written by its own ToString, which follows the current culture.
        /// </summary>
        public override string ToString()
        {
            StringBuilder o_StringBuilder = new StringBuilder();
            o_StringBuilder.Append("[");
            o_StringBuilder.Append("ID");
            o_StringBuilder.Append(":");
            o_StringBuilder.Append(this.ID);
            o_StringBuilder.Append(",");
            o_StringBuilder.Append("BossID");
            o_StringBuilder.Append(":");
            o_StringBuilder.Append(this.BossID);
            o_StringBuilder.Append(",");
            o_StringBuilder.Append("TemplateID");
            o_StringBuilder.Append(":");
            o_StringBuilder.Append(this.TemplateID);
            o_StringBuilder.Append(",");
            o_StringBuilder.Append("Name");
            o_StringBuilder.Append(":");
            o_StringBuilder.Append(this.Name);
            o_StringBuilder.Append(",");
            o_StringBuilder.Append("ObjectAttr");
            o_StringBuilder.Append(":");
            o_StringBuilder.Append(this.ObjectAttr);
            o_StringBuilder.Append(",");
            o_StringBuilder.Append("Title");
            o_StringBuilder.Append(":");
            o_StringBuilder.Append(this.Title);
            o_StringBuilder.Append(",");
            o_StringBuilder.Append("ParamTypeID");
            o_StringBuilder.Append(":");
            o_StringBuilder.Append(this.ParamTypeID);
            o_StringBuilder.Append(",");
            o_StringBuilder.Append("ParentID");
            o_StringBuilder.Append(":");
            o_StringBuilder.Append(this.ParentID);
            o_StringBuilder.Append(",");
            o_StringBuilder.Append("XPos");
            o_StringBuilder.Append(":");
            o_StringBuilder.Append(this.XPos);
            o_StringBuilder.Append(",");
            o_StringBuilder.Append("YPos");
            o_StringBuilder.Append(":");
            o_StringBuilder.Append(this.YPos);
            o_StringBuilder.Append(",");
            o_StringBuilder.Append("Width");
            o_StringBuilder.Append(":");
            o_StringBuilder.Append(this.Width);
            o_StringBuilder.Append(",");
            o_StringBuilder.Append("Height");
            o_StringBuilder.Append(":");
            o_StringBuilder.Append(this.Height);
            o_StringBuilder.Append(",");
            o_StringBuilder.Append("PicURL");
            o_StringBuilder.Append(":");
            o_StringBuilder.Append(this.PicURL);
            o_StringBuilder.Append(",");
            o_StringBuilder.Append("Font");
            o_StringBuilder.Append(":");
            o_StringBuilder.Append(this.Font);
            o_StringBuilder.Append(",");
            o_StringBuilder.Append("FontSize");
            o_StringBuilder.Append(":");
            o_StringBuilder.Append(this.FontSize);
            o_StringBuilder.Append(",");
            o_StringBuilder.Append("Color");
            o_StringBuilder.Append(":");
            o_StringBuilder.Append(this.Color);
            o_StringBuilder.Append(",");
            o_StringBuilder.Append("Bold");
            o_StringBuilder.Append(":");
            o_StringBuilder.Append(this.Bold);
            o_StringBuilder.Append(",");
            o_StringBuilder.Append("Italics");
            o_StringBuilder.Append(":");
            o_StringBuilder.Append(this.Italics);
            o_StringBuilder.Append(",");
            o_StringBuilder.Append("Underline");
            o_StringBuilder.Append(":");
            o_StringBuilder.Append(this.Underline);
            o_StringBuilder.Append(",");
            o_StringBuilder.Append("Alignment");
            o_StringBuilder.Append(":");
            o_StringBuilder.Append(this.Alignment);
            o_StringBuilder.Append(",");
            o_StringBuilder.Append("ShowRow");
            o_StringBuilder.Append(":");
            o_StringBuilder.Append(this.ShowRow);
            o_StringBuilder.Append(",");
            o_StringBuilder.Append("ShowCol");
            o_StringBuilder.Append(":");
            o_StringBuilder.Append(this.ShowCol);
            o_StringBuilder.Append(",");
            o_StringBuilder.Append("ShowRowSpan");
            o_StringBuilder.Append(":");
            o_StringBuilder.Append(this.ShowRowSpan);
            o_StringBuilder.Append(",");
            o_StringBuilder.Append("ShowColSpan");
            o_StringBuilder.Append(":");
            o_StringBuilder.Append(this.ShowColSpan);
            o_StringBuilder.Append(",");
            o_StringBuilder.Append("ControlType");
            o_StringBuilder.Append(":");
            o_StringBuilder.Append(this.ControlType);
            o_StringBuilder.Append(",");
            o_StringBuilder.Append("IsHide");
            o_StringBuilder.Append(":");
            o_StringBuilder.Append(this.IsHide);
            o_StringBuilder.Append(",");
            o_StringBuilder.Append("LastOperateTime");
            o_StringBuilder.Append(":");
            o_StringBuilder.Append(this.LastOperateTime);
            o_StringBuilder.Append(",");
            o_StringBuilder.Append("IsDelete");
            o_StringBuilder.Append(":");
            o_StringBuilder.Append(this.IsDelete);
            o_StringBuilder.Append("]");
            return o_StringBuilder.ToString();
        }

        /// <summary>
        /// Returns ID boxed as object, so a caller comparing IDs must unbox or use Equals rather
        /// than ==.
        /// </summary>
        public virtual object GetID()
        {
            return this.ID;
        }

        /// <summary>
        /// obj must be a TemplateParamInfo. For any other type the as cast gives null, and reading
        /// entity.ID throws NullReferenceException before any field is changed. The string
        /// properties go through their setters, so the length limits apply to copied values as
        /// well.
        /// </summary>
        public virtual void CopyFrom(IEntity obj)
        {
            TemplateParamInfo entity = obj as TemplateParamInfo;
            this.ID = entity.ID;
            this.BossID = entity.BossID;
            this.TemplateID = entity.TemplateID;
            this.Name = entity.Name;
            this.ObjectAttr = entity.ObjectAttr;
            this.Title = entity.Title;
            this.ParamTypeID = entity.ParamTypeID;
            this.ParentID = entity.ParentID;
            this.XPos = entity.XPos;
            this.YPos = entity.YPos;
            this.Width = entity.Width;
            this.Height = entity.Height;
            this.PicURL = entity.PicURL;
            this.Font = entity.Font;
            this.FontSize = entity.FontSize;
            this.Color = entity.Color;
            this.Bold = entity.Bold;
            this.Italics = entity.Italics;
            this.Underline = entity.Underline;
            this.Alignment = entity.Alignment;
            this.ShowRow = entity.ShowRow;
            this.ShowCol = entity.ShowCol;
            this.ShowRowSpan = entity.ShowRowSpan;
            this.ShowColSpan = entity.ShowColSpan;
            this.ControlType = entity.ControlType;
            this.IsHide = entity.IsHide;
            this.LastOperateTime = entity.LastOperateTime;
            this.IsDelete = entity.IsDelete;
        }

        /// <summary>
        /// Returns the boxed value for a known column name, and null for a null or unknown name. A
        /// null string property and an unknown name therefore look the same to the caller.
        /// </summary>
        public virtual object GetFieldValue(string fieldName)
        {
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
            {
                return null;
            }
            switch (AllFieldNameDict[fieldName])
            {
                case 0:
                    return this.ID;
                case 1:
                    return this.BossID;
                case 2:
                    return this.TemplateID;
                case 3:
                    return this.Name;
                case 4:
                    return this.ObjectAttr;
                case 5:
                    return this.Title;
                case 6:
                    return this.ParamTypeID;
                case 7:
                    return this.ParentID;
                case 8:
                    return this.XPos;
                case 9:
                    return this.YPos;
                case 10:
                    return this.Width;
                case 11:
                    return this.Height;
                case 12:
                    return this.PicURL;
                case 13:
                    return this.Font;
                case 14:
                    return this.FontSize;
                case 15:
                    return this.Color;
                case 16:
                    return this.Bold;
                case 17:
                    return this.Italics;
                case 18:
                    return this.Underline;
                case 19:
                    return this.Alignment;
                case 20:
                    return this.ShowRow;
                case 21:
                    return this.ShowCol;
                case 22:
                    return this.ShowRowSpan;
                case 23:
                    return this.ShowColSpan;
                case 24:
                    return this.ControlType;
                case 25:
                    return this.IsHide;
                case 26:
                    return this.LastOperateTime;
                case 27:
                    return this.IsDelete;
                // Not reached for names found in AllFieldNameDict, since every number from 0 to 27
                // has its own case.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Assigns one property from a database value. Null and DBNull leave the current value in
        /// place, so the setters keep their defaults for null columns. Unknown or null names return
        /// at once without error. Each case converts to the property's type, and a value that
        /// cannot be converted throws out of this method.
        /// </summary>
        public virtual void SetFieldValue(string fieldName, object value)
        {
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
            {
                return;
            }
            switch (AllFieldNameDict[fieldName])
            {
                // ID, BossID, TemplateID, ParamTypeID and ParentID use Convert.ToInt64. A decimal
                // value of 12.6 becomes 13 rather than being rejected.
                case 0:
                    if (!(value == null || value is DBNull))
                        this.ID = Convert.ToInt64(value);
                    break;
                case 1:
                    if (!(value == null || value is DBNull))
                        this.BossID = Convert.ToInt64(value);
                    break;
                case 2:
                    if (!(value == null || value is DBNull))
                        this.TemplateID = Convert.ToInt64(value);
                    break;
                case 3:
                    if (!(value == null || value is DBNull))
                        this.Name = value.ToString();
                    break;
                case 4:
                    if (!(value == null || value is DBNull))
                        this.ObjectAttr = value.ToString();
                    break;
                case 5:
                    if (!(value == null || value is DBNull))
                        this.Title = value.ToString();
                    break;
                case 6:
                    if (!(value == null || value is DBNull))
                        this.ParamTypeID = Convert.ToInt64(value);
                    break;
                case 7:
                    if (!(value == null || value is DBNull))
                        this.ParentID = Convert.ToInt64(value);
                    break;
                case 8:
                    if (!(value == null || value is DBNull))
                        this.XPos = Convert.ToInt32(value);
                    break;
                case 9:
                    if (!(value == null || value is DBNull))
                        this.YPos = Convert.ToInt32(value);
                    break;
                case 10:
                    if (!(value == null || value is DBNull))
                        this.Width = Convert.ToInt32(value);
                    break;
                case 11:
                    if (!(value == null || value is DBNull))
                        this.Height = Convert.ToInt32(value);
                    break;
                case 12:
                    if (!(value == null || value is DBNull))
                        this.PicURL = value.ToString();
                    break;
                case 13:
                    if (!(value == null || value is DBNull))
                        this.Font = value.ToString();
                    break;
                case 14:
                    if (!(value == null || value is DBNull))
                        this.FontSize = Convert.ToInt32(value);
                    break;
                case 15:
                    if (!(value == null || value is DBNull))
                        this.Color = Convert.ToInt32(value);
                    break;
                case 16:
                    if (!(value == null || value is DBNull))
                        this.Bold = Convert.ToInt32(value);
                    break;
                case 17:
                    if (!(value == null || value is DBNull))
                        this.Italics = Convert.ToInt32(value);
                    break;
                case 18:
                    if (!(value == null || value is DBNull))
                        this.Underline = Convert.ToInt32(value);
                    break;
                case 19:
                    if (!(value == null || value is DBNull))
                        this.Alignment = Convert.ToInt32(value);
                    break;
                case 20:
                    if (!(value == null || value is DBNull))
                        this.ShowRow = Convert.ToInt32(value);
                    break;
                case 21:
                    if (!(value == null || value is DBNull))
                        this.ShowCol = Convert.ToInt32(value);
                    break;
                case 22:
                    if (!(value == null || value is DBNull))
                        this.ShowRowSpan = Convert.ToInt32(value);
                    break;
                case 23:
                    if (!(value == null || value is DBNull))
                        this.ShowColSpan = Convert.ToInt32(value);
                    break;
                case 24:
                    if (!(value == null || value is DBNull))
                        this.ControlType = Convert.ToInt32(value);
                    break;
                case 25:
                    if (!(value == null || value is DBNull))
                        this.IsHide = Convert.ToInt32(value);
                    break;
                // A DateTime value passes straight through. A string is parsed by
                // Convert.ToDateTime under the current culture and throws FormatException if it is
                // not a date.
                case 26:
                    if (!(value == null || value is DBNull))
                        this.LastOperateTime = Convert.ToDateTime(value);
                    break;
                case 27:
                    if (!(value == null || value is DBNull))
                        this.IsDelete = Convert.ToInt32(value);
                    break;
                // Unreachable for known names, for the same reason as the default case in
                // GetFieldValue.
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns a new list of the 28 names on each call, so changing the list does not affect
        /// AllFieldNameDict.
        /// </summary>
        public static List<string> GetAllFieldNameList()
        {
            return AllFieldNameDict.Keys.ToList();
        }

        /// <summary>
        /// Reads the value at index and passes it, with its column name, to SetFieldValue. A column
        /// whose name is not in AllFieldNameDict is read but ignored.
        /// </summary>
        public static void DataReaderRead(TemplateParamInfo obj, IDataReader reader, string fieldName, int index)
        {
            var fieldValue = reader.GetValue(index);
            obj.SetFieldValue(fieldName, fieldValue);
        }

        /// <summary>
        /// Instance form of the static overload, applied to this entity.
        /// </summary>
        public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)
        {
            DataReaderRead(this, reader, fieldName, index);
        }

        /// <summary>
        /// Copies every column of the current row. The caller must already have called
        /// reader.Read() so that the reader sits on a row, because this overload never advances it.
        /// </summary>
        public virtual void DataReaderRead(IDataReader reader)
        {
            for (int i = 0; i < reader.FieldCount; i++)
            {
                this.DataReaderRead(reader, reader.GetName(i), i);
            }
        }

        /// <summary>
        /// Turns every remaining row into an entity, in reader order, and returns an empty list
        /// when there are no rows. The reader is left open for the caller to dispose.
        /// </summary>
        public static List<TemplateParamInfo> DataReaderParser(IDataReader reader)
        {
            var result = new List<TemplateParamInfo>();
            while(reader.Read())
            {
                // A new entity for each row means a column missing from the query keeps its
                // default, such as 0 or null, instead of a value from the previous row.
                var entity = new TemplateParamInfo();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    DataReaderRead(entity, reader, reader.GetName(i), i);
                }
                result.Add(entity);
            }
            return result;
        }

        /// <summary>
        /// Builds a new name-to-value dictionary holding all 28 fields, which a caller can use to
        /// bind the placeholders of GetReplaceSql.
        /// </summary>
        public virtual Dictionary<string, object> GetFieldNameValueDict()
        {
            // The previously returned dictionary is emptied here, so a caller still holding it
            // from an earlier call sees it become empty.
            if(this.FieldNameValueDict != null)
            {
                this.FieldNameValueDict.Clear();
            }
            var self = this;
            var returnDict = new Dictionary<string, object>(); 
                returnDict.Add("ID", this.ID);
                returnDict.Add("BossID", this.BossID);
                returnDict.Add("TemplateID", this.TemplateID);
                returnDict.Add("Name", this.Name);
                returnDict.Add("ObjectAttr", this.ObjectAttr);
                returnDict.Add("Title", this.Title);
                returnDict.Add("ParamTypeID", this.ParamTypeID);
                returnDict.Add("ParentID", this.ParentID);
                returnDict.Add("XPos", this.XPos);
                returnDict.Add("YPos", this.YPos);
                returnDict.Add("Width", this.Width);
                returnDict.Add("Height", this.Height);
                returnDict.Add("PicURL", this.PicURL);
                returnDict.Add("Font", this.Font);
                returnDict.Add("FontSize", this.FontSize);
                returnDict.Add("Color", this.Color);
                returnDict.Add("Bold", this.Bold);
                returnDict.Add("Italics", this.Italics);
                returnDict.Add("Underline", this.Underline);
                returnDict.Add("Alignment", this.Alignment);
                returnDict.Add("ShowRow", this.ShowRow);
                returnDict.Add("ShowCol", this.ShowCol);
                returnDict.Add("ShowRowSpan", this.ShowRowSpan);
                returnDict.Add("ShowColSpan", this.ShowColSpan);
                returnDict.Add("ControlType", this.ControlType);
                returnDict.Add("IsHide", this.IsHide);
                returnDict.Add("LastOperateTime", this.LastOperateTime);
                returnDict.Add("IsDelete", this.IsDelete);
            self.FieldNameValueDict = returnDict;
            return this.FieldNameValueDict;
        }

        /// <summary>
        /// Builds a constant statement that holds no values, only placeholders named after the
        /// columns. Binding uses the keys from GetFieldNameValueDict.
        /// </summary>
        public virtual string GetReplaceSql()
        {
            StringBuilder o_StringBuilder = new StringBuilder();
            o_StringBuilder.Append("replace into TemplateParamInfo (");
            // Lists 27 columns. LastOperateTime is in neither this list nor the placeholders, so
            // this statement never writes it even though GetFieldNameValueDict supplies it.
            o_StringBuilder.Append("ID,BossID,TemplateID,Name,ObjectAttr,Title,ParamTypeID,ParentID,XPos,YPos,Width,Height,PicURL,Font,FontSize,Color,Bold,Italics,Underline,Alignment,ShowRow,ShowCol,ShowRowSpan,ShowColSpan,ControlType,IsHide,IsDelete)");
            o_StringBuilder.Append(" values(");
            o_StringBuilder.Append(":ID,:BossID,:TemplateID,:Name,:ObjectAttr,:Title,:ParamTypeID,:ParentID,:XPos,:YPos,:Width,:Height,:PicURL,:Font,:FontSize,:Color,:Bold,:Italics,:Underline,:Alignment,:ShowRow,:ShowCol,:ShowRowSpan,:ShowColSpan,:ControlType,:IsHide,:IsDelete)");
            return o_StringBuilder.ToString();
        }
    }
}
