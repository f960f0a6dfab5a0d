/*
 * Generates C# entity classes from database table descriptions. ProduceCode reads the tables of
 * ClientConfig.db and ClientData.db through TableSchema and sorts them by name. It writes one
 * class file per table with CodeType, then an EntityFactory file and a merged TradeFullInfo file.
 * Each write helper appends one section of generated source to the StreamWriter it is given, so
 * the output is valid only between the class header from WriteClass and the closing braces its
 * caller writes. The order of fields in a DbTableInfo fixes the indices that the generated name
 * dictionary and the switch statements share, and TradeFullInfo's field list is built while its
 * properties are written.
 */
using System;
using System.IO;
using System.Reflection;
using System.Collections.Generic;
using System.Linq;
using System.Data;
namespace ModelConvert
{
    class ModelCode
    {
		#region
		/// <summary>
		/// Indentation prefixes of four spaces per level, from one to six levels deep; each
		/// generated line takes the one matching its nesting depth, e.g. pad2 for class members and
		/// pad3 for statements inside a member.
		/// </summary>
		protected string pad1 = "    ";
		protected string pad2 = "        ";
		protected string pad3 = "            ";
		protected string pad4 = "                ";
		protected string pad5 = "                    ";
		protected string pad6 = "                        ";
		/// <summary>
		/// Filled by GetAllType with each collected type, keyed by its full name; since
		/// Dictionary.Add rejects repeated keys, calling GetAllType twice on the same instance
		/// throws on the first type added again.
		/// </summary>
		protected Dictionary<string, Type> typeMap = new Dictionary<string,Type>();
		/// <summary>
		/// Maps a type name to a lower-case keyword by checking suffixes in order, ignoring case:
		/// "System.Int32" becomes "int" and "Int64" becomes "long". A name matching none of the
		/// checks is returned lower-cased, so "String" becomes "string".
		/// </summary>
		protected string formatType(DbTableInfo type)
		{
            if (type.Name.ToLower().EndsWith("int32") || type.Name.ToLower().EndsWith("int"))
                return "int";

            if (type.Name.ToLower().EndsWith("int64") || type.Name.ToLower().EndsWith("long"))
                return "long";

            if (type.Name.ToLower().EndsWith("double"))
                return "double";

            if (type.Name.ToLower().EndsWith("float"))
                return "float";

            if (type.Name.ToLower().EndsWith("datetime"))
                return "datetime";

            return type.Name.ToLower();
		}


        /// <summary>
        /// Loads Service.dll from the application base directory and returns every type in it that
        /// derives, directly or indirectly, from Service.ServiceData or Service.ServiceVO,
        /// recording each one in typeMap as well. The two base types themselves are not included,
        /// because IsSubclassOf is false for a type compared with itself.
        /// </summary>
        protected virtual List<Type> GetAllType()
		{
			string filepath = AppDomain.CurrentDomain.BaseDirectory;
			filepath += "Service.dll";
			Assembly ass = Assembly.LoadFile(filepath);
          
			Type[] types = ass.GetTypes();
			// Assembly.GetType returns null when the name is absent, and IsSubclassOf throws
			// ArgumentNullException on a null argument, so a missing base type makes the loop
			// throw once a type reaches that check.
			Type parentType = ass.GetType("Service.ServiceData");
            Type parentVOType = ass.GetType("Service.ServiceVO");
			List<Type> list = new List<Type>();
			foreach (Type type in types)
			{
				if (type.IsSubclassOf(parentType))
				{
					list.Add(type);
					typeMap.Add(type.FullName, type);
				}
                else if (type.IsSubclassOf(parentVOType))
                {
                    typeMap.Add(type.FullName, type);
                    list.Add(type);
                }
            }
			return list;
		}

		/// <summary>
		/// Writes the using directives at the top of a generated file: System.Text for the
		/// StringBuilder in ToString and GetReplaceSql, System.Data for IDataReader, System.Linq
		/// for the ToList call in GetAllFieldNameList, and System.Collections.Generic for the
		/// dictionaries and lists.
		/// </summary>
		void WriteImport( StreamWriter csWriter )
		{
			csWriter.WriteLine( "using System;" );
			csWriter.WriteLine( "using System.Collections.Generic;" );
			csWriter.WriteLine("using System.Linq;");
			csWriter.WriteLine( "using System.Text;" );
			csWriter.WriteLine( "using System.Data;" );
			csWriter.WriteLine();
		}


		/// <summary>
		/// Directory for the per-table class files and TradeFullInfo.cs, resolved two levels above
		/// the application base directory; the result ends with a backslash so file names can be
		/// appended directly. Because the method is virtual, a subclass can send the output
		/// elsewhere.
		/// </summary>
		protected virtual string GetOutDir()
		{
			string filepath = AppDomain.CurrentDomain.BaseDirectory;
			filepath += @"..\..\PriteLio\Model\Domain\";
			return filepath;
		}

		/// <summary>
		/// Output path of a table's class file; the table name is used unchanged, so table
		/// RegionInfo gives RegionInfo.cs inside GetOutDir.
		/// </summary>
		protected virtual string GetFileName( DbTableInfo typ )
		{
			return GetOutDir() + typ.Name + ".cs";
		}

		protected virtual string GetOrderFullInfoFileName()
		{
			return GetOutDir() + "TradeFullInfo.cs";
		}

        /// <summary>
        /// The factory file goes to a different tree than the entity files, one level above the
        /// base directory rather than two.
        /// </summary>
        protected virtual string GetEntityFactoryFileName()
		{
            string filepath = AppDomain.CurrentDomain.BaseDirectory;
            filepath += @"..\Common\Model\DbModel\EntityFactory.cs";
			return filepath;
		}

		/// <summary>
		/// Namespace for the per-table classes written by WriteClass; the EntityFactory and
		/// TradeFullInfo files write their own namespace instead of calling this.
		/// </summary>
		protected virtual string GetNamespace()
		{
			return "ViewModel";
		}

        /// <summary>
        /// Opens the namespace and the class for one table and leaves both braces open; CodeType
        /// writes the two closing braces after all member sections. The base class is chosen from
        /// the columns: a column named exactly BossID (case-sensitive) selects
        /// BaseEntityWithBossID, otherwise BaseEntity is used, except that RegionInfo implements
        /// only IEntity.
        /// </summary>
        void WriteClass(DbTableInfo typ, StreamWriter csWriter)
        {
            csWriter.WriteLine("namespace {0}", GetNamespace());
            csWriter.WriteLine("{");
            csWriter.WriteLine(pad1 + "[Serializable]");
            DbField[] fields = typ.fields;
            bool isContainsBossID = false;
            // Scans all columns rather than stopping at the first match; the result is the same
            // either way, and a table with no columns gets BaseEntity.
            foreach (DbField field in fields)
            {
                if (field.Name == "BossID")
                {
                    isContainsBossID = true;
                }
            }
            if (isContainsBossID)
            {
                csWriter.WriteLine(pad1 + "public class {0} : BaseEntityWithBossID, IEntity", typ.Name);
            }
            else
            {
                if (typ.Name == "RegionInfo") //特殊处理省市区，以便快速操作，不分公司stroeId
                {
                    csWriter.WriteLine(pad1 + "public class {0} : IEntity", typ.Name);
                }
                else
                {
                    csWriter.WriteLine(pad1 + "public class {0} : BaseEntity, IEntity", typ.Name);
                }
            }
            csWriter.WriteLine(pad1 + "{");
        }

        /// <summary>
        /// Emits a length constant for string columns only, named from the upper-cased column name,
        /// e.g. a Remark column of size 200 gives REMARK_MAX_LEN = 200. The test is an exact,
        /// case-sensitive match on "string".
        /// </summary>
        void WriteMaxLen(DbField field, StreamWriter csWriter )
		{
			if ( field.type == "string" )
			{
				csWriter.WriteLine( pad2 + "public static readonly int " + field.Name.ToUpper() + "_MAX_LEN = " + field.size + ";" );
			}
		}

        /// <summary>
        /// Emits a plain auto-property with no length check and no trailing blank line. It is used
        /// for members that are not table columns, such as the extra TradeInfo strings and the
        /// TradeFullInfo members.
        /// </summary>
        void WriteGetSet(string typeName, string fieldName, StreamWriter csWriter)
		{
            csWriter.WriteLine(pad2 + "public virtual {0} {1}", typeName, fieldName);
			csWriter.WriteLine( pad2 + "{" );
			csWriter.WriteLine( pad3 + "get;" );
			csWriter.WriteLine( pad3 + "set;" );
			csWriter.WriteLine( pad2 + "}" );			
		}


        /// <summary>
        /// Emits the property for one column. Non-string types get an auto-property. String types
        /// get a private backing field named with a leading underscore and a setter that shortens
        /// over-long values, using the NAME_MAX_LEN constant that WriteMaxLen writes for the same
        /// column.
        /// </summary>
        void WriteGetSet_New(string typeName, string fieldName, StreamWriter csWriter)
        {
            if (typeName.ToLower() != "string")
            {
                csWriter.WriteLine(pad2 + "public virtual {0} {1}", typeName, fieldName);
                csWriter.WriteLine(pad2 + "{");
                csWriter.WriteLine(pad3 + "get;");
                csWriter.WriteLine(pad3 + "set;");
                csWriter.WriteLine(pad2 + "}");
            }
            else
            {
                // Null, empty and values no longer than the constant are stored unchanged; longer
                // values are cut with Substring before storing, so the getter never returns more
                // characters than the constant.
                csWriter.WriteLine(pad2 + "private {0} _{1};", typeName, fieldName);
                csWriter.WriteLine(pad2 + "public virtual {0} {1}", typeName, fieldName);
                csWriter.WriteLine(pad2 + "{");
                csWriter.WriteLine(pad3 + "get { return _" + fieldName + "; }");
                csWriter.WriteLine(pad3 + "set");
                csWriter.WriteLine(pad3 + "{");
                csWriter.WriteLine(pad4 + "if (!string.IsNullOrEmpty(value) && value.Length > {0})", fieldName.ToUpper() + "_MAX_LEN");
                csWriter.WriteLine(pad4 + "{");
                csWriter.WriteLine(pad5 + "_{0} = value.Substring(0, {1});", fieldName, fieldName.ToUpper() + "_MAX_LEN - 1");
                csWriter.WriteLine(pad4 + "}");
                csWriter.WriteLine(pad4 + "else");
                csWriter.WriteLine(pad4 + "{");
                csWriter.WriteLine(pad5 + "_{0} = value;", fieldName);
                csWriter.WriteLine(pad4 + "}");
                csWriter.WriteLine(pad3 + "}");
                csWriter.WriteLine(pad2 + "}");
            }
            csWriter.WriteLine();
        }

        /// <summary>
        /// Emits the row-reading members. Every column value goes through the generated
        /// SetFieldValue, so reader columns whose names are not in AllFieldNameDict are ignored,
        /// and null or DBNull values leave the property unchanged. An exception while writing is
        /// printed to the console and swallowed, so CodeType still writes the remaining sections
        /// and closes the file.
        /// </summary>
        void WriteDataReaderRead( DbTableInfo typ, StreamWriter csWriter )
		{
			try
			{
				DbField[] fields = typ.fields;
				csWriter.WriteLine();
				csWriter.WriteLine( pad2 + "#region \"DataReaderRead\"" );

				csWriter.WriteLine( pad2 + "public static void DataReaderRead(" + typ.Name + " obj, IDataReader reader, string fieldName, int index)" );
				csWriter.WriteLine( pad2 + "{" );
                // The generated static reader takes the column by index and passes it to
                // SetFieldValue under the column's name, so type conversion and NULL handling are
                // all done in SetFieldValue.
                csWriter.WriteLine(pad3 + "object value = reader.GetValue(index);");
                csWriter.WriteLine(pad3 + "obj.SetFieldValue(fieldName, value);");
				csWriter.WriteLine(pad2 + "}");
				csWriter.WriteLine();

                csWriter.WriteLine(pad2 + "public virtual void DataReaderRead(IDataReader reader, string fieldName, int index)");
				csWriter.WriteLine( pad2 + "{" );
                csWriter.WriteLine(pad3 + "DataReaderRead(this, reader, fieldName, index);");
				csWriter.WriteLine( pad2 +"}" );
				csWriter.WriteLine();

                csWriter.WriteLine(pad2 + "public virtual void DataReaderRead(IDataReader reader)");
				csWriter.WriteLine( pad2 + "{" );
				csWriter.WriteLine( pad3 + "for (int i = 0; i < reader.FieldCount; i++)" );
				csWriter.WriteLine( pad3 + "{" );
				csWriter.WriteLine(pad4 + "DataReaderRead(reader, reader.GetName(i), i);");
				csWriter.WriteLine( pad3 + "}" );
				csWriter.WriteLine( pad2 + "}" );
				csWriter.WriteLine();

                // The generated DataReaderParser advances the reader to its end, creating one
                // object per row and filling it column by column; an empty result gives an empty
                // list, not null.
                csWriter.WriteLine(pad2 + "public static List<" + typ.Name + "> DataReaderParser(IDataReader reader)");
				csWriter.WriteLine( pad2 + "{" );
				csWriter.WriteLine(pad3 + "List<" + typ.Name + "> list = new List<" + typ.Name + ">();");
				csWriter.WriteLine( pad3 + "while (reader.Read())" );
				csWriter.WriteLine( pad3 + "{" );
                csWriter.WriteLine(pad4 + typ.Name + " obj = new " + typ.Name + "();");
				csWriter.WriteLine( pad4 + "for (int i = 0; i < reader.FieldCount; i++)" );
				csWriter.WriteLine( pad4 + "{" );
				csWriter.WriteLine( pad5 + "DataReaderRead(obj, reader, reader.GetName(i), i);" );
				csWriter.WriteLine( pad4 + "}" );
				csWriter.WriteLine( pad4 + "list.Add(obj);" );
				csWriter.WriteLine( pad3 + "}" );
				csWriter.WriteLine( pad3 + "return list;" );
				csWriter.WriteLine( pad2 + "}" );
				csWriter.WriteLine( pad2 + "#endregion" );

			}
			catch (Exception e)
			{
				Console.WriteLine("Convert " + typ.Name + " Failed \n" + e.ToString());
			}
			
		}

		/// <summary>
		/// Emits GetID returning this.ID, so the generated class must have an ID member for the
		/// file to compile.
		/// </summary>
		void WriteGetID( DbTableInfo typ, StreamWriter csWriter )
		{
			csWriter.WriteLine();
            csWriter.WriteLine(pad2 + "#region GetID");
			csWriter.WriteLine( pad2 + "public virtual object GetID()" );
			csWriter.WriteLine( pad2 + "{" );
			csWriter.WriteLine( pad3 + "return this.ID;" );
			csWriter.WriteLine( pad2 + "}" );
            csWriter.WriteLine(pad2 + "#endregion");
		}

        /// <summary>
        /// Emits CopyFrom, which assigns every column of the table from the other object, including
        /// columns that CodeType did not write as properties.
        /// </summary>
        void WriteCopyFrom(DbTableInfo typ, StreamWriter csWriter)
        {
            csWriter.WriteLine();
            csWriter.WriteLine(pad2 + "#region CopyFrom");
            csWriter.WriteLine(pad2 + "public virtual void CopyFrom(IEntity obj)");
            csWriter.WriteLine(pad2 + "{");
            // The generated code casts with as: if obj is not of this generated type, other is
            // null and the first field assignment throws NullReferenceException. A table with no
            // fields produces a method that only performs the cast.
            csWriter.WriteLine(pad3 + "{0} other = obj as {0};", typ.Name);
            DbField[] flist = typ.fields;
            foreach (DbField field in flist)
            {
                csWriter.WriteLine(pad3 + "this.{0} = other.{0};", field.Name);
            }
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine(pad2 + "#endregion");
        }

        /// <summary>
        /// Emits AllFieldNameDict, which maps each column name to its position in typ.fields.
        /// GetFieldValue, SetFieldValue and GetTableName switch on these same positions, so all of
        /// them must be generated from the same field array in the same order. For fields ID, Name
        /// the output is {"ID",0},{"Name",1}. Two columns with the same name would make the
        /// generated static initializer throw, because the collection initializer calls Add.
        /// </summary>
        void writeFieldNameDict(DbTableInfo typ, StreamWriter csWriter)
        {
            csWriter.WriteLine();
            csWriter.WriteLine(pad2 + "#region \"FieldNameDict\"");
            csWriter.Write(pad2 + "private readonly static Dictionary<string, int> AllFieldNameDict = new Dictionary<string, int>(){");

            DbField[] flist = typ.fields;
            for (int i = 0; i < flist.Length; i++)
            {
                if (i > 0)
                {
                    csWriter.Write(",");
                }
                csWriter.Write("{\"" + flist[i].Name + "\"," + (i) + "}");
            }
            csWriter.WriteLine("};");

            csWriter.WriteLine(pad2 + "#endregion");
        }

        /// <summary>
        /// Emits GetFieldValue, which looks up the column's index and returns the matching property
        /// from a switch; for fields ID, Name a lookup of "Name" finds 1 and returns this.Name.
        /// </summary>
        void writeGetFieldValue(DbTableInfo typ, StreamWriter csWriter)
        {
            csWriter.WriteLine();
            csWriter.WriteLine(pad2 + "#region \"GetFieldValue\"");
            csWriter.WriteLine(pad2 + "public virtual object GetFieldValue(string fieldName)");
            csWriter.WriteLine(pad2 + "{");
            // The null test comes first because ContainsKey throws ArgumentNullException on a null
            // key; an unknown name also returns null.
            csWriter.WriteLine(pad3 + "if(fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))");
            csWriter.WriteLine(pad3 + "{");
            csWriter.WriteLine(pad4 + "return null;");
            csWriter.WriteLine(pad3 + "}");
            csWriter.WriteLine();

            csWriter.WriteLine(pad3 + "switch(AllFieldNameDict[fieldName])");
            csWriter.WriteLine(pad3 + "{");

            DbField[] flist = typ.fields;
            for (int i = 0; i < flist.Length; i++)
            {
                csWriter.WriteLine(pad4 + "case " + i + ": //" + flist[i].Name);
                csWriter.WriteLine(pad5 + "return this." + flist[i].Name + ";");
            }
            csWriter.WriteLine(pad3 + "}");

            // Needed by the compiler, since a switch on an int does not cover every value.
            csWriter.WriteLine(pad3 + "return null;");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine(pad2 + "#endregion");
        }


        /// <summary>
        /// Emits SetFieldValue, which converts the incoming object to the column's type before
        /// assigning it; unknown or null names are ignored.
        /// </summary>
        void writeSetFieldValue(DbTableInfo typ, StreamWriter csWriter)
        {
            csWriter.WriteLine();
            csWriter.WriteLine(pad2 + "#region \"SetFieldValue\"");
            csWriter.WriteLine(pad2 + "public virtual void SetFieldValue(string fieldName, object value)");
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "if(fieldName == null || !AllFieldNameDict.ContainsKey(fieldName))");
            csWriter.WriteLine(pad3 + "{");
            csWriter.WriteLine(pad4 + "return;");
            csWriter.WriteLine(pad3 + "}");
            csWriter.WriteLine();

            csWriter.WriteLine(pad3 + "switch(AllFieldNameDict[fieldName])");
            csWriter.WriteLine(pad3 + "{");

            DbField[] flist = typ.fields;
            for (int i = 0; i < flist.Length; i++)
            {
                csWriter.WriteLine(pad4 + "case " + i + ": //" + flist[i].Name);
                // A null or DBNull value leaves the property as it was, which lets DataReaderRead
                // pass database NULLs straight through.
                csWriter.WriteLine(pad5 + "if(value != null && !(value is DBNull))");
                // The column type is matched by substring, so the order of these checks matters:
                // "int64" also contains "int", so the long test must run before the int test, or
                // Int64 columns would be converted with ToInt32.
                if (flist[i].type.ToLower().Contains("int64") || flist[i].type.ToLower().Contains("long"))
                {
                    csWriter.WriteLine(pad6 + "this." + flist[i].Name + " = System.Convert.ToInt64(value);");
                }
                else if (flist[i].type.ToLower().Contains("int32") || flist[i].type.ToLower().Contains("int"))
                {
                    csWriter.WriteLine(pad6 + "this." + flist[i].Name + " = System.Convert.ToInt32(value);");
                }
                else if (flist[i].type.ToLower().Contains("datetime"))
                {
                    csWriter.WriteLine(pad6 + "this." + flist[i].Name + " = System.Convert.ToDateTime(value);");
                }
                else if (flist[i].type.ToLower().Contains("double"))
                {
                    csWriter.WriteLine(pad6 + "this." + flist[i].Name + " = System.Convert.ToDouble(value);");
                }
                else if (flist[i].type.ToLower().Contains("float"))
                {
                    csWriter.WriteLine(pad6 + "this." + flist[i].Name + " = (float)System.Convert.ToDouble(value);");
                }
                else if (flist[i].type.ToLower().Contains("string"))
                {
                    csWriter.WriteLine(pad6 + "this." + flist[i].Name + " = value.ToString();");
                }
                else
                {
                    // Any other type name is written into the generated code as an as-cast to that
                    // name, so the value is assigned when it is already of that type and null
                    // otherwise.
                    csWriter.WriteLine(pad6 + "this." + flist[i].Name + " = value as " + flist[i].type + ";");
                }
                csWriter.WriteLine(pad5 + "break;");
            }
            csWriter.WriteLine(pad3 + "}");

            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine(pad2 + "#endregion");
        }



        /// <summary>
        /// Emits GetAllFieldNameList, which returns the column names held in AllFieldNameDict;
        /// GetTradeInfo and GetTradeOperationInfo iterate this list to copy values across.
        /// </summary>
        void writeGetAllFieldNameList(DbTableInfo typ, StreamWriter csWriter)
        {
            csWriter.WriteLine();
            csWriter.WriteLine(pad2 + "#region \"GetAllFieldNameList\"");
            csWriter.WriteLine(pad2 + "public static List<string> GetAllFieldNameList()");
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "return AllFieldNameDict.Keys.ToList<string>();");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine(pad2 + "#endregion");
        }


        /// <summary>
        /// Emits GetFieldNameValueDict, which builds a new name-to-value dictionary of every column
        /// on each call and keeps it in an instance field.
        /// </summary>
        void writeGetFieldNameValueDict(DbTableInfo typ, StreamWriter csWriter)
        {
            csWriter.WriteLine();
            csWriter.WriteLine(pad2 + "#region \"FieldNameValueDict\"");
            csWriter.WriteLine(pad2 + "private Dictionary<string, object> FieldNameValueDict = null;");
            csWriter.WriteLine(pad2 + "public virtual Dictionary<string, object> GetFieldNameValueDict()");
            csWriter.WriteLine(pad2 + "{");
            // The generated code clears the previous dictionary before replacing it, so a
            // dictionary returned by an earlier call is emptied by the next call.
            csWriter.WriteLine(pad3 + "if(FieldNameValueDict != null)");
            csWriter.WriteLine(pad3 + "{");
            csWriter.WriteLine(pad4 + "FieldNameValueDict.Clear();");
            csWriter.WriteLine(pad3 + "}");
            csWriter.Write(pad3 + "FieldNameValueDict = new Dictionary<string, object>(){");
            DbField[] flist = typ.fields;
            for (int i = 0; i < flist.Length; i++)
            {
                if (i > 0)
                {
                    csWriter.Write(",");
                }
                csWriter.Write("{\"" + flist[i].Name + "\",this." + flist[i].Name + "}");
            }
            csWriter.WriteLine("};");
            csWriter.WriteLine(pad3 + "return FieldNameValueDict;");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine(pad2 + "#endregion");
        }


        /// <summary>
        /// Emits GetReplaceSql, which returns a fixed REPLACE INTO statement with colon-prefixed
        /// placeholders, one per column except LastOperateTime and IsDelete. For fields ID, Name,
        /// IsDelete of table T the generated method returns "replace into T (ID,Name)
        /// values(:ID,:Name)".
        /// </summary>
        void WriteGetReplaceSql(DbTableInfo typ, StreamWriter csWriter)
        {
            csWriter.WriteLine();
            csWriter.WriteLine(pad2 + "#region \"GetReplaceSql\"");
            string typename = typ.Name;

            csWriter.WriteLine(pad2 + "public virtual string GetReplaceSql()");
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3+"StringBuilder sb = new StringBuilder();");
            csWriter.WriteLine(pad3 + "sb.Append(\"replace into {0} (\");", typ.Name);
            // Works on a copy so that removing columns here does not change typ.fields, which
            // writeTradeFullInfo later reads for TradeInfo.
            var fields = typ.fields.ToList();

            for (int i = 0; i < fields.Count(); i++)
            {

                if (fields[i].Name == "LastOperateTime" || fields[i].Name == "IsDelete")
                {
                    fields.RemoveAt(i);
                    // Stepping back after RemoveAt re-examines the element that shifted into this
                    // slot, so two excluded columns next to each other are both removed.
                    i--;
                }
            }

            csWriter.Write(pad3 + "sb.Append(\"");

            // Only the last column closes the parenthesis and ends the generated line; every
            // earlier one is followed by a comma.
            for (int i = 0; i < fields.Count(); i++)
            {
                if (i == fields.Count() - 1)
                    csWriter.WriteLine("{0})\");", fields[i].Name);
                else
                    csWriter.Write("{0},", fields[i].Name);
            }

            // Placeholders repeat the column names with a colon prefix, in the same order as the
            // column list.
            csWriter.Write(pad3 + "sb.Append(\" values(");
            for (int i = 0; i < fields.Count(); i++)
            {
                if (i == fields.Count() - 1)
                    csWriter.WriteLine(":{0})\");", fields[i].Name);
                else
                    csWriter.Write(":{0},", fields[i].Name);
            }
            csWriter.WriteLine(pad3+"return sb.ToString();");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine(pad2 + "#endregion");
        }

        void WriteGetReplaceSqlCommand(DbTableInfo typ, StreamWriter csWriter)
        {
            string typename = typ.Name;

            csWriter.WriteLine(pad2 + "public virtual System.Data.IDbCommand GetReplaceSqlCommand(System.Data.IDbConnection connection)");
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "var sqlCmd = connection.CreateCommand();;");
            csWriter.WriteLine(pad3 + "StringBuilder sb = new StringBuilder();");
            csWriter.WriteLine(pad3 + "sb.Append(\"replace into {0} (\");", typ.Name);
            DbField[] fields = typ.fields;

            csWriter.Write(pad3 + "sb.Append(\"");

            for (int i = 0; i < fields.Length; i++)
            {
                if (i == fields.Length - 1)
                    csWriter.WriteLine("{0})\");", fields[i].Name);
                else
                    csWriter.Write("{0},", fields[i].Name);
            }

            csWriter.Write(pad3 + "sb.Append(\" values(");
            for (int i = 0; i < fields.Length; i++)
            {
                if (i == fields.Length - 1)
                    csWriter.WriteLine("@{0})\");", fields[i].Name);
                else
                    csWriter.Write("@{0},", fields[i].Name);
            }
            for (int i = 0; i < fields.Length; i++)
            {
                if (fields[i].type.ToLower().Contains("datetime"))
                {
                    csWriter.WriteLine(pad3 + "sqlCmd.Parameters.Add(LocalDB.DBManager.Instance.DB.GetParameter(\"{0}\", ConvertUtil.DateTimeToString(this.{0})));", fields[i].Name);
                }
                else
                {
                    csWriter.WriteLine(pad3 + "sqlCmd.Parameters.Add(LocalDB.DBManager.Instance.DB.GetParameter(\"{0}\", this.{0}));", fields[i].Name);
                }
   
            }
            csWriter.WriteLine(pad3 + "sqlCmd.CommandText = sb.ToString();");
            csWriter.WriteLine(pad3 + "return sqlCmd;");
            csWriter.WriteLine(pad2 + "}");
        }

        /// <summary>
        /// Writes the complete class file for one table in a fixed order: imports, class header,
        /// the trade item list for the two trade tables, length constants, properties, the
        /// generated methods, and finally the closing braces for the class and namespace that
        /// WriteClass left open.
        /// </summary>
        void CodeType(DbTableInfo typ)
        {
            // OpenOrCreate keeps an existing file's contents, so the length is set to zero first;
            // without it a shorter new file would leave the old file's tail after its end.
            FileStream fos = new FileStream(GetFileName(typ), FileMode.OpenOrCreate);
            fos.SetLength(0);
            StreamWriter csWriter = new StreamWriter(fos);

            WriteImport(csWriter);


            WriteClass(typ, csWriter);

            // Both trade tables get the itemList property and AddTradeItem. TradeInfo also gets
            // three string properties that are not columns, so they are absent from
            // AllFieldNameDict, ToString, CopyFrom and the field accessors.
            if (typ.Name == "TradeInfo" || typ.Name == "TradeOperationInfo")
            {
                writeTradeFullItemInfo(csWriter);
                if (typ.Name == "TradeInfo")
                {
                    WriteGetSet("string", "JdpModified", csWriter);
                    WriteGetSet("string", "TopModified", csWriter);
                    WriteGetSet("string", "SellerNick", csWriter);
                }
            }

            DbField[] fields = typ.fields;

            foreach (DbField field in fields)
            {
                // && binds tighter than ||: RegionInfo writes a constant for every column, while
                // other tables skip ID, BossID, LastOperator, LastOperateTime, SynVersion and
                // IsDelete. The same filter guards the property loop below, and the two must stay
                // in step because a string property refers to its column's constant.
                if (typ.Name == "RegionInfo" || field.Name != "ID" && field.Name != "BossID" && field.Name != "LastOperator" && field.Name != "LastOperateTime" && field.Name != "SynVersion" && field.Name != "IsDelete")
                    WriteMaxLen(field, csWriter);
            }
            csWriter.WriteLine();

            foreach (DbField field in fields)
            {
                if (typ.Name == "RegionInfo" || field.Name != "ID" && field.Name != "BossID" && field.Name != "LastOperator" && field.Name != "LastOperateTime" && field.Name != "SynVersion" && field.Name != "IsDelete")
                    WriteGetSet_New(field.type, field.Name, csWriter);
            }
            // These sections use the full column list, including the columns skipped above, so the
            // generated code refers to those names as members of the class.
            writeToString(typ, csWriter);
            WriteGetID(typ, csWriter);
            WriteCopyFrom(typ, csWriter);

            writeFieldNameDict(typ, csWriter);
            writeGetFieldValue(typ, csWriter);
            writeSetFieldValue(typ, csWriter);
            writeGetAllFieldNameList(typ, csWriter);
            WriteDataReaderRead(typ, csWriter);
            writeGetFieldNameValueDict(typ, csWriter);
            WriteGetReplaceSql(typ, csWriter);
            
            csWriter.WriteLine(pad1 + "}");
            csWriter.WriteLine("}");
            csWriter.WriteLine();

            // Closing the writer flushes its buffered text; without it the end of the file would
            // be missing.
            csWriter.Close();
            fos.Close();
        }

        /// <summary>
        /// Writes EntityFactory, which creates an entity from its table name. Each table gets the
        /// index of its position in the array, and the generated switch uses the same positions, so
        /// both loops must walk the same array; ProduceCode passes the name-sorted list.
        /// </summary>
        void writeEntityFactory(DbTableInfo[] list)
        {
            FileStream fos = new FileStream(GetEntityFactoryFileName(), FileMode.OpenOrCreate);
            fos.SetLength(0);
            StreamWriter csWriter = new StreamWriter(fos);

            csWriter.WriteLine("using PriteLio;");
            csWriter.WriteLine("using System.Collections.Generic;");
            csWriter.WriteLine();

            csWriter.WriteLine("namespace PriteLio.DbModel");
            csWriter.WriteLine("{");
            csWriter.WriteLine(pad1 + "public class EntityFactory");
            csWriter.WriteLine(pad1 + "{");

            csWriter.Write(pad2 + "private readonly static Dictionary<string, int> AllEntityNameDict = new Dictionary<string, int>(){");
            for (int i = 0; i < list.Length; i++)
            {
                if (i > 0)
                {
                    csWriter.Write(",");
                }
                csWriter.Write("{\"" + list[i].Name + "\"," + i + "}");
            }
            csWriter.WriteLine("};");

            // The generated Instance property creates the object on first access and returns that
            // same object afterwards.
            csWriter.WriteLine(pad2 + "static EntityFactory instance = null;");
            csWriter.WriteLine();
            csWriter.WriteLine(pad2 + "public static EntityFactory Instance");
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "get");
            csWriter.WriteLine(pad3 + "{");
            csWriter.WriteLine(pad4 + "if (instance == null)");
            csWriter.WriteLine(pad5 + "instance = new EntityFactory();");
            csWriter.WriteLine(pad4 + "return instance;");
            csWriter.WriteLine(pad3 + "}");
            csWriter.WriteLine(pad2 + "}");

            csWriter.WriteLine();
            csWriter.WriteLine(pad2 + "public static IEntity CreateEntity(string entityName)");
            csWriter.WriteLine(pad2 + "{");
            // The generated lookup uses the dictionary indexer, so an unknown entity name throws
            // KeyNotFoundException instead of reaching return null.
            csWriter.WriteLine(pad3+"switch(AllEntityNameDict[entityName])");
            csWriter.WriteLine(pad3 + "{");
            for (int i = 0; i < list.Length; i++)
            {
                csWriter.WriteLine(pad4 + "case " + i + ": //" + list[i].Name);
                csWriter.WriteLine(pad5 + "return new " + list[i].Name + "();");
            }

            csWriter.WriteLine(pad3 + "}");
            csWriter.WriteLine(pad3 + "return null;");
            csWriter.WriteLine(pad2 + "}");

            csWriter.WriteLine(pad1 + "}");
            csWriter.WriteLine("}");
            csWriter.WriteLine();
            csWriter.Close();
            fos.Close();
        }


        /// <summary>
        /// Linear search that returns the first table whose name matches exactly, or null if none
        /// does.
        /// </summary>
        public DbTableInfo GetByName(DbTableInfo[] list,string name)
        {
            foreach (DbTableInfo type in list)
            {
                if (type.Name == name)
                {
                    return type;
                }
            }
            return null;
        }


        /// <summary>
        /// Writes TradeFullInfo, a class holding the columns of both TradeInfo and
        /// TradeOperationInfo plus extra members. Its field list starts empty and is filled by the
        /// two writeTradeFullInfo calls as they write properties, so those calls must run before
        /// any section that reads typ.fields; moving them later would produce empty dictionaries
        /// and switches.
        /// </summary>
        void writeTradeFullInfo(DbTableInfo[] list)
        {
            FileStream fos = new FileStream(GetOrderFullInfoFileName(), FileMode.OpenOrCreate);
            fos.SetLength(0);
            StreamWriter csWriter = new StreamWriter(fos);


            WriteImport(csWriter);
            csWriter.WriteLine("namespace PriteLio.DbModel");
            csWriter.WriteLine("{");
            csWriter.WriteLine(pad1 + "public class TradeFullInfo:IEntity");
            csWriter.WriteLine(pad1 + "{");
            writeTradeFullItemInfo(csWriter);
            // The bool, int and string members written here are not added to typ.fields, so they
            // fall outside the generated field dictionary and accessors.
            WriteGetSet("bool", "IsCheck", csWriter);  //出库时选中
            WriteGetSet("bool", "IsCheck2", csWriter); //商品调拨时选中(目前不用)
            WriteGetSet("int", "SkuCount", csWriter);  //不打印的话 相同商品缩为一种 但是数量累加 到SkuCount
            WriteGetSet("string", "ContentDescribe", csWriter);  //描述(替换小票打印的信息)
            WriteGetSet("bool", "SameAddrDiffNick", csWriter);  //一样的地址和电话 不一样的昵称 UID_1(地址-昵称)
            WriteGetSet("bool", "SameNickDiffAddr", csWriter);  //一样的昵称 不一样的地址 UID_2(地址-昵称)
            WriteGetSet("bool", "SameNickMoreMerge", csWriter);  //一样的昵称 多条的地址合并后正常  IsCheck 设置为true

            
            // A DbTableInfo built in memory only to collect fields; no table of this name is read
            // from the databases.
            DbTableInfo typ = new DbTableInfo();
            typ.Name = "TradeFullInfo";
            // TradeInfo is merged first, so its columns take the lower indices in the generated
            // dictionary. If either table is missing, GetByName returns null and reading its Name
            // throws NullReferenceException.
            writeTradeFullInfo(csWriter, GetByName(list,"TradeInfo"),typ);
            writeTradeFullInfo(csWriter, GetByName(list, "TradeOperationInfo"),typ);

            writeTradeGetTradeOperationInfo(csWriter);

            writeTradeGetTradeInfo(csWriter);

            // GetTableName needs the TradeInfo description to decide which source table each
            // merged column came from.
            writeTradeGetTableName(typ,GetByName(list, "TradeInfo"), csWriter);
            writeTradeGetFieldTypeName(typ, csWriter);
            WriteGetID(typ, csWriter);
            WriteCopyFrom(typ, csWriter);
            writeFieldNameDict(typ, csWriter);
            writeGetFieldValue(typ, csWriter);
            writeSetFieldValue(typ, csWriter);
            writeGetAllFieldNameList(typ, csWriter);
            WriteDataReaderRead(typ, csWriter);
            writeGetFieldNameValueDict(typ, csWriter);
            writeToString(typ, csWriter);
            csWriter.WriteLine(pad1 + "}");
            csWriter.WriteLine("}");
            csWriter.WriteLine();
            csWriter.Close();
            fos.Close();

        }

        protected DbTableInfo GetType(string className)
        {
            return null;
        }

        /// <summary>
        /// Emits GetTableName, which maps a merged column to its source table: a column found in
        /// TradeInfo's list returns TradeInfo's name, and any other returns "TradeOperationInfo".
        /// Contains finds the TradeInfo columns because writeTradeFullInfo added those same DbField
        /// entries to the merged list. Unlike GetFieldValue, the generated code has no ContainsKey
        /// guard, so an unknown name throws.
        /// </summary>
        void writeTradeGetTableName(DbTableInfo tradeFullInfoType, DbTableInfo tradeInfoType,StreamWriter csWriter)
        {
            csWriter.WriteLine();
            csWriter.WriteLine(pad2 + "#region \"GetTableName\"");

            csWriter.WriteLine(pad2 + "public static string GetTableName(string fieldName)");
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "switch(AllFieldNameDict[fieldName])");
            csWriter.WriteLine(pad3 + "{");

            DbField[] flist = tradeFullInfoType.fields;
            for (int i = 0; i < flist.Length; i++)
            {
                csWriter.WriteLine(pad4 + "case " + i + ": //" + flist[i].Name);
                if (tradeInfoType.fields.Contains(flist[i]))
                {
                    csWriter.WriteLine(pad5 + "return \""+tradeInfoType.Name+"\";");                
                }
                else
                {
                    csWriter.WriteLine(pad5 + "return \"TradeOperationInfo\";");
                }
            }
            csWriter.WriteLine(pad3 + "}");

            csWriter.WriteLine(pad3 + "return null;");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine(pad2 + "#endregion");
        }


        /// <summary>
        /// Emits GetTradeOperationInfo, which builds a TradeOperationInfo by reading each of its
        /// column names from this object. Names this object lacks yield null from GetFieldValue,
        /// which SetFieldValue ignores, so those properties keep their defaults.
        /// </summary>
        void writeTradeGetTradeOperationInfo(StreamWriter csWriter)
        {
            csWriter.WriteLine();
            csWriter.WriteLine(pad2 + "#region \"GetTradeOperationInfo\"");

            csWriter.WriteLine(pad2 + "public TradeOperationInfo GetTradeOperationInfo()");
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3+"TradeOperationInfo tradeOperationInfo = new TradeOperationInfo();");
            csWriter.WriteLine(pad3 + "foreach (string fieldName in TradeOperationInfo.GetAllFieldNameList())");
            csWriter.WriteLine(pad3 + "{");
            csWriter.WriteLine(pad4 + "tradeOperationInfo.SetFieldValue(fieldName, GetFieldValue(fieldName));");
            csWriter.WriteLine(pad3 + "}");
            csWriter.WriteLine(pad3 + "return tradeOperationInfo;");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine(pad2 + "#endregion");
        }

        /// <summary>
        /// Emits the TradeInfo counterpart; a TradeInfo column that writeTradeFullInfo skips, such
        /// as TradeID, keeps its default in the result.
        /// </summary>
        void writeTradeGetTradeInfo(StreamWriter csWriter)
        {
            csWriter.WriteLine();
            csWriter.WriteLine(pad2 + "#region \"GetTradeInfo\"");

            csWriter.WriteLine(pad2 + "public TradeInfo GetTradeInfo()");
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "TradeInfo tradeInfo = new TradeInfo();");
            csWriter.WriteLine(pad3 + "foreach (string fieldName in TradeInfo.GetAllFieldNameList())");
            csWriter.WriteLine(pad3 + "{");
            csWriter.WriteLine(pad4 + "tradeInfo.SetFieldValue(fieldName, GetFieldValue(fieldName));");
            csWriter.WriteLine(pad3 + "}");
            csWriter.WriteLine(pad3 + "return tradeInfo;");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine(pad2 + "#endregion");
        }

        /// <summary>
        /// Emits a static map from each merged column name to its lower-cased type name, and a
        /// lookup that returns an empty string for names not in the map; for an Int64 column named
        /// Amount the entry is {"Amount","int64"}.
        /// </summary>
        void writeTradeGetFieldTypeName(DbTableInfo tradeFullInfoType, StreamWriter csWriter)
        {
            csWriter.WriteLine();
            csWriter.WriteLine(pad2 + "#region \"GetFieldTypeName\"");
            csWriter.Write(pad2 + "private static readonly Dictionary<string, string> sAllFieldDict = new Dictionary<string, string>(){");
            int i = 0;
            foreach (DbField field in tradeFullInfoType.fields)
            {
                if (i > 0)
                {
                    csWriter.Write(",");
                }
                csWriter.Write("{\"" + field.Name + "\",\"" + field.type.ToLower() + "\"}");
                i++;
            }
            csWriter.WriteLine("};");
            csWriter.WriteLine(pad2 + "public static string GetFieldTypeName(string fieldName)");
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "if (sAllFieldDict.ContainsKey(fieldName))");
            csWriter.WriteLine(pad4 + "return sAllFieldDict[fieldName];");
            csWriter.WriteLine(pad3 + "return \"\";");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine(pad2 + "#endregion");
        }

        /// <summary>
        /// Emits the itemList property and AddTradeItem. The type is not "string", so
        /// WriteGetSet_New writes an auto-property, and the generated AddTradeItem creates the list
        /// on first use, so itemList stays null until an item is added.
        /// </summary>
        void writeTradeFullItemInfo(StreamWriter csWriter)
        {
            WriteGetSet_New("List<TradeItemInfo>", "itemList", csWriter);
            csWriter.WriteLine(pad2 + "public virtual void AddTradeItem(TradeItemInfo item)");
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "if(itemList == null)");
            csWriter.WriteLine(pad3 + "{");
            csWriter.WriteLine(pad4 + "itemList = new List<TradeItemInfo>();");
            csWriter.WriteLine(pad3 + "}"); 
            csWriter.WriteLine(pad3 + "itemList.Add(item);");
            csWriter.WriteLine(pad2 + "}"); 
        }
        /// <summary>
        /// Emits ToString, which produces [Name:value,...] over every column, e.g.
        /// "[ID:5,Name:abc]"; a null value appends nothing after its colon.
        /// </summary>
        void writeToString(DbTableInfo typ, StreamWriter csWriter)
        {
            csWriter.WriteLine();
            csWriter.WriteLine(pad2 + "#region \"ToString\"");
            csWriter.WriteLine(pad2 + "public override string ToString()");
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3+"StringBuilder sb = new StringBuilder();");
            csWriter.WriteLine(pad3+"sb.Append(\"[\");");
            DbField[] flist = typ.fields;
            for (int i = 0; i < flist.Length; i++)
            {
                if (i > 0)
                {
                    csWriter.WriteLine(pad3 + "sb.Append(\",\");");
                }
                csWriter.WriteLine(pad3 + "sb.Append(\"" + flist[i].Name + "\");");
                csWriter.WriteLine(pad3 + "sb.Append(\":\");");
                csWriter.WriteLine(pad3 + "sb.Append(" + flist[i].Name + ");");
            }
            csWriter.WriteLine(pad3+"sb.Append(\"]\");");
            csWriter.WriteLine(pad3+"return sb.ToString();");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine(pad2 + "#endregion");
        }

        /// <summary>
        /// Writes one source table's columns into TradeFullInfo as auto-properties and appends the
        /// same DbField entries to tradeFullType, building the merged field list that later
        /// sections index.
        /// </summary>
        void writeTradeFullInfo(StreamWriter csWriter, DbTableInfo typ, DbTableInfo tradeFullType)
        {
            csWriter.WriteLine();
            csWriter.WriteLine(pad2 + "#region \"" + typ.Name + "\"");
            DbField[] fields = typ.fields;
            foreach (DbField field in fields)
            {
                // TradeInfo keeps every column, while TradeOperationInfo drops ID, BossID,
                // StoreID, LastOperateTime and IsDelete, so for those names the merged class holds
                // only TradeInfo's column.
                if (typ.Name == "TradeInfo" || field.Name != "ID" && field.Name != "BossID" && field.Name != "StoreID" && field.Name != "LastOperateTime" && field.Name != "IsDelete")
                {
                    // TradeID is skipped for both tables, so it is neither a property nor a field
                    // of TradeFullInfo.
                    if (field.Name == "TradeID")
                        continue;
                    tradeFullType.AddField(field);
                    WriteGetSet(field.type, field.Name, csWriter);
                }
            }
            csWriter.WriteLine(pad2 + "#endregion");
        }


        object GetDefaultValueByType(string typName)
        {
            if (typName.ToLower() == "long" || typName.ToLower() == "int64")
            {
                return "0L";
            }
            else if (typName.ToLower() == "int" || typName.ToLower() == "int32")
            {
                return "0";
            }
            else if (typName.ToLower() == "float" || typName.ToLower() == "real")
            {
                return "0f";
            }
            else if (typName.ToLower() == "double")
            {
                return "0d";
            }
            else if (typName.ToLower() == "string")
            {
                return string.Empty;
            }
            else if (typName.ToLower() == "datetime")
            {
                return DateTime.Parse("1970-01-01");
            }
            else
                throw new Exception();
        }
		#endregion

        /// <summary>
        /// Loads the tables of both databases, writes every class file, then writes the factory and
        /// the merged trade class.
        /// </summary>
        public void ProduceCode()
        {
            TableSchema schema = new TableSchema();

            List<DbTableInfo> clientConfigTypeList = schema.GetTableInfo("ClientConfig.db").ToList();
            List<DbTableInfo> clientDataTypeList = schema.GetTableInfo("ClientData.db").ToList();

            // allTypeList is the same list object as clientConfigTypeList, so AddRange extends
            // that list in place.
            List<DbTableInfo> allTypeList = clientConfigTypeList;
            allTypeList.AddRange(clientDataTypeList);

            // Sorting by name with a current-culture comparison gives each table the same factory
            // index across runs, as long as the set of tables does not change. Two tables with the
            // same name would write to the same class file and make the generated factory
            // dictionary throw.
            allTypeList.Sort((x, y) => string.Compare(x.Name,y.Name));

            foreach (DbTableInfo typ in allTypeList)
            {
                CodeType(typ);
            }
            // Both passes read the same sorted list; writeTradeFullInfo needs TradeInfo and
            // TradeOperationInfo to be among its tables.
            writeEntityFactory(allTypeList.ToArray());
            writeTradeFullInfo(allTypeList.ToArray());

        }
	}
}
