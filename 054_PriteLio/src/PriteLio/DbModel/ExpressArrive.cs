/*
 * Maps one ExpressArrive database row onto an entity with six fields, reading them by column name
 * and writing them back through a replace statement. AllFieldNameDict turns each column name into
 * a fixed index, and the switches in GetFieldValue and SetFieldValue both depend on it. The reader
 * methods pass each column's name and value to SetFieldValue, so columns the dictionary does not
 * list are ignored. DataReaderParser creates one entity per row.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Linq;

namespace PriteLio.DbModel
{
	[Serializable]
	public class ExpressArrive
         : BaseEntity, IEntity
	{
        #region Attributes

		public virtual long ExpressID { get; set; }

		public virtual long RegionID { get; set; }

		public virtual int Status { get; set; }

		#endregion

		#region ToString

		/// <summary>
		/// Writes the six fields in the order ID, ExpressID, RegionID, Status, LastOperateTime,
		/// IsDelete, for example "[ID:5,ExpressID:12,RegionID:3,Status:1,...]".
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("[");
			sb.Append("ID");
			sb.Append(":");
			sb.Append(this.ID);
			sb.Append(",");
			sb.Append("ExpressID");
			sb.Append(":");
			sb.Append(this.ExpressID);
			sb.Append(",");
			sb.Append("RegionID");
			sb.Append(":");
			sb.Append(this.RegionID);
			sb.Append(",");
			sb.Append("Status");
			sb.Append(":");
			sb.Append(this.Status);
			sb.Append(",");
			sb.Append("LastOperateTime");
			sb.Append(":");
			sb.Append(this.LastOperateTime);
			sb.Append(",");
			sb.Append("IsDelete");
			sb.Append(":");
			sb.Append(this.IsDelete);
			sb.Append("]");
			return sb.ToString();
		}

		#endregion

		#region ModelHelper Method

		public virtual object GetID()
		{
			return this.ID;
		}

		/// <summary>
		/// Expects obj to be an ExpressArrive; a null or differently typed obj makes the cast yield
		/// null, and reading theObj.ID then throws.
		/// </summary>
		public virtual void CopyFrom(IEntity obj)
		{
			ExpressArrive theObj = obj as ExpressArrive;
			this.ID = theObj.ID;
			this.ExpressID = theObj.ExpressID;
			this.RegionID = theObj.RegionID;
			this.Status = theObj.Status;
			this.LastOperateTime = theObj.LastOperateTime;
			this.IsDelete = theObj.IsDelete;
		}

		/// <summary>
		/// The name lookup is exact and case-sensitive, so "Status" maps to index 3 and returns
		/// Status, while "status", null or an unlisted name returns null.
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
					return this.ExpressID;
				case 2:
					return this.RegionID;
				case 3:
					return this.Status;
				case 4:
					return this.LastOperateTime;
				case 5:
					return this.IsDelete;
				default:
					return null;
			}
		}

		/// <summary>
		/// A null or DBNull value skips the assignment and keeps the current value. A value that
		/// Convert cannot turn into the field's type throws.
		/// </summary>
		public virtual void SetFieldValue(string fieldName, object value)
		{
			if (fieldName == null || !AllFieldNameDict.ContainsKey(fieldName)) return;
			switch (AllFieldNameDict[fieldName])
			{
				case 0 :
					if (value == null ||  value is DBNull)
						break;
					this.ID = Convert.ToInt64(value);
					break;
				case 1 :
					if (value == null ||  value is DBNull)
						break;
					this.ExpressID = Convert.ToInt64(value);
					break;
				case 2 :
					if (value == null ||  value is DBNull)
						break;
					this.RegionID = Convert.ToInt64(value);
					break;
				case 3 :
					if (value == null ||  value is DBNull)
						break;
					this.Status = Convert.ToInt32(value);
					break;
				case 4 :
					if (value == null ||  value is DBNull)
						break;
					this.LastOperateTime = Convert.ToDateTime(value);
					break;
				case 5 :
					if (value == null ||  value is DBNull)
						break;
					this.IsDelete = Convert.ToInt32(value);
					break;
				default:
					break;
			}
		}

		public static List<string> GetAllFieldNameList()
        {
            return AllFieldNameDict.Keys.ToList();
        }

		/// <summary>
		/// Reads only the row the reader is currently on, so the caller must have called Read
		/// first.
		/// </summary>
		public static void DataReaderRead(ExpressArrive obj, IDataReader reader, string fieldName, int index)
        {
			object theValue = reader.GetValue(index);
            obj.SetFieldValue(fieldName, theValue);
        }

		public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)
        {
            DataReaderRead(this, reader, fieldName, index);
        }

		/// <summary>
		/// Copies every column of the current row whose name appears in AllFieldNameDict.
		/// </summary>
		public virtual void DataReaderRead(IDataReader reader)
        {
           for (int i = 0; i < reader.FieldCount; i++)
            {
                this.DataReaderRead(reader, reader.GetName(i), i);
            }
        }

		/// <summary>
		/// Advances the reader through every remaining row, which leaves it exhausted. An empty
		/// result gives an empty list.
		/// </summary>
		public static List<ExpressArrive> DataReaderParser(IDataReader reader)
        {
            List<ExpressArrive> tmpList = new List<ExpressArrive>();
            
            while(reader.Read())
            {
                ExpressArrive tmpInstance = new ExpressArrive();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    DataReaderRead(tmpInstance, reader, reader.GetName(i), i);    
                }
                tmpList.Add(tmpInstance);
            }
            return tmpList;
        }

		#endregion

		#region IFieldNameValueDict Member
		private Dictionary<string, object> FieldNameValueDict = null;

		/// <summary>
		/// Clears the dictionary from the previous call before replacing it, so a caller still
		/// holding that earlier dictionary will find it emptied.
		/// </summary>
		public virtual Dictionary<string, object> GetFieldNameValueDict()
		{
			if (FieldNameValueDict != null)
			{
				FieldNameValueDict.Clear();
			}
			ExpressArrive theObj = this;
			Dictionary<string, object> theDict = new Dictionary<string, object>();
			theDict.Add("ID", this.ID);
			theDict.Add("ExpressID", this.ExpressID);
			theDict.Add("RegionID", this.RegionID);
			theDict.Add("Status", this.Status);
			theDict.Add("LastOperateTime", this.LastOperateTime);
			theDict.Add("IsDelete", this.IsDelete);
			theObj.FieldNameValueDict = theDict;
			return FieldNameValueDict;
		}

		#endregion
		
		#region IIdentityBase Member

		/// <summary>
		/// LastOperateTime is absent from the column list. The colon-prefixed parameter names match
		/// the property names, so values from GetFieldNameValueDict can be bound by key.
		/// </summary>
		public virtual string GetReplaceSql()
		{
			StringBuilder sb = new StringBuilder();
            sb.Append("replace into ExpressArrive (");
			sb.Append("ID,ExpressID,RegionID,Status,IsDelete)");
			sb.Append(" values(:ID,:ExpressID,:RegionID,:Status,:IsDelete)");
			return sb.ToString();
		}

		#endregion

		#region IDbReaderParser Member

        /// <summary>
        /// These indexes are the case labels in GetFieldValue and SetFieldValue, so adding or
        /// renumbering a column means updating both switches too.
        /// </summary>
        private static readonly Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>
        {
			{			"ID",			0			},
			{			"ExpressID",			1			},
			{			"RegionID",			2			},
			{			"Status",			3			},
			{			"LastOperateTime",			4			},
			{			"IsDelete",			5			}
        };
        #endregion
	}
}
