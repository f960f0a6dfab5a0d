/*
 * Copies one loosely typed value into one named property of a PriteLio.DbModel record, with one
 * static setter per record type. Each setter looks up the field name in that type's static
 * name-to-index dictionary, switches on the index, converts the value to the property's type with
 * Convert, ToString or an as/cast, and assigns it. A null record, a null or empty name, a name the
 * dictionary lacks, or a null value returns without changing anything and without throwing. A
 * value that Convert cannot handle throws from inside the case, before the assignment. The case
 * numbers must match the indexes the matching dictionary hands out, because the dictionary alone
 * decides which property a name reaches.
 */
namespace ServerMgr
{
    using PriteLio.DbModel;
    using System;
    using System.Collections.Generic;

    public partial class ModelHelper
    {
        /// <summary>
        /// Routes a value to one of ten DBSynInfo properties, indexes 0 through 9; every case
        /// returns right after its assignment, so at most one property changes per call.
        /// </summary>
        public static void PriteLio_DbModel_DBSynInfo_SetFieldValue(DBSynInfo obj, string fieldName, object value)
        {
            // A null record ends the call with no effect and no exception, the same guard every
            // setter below opens with.
            if (obj != null)
            {
                // -1 marks "no match": it is below the lowest case label 0, so when the name is
                // null, empty or unknown the switch matches nothing and the method simply ends.
                int num3 = -1;
                // IsNullOrEmpty runs first because Dictionary.ContainsKey throws
                // ArgumentNullException on a null key; an empty name is treated like any unknown
                // name.
                if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_DBSYNINFO_FIELD_DICT.ContainsKey(fieldName))
                {
                    num3 = PRITELIO_DBMODEL_DBSYNINFO_FIELD_DICT[fieldName];
                }
                // A name that is in the dictionary but maps to an index with no case label here,
                // such as 10, is ignored exactly like an unknown name.
                switch (num3)
                {
                    case 0:
                        // A null value keeps the current TableName instead of clearing it; every
                        // case in every setter in this class has the same guard, so passing null
                        // never clears a property.
                        if (value != null)
                        {
                            // DBNull.Value passes the null check and its ToString returns an empty
                            // string, so a database null reaches TableName as "" instead of
                            // leaving it alone.
                            obj.TableName = value.ToString();
                        }
                        return;

                    case 1:
                        if (value != null)
                        {
                            // Convert.ToInt32 accepts numeric types, bool (true gives 1) and
                            // numeric strings; a double 2.5 becomes 2 and 3.5 becomes 4 by
                            // round-half-to-even, and a string such as "abc" throws
                            // FormatException.
                            obj.Type = Convert.ToInt32(value);
                        }
                        return;

                    case 2:
                        if (value != null)
                        {
                            // DBNull.Value gets past the null test and makes Convert.ToInt32 throw
                            // InvalidCastException; the same holds for every numeric and date case
                            // in these setters.
                            obj.GroupID = Convert.ToInt32(value);
                        }
                        return;

                    case 3:
                        if (value != null)
                        {
                            // Convert checks range, so a long of 3000000000 throws
                            // OverflowException here rather than wrapping to a negative Period.
                            obj.Period = Convert.ToInt32(value);
                        }
                        return;

                    case 4:
                        if (value != null)
                        {
                            // Both sync versions go through Convert.ToInt64, so 3000000000, which
                            // would overflow the Int32 fields above, fits here.
                            obj.ClientSynVersion = Convert.ToInt64(value);
                        }
                        return;

                    case 5:
                        if (value != null)
                        {
                            obj.ServerSynVersion = Convert.ToInt64(value);
                        }
                        return;

                    case 6:
                        if (value != null)
                        {
                            // BossID takes Int64; a numeric string "42" converts to 42, while
                            // "42.0" throws FormatException because integer parsing rejects a
                            // decimal point.
                            obj.BossID = Convert.ToInt64(value);
                        }
                        return;

                    case 7:
                        if (value != null)
                        {
                            obj.ID = Convert.ToInt64(value);
                        }
                        return;

                    case 8:
                        if (value != null)
                        {
                            // Convert.ToDateTime passes a DateTime through as is but parses a
                            // string with the current culture, so the same text can yield
                            // different dates on differently configured machines, and unparseable
                            // text throws FormatException.
                            obj.LastOperateTime = Convert.ToDateTime(value);
                        }
                        return;

                    case 9:
                        if (value != null)
                        {
                            // IsDelete is an Int32, so a bool true is stored as 1 and false as 0,
                            // and a string "1" also gives 1.
                            obj.IsDelete = Convert.ToInt32(value);
                        }
                        return;
                }
            }
        }

        /// <summary>
        /// Has only two indexes, 0 for the info object and 1 for the field list, and unlike every
        /// other setter here it has no ID, LastOperateTime or IsDelete case.
        /// </summary>
        public static void PriteLio_DbModel_DefDataTypeData_SetFieldValue(DefDataTypeData obj, string fieldName, object value)
        {
            if (obj != null)
            {
                int num3 = -1;
                // The lookup reads the dictionary twice, once to test the key and once to fetch
                // the index; between the two steps nothing else runs in this method.
                if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_DEFDATATYPEDATA_FIELD_DICT.ContainsKey(fieldName))
                {
                    num3 = PRITELIO_DBMODEL_DEFDATATYPEDATA_FIELD_DICT[fieldName];
                }
                switch (num3)
                {
                    case 0:
                        if (value != null)
                        {
                            // as yields null when value is not a DefDataTypeInfo, so a non-null
                            // value of another type clears info instead of throwing, unlike the
                            // Convert cases elsewhere.
                            obj.info = value as DefDataTypeInfo;
                        }
                        return;

                    case 1:
                        if (value != null)
                        {
                            // A new list is built on every call, so fieldList never shares storage
                            // with the caller's array, and any earlier list is replaced, not
                            // merged.
                            List<DefDataTypeField> list = new List<DefDataTypeField>();
                            // The hard cast throws InvalidCastException unless value is an array
                            // of a reference type; a DefDataTypeField[] passes through array
                            // covariance, while a List<DefDataTypeField> does not.
                            object[] objArray = (object[])value;
                            for (int i = 0; i < objArray.Length; i++)
                            {
                                object obj2 = objArray[i];
                                // Null elements are dropped, so an array {a, null, b} yields a
                                // list of two, and an empty array yields an empty list rather than
                                // null.
                                if (obj2 != null)
                                {
                                    // Each non-null element must be a DefDataTypeField or this
                                    // cast throws; fieldList then keeps its old list because the
                                    // assignment below has not yet run.
                                    list.Add((DefDataTypeField)obj2);
                                }
                            }
                            // Assigned only after the whole array has been walked, so a failing
                            // element never leaves a half-filled list on the record.
                            obj.fieldList = list;
                        }
                        return;
                }
            }
        }

        /// <summary>
        /// Covers seven DefDataTypeField properties, indexes 0 to 6, with ID, LastOperateTime and
        /// IsDelete at the end as in every setter here except the DefDataTypeData one.
        /// </summary>
        public static void PriteLio_DbModel_DefDataTypeField_SetFieldValue(DefDataTypeField obj, string fieldName, object value)
        {
            if (obj != null)
            {
                int num3 = -1;
                if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_DEFDATATYPEFIELD_FIELD_DICT.ContainsKey(fieldName))
                {
                    num3 = PRITELIO_DBMODEL_DEFDATATYPEFIELD_FIELD_DICT[fieldName];
                }
                switch (num3)
                {
                    case 0:
                        if (value != null)
                        {
                            // DefDataTypeID uses Convert.ToInt64, so an int 5 or a string "5" both
                            // become 5, while a double 5.5 becomes 6 by round-half-to-even.
                            obj.DefDataTypeID = Convert.ToInt64(value);
                        }
                        return;

                    case 1:
                        if (value != null)
                        {
                            // Name and Value below are both kept as text; a string value is stored
                            // as given and any other object as the result of its ToString.
                            obj.Name = value.ToString();
                        }
                        return;

                    case 2:
                        if (value != null)
                        {
                            // Value is stored as text, so a number 7 becomes "7", and for types
                            // such as double the text follows the current culture's decimal
                            // separator.
                            obj.Value = value.ToString();
                        }
                        return;

                    case 3:
                        if (value != null)
                        {
                            // DisplayOrder is the only Int32 case in this setter; a long above
                            // 2147483647 throws OverflowException rather than being truncated.
                            obj.DisplayOrder = Convert.ToInt32(value);
                        }
                        return;

                    case 4:
                        if (value != null)
                        {
                            obj.ID = Convert.ToInt64(value);
                        }
                        return;

                    case 5:
                        if (value != null)
                        {
                            // Same date conversion as the other LastOperateTime cases: a DateTime
                            // is kept, a string is parsed with the current culture.
                            obj.LastOperateTime = Convert.ToDateTime(value);
                        }
                        return;

                    case 6:
                        if (value != null)
                        {
                            obj.IsDelete = Convert.ToInt32(value);
                        }
                        return;
                }
            }
        }

        /// <summary>
        /// Five indexes, 0 to 4: two text properties followed by the three shared trailing
        /// properties; the name must appear in the DefDataTypeInfo dictionary to reach any of them.
        /// </summary>
        public static void PriteLio_DbModel_DefDataTypeInfo_SetFieldValue(DefDataTypeInfo obj, string fieldName, object value)
        {
            if (obj != null)
            {
                int num3 = -1;
                if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_DEFDATATYPEINFO_FIELD_DICT.ContainsKey(fieldName))
                {
                    num3 = PRITELIO_DBMODEL_DEFDATATYPEINFO_FIELD_DICT[fieldName];
                }
                switch (num3)
                {
                    case 0:
                        if (value != null)
                        {
                            // Unlike the DefDataTypeData setter, which assigns a whole
                            // DefDataTypeInfo object, this setter fills one property of such an
                            // object at a time.
                            obj.Name = value.ToString();
                        }
                        return;

                    case 1:
                        if (value != null)
                        {
                            obj.Value = value.ToString();
                        }
                        return;

                    case 2:
                        if (value != null)
                        {
                            // ID here is written through Convert.ToInt64, so an Int32 3 becomes 3L
                            // and a bool true becomes 1.
                            obj.ID = Convert.ToInt64(value);
                        }
                        return;

                    case 3:
                        if (value != null)
                        {
                            obj.LastOperateTime = Convert.ToDateTime(value);
                        }
                        return;

                    case 4:
                        if (value != null)
                        {
                            // IsDelete again uses Int32 while ID uses Int64, so the same input
                            // 3000000000 succeeds for ID and throws OverflowException here.
                            obj.IsDelete = Convert.ToInt32(value);
                        }
                        return;
                }
            }
        }

        /// <summary>
        /// Fills one of seven DefImportConfigInfo properties: index 0 is a 64-bit number, 1 to 3
        /// are text, and 4 to 6 are the shared trailing properties.
        /// </summary>
        public static void PriteLio_DbModel_DefImportConfigInfo_SetFieldValue(DefImportConfigInfo obj, string fieldName, object value)
        {
            if (obj != null)
            {
                int num3 = -1;
                if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_DEFIMPORTCONFIGINFO_FIELD_DICT.ContainsKey(fieldName))
                {
                    num3 = PRITELIO_DBMODEL_DEFIMPORTCONFIGINFO_FIELD_DICT[fieldName];
                }
                switch (num3)
                {
                    case 0:
                        if (value != null)
                        {
                            // DefImportPlatidID is numeric even though the names around it are
                            // text; a string "12" converts to 12, but "" or DBNull.Value throws.
                            obj.DefImportPlatidID = Convert.ToInt64(value);
                        }
                        return;

                    case 1:
                        if (value != null)
                        {
                            // TableName, FieldName and HeaderName all go through ToString, so none
                            // of these three cases can throw for a non-null value unless the
                            // value's own ToString does.
                            obj.TableName = value.ToString();
                        }
                        return;

                    case 2:
                        if (value != null)
                        {
                            obj.FieldName = value.ToString();
                        }
                        return;

                    case 3:
                        if (value != null)
                        {
                            obj.HeaderName = value.ToString();
                        }
                        return;

                    case 4:
                        if (value != null)
                        {
                            // Indexes 4 to 6 here match the ID, LastOperateTime and IsDelete order
                            // used by the DefImportPlatInfo setter below.
                            obj.ID = Convert.ToInt64(value);
                        }
                        return;

                    case 5:
                        if (value != null)
                        {
                            obj.LastOperateTime = Convert.ToDateTime(value);
                        }
                        return;

                    case 6:
                        if (value != null)
                        {
                            obj.IsDelete = Convert.ToInt32(value);
                        }
                        return;
                }
            }
        }

        /// <summary>
        /// Seven DefImportPlatInfo properties, indexes 0 to 6; three text fields and MallID come
        /// before the shared trailing properties.
        /// </summary>
        public static void PriteLio_DbModel_DefImportPlatInfo_SetFieldValue(DefImportPlatInfo obj, string fieldName, object value)
        {
            if (obj != null)
            {
                int num3 = -1;
                if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_DEFIMPORTPLATINFO_FIELD_DICT.ContainsKey(fieldName))
                {
                    num3 = PRITELIO_DBMODEL_DEFIMPORTPLATINFO_FIELD_DICT[fieldName];
                }
                switch (num3)
                {
                    case 0:
                        if (value != null)
                        {
                            obj.PlatName = value.ToString();
                        }
                        return;

                    case 1:
                        if (value != null)
                        {
                            obj.PlatDesc = value.ToString();
                        }
                        return;

                    case 2:
                        if (value != null)
                        {
                            // ExtentionData is stored as text; an object passed here is reduced to
                            // its ToString result, which for a type without an override is the
                            // type name.
                            obj.ExtentionData = value.ToString();
                        }
                        return;

                    case 3:
                        if (value != null)
                        {
                            // MallID converts with Convert.ToInt64, so a decimal 2.5 gives 2 and
                            // 3.5 gives 4 by round-half-to-even.
                            obj.MallID = Convert.ToInt64(value);
                        }
                        return;

                    case 4:
                        if (value != null)
                        {
                            obj.ID = Convert.ToInt64(value);
                        }
                        return;

                    case 5:
                        if (value != null)
                        {
                            obj.LastOperateTime = Convert.ToDateTime(value);
                        }
                        return;

                    case 6:
                        if (value != null)
                        {
                            obj.IsDelete = Convert.ToInt32(value);
                        }
                        return;
                }
            }
        }

        /// <summary>
        /// Five DefServerMethod indexes, 0 to 4: Name and Description as text, then the shared
        /// trailing properties.
        /// </summary>
        public static void PriteLio_DbModel_DefServerMethod_SetFieldValue(DefServerMethod obj, string fieldName, object value)
        {
            if (obj != null)
            {
                int num3 = -1;
                if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_DEFSERVERMETHOD_FIELD_DICT.ContainsKey(fieldName))
                {
                    num3 = PRITELIO_DBMODEL_DEFSERVERMETHOD_FIELD_DICT[fieldName];
                }
                switch (num3)
                {
                    case 0:
                        if (value != null)
                        {
                            // Name replaces the current text wholesale; an empty string is a valid
                            // non-null value and does overwrite it.
                            obj.Name = value.ToString();
                        }
                        return;

                    case 1:
                        if (value != null)
                        {
                            obj.Description = value.ToString();
                        }
                        return;

                    case 2:
                        if (value != null)
                        {
                            // A string such as "7 " with surrounding white space still converts to
                            // 7, because integer parsing allows leading and trailing white space.
                            obj.ID = Convert.ToInt64(value);
                        }
                        return;

                    case 3:
                        if (value != null)
                        {
                            obj.LastOperateTime = Convert.ToDateTime(value);
                        }
                        return;

                    case 4:
                        if (value != null)
                        {
                            obj.IsDelete = Convert.ToInt32(value);
                        }
                        return;
                }
            }
        }

        /// <summary>
        /// The largest text-and-number setter among the Def types, fifteen indexes 0 to 14,
        /// including the only byte-array case in this class.
        /// </summary>
        public static void PriteLio_DbModel_DefTemplateInfo_SetFieldValue(DefTemplateInfo obj, string fieldName, object value)
        {
            if (obj != null)
            {
                int num3 = -1;
                if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_DEFTEMPLATEINFO_FIELD_DICT.ContainsKey(fieldName))
                {
                    num3 = PRITELIO_DBMODEL_DEFTEMPLATEINFO_FIELD_DICT[fieldName];
                }
                switch (num3)
                {
                    case 0:
                        if (value != null)
                        {
                            // Type is an Int32 here, so a long value outside the Int32 range
                            // throws OverflowException.
                            obj.Type = Convert.ToInt32(value);
                        }
                        return;

                    case 1:
                        if (value != null)
                        {
                            obj.Name = value.ToString();
                        }
                        return;

                    case 2:
                        if (value != null)
                        {
                            // ExpressID takes Int64 through Convert, so an int or a numeric string
                            // both work.
                            obj.ExpressID = Convert.ToInt64(value);
                        }
                        return;

                    case 3:
                        if (value != null)
                        {
                            // MapURL is kept as the value's text, with no parsing or validation in
                            // this setter.
                            obj.MapURL = value.ToString();
                        }
                        return;

                    case 4:
                        if (value != null)
                        {
                            // The four map sizes below are all Int32; a double 799.5 becomes 800
                            // and 800.5 also becomes 800, because Convert rounds halves to the
                            // even neighbour.
                            obj.MapPixelWidth = Convert.ToInt32(value);
                        }
                        return;

                    case 5:
                        if (value != null)
                        {
                            obj.MapPixelHeight = Convert.ToInt32(value);
                        }
                        return;

                    case 6:
                        if (value != null)
                        {
                            obj.MapRealWidth = Convert.ToInt32(value);
                        }
                        return;

                    case 7:
                        if (value != null)
                        {
                            obj.MapRealHeight = Convert.ToInt32(value);
                        }
                        return;

                    case 8:
                        if (value != null)
                        {
                            obj.FileName = value.ToString();
                        }
                        return;

                    case 9:
                        if (value != null)
                        {
                            // as byte[] leaves FileStream null when value is any other type, such
                            // as a Stream or a base64 string; no conversion is attempted and
                            // nothing throws.
                            obj.FileStream = value as byte[];
                        }
                        return;

                    case 10:
                        if (value != null)
                        {
                            // ShowOrder uses the same Int32 conversion as Type, so a bool true
                            // becomes 1.
                            obj.ShowOrder = Convert.ToInt32(value);
                        }
                        return;

                    case 11:
                        if (value != null)
                        {
                            // SearchKey is stored as the value's text with no trimming or case
                            // change.
                            obj.SearchKey = value.ToString();
                        }
                        return;

                    case 12:
                        if (value != null)
                        {
                            obj.ID = Convert.ToInt64(value);
                        }
                        return;

                    case 13:
                        if (value != null)
                        {
                            obj.LastOperateTime = Convert.ToDateTime(value);
                        }
                        return;

                    case 14:
                        if (value != null)
                        {
                            obj.IsDelete = Convert.ToInt32(value);
                        }
                        return;
                }
            }
        }

        /// <summary>
        /// Nine DefTemplateParam indexes, 0 to 8: an Int32 Type, three text fields, two Int64
        /// links, then the shared trailing properties.
        /// </summary>
        public static void PriteLio_DbModel_DefTemplateParam_SetFieldValue(DefTemplateParam obj, string fieldName, object value)
        {
            if (obj != null)
            {
                int num3 = -1;
                if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_DEFTEMPLATEPARAM_FIELD_DICT.ContainsKey(fieldName))
                {
                    num3 = PRITELIO_DBMODEL_DEFTEMPLATEPARAM_FIELD_DICT[fieldName];
                }
                switch (num3)
                {
                    case 0:
                        if (value != null)
                        {
                            obj.Type = Convert.ToInt32(value);
                        }
                        return;

                    case 1:
                        if (value != null)
                        {
                            obj.Name = value.ToString();
                        }
                        return;

                    case 2:
                        if (value != null)
                        {
                            // ObjectAttr keeps the value's ToString text, so a string comes
                            // through unchanged.
                            obj.ObjectAttr = value.ToString();
                        }
                        return;

                    case 3:
                        if (value != null)
                        {
                            obj.Title = value.ToString();
                        }
                        return;

                    case 4:
                        if (value != null)
                        {
                            // ParamTypeID and ParentID below both use Convert.ToInt64, so a value
                            // of 0 is assigned like any other number and is not treated as "no
                            // parent" here.
                            obj.ParamTypeID = Convert.ToInt64(value);
                        }
                        return;

                    case 5:
                        if (value != null)
                        {
                            obj.ParentID = Convert.ToInt64(value);
                        }
                        return;

                    case 6:
                        if (value != null)
                        {
                            obj.ID = Convert.ToInt64(value);
                        }
                        return;

                    case 7:
                        if (value != null)
                        {
                            obj.LastOperateTime = Convert.ToDateTime(value);
                        }
                        return;

                    case 8:
                        if (value != null)
                        {
                            obj.IsDelete = Convert.ToInt32(value);
                        }
                        return;
                }
            }
        }

        /// <summary>
        /// Seven DestinationCenterInfo indexes, 0 to 6: three text fields, ExpressID, then the
        /// shared trailing properties.
        /// </summary>
        public static void PriteLio_DbModel_DestinationCenterInfo_SetFieldValue(DestinationCenterInfo obj, string fieldName, object value)
        {
            if (obj != null)
            {
                int num3 = -1;
                if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_DESTINATIONCENTERINFO_FIELD_DICT.ContainsKey(fieldName))
                {
                    num3 = PRITELIO_DBMODEL_DESTINATIONCENTERINFO_FIELD_DICT[fieldName];
                }
                switch (num3)
                {
                    case 0:
                        if (value != null)
                        {
                            // RegionID is text here even when the input is a number, so 310000 is
                            // stored as "310000".
                            obj.RegionID = value.ToString();
                        }
                        return;

                    case 1:
                        if (value != null)
                        {
                            obj.Code = value.ToString();
                        }
                        return;

                    case 2:
                        if (value != null)
                        {
                            obj.Address = value.ToString();
                        }
                        return;

                    case 3:
                        if (value != null)
                        {
                            // ExpressID uses Convert.ToInt64, matching the ExpressID case in the
                            // DefTemplateInfo setter, so the same input converts the same way in
                            // both.
                            obj.ExpressID = Convert.ToInt64(value);
                        }
                        return;

                    case 4:
                        if (value != null)
                        {
                            obj.ID = Convert.ToInt64(value);
                        }
                        return;

                    case 5:
                        if (value != null)
                        {
                            obj.LastOperateTime = Convert.ToDateTime(value);
                        }
                        return;

                    case 6:
                        if (value != null)
                        {
                            obj.IsDelete = Convert.ToInt32(value);
                        }
                        return;
                }
            }
        }

        /// <summary>
        /// Eighteen EmployeeInfo indexes, 0 to 17; most are text set through ToString, with RoleID,
        /// BossID and ID as Int64 and two date cases.
        /// </summary>
        public static void PriteLio_DbModel_EmployeeInfo_SetFieldValue(EmployeeInfo obj, string fieldName, object value)
        {
            if (obj != null)
            {
                int num3 = -1;
                if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_EMPLOYEEINFO_FIELD_DICT.ContainsKey(fieldName))
                {
                    num3 = PRITELIO_DBMODEL_EMPLOYEEINFO_FIELD_DICT[fieldName];
                }
                switch (num3)
                {
                    case 0:
                        if (value != null)
                        {
                            obj.NickName = value.ToString();
                        }
                        return;

                    case 1:
                        if (value != null)
                        {
                            // RoleID converts with Convert.ToInt64; a string "3" gives 3 while
                            // "three" throws FormatException before anything is assigned.
                            obj.RoleID = Convert.ToInt64(value);
                        }
                        return;

                    case 2:
                        if (value != null)
                        {
                            obj.Name = value.ToString();
                        }
                        return;

                    case 3:
                        if (value != null)
                        {
                            obj.JobNumber = value.ToString();
                        }
                        return;

                    case 4:
                        if (value != null)
                        {
                            // The value's ToString result is stored as is; no transformation
                            // happens in this setter.
                            obj.Password = value.ToString();
                        }
                        return;

                    case 5:
                        if (value != null)
                        {
                            obj.Telephone = value.ToString();
                        }
                        return;

                    case 6:
                        if (value != null)
                        {
                            obj.Mobile = value.ToString();
                        }
                        return;

                    case 7:
                        if (value != null)
                        {
                            obj.EMail = value.ToString();
                        }
                        return;

                    case 8:
                        if (value != null)
                        {
                            obj.WangWang = value.ToString();
                        }
                        return;

                    case 9:
                        if (value != null)
                        {
                            obj.QQ = value.ToString();
                        }
                        return;

                    case 10:
                        if (value != null)
                        {
                            obj.OtherContact = value.ToString();
                        }
                        return;

                    case 11:
                        if (value != null)
                        {
                            // CreateTime parses a string with the current culture, like every
                            // LastOperateTime case, and keeps a DateTime unchanged.
                            obj.CreateTime = Convert.ToDateTime(value);
                        }
                        return;

                    case 12:
                        if (value != null)
                        {
                            // CreaterNickName is text and is set independently of NickName at
                            // index 0; setting one never touches the other.
                            obj.CreaterNickName = value.ToString();
                        }
                        return;

                    case 13:
                        if (value != null)
                        {
                            obj.Remark = value.ToString();
                        }
                        return;

                    case 14:
                        if (value != null)
                        {
                            obj.BossID = Convert.ToInt64(value);
                        }
                        return;

                    case 15:
                        if (value != null)
                        {
                            obj.ID = Convert.ToInt64(value);
                        }
                        return;

                    // 0x10 is 16 and 0x11 below is 17, continuing the index sequence; the hex
                    // spelling does not change which names reach these cases.
                    case 0x10:
                        if (value != null)
                        {
                            obj.LastOperateTime = Convert.ToDateTime(value);
                        }
                        return;

                    case 0x11:
                        if (value != null)
                        {
                            obj.IsDelete = Convert.ToInt32(value);
                        }
                        return;
                }
            }
        }

        /// <summary>
        /// Twelve EmployeeSession indexes, 0 to 11: EmployeeID, five text fields, LoginTime, UIName
        /// and UIVersion, BossID, then the shared trailing properties.
        /// </summary>
        public static void PriteLio_DbModel_EmployeeSession_SetFieldValue(EmployeeSession obj, string fieldName, object value)
        {
            if (obj != null)
            {
                int num3 = -1;
                if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_EMPLOYEESESSION_FIELD_DICT.ContainsKey(fieldName))
                {
                    num3 = PRITELIO_DBMODEL_EMPLOYEESESSION_FIELD_DICT[fieldName];
                }
                switch (num3)
                {
                    case 0:
                        if (value != null)
                        {
                            // EmployeeID is converted on its own; EmployeeName at index 1 is not
                            // derived from it and must be set by a separate call.
                            obj.EmployeeID = Convert.ToInt64(value);
                        }
                        return;

                    case 1:
                        if (value != null)
                        {
                            obj.EmployeeName = value.ToString();
                        }
                        return;

                    case 2:
                        if (value != null)
                        {
                            obj.SessionID = value.ToString();
                        }
                        return;

                    case 3:
                        if (value != null)
                        {
                            // LoginTime goes through Convert.ToDateTime, so a string is parsed
                            // with the current culture and a DateTime is kept.
                            obj.LoginTime = Convert.ToDateTime(value);
                        }
                        return;

                    case 4:
                        if (value != null)
                        {
                            // LoginIP and LoginMac are stored as the value's text; an IPAddress
                            // object would be stored as its ToString form.
                            obj.LoginIP = value.ToString();
                        }
                        return;

                    case 5:
                        if (value != null)
                        {
                            obj.LoginMac = value.ToString();
                        }
                        return;

                    case 6:
                        if (value != null)
                        {
                            obj.UIName = value.ToString();
                        }
                        return;

                    case 7:
                        if (value != null)
                        {
                            obj.UIVersion = value.ToString();
                        }
                        return;

                    case 8:
                        if (value != null)
                        {
                            obj.BossID = Convert.ToInt64(value);
                        }
                        return;

                    case 9:
                        if (value != null)
                        {
                            obj.ID = Convert.ToInt64(value);
                        }
                        return;

                    case 10:
                        if (value != null)
                        {
                            obj.LastOperateTime = Convert.ToDateTime(value);
                        }
                        return;

                    case 11:
                        if (value != null)
                        {
                            obj.IsDelete = Convert.ToInt32(value);
                        }
                        return;
                }
            }
        }

        /// <summary>
        /// Seven EmployeeStore indexes, 0 to 6: StoreID, EmployeeID, Remark, BossID, then the
        /// shared trailing properties.
        /// </summary>
        public static void PriteLio_DbModel_EmployeeStore_SetFieldValue(EmployeeStore obj, string fieldName, object value)
        {
            if (obj != null)
            {
                int num3 = -1;
                if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_EMPLOYEESTORE_FIELD_DICT.ContainsKey(fieldName))
                {
                    num3 = PRITELIO_DBMODEL_EMPLOYEESTORE_FIELD_DICT[fieldName];
                }
                switch (num3)
                {
                    case 0:
                        if (value != null)
                        {
                            // StoreID and EmployeeID below both use Convert.ToInt64, so an Int32
                            // value widens without loss.
                            obj.StoreID = Convert.ToInt64(value);
                        }
                        return;

                    case 1:
                        if (value != null)
                        {
                            obj.EmployeeID = Convert.ToInt64(value);
                        }
                        return;

                    case 2:
                        if (value != null)
                        {
                            obj.Remark = value.ToString();
                        }
                        return;

                    case 3:
                        if (value != null)
                        {
                            obj.BossID = Convert.ToInt64(value);
                        }
                        return;

                    case 4:
                        if (value != null)
                        {
                            obj.ID = Convert.ToInt64(value);
                        }
                        return;

                    case 5:
                        if (value != null)
                        {
                            obj.LastOperateTime = Convert.ToDateTime(value);
                        }
                        return;

                    case 6:
                        if (value != null)
                        {
                            obj.IsDelete = Convert.ToInt32(value);
                        }
                        return;
                }
            }
        }

        /// <summary>
        /// Six ErrorInfo indexes, 0 to 5: ErrorType, two text fields, then the shared trailing
        /// properties.
        /// </summary>
        public static void PriteLio_DbModel_ErrorInfo_SetFieldValue(ErrorInfo obj, string fieldName, object value)
        {
            if (obj != null)
            {
                int num3 = -1;
                if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_ERRORINFO_FIELD_DICT.ContainsKey(fieldName))
                {
                    num3 = PRITELIO_DBMODEL_ERRORINFO_FIELD_DICT[fieldName];
                }
                switch (num3)
                {
                    case 0:
                        if (value != null)
                        {
                            // ErrorType is Int64, unlike the Int32 Type cases in the DBSynInfo,
                            // DefTemplateInfo and DefTemplateParam setters, so 3000000000 fits
                            // here.
                            obj.ErrorType = Convert.ToInt64(value);
                        }
                        return;

                    case 1:
                        if (value != null)
                        {
                            // ErrorKey and ErrorValue are both plain text conversions, so an
                            // exception object passed here is stored as its ToString text.
                            obj.ErrorKey = value.ToString();
                        }
                        return;

                    case 2:
                        if (value != null)
                        {
                            obj.ErrorValue = value.ToString();
                        }
                        return;

                    case 3:
                        if (value != null)
                        {
                            obj.ID = Convert.ToInt64(value);
                        }
                        return;

                    case 4:
                        if (value != null)
                        {
                            obj.LastOperateTime = Convert.ToDateTime(value);
                        }
                        return;

                    case 5:
                        if (value != null)
                        {
                            obj.IsDelete = Convert.ToInt32(value);
                        }
                        return;
                }
            }
        }

        /// <summary>
        /// Nineteen ETaoBaoWayBillCode indexes, 0 to 18; addresses and codes are text, while
        /// StoreId, TerraceType, OperationType, OperationNum and BossID are Int64.
        /// </summary>
        public static void PriteLio_DbModel_ETaoBaoWayBillCode_SetFieldValue(ETaoBaoWayBillCode obj, string fieldName, object value)
        {
            if (obj != null)
            {
                int num3 = -1;
                if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_ETAOBAOWAYBILLCODE_FIELD_DICT.ContainsKey(fieldName))
                {
                    num3 = PRITELIO_DBMODEL_ETAOBAOWAYBILLCODE_FIELD_DICT[fieldName];
                }
                switch (num3)
                {
                    case 0:
                        if (value != null)
                        {
                            // StoreId converts with Convert.ToInt64; the lookup key must match the
                            // dictionary's spelling exactly, since the dictionary decides the
                            // index.
                            obj.StoreId = Convert.ToInt64(value);
                        }
                        return;

                    case 1:
                        if (value != null)
                        {
                            obj.TerraceType = Convert.ToInt64(value);
                        }
                        return;

                    case 2:
                        if (value != null)
                        {
                            obj.CpCode = value.ToString();
                        }
                        return;

                    case 3:
                        if (value != null)
                        {
                            obj.Province = value.ToString();
                        }
                        return;

                    case 4:
                        if (value != null)
                        {
                            obj.City = value.ToString();
                        }
                        return;

                    case 5:
                        if (value != null)
                        {
                            obj.Area = value.ToString();
                        }
                        return;

                    case 6:
                        if (value != null)
                        {
                            obj.AddressDetail = value.ToString();
                        }
                        return;

                    case 7:
                        if (value != null)
                        {
                            // ShortSddress is set from the value's ToString like the other address
                            // fields around it.
                            obj.ShortSddress = value.ToString();
                        }
                        return;

                    case 8:
                        if (value != null)
                        {
                            obj.ShippingBranchCode = value.ToString();
                        }
                        return;

                    case 9:
                        if (value != null)
                        {
                            obj.ConsigneeBranchName = value.ToString();
                        }
                        return;

                    case 10:
                        if (value != null)
                        {
                            obj.ShippingBranchName = value.ToString();
                        }
                        return;

                    case 11:
                        if (value != null)
                        {
                            obj.ConsigneeBranchCode = value.ToString();
                        }
                        return;

                    case 12:
                        if (value != null)
                        {
                            obj.WaybillCode = value.ToString();
                        }
                        return;

                    case 13:
                        if (value != null)
                        {
                            // OperationType and OperationNum below are both Int64; a double 2.5
                            // becomes 2 by round-half-to-even.
                            obj.OperationType = Convert.ToInt64(value);
                        }
                        return;

                    case 14:
                        if (value != null)
                        {
                            obj.OperationNum = Convert.ToInt64(value);
                        }
                        return;

                    case 15:
                        if (value != null)
                        {
                            obj.BossID = Convert.ToInt64(value);
                        }
                        return;

                    // 0x10, 0x11 and 0x12 are 16, 17 and 18, so this setter's highest index is 18.
                    case 0x10:
                        if (value != null)
                        {
                            obj.ID = Convert.ToInt64(value);
                        }
                        return;

                    case 0x11:
                        if (value != null)
                        {
                            obj.LastOperateTime = Convert.ToDateTime(value);
                        }
                        return;

                    case 0x12:
                        if (value != null)
                        {
                            obj.IsDelete = Convert.ToInt32(value);
                        }
                        return;
                }
            }
        }

        /// <summary>
        /// Twenty-two ETaoBaoWayBillTrade indexes, 0 to 21; the labels mix hex and decimal, with 20
        /// written in decimal between 0x13 (19) and 0x15 (21).
        /// </summary>
        public static void PriteLio_DbModel_ETaoBaoWayBillTrade_SetFieldValue(ETaoBaoWayBillTrade obj, string fieldName, object value)
        {
            if (obj != null)
            {
                int num3 = -1;
                if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_ETAOBAOWAYBILLTRADE_FIELD_DICT.ContainsKey(fieldName))
                {
                    num3 = PRITELIO_DBMODEL_ETAOBAOWAYBILLTRADE_FIELD_DICT[fieldName];
                }
                switch (num3)
                {
                    case 0:
                        if (value != null)
                        {
                            // TradeID is text here, so a numeric input such as 123 is stored as
                            // "123".
                            obj.TradeID = value.ToString();
                        }
                        return;

                    case 1:
                        if (value != null)
                        {
                            obj.ConsigneeProvince = value.ToString();
                        }
                        return;

                    case 2:
                        if (value != null)
                        {
                            obj.ConsigneeCity = value.ToString();
                        }
                        return;

                    case 3:
                        if (value != null)
                        {
                            obj.ConsigneeArea = value.ToString();
                        }
                        return;

                    case 4:
                        if (value != null)
                        {
                            obj.ConsigneeTown = value.ToString();
                        }
                        return;

                    case 5:
                        if (value != null)
                        {
                            // ConsigneeAddress_detail is one text field; the province, city, area
                            // and town around it are set by separate calls.
                            obj.ConsigneeAddress_detail = value.ToString();
                        }
                        return;

                    case 6:
                        if (value != null)
                        {
                            obj.ConsigneeName = value.ToString();
                        }
                        return;

                    case 7:
                        if (value != null)
                        {
                            obj.ConsigneePhone = value.ToString();
                        }
                        return;

                    case 8:
                        if (value != null)
                        {
                            obj.OrderChannelsType = value.ToString();
                        }
                        return;

                    case 9:
                        if (value != null)
                        {
                            obj.ProductType = value.ToString();
                        }
                        return;

                    case 10:
                        if (value != null)
                        {
                            obj.SendName = value.ToString();
                        }
                        return;

                    case 11:
                        if (value != null)
                        {
                            obj.SendPhone = value.ToString();
                        }
                        return;

                    case 12:
                        if (value != null)
                        {
                            // TradeOrderList is a string, so a collection passed here becomes its
                            // default ToString result, for a List<T> the type name, not its items.
                            obj.TradeOrderList = value.ToString();
                        }
                        return;

                    case 13:
                        if (value != null)
                        {
                            obj.WaybillCode = value.ToString();
                        }
                        return;

                    case 14:
                        if (value != null)
                        {
                            obj.RealUserId = Convert.ToInt64(value);
                        }
                        return;

                    case 15:
                        if (value != null)
                        {
                            // Weight and Valume below use Convert.ToInt64; a decimal 1.5 becomes 2
                            // and 2.5 also becomes 2, because halves round to the even neighbour.
                            obj.Weight = Convert.ToInt64(value);
                        }
                        return;

                    case 0x10:
                        if (value != null)
                        {
                            obj.Valume = Convert.ToInt64(value);
                        }
                        return;

                    case 0x11:
                        if (value != null)
                        {
                            obj.OperationType = Convert.ToInt64(value);
                        }
                        return;

                    case 0x12:
                        if (value != null)
                        {
                            obj.BossID = Convert.ToInt64(value);
                        }
                        return;

                    case 0x13:
                        if (value != null)
                        {
                            obj.ID = Convert.ToInt64(value);
                        }
                        return;

                    // 20 is written in decimal but is simply the index after 0x13 (19) and before
                    // 0x15 (21).
                    case 20:
                        if (value != null)
                        {
                            obj.LastOperateTime = Convert.ToDateTime(value);
                        }
                        return;

                    case 0x15:
                        if (value != null)
                        {
                            obj.IsDelete = Convert.ToInt32(value);
                        }
                        return;
                }
            }
        }

        /// <summary>
        /// Eight ETaoBaoWayBillTradeItem indexes, 0 to 7: Count, ItemName, OperationType,
        /// WaybillCode, BossID, then the shared trailing properties.
        /// </summary>
        public static void PriteLio_DbModel_ETaoBaoWayBillTradeItem_SetFieldValue(ETaoBaoWayBillTradeItem obj, string fieldName, object value)
        {
            if (obj != null)
            {
                int num3 = -1;
                if (!string.IsNullOrEmpty(fieldName) && PRITELIO_DBMODEL_ETAOBAOWAYBILLTRADEITEM_FIELD_DICT.ContainsKey(fieldName))
                {
                    num3 = PRITELIO_DBMODEL_ETAOBAOWAYBILLTRADEITEM_FIELD_DICT[fieldName];
                }
                switch (num3)
                {
                    case 0:
                        if (value != null)
                        {
                            // Count converts with Convert.ToInt64, so a negative number such as -1
                            // is assigned as given; no range check is made here.
                            obj.Count = Convert.ToInt64(value);
                        }
                        return;

                    case 1:
                        if (value != null)
                        {
                            obj.ItemName = value.ToString();
                        }
                        return;

                    case 2:
                        if (value != null)
                        {
                            obj.OperationType = Convert.ToInt64(value);
                        }
                        return;

                    case 3:
                        if (value != null)
                        {
                            // WaybillCode is text, so a numeric code loses any leading zeros when
                            // passed as a number; pass it as a string to keep them.
                            obj.WaybillCode = value.ToString();
                        }
                        return;

                    case 4:
                        if (value != null)
                        {
                            obj.BossID = Convert.ToInt64(value);
                        }
                        return;

                    case 5:
                        if (value != null)
                        {
                            obj.ID = Convert.ToInt64(value);
                        }
                        return;

                    case 6:
                        if (value != null)
                        {
                            obj.LastOperateTime = Convert.ToDateTime(value);
                        }
                        return;

                    case 7:
                        if (value != null)
                        {
                            obj.IsDelete = Convert.ToInt32(value);
                        }
                        return;
                }
            }
        }
    }
}
