/*
 * Maps one default-import-column row to an object and back by column name. AllFieldNameDict
 * numbers the seven columns, and GetFieldValue and SetFieldValue switch on those numbers.
 * DataReaderRead copies a reader row through SetFieldValue, and GetFieldNameValueDict exports all
 * seven. ID, LastOperateTime and IsDelete are inherited from BaseEntity.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace PriteLio.DbModel
{
    /// <summary>
    /// System default column of an import platform: which table field a file header fills.
    /// </summary>
    [Serializable]
    public class DefImportConfigInfo : BaseEntity, IEntity
    {
        /// <summary>
        /// Keys must match column names exactly, including case; a new column needs an entry here
        /// plus cases in both switches and a line in CopyFrom.
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>
        {
            { "ID", 0 },
            { "DefImportPlatidID", 1 },
            { "TableName", 2 },
            { "FieldName", 3 },
            { "HeaderName", 4 },
            { "LastOperateTime", 5 },
            { "IsDelete", 6 },
        };

        public virtual long DefImportPlatidID { get; set; }
        public virtual string TableName { get; set; }
        public virtual string FieldName { get; set; }
        public virtual string HeaderName { get; set; }

        public virtual object GetID()
        {
            return this.ID;
        }

        public virtual void CopyFrom(IEntity obj)
        {
            // Only a DefImportConfigInfo may be passed; null or another type throws
            // NullReferenceException when entity.ID is read.
            DefImportConfigInfo entity = obj as DefImportConfigInfo;
            this.ID = entity.ID;
            this.DefImportPlatidID = entity.DefImportPlatidID;
            this.TableName = entity.TableName;
            this.FieldName = entity.FieldName;
            this.HeaderName = entity.HeaderName;
            this.LastOperateTime = entity.LastOperateTime;
            this.IsDelete = entity.IsDelete;
        }

        /// <summary>
        /// Returns null for a null or unknown name.
        /// </summary>
        public virtual object GetFieldValue(string fieldName)
        {
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
            {
                return null;
            }
            switch (AllFieldNameDict[fieldName])
            {
                case 0: return this.ID;
                case 1: return this.DefImportPlatidID;
                case 2: return this.TableName;
                case 3: return this.FieldName;
                case 4: return this.HeaderName;
                case 5: return this.LastOperateTime;
                case 6: return this.IsDelete;
                default: return null;
            }
        }

        /// <summary>
        /// Null, DBNull and unknown names leave the object unchanged.
        /// </summary>
        public virtual void SetFieldValue(string fieldName, object value)
        {
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName) || value == null || value is DBNull)
            {
                return;
            }
            switch (AllFieldNameDict[fieldName])
            {
                case 0: this.ID = Convert.ToInt64(value); break;
                // Example: a long 7, an int 7 or the string "7" all set 7; "x" throws
                // FormatException.
                case 1: this.DefImportPlatidID = Convert.ToInt64(value); break;
                case 2: this.TableName = value.ToString(); break;
                case 3: this.FieldName = value.ToString(); break;
                case 4: this.HeaderName = value.ToString(); break;
                // Convert.ToDateTime parses strings with the current culture, so date text in
                // another format throws FormatException.
                case 5: this.LastOperateTime = Convert.ToDateTime(value); break;
                case 6: this.IsDelete = Convert.ToInt32(value); break;
            }
        }

        public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)
        {
            // reader.GetValue returns DBNull for a NULL column, which SetFieldValue ignores, so
            // the property keeps its earlier value.
            this.SetFieldValue(fieldName, reader.GetValue(index));
        }

        public virtual void DataReaderRead(IDataReader reader)
        {
            // Every column of the current row is offered; names not in the table drop out in
            // SetFieldValue.
            for (int i = 0; i < reader.FieldCount; i++)
            {
                this.DataReaderRead(reader, reader.GetName(i), i);
            }
        }

        public virtual Dictionary<string, object> GetFieldNameValueDict()
        {
            var returnDict = new Dictionary<string, object>();
            foreach (string fieldName in AllFieldNameDict.Keys)
            {
                // Values come from GetFieldValue, so number and date values are boxed, and only a
                // string property can give null.
                returnDict.Add(fieldName, this.GetFieldValue(fieldName));
            }
            return returnDict;
        }
    }
}
