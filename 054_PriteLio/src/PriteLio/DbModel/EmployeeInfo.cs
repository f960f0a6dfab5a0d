/*
 * Holds one employee login account of a boss: name, role, password, contact details and who
 * created it and when. AllFieldNameDict maps each column name to a case index. GetFieldValue and
 * SetFieldValue switch on that index, and DataReaderRead and GetFieldNameValueDict are built on
 * those two. An entity is filled from a reader row, exported as a name-to-value dictionary, or
 * overwritten from another instance with CopyFrom. ID, BossID, LastOperateTime and IsDelete are
 * inherited from BaseEntityWithBossID.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace PriteLio.DbModel
{
    /// <summary>
    /// An employee (login account) of a boss.
    /// </summary>
    [Serializable]
    public class EmployeeInfo : BaseEntityWithBossID, IEntity
    {
        /// <summary>
        /// Lookups are case-sensitive, so column names such as "EMail" and "QQ" must match this
        /// spelling exactly or are skipped on read.
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>
        {
            { "ID", 0 },
            { "BossID", 1 },
            { "NickName", 2 },
            { "RoleID", 3 },
            { "Name", 4 },
            { "JobNumber", 5 },
            { "Password", 6 },
            { "Telephone", 7 },
            { "Mobile", 8 },
            { "EMail", 9 },
            { "WangWang", 10 },
            { "QQ", 11 },
            { "OtherContact", 12 },
            { "CreateTime", 13 },
            { "CreaterNickName", 14 },
            { "Remark", 15 },
            { "LastOperateTime", 16 },
            { "IsDelete", 17 },
        };

        public virtual string NickName { get; set; }
        public virtual long RoleID { get; set; }
        public virtual string Name { get; set; }
        public virtual string JobNumber { get; set; }
        public virtual string Password { get; set; }
        public virtual string Telephone { get; set; }
        public virtual string Mobile { get; set; }
        public virtual string EMail { get; set; }
        public virtual string WangWang { get; set; }
        public virtual string QQ { get; set; }
        public virtual string OtherContact { get; set; }
        /// <summary>
        /// As a value type, CreateTime starts at DateTime.MinValue and stays there if the column is
        /// NULL, since NULLs are skipped.
        /// </summary>
        public virtual DateTime CreateTime { get; set; }
        public virtual string CreaterNickName { get; set; }
        public virtual string Remark { get; set; }

        public virtual object GetID()
        {
            return this.ID;
        }

        public virtual void CopyFrom(IEntity obj)
        {
            // Requires an EmployeeInfo or subclass. Otherwise entity is null and the next line
            // throws NullReferenceException.
            EmployeeInfo entity = obj as EmployeeInfo;
            // Every field is overwritten, Password included, so the target ends up with the
            // source's stored password string.
            this.ID = entity.ID;
            this.BossID = entity.BossID;
            this.NickName = entity.NickName;
            this.RoleID = entity.RoleID;
            this.Name = entity.Name;
            this.JobNumber = entity.JobNumber;
            this.Password = entity.Password;
            this.Telephone = entity.Telephone;
            this.Mobile = entity.Mobile;
            this.EMail = entity.EMail;
            this.WangWang = entity.WangWang;
            this.QQ = entity.QQ;
            this.OtherContact = entity.OtherContact;
            this.CreateTime = entity.CreateTime;
            this.CreaterNickName = entity.CreaterNickName;
            this.Remark = entity.Remark;
            this.LastOperateTime = entity.LastOperateTime;
            this.IsDelete = entity.IsDelete;
        }

        /// <summary>
        /// Returns null for a null or unknown name.
        /// </summary>
        public virtual object GetFieldValue(string fieldName)
        {
            // Null is checked before ContainsKey, which would throw ArgumentNullException on a
            // null key.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))
            {
                return null;
            }
            // Example: "RoleID" maps to 3 and returns a boxed long; "CreateTime" maps to 13 and
            // returns a boxed DateTime.
            switch (AllFieldNameDict[fieldName])
            {
                case 0: return this.ID;
                case 1: return this.BossID;
                case 2: return this.NickName;
                case 3: return this.RoleID;
                case 4: return this.Name;
                case 5: return this.JobNumber;
                case 6: return this.Password;
                case 7: return this.Telephone;
                case 8: return this.Mobile;
                case 9: return this.EMail;
                case 10: return this.WangWang;
                case 11: return this.QQ;
                case 12: return this.OtherContact;
                case 13: return this.CreateTime;
                case 14: return this.CreaterNickName;
                case 15: return this.Remark;
                case 16: return this.LastOperateTime;
                case 17: return this.IsDelete;
                default: return null;
            }
        }

        /// <summary>
        /// Null, DBNull and unknown names leave the object unchanged.
        /// </summary>
        public virtual void SetFieldValue(string fieldName, object value)
        {
            // Skipping null and DBNull means a NULL column never clears a field already set.
            if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName) || value == null || value is DBNull)
            {
                return;
            }
            switch (AllFieldNameDict[fieldName])
            {
                case 0: this.ID = Convert.ToInt64(value); break;
                case 1: this.BossID = Convert.ToInt64(value); break;
                case 2: this.NickName = value.ToString(); break;
                case 3: this.RoleID = Convert.ToInt64(value); break;
                case 4: this.Name = value.ToString(); break;
                case 5: this.JobNumber = value.ToString(); break;
                // Password is stored as whatever string the column holds, through ToString, with
                // no conversion here.
                case 6: this.Password = value.ToString(); break;
                case 7: this.Telephone = value.ToString(); break;
                case 8: this.Mobile = value.ToString(); break;
                case 9: this.EMail = value.ToString(); break;
                case 10: this.WangWang = value.ToString(); break;
                case 11: this.QQ = value.ToString(); break;
                case 12: this.OtherContact = value.ToString(); break;
                // A string such as a date text is parsed under the current culture, and a DateTime
                // value is kept as is.
                case 13: this.CreateTime = Convert.ToDateTime(value); break;
                case 14: this.CreaterNickName = value.ToString(); break;
                case 15: this.Remark = value.ToString(); break;
                case 16: this.LastOperateTime = Convert.ToDateTime(value); break;
                // Convert.ToInt32 throws OverflowException if IsDelete holds a value outside the
                // int range.
                case 17: this.IsDelete = Convert.ToInt32(value); break;
            }
        }

        public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)
        {
            this.SetFieldValue(fieldName, reader.GetValue(index));
        }

        public virtual void DataReaderRead(IDataReader reader)
        {
            // Reads the current row only, so the caller positions the reader first with Read().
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
                // The result has 18 entries and includes Password along with every other field.
                returnDict.Add(fieldName, this.GetFieldValue(fieldName));
            }
            return returnDict;
        }
    }
}
