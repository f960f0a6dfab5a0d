/*
 * Holds one printer's layout settings (X/Y offsets, paper type, width and height, four paddings, a
 * length-capped name) plus the ID, BossID, LastOperateTime and IsDelete members it does not
 * declare itself, and moves them between data readers, name-keyed access and SQL text. Every
 * reader-based load goes through the same path: DataReaderParser or a DataReaderRead overload
 * passes each column name and value of the current row to SetFieldValue. SetFieldValue uses
 * AllFieldNameDict to map the name to a switch case, and skips nulls, DBNull and unknown names.
 * GetFieldNameValueDict and GetReplaceSql serve the outbound side, with keys and placeholders
 * named like the columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using PriteLio;

namespace PriteLio.DbModel
{
	/// <summary>
	/// Adding a field here means touching ToString, CopyFrom, AllFieldNameDict, both switch
	/// statements, GetFieldNameValueDict and GetReplaceSql, since each lists the fields by hand.
	/// </summary>
	[Serializable]
	public class PrinterInfo : BaseEntityWithBossID, IEntity
	{
        /// <summary>
        /// the printer name max length (varchar)
        /// </summary>
        public static readonly int NAME_MAX_LEN = 64;

        /// <summary>
        /// Backing field so the setter can enforce the NAME_MAX_LEN cap; it is never longer than 64
        /// characters.
        /// </summary>
        private string _Name;

        public virtual string Name
        {
            get { return _Name; }
            set
            {
                // Null and empty strings are stored unchanged rather than turned into one another,
                // so Name can read back as null.
                if (string.IsNullOrEmpty(value) || value.Length <= NAME_MAX_LEN)
                {
                    _Name = value;
                }
                else
                {
                    // Longer values are cut silently, not rejected: a 70-character name keeps its
                    // first 64 characters. Loads through SetFieldValue and copies through CopyFrom
                    // pass through here too.
                    _Name = value.Substring(0, NAME_MAX_LEN);
                }
            }
        }

        public virtual int XOffset { get; set; }

        public virtual int YOffset { get; set; }

        public virtual int PaperType { get; set; }

        public virtual int PaperWidth { get; set; }

        public virtual int PaperHight { get; set; }

        public virtual int LeftPadding { get; set; }

        public virtual int RightPadding { get; set; }

        public virtual int TopPadding { get; set; }

        public virtual int BottomPadding { get; set; }
        /// <summary>
        /// 转为字符串
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Produces one bracketed line such as
            // "[ID:1,BossID:2,Name:Front,XOffset:0,...,IsDelete:0]" with every field in
            // declaration order; a null Name appends nothing after "Name:".
            StringBuilder builder = new StringBuilder();
            builder.Append("[");
            builder.Append("ID");
            builder.Append(":");
            builder.Append(ID);
            builder.Append(",");
            builder.Append("BossID");
            builder.Append(":");
            builder.Append(BossID);
            builder.Append(",");
            builder.Append("Name");
            builder.Append(":");
            builder.Append(Name);
            builder.Append(",");
            builder.Append("XOffset");
            builder.Append(":");
            builder.Append(XOffset);
            builder.Append(",");
            builder.Append("YOffset");
            builder.Append(":");
            builder.Append(YOffset);
            builder.Append(",");
            builder.Append("PaperType");
            builder.Append(":");
            builder.Append(PaperType);
            builder.Append(",");
            builder.Append("PaperWidth");
            builder.Append(":");
            builder.Append(PaperWidth);
            builder.Append(",");
            builder.Append("PaperHight");
            builder.Append(":");
            builder.Append(PaperHight);
            builder.Append(",");
            builder.Append("LeftPadding");
            builder.Append(":");
            builder.Append(LeftPadding);
            builder.Append(",");
            builder.Append("RightPadding");
            builder.Append(":");
            builder.Append(RightPadding);
            builder.Append(",");
            builder.Append("TopPadding");
            builder.Append(":");
            builder.Append(TopPadding);
            builder.Append(",");
            builder.Append("BottomPadding");
            builder.Append(":");
            builder.Append(BottomPadding);
            builder.Append(",");
            builder.Append("LastOperateTime");
            builder.Append(":");
            builder.Append(this.LastOperateTime);
            builder.Append(",");
            builder.Append("IsDelete");
            builder.Append(":");
            builder.Append(this.IsDelete);
            builder.Append("]");

            return builder.ToString();
        }

        /// <summary>
        /// Returns ID boxed as object, so callers compare through Equals rather than by reference.
        /// </summary>
        public virtual object GetID()
        {
            return ID;
        }

        /// <summary>
        /// 从其他实体对象拷贝
        /// </summary>
        /// <param name="obj"></param>
        public virtual void CopyFrom(IEntity obj)
        {
            // Every field is assigned, including ID, so the target takes on the source's identity
            // as well as its settings.
            PrinterInfo copyObj = obj as PrinterInfo;
            this.ID = copyObj.ID;
            this.BossID = copyObj.BossID;
            // Goes through the Name setter, so an over-long name is truncated again on copy.
            this.Name = copyObj.Name;
            this.XOffset = copyObj.XOffset;
            this.YOffset = copyObj.YOffset;
            this.PaperType = copyObj.PaperType;
            this.PaperWidth = copyObj.PaperWidth;
            this.PaperHight = copyObj.PaperHight;
            this.LeftPadding = copyObj.LeftPadding;
            this.RightPadding = copyObj.RightPadding;
            this.TopPadding = copyObj.TopPadding;
            this.BottomPadding = copyObj.BottomPadding;
            this.LastOperateTime = copyObj.LastOperateTime;
            this.IsDelete = copyObj.IsDelete;
        }

        /// <summary>
        /// 用于内部对当前实体的，序列化与反序列化等，的字段枚举
        /// 字段索引固定：内部的实体字段数会变动，但是这里下表值应该不会更改
        ///      0 : ID
        ///      1 : BossID
        ///      2 : Name
        ///      3 : XOffset
        ///      4 : YOffset
        ///      5 : PaperType
        ///      6 : PaperWidth
        ///      7 : PaperHight
        ///      8 : LeftPadding
        ///      9 : RightPadding
        ///      10 : TopPadding
        ///      11 : BottomPadding
        ///      12 : LastOperateTime
        ///      13 : IsDelete
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>()
        {
            {"ID", 0},
            {"BossID", 1},
            {"Name", 2},
            {"XOffset", 3},
            {"YOffset", 4},
            {"PaperType", 5},
            {"PaperWidth", 6},
            {"PaperHight", 7},
            {"LeftPadding", 8},
            {"RightPadding", 9},
            {"TopPadding", 10},
            {"BottomPadding", 11},
            {"LastOperateTime", 12},
            {"IsDelete", 13}
        };

        /// <summary>
        /// 根据字段名获取对象的字段值
        /// </summary>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        public virtual object GetFieldValue(string fieldName)
        {
            // The lookup is case-sensitive under the default dictionary comparer, so "name" or
            // "id" returns null just as an unknown name does.
            if (null == fieldName || !AllFieldNameDict.ContainsKey(fieldName))
            {
                return null;
            }

            // The index from AllFieldNameDict picks the case; integer and DateTime values come
            // back boxed.
            switch (AllFieldNameDict[fieldName])
            {
                case 0:
                    {
                        return this.ID;
                    }
                case 1:
                    {
                        return this.BossID;
                    }
                case 2:
                    {
                        return this.Name;
                    }
                case 3:
                    {
                        return this.XOffset;
                    }
                case 4:
                    {
                        return this.YOffset;
                    }
                case 5:
                    {
                        return this.PaperType;
                    }
                case 6:
                    {
                        return this.PaperWidth;
                    }
                case 7:
                    {
                        return this.PaperHight;
                    }
                case 8:
                    {
                        return this.LeftPadding;
                    }
                case 9:
                    {
                        return this.RightPadding;
                    }
                case 10:
                    {
                        return this.TopPadding;
                    }
                case 11:
                    {
                        return this.BottomPadding;
                    }
                case 12:
                    {
                        return this.LastOperateTime;
                    }
                case 13:
                    {
                        return this.IsDelete;
                    }
                // Reached only if the dictionary holds an index with no matching case here.
                default:
                    {
                        return null;
                    }
            }
        }

        /// <summary>
        /// 根据字段名设置对象的字段值
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="value"></param>
        public virtual void SetFieldValue(string fieldName, object value)
        {
            // Unknown or null names return without a change, so columns the entity does not know
            // are ignored during reads.
            if (null == fieldName || !AllFieldNameDict.ContainsKey(fieldName))
            {
                return;
            }

            switch (AllFieldNameDict[fieldName])
            {
                case 0:
                    {
                        // A null or DBNull value leaves the current value in place rather than
                        // resetting it, so a NULL column keeps whatever the object already held,
                        // such as a default 0.
                        if (null == value || value is System.DBNull)
                        {
                        }
                        else
                        {
                            // Convert throws for text that is not a number and for values outside
                            // Int64, so one bad column stops the whole row load.
                            this.ID = Convert.ToInt64(value);
                        }
                        return;
                    }
                case 1:
                    {
                        if (null == value || value is System.DBNull)
                        {
                        }
                        else
                        {
                            this.BossID = Convert.ToInt64(value);
                        }
                        return;
                    }
                case 2:
                    {
                        if (null == value || value is System.DBNull)
                        {
                        }
                        else
                        {
                            // Any non-null value is turned into text with ToString and then capped
                            // by the Name setter.
                            this.Name = value.ToString();
                        }
                        return;
                    }
                case 3:
                    {
                        if (null == value || value is System.DBNull)
                        {
                        }
                        else
                        {
                            // Convert.ToInt32 accepts strings and other numeric types but throws
                            // OverflowException if the value lies outside the Int32 range, for
                            // example a 64-bit column holding 3000000000.
                            this.XOffset = Convert.ToInt32(value);
                        }
                        return;
                    }
                case 4:
                    {
                        if (null == value || value is System.DBNull)
                        {
                        }
                        else
                        {
                            this.YOffset = Convert.ToInt32(value);
                        }
                        return;
                    }
                case 5:
                    {
                        if (null == value || value is System.DBNull)
                        {
                        }
                        else
                        {
                            this.PaperType = Convert.ToInt32(value);
                        }
                        return;
                    }
                case 6:
                    {
                        if (null == value || value is System.DBNull)
                        {
                        }
                        else
                        {
                            this.PaperWidth = Convert.ToInt32(value);
                        }
                        return;
                    }
                case 7:
                    {
                        if (null == value || value is System.DBNull)
                        {
                        }
                        else
                        {
                            this.PaperHight = Convert.ToInt32(value);
                        }
                        return;
                    }
                case 8:
                    {
                        if (null == value || value is System.DBNull)
                        {
                        }
                        else
                        {
                            this.LeftPadding = Convert.ToInt32(value);
                        }
                        return;
                    }
                case 9:
                    {
                        if (null == value || value is System.DBNull)
                        {
                        }
                        else
                        {
                            this.RightPadding = Convert.ToInt32(value);
                        }
                        return;
                    }
                case 10:
                    {
                        if (null == value || value is System.DBNull)
                        {
                        }
                        else
                        {
                            this.TopPadding = Convert.ToInt32(value);
                        }
                        return;
                    }
                case 11:
                    {
                        if (null == value || value is System.DBNull)
                        {
                        }
                        else
                        {
                            this.BottomPadding = Convert.ToInt32(value);
                        }
                        return;
                    }
                case 12:
                    {
                        if (null == value || value is System.DBNull)
                        {
                        }
                        else
                        {
                            // Convert.ToDateTime parses strings with the current culture, so
                            // textual dates depend on the machine's locale.
                            this.LastOperateTime = Convert.ToDateTime(value);
                        }
                        return;
                    }
                case 13:
                    {
                        if (null == value || value is System.DBNull)
                        {
                        }
                        else
                        {
                            // IsDelete is filled through Convert.ToInt32, so a boolean column
                            // becomes 1 or 0.
                            this.IsDelete = Convert.ToInt32(value);
                        }
                        return;
                    }
            }

        }

        /// <summary>
        /// 获取全量字段名列表
        /// </summary>
        public static List<string> GetAllFieldNameList()
        {
            // Returns a new list on each call, so callers can change it without altering
            // AllFieldNameDict.
            return AllFieldNameDict.Keys.ToList<string>();
        }

        /// <summary>
        /// 从数据库读取对象的调用方式，提供一个静态方法，用于解析语句集主要字段，可以用来复用代码
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="reader"></param>
        /// <param name="fieldName"></param>
        /// <param name="index"></param>
        public static void DataReaderRead(PrinterInfo obj, IDataReader reader, string fieldName, int index)
        {
            // Reads by ordinal and routes the value through SetFieldValue, so the column name
            // decides the target field and the index only locates the value.
            object value = reader.GetValue(index);
            obj.SetFieldValue(fieldName, value);
        }

        /// <summary>
        /// 从数据库读取对象的调用方式，提供一个类实例方法，是静态方法DataReaderRead的实例封装
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="fieldName"></param>
        /// <param name="index"></param>
        public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)
        {
            // Instance form of the static overload, for loading into an object that already
            // exists.
            DataReaderRead(this, reader, fieldName, index);
        }

        /// <summary>
        /// 从数据库读取对象的调用方式，读取当前行的全部字段
        /// </summary>
        /// <param name="reader"></param>
        public virtual void DataReaderRead(IDataReader reader)
        {
            // Reads only the row the reader is on; the caller must have called Read first, and
            // columns with names this class does not know are skipped.
            for (int i = 0; i < reader.FieldCount; i++)
            {
                this.DataReaderRead(reader, reader.GetName(i), i);
            }
        }

        /// <summary>
        /// 从数据库读取对象的静态封装方法，提供DataReader对象的解析
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        public static List<PrinterInfo> DataReaderParser(IDataReader reader)
        {
            List<PrinterInfo> retList = new List<PrinterInfo>();
            // Drains the reader from its current position to the end, producing one new object per
            // row, and leaves the reader open for the caller to close.
            while (reader.Read())
            {
                // A fresh object per row keeps the values of one row from carrying over into the
                // next, since NULL columns leave fields untouched.
                PrinterInfo obj = new PrinterInfo();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    DataReaderRead(obj, reader, reader.GetName(i), i);
                }
                retList.Add(obj);
            }

            // An empty result set gives an empty list, not null.
            return retList;
        }

        // "任意存取"字段枚举缓存，避免强制使用反射进行元素字段存取（属性get进行判断没有使用反射性能高）
        // 字典存取由于用到散列，比使用方法（方法通过参数和索引）还慢。
        private Dictionary<string, object> FieldNameValueDict = null;

        /// <summary>
        /// 获取通过字段名到值的字典
        /// </summary>
        /// <returns>key:value 字段名：值</returns>
        public virtual Dictionary<string, object> GetFieldNameValueDict()
        {
            // Clearing the old dictionary empties any dictionary returned by an earlier call, so
            // callers who need a lasting snapshot must copy it before calling again.
            if (null != this.FieldNameValueDict)
            {
                this.FieldNameValueDict.Clear();
            }

            PriteLio.DbModel.PrinterInfo obj = this as PriteLio.DbModel.PrinterInfo;

            // A new dictionary is built each time, so the values reflect the fields at the moment
            // of the call.
            Dictionary<string, object> retDict = new Dictionary<string, object>();
            retDict.Add("ID", obj.ID);
            retDict.Add("BossID", obj.BossID);
            retDict.Add("Name", obj.Name);
            retDict.Add("XOffset", obj.XOffset);
            retDict.Add("YOffset", obj.YOffset);
            retDict.Add("PaperType", obj.PaperType);
            retDict.Add("PaperWidth", obj.PaperWidth);
            retDict.Add("PaperHight", obj.PaperHight);
            retDict.Add("LeftPadding", obj.LeftPadding);
            retDict.Add("RightPadding", obj.RightPadding);
            retDict.Add("TopPadding", obj.TopPadding);
            retDict.Add("BottomPadding", obj.BottomPadding);
            retDict.Add("LastOperateTime", obj.LastOperateTime);
            retDict.Add("IsDelete", obj.IsDelete);

            // The cached field now points at the new dictionary, which the next call will clear.
            this.FieldNameValueDict = retDict;
            return FieldNameValueDict;
        }

        /// <summary>
        /// 获取当前对象的replace语句
        /// </summary>
        /// <returns></returns>
        public virtual string GetReplaceSql()
        {
            StringBuilder strSql = new StringBuilder();
            // Returns SQL text only; callers must bind parameters named like the :-prefixed
            // placeholders, ideally from GetFieldNameValueDict.
            strSql.Append("replace into PrinterInfo (");
            // There are 13 columns, and LastOperateTime is not among them, so this statement does
            // not write that value; columns and placeholders must stay in the same order.
            strSql.Append("ID,BossID,Name,XOffset,YOffset,PaperType,PaperWidth,PaperHight,LeftPadding,RightPadding,TopPadding,BottomPadding,IsDelete)");
            strSql.Append(" values(:ID,:BossID,:Name,:XOffset,:YOffset,:PaperType,:PaperWidth,:PaperHight,:LeftPadding,:RightPadding,:TopPadding,:BottomPadding,:IsDelete)");
            return strSql.ToString();
        }
	}
}
