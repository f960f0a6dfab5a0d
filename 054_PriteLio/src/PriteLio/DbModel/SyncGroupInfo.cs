/*
 * Moves one sync-group row between a database reader and typed properties keyed by column name. A
 * static name-to-index table feeds the switch in GetFieldValue and the converting switch in
 * SetFieldValue. DataReaderRead fills the object column by column through SetFieldValue. There is
 * no BossID here; ID, LastOperateTime and IsDelete come from the base class.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace PriteLio.DbModel
{
    /// <summary>
    /// A sync group of sellers on one platform, with its version.
    /// </summary>
    [Serializable]
    public class SyncGroupInfo : BaseEntity, IEntity
    {
        /// <summary>
        /// Indexes 0 to 6 must match the cases of both switches, and names are compared
        /// case-sensitively.
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>
        {
            { "ID", 0 },
            { "GroupID", 1 },
            { "GroupVersion", 2 },
            { "SellerNick", 3 },
            { "TerraceID", 4 },
            { "LastOperateTime", 5 },
            { "IsDelete", 6 },
        };

        public virtual long GroupID { get; set; }
        public virtual string GroupVersion { get; set; }
        public virtual string SellerNick { get; set; }
        public virtual long TerraceID { get; set; }

        public virtual object GetID()
        {
            return this.ID;
        }

        public virtual void CopyFrom(IEntity obj)
        {
            // obj must be a SyncGroupInfo; any other type makes entity null, and the next line
            // throws NullReferenceException.
            SyncGroupInfo entity = obj as SyncGroupInfo;
            this.ID = entity.ID;
            this.GroupID = entity.GroupID;
            this.GroupVersion = entity.GroupVersion;
            this.SellerNick = entity.SellerNick;
            this.TerraceID = entity.TerraceID;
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
                case 1: return this.GroupID;
                case 2: return this.GroupVersion;
                case 3: return this.SellerNick;
                case 4: return this.TerraceID;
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
            // A DBNull or null value is skipped, so the property keeps its previous value rather
            // than becoming zero or null.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName) || value == null || value is DBNull)
            {
                return;
            }
            switch (AllFieldNameDict[fieldName])
            {
                case 0: this.ID = Convert.ToInt64(value); break;
                case 1: this.GroupID = Convert.ToInt64(value); break;
                // GroupVersion is kept as text whatever the column type, so a numeric version 3 is
                // stored as "3".
                case 2: this.GroupVersion = value.ToString(); break;
                case 3: this.SellerNick = value.ToString(); break;
                // A value outside the long range, or text that is not numeric, throws from Convert
                // rather than being skipped.
                case 4: this.TerraceID = Convert.ToInt64(value); break;
                case 5: this.LastOperateTime = Convert.ToDateTime(value); break;
                case 6: this.IsDelete = Convert.ToInt32(value); break;
            }
        }

        public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)
        {
            this.SetFieldValue(fieldName, reader.GetValue(index));
        }

        public virtual void DataReaderRead(IDataReader reader)
        {
            // Reader columns that are not in the table are ignored, and fields with no matching
            // column keep their values.
            for (int i = 0; i < reader.FieldCount; i++)
            {
                this.DataReaderRead(reader, reader.GetName(i), i);
            }
        }

        public virtual Dictionary<string, object> GetFieldNameValueDict()
        {
            var returnDict = new Dictionary<string, object>();
            // Always returns all seven names, with null for an unset GroupVersion or SellerNick.
            foreach (string fieldName in AllFieldNameDict.Keys)
            {
                returnDict.Add(fieldName, this.GetFieldValue(fieldName));
            }
            return returnDict;
        }
    }
}
