/*
 * Generates the C# source of a server-side ModelHelper class by reflecting over the entity types
 * in Common\PriteLio.dll. WriteModelHelper opens the output file and writes three sections in
 * order: a factory that builds an entity from its full name, a factory for arrays, and per-type
 * setters that assign a property by name. Each section takes the sorted list from GetAllType and
 * uses positions in that list as dictionary values and switch case labels. The generated
 * SetFieldValue dispatcher looks names up in the MODEL_NAME_DICT written by the first section, so
 * the sections only compile together. convertValue picks the emitted conversion from the property
 * type, using ParseType to pull element types out of generic and array type names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;

namespace PriteLioTools
{
    /// <summary>
    /// Code generator whose state is the indentation strings and the seq counter; ProduceCode is
    /// its only public entry point, and GetFileName can be overridden to change where the output
    /// goes.
    /// </summary>
    class ModelHelper
    {
        /// <summary>
        /// Indentation for the emitted source: padN is N levels of four spaces, so pad3 is 12
        /// spaces. It matches the nesting of namespace, class, method, switch and case in the
        /// generated code.
        /// </summary>
        protected string pad1 = "    ";
        protected string pad2 = "        ";
        protected string pad3 = "            ";
        protected string pad4 = "                ";
        protected string pad5 = "                    ";
        protected string pad6 = "                        ";
        protected string pad7 = "                            ";
        protected string pad8 = "                                ";

        /// <summary>
        /// Returns the concrete entity classes of Common\PriteLio.dll, sorted by full name. Every
        /// generated table and switch numbers types by their position in this list, so the sort
        /// keeps those numbers in step each time it is called.
        /// </summary>
        protected List<Type> GetAllType()
        {
            string allpath = AppDomain.CurrentDomain.BaseDirectory;  //获取应用程序的当前工作目录
            allpath += @"Common\PriteLio.dll";

            // LoadFile loads the assembly from this exact path, so the DLL must sit in a Common
            // folder under the application base directory.
            Assembly assembly = System.Reflection.Assembly.LoadFile(allpath);
            Type[] types = assembly.GetTypes();

            
            List<Type> allType = new List<Type>();
            foreach (Type type in types)
            {
                // Enums, abstract classes and interfaces are dropped because the generated code
                // calls new on every listed type.
                if(type.IsEnum)
                {
                    continue;
                }

                if (type.IsAbstract)
                {
                    continue;
                }

                if (type.IsEnum)
                {
                    continue;
                }

                if (type.IsInterface)
                {
                    continue;
                }

                // EntityFactory is dropped by simple name, whatever namespace it is in.
                if(type.Name == "EntityFactory")
                {
                    continue;
                }

                allType.Add(type);
            }
            // Ordering by FullName makes the index of each type the same in every section that
            // calls this method within one run.
            var sortType = from items in allType orderby items.FullName select items;
            allType = sortType.ToList();
            return allType;
        }

        /// <summary>
        /// Counter shared by every convertValue call on this instance and never reset. Each emitted
        /// collection local gets a distinct suffix, list_1, list_2 and so on, so several
        /// conversions in one generated method do not redeclare the same name.
        /// </summary>
        private int seq = 0;
        public int getSeq()
        {
            return ++seq;
        }

        /// <summary>
        /// Parses the type's FullName. For a closed generic type this includes the
        /// assembly-qualified argument names in double brackets, which the string parsers below
        /// depend on.
        /// </summary>
        private TypeInfo ParseType(Type typ)
        {
            return ParseType(typ.FullName); ;
        }

        /// <summary>
        /// Takes the element type name from between the first "[[" and the next comma. For the
        /// sample, "[[" is at 33, so the start becomes 35, the comma is at 47, and Substring(35,
        /// 12) yields "System.Int32". That name is parsed again and wrapped as a "List" TypeInfo.
        /// </summary>
        private TypeInfo ParseListType(string typeFullName)
        {
            //System.Collections.Generic.List`1[[System.Int32, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]

            int index = typeFullName.IndexOf("[[", 0);
            int index1 = typeFullName.IndexOf(",", index);
            // The two brackets are skipped only after the comma search, which starts at the
            // brackets and still finds the first comma after the element name.
            index += 2;
            typeFullName = typeFullName.Substring(index, index1 - index);

           
            TypeInfo childModel = ParseType(typeFullName);

            TypeInfo model = new TypeInfo(childModel, "List");
            return model;
        }

          /// <summary>
          /// Same extraction as ParseListType, but the wrapper is tagged "IList" so that
          /// convertValue can treat both kinds alike.
          /// </summary>
          private TypeInfo ParseIListType(string typeFullName)
        {
            //System.Collections.Generic.List`1[[System.Int32, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]

            int index = typeFullName.IndexOf("[[", 0);
            int index1 = typeFullName.IndexOf(",", index);
            index += 2;
            typeFullName = typeFullName.Substring(index, index1 - index);

           
            TypeInfo childModel = ParseType(typeFullName);

            TypeInfo model = new TypeInfo(childModel, "IList");
            return model;
        }

        /// <summary>
        /// Dictionary`2 names carry two bracketed arguments. The key is read like a list element,
        /// and the value starts three characters past "],[", the point where the first argument
        /// ends and the second begins.
        /// </summary>
        private TypeInfo ParseDictionaryType(string typeName)
        {
            //System.Collections.Generic.List`1[[System.Int32, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]

            int index = typeName.IndexOf("[[", 0);
            int index1 = typeName.IndexOf(",", index);
            index += 2;
            string keyTypeName = typeName.Substring(index, index1 - index);
            TypeInfo keyModel = ParseType(keyTypeName);

            index = typeName.IndexOf("],[", 0);
            index += 3;
            index1 = typeName.IndexOf(",", index);
            string valueTypeName = typeName.Substring(index, index1 - index);
            TypeInfo valueModel = ParseType(valueTypeName);

            // The key model comes first and the value model second, and convertValue reads them
            // back as ChildTypeList[0] and ChildTypeList[1].
            TypeInfo model = new TypeInfo((new List<TypeInfo>(){keyModel, valueModel}), "Dictionary");
            return model;
        }

        /// <summary>
        /// Chooses a parser by prefix. 31, 32 and 37 are the lengths of the three prefixes, and
        /// each length check keeps Substring from throwing on shorter names. The List prefix does
        /// not match IList names, because the text after "Generic." differs.
        /// </summary>
        private TypeInfo ParseType(string typeFullName)
        {
            if (typeFullName.Length >= 31)
            {
                if (typeFullName.Substring(0, 31) == "System.Collections.Generic.List")
                {
                    return ParseListType(typeFullName);
                }
            }

            if (typeFullName.Length >= 32)
            {
                if (typeFullName.Substring(0, 32) == "System.Collections.Generic.IList")
                {
                    return ParseIListType(typeFullName);
                }
            }

            if (typeFullName.Length >= 37)
            {
                if (typeFullName.Substring(0, 37) == "System.Collections.Generic.Dictionary")
                {
                    return ParseDictionaryType(typeFullName);
                }
            }

            // Arrays and by-ref types are only stripped of their suffix. "Game.Item[]" becomes
            // "Game.Item" with the simple name "Item", wrapped as "Array". A trailing "&" is
            // removed the same way but gives a plain TypeInfo.
            if (typeFullName.Contains("[]"))
            {
                
                typeFullName = typeFullName.Substring(0, typeFullName.Length - 2);


                string typeName = typeFullName.Substring(typeFullName.LastIndexOf('.') + 1);
                TypeInfo chileModel = new TypeInfo(typeName, typeFullName);
                TypeInfo model = new TypeInfo(chileModel, "Array");
                return model;
            }
            else if (typeFullName.Contains("&"))
            {
                typeFullName = typeFullName.Substring(0, typeFullName.Length - 1);
                string typeName = typeFullName.Substring(typeFullName.LastIndexOf('.') + 1);

                TypeInfo model = new TypeInfo(typeName, typeFullName);
                return model;
            }
            else
            {
                // Any other name becomes a plain TypeInfo whose short name is the text after the
                // last dot, or the whole name if there is no dot.
                string typeName = typeFullName.Substring(typeFullName.LastIndexOf('.') + 1);

                TypeInfo model = new TypeInfo(typeName, typeFullName);
                return model;
            }
        }

        /// <summary>
        /// Emits MODEL_NAME_DICT and CreateModel. With sorted types A.X and A.Y, the dictionary is
        /// {"A.X",0},{"A.Y",1}, and case 0 returns new A.X().
        /// </summary>
        private void WriteCreateModel(StreamWriter csWriter)
        {
            csWriter.Write(pad2 + "private readonly static Dictionary<string, int> MODEL_NAME_DICT = new Dictionary<string, int>(){");

            List<Type> allType = GetAllType();
            for (int i = 0; i < allType.Count; i++)
            {
                if (i > 0)
                {
                    // A comma goes before every entry except the first, so the emitted initializer
                    // has no trailing comma.
                    csWriter.Write(",");
                }
                csWriter.Write("{\"" + allType[i].FullName + "\"," + i + "}");
            }
            csWriter.WriteLine("};");

            csWriter.WriteLine(pad2+"public static object CreateModel(string entityName)");
            csWriter.WriteLine(pad2+"{");
            // In the generated method, a null, empty or unknown name leaves type at -1. No case
            // matches -1, so control falls through to return null.
            csWriter.WriteLine(pad3 + "int type = -1;");
            csWriter.WriteLine(pad3 + "if (!string.IsNullOrEmpty(entityName) && MODEL_NAME_DICT.ContainsKey(entityName))");
            csWriter.WriteLine(pad3 + "{");
            csWriter.WriteLine(pad4 + "type = MODEL_NAME_DICT[entityName];");
            csWriter.WriteLine(pad3 + "}");
            csWriter.WriteLine();

            csWriter.WriteLine(pad3 + "switch(type)");
            csWriter.WriteLine(pad3 + "{");
            for (int i = 0; i < allType.Count; i++)
            {
                csWriter.WriteLine(pad4 + "case " + i + ": //" + allType[i].FullName);
                csWriter.WriteLine(pad5 + "return new " + allType[i].FullName + "();");
            }
            csWriter.WriteLine(pad3 + "}");


            csWriter.WriteLine(pad3 + "return null;");
            csWriter.WriteLine(pad2 + "}");
        }

        /// <summary>
        /// Emits LIST_MODEL_NAME_DICT and CreateArray, mapping a type full name and a count to a
        /// new array.
        /// </summary>
        private void WriteCreateArray(StreamWriter csWriter)
        {
            csWriter.Write(pad2 + "private readonly static Dictionary<string, int> LIST_MODEL_NAME_DICT = new Dictionary<string, int>(){");

            List<Type> allType = GetAllType();
            // The nine basic types are appended after the entity types, so their indexes continue
            // on. With five entity types, System.Byte is 5 and System.DateTime is 13.
            allType.AddRange(GetBasicType());

            for (int i = 0; i < allType.Count; i++)
            {
                if (i > 0)
                {
                    csWriter.Write(",");
                }
                csWriter.Write("{\"" + allType[i].FullName + "\"," + i + "}");
            }
            csWriter.WriteLine("};");

            csWriter.WriteLine(pad2 + "public static object[] CreateArray(string entityName, int Count)");
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "int type = -1;");
            csWriter.WriteLine(pad3 + "if (!string.IsNullOrEmpty(entityName) && LIST_MODEL_NAME_DICT.ContainsKey(entityName))");
            csWriter.WriteLine(pad3 + "{");
            csWriter.WriteLine(pad4 + "type = LIST_MODEL_NAME_DICT[entityName];");
            csWriter.WriteLine(pad3 + "}");
            csWriter.WriteLine();

            csWriter.WriteLine(pad3 + "switch(type)");
            csWriter.WriteLine(pad3 + "{");
            for (int i = 0; i < allType.Count; i++)
            {
                csWriter.WriteLine(pad4 + "case " + i + ": //" + allType[i].FullName);
                // The generated method returns object[]. Array covariance applies only to
                // reference types, so an int[] cannot be returned as object[], and value types get
                // a plain object array instead. string is a reference type and gets string[].
                if(allType[i].IsValueType)
                {
                    csWriter.WriteLine(pad5 + "return new object[Count];");
                }
                else
                {
                    csWriter.WriteLine(pad5 + "return new " + allType[i].FullName + "[Count];");
                }
            }
            csWriter.WriteLine(pad3 + "}");


            csWriter.WriteLine(pad3 + "return null;");
            csWriter.WriteLine(pad2 + "}");
        }

        /// <summary>
        /// Writes the body of one setter case, assigning resultStr from the generated method's
        /// value parameter. A null value is skipped, so it leaves the property unchanged. The
        /// branch is chosen from type.Name in lower case, so Int32 matches "int32".
        /// </summary>
        private void convertValue(StreamWriter csWriter, string padStr, string resultStr, object value, Type type)
        {
            csWriter.WriteLine(padStr + "if(value != null)");
            csWriter.WriteLine(padStr + "{");

            // Known primitives go through System.Convert, so a boxed value of another numeric
            // type, or a string, can still be converted. For example, a boxed long is converted
            // for an Int32 property.
            if (type.Name.ToLower() == "int64" || type.Name.ToLower() == "long")
            {
                csWriter.WriteLine(padStr + pad1 + resultStr + " = System.Convert.ToInt64(value);");
            }
            else if (type.Name.ToLower() == "int32" || type.Name.ToLower() == "int")
            {
                csWriter.WriteLine(padStr + pad1 + resultStr + " = System.Convert.ToInt32(value);");
            }
            else if (type.Name.ToLower() == "int16" || type.Name.ToLower() == "short")
            {
                csWriter.WriteLine(padStr + pad1 + resultStr + " = System.Convert.ToInt16(value);");
            }
            else if (type.Name.ToLower() == "int8" || type.Name.ToLower() == "byte")
            {
                csWriter.WriteLine(padStr + pad1 + resultStr + " = System.Convert.ToByte(value);");
            }
            else if (type.Name.ToLower() == "bool" || type.Name.ToLower() == "boolean")
            {
                csWriter.WriteLine(padStr + pad1 + resultStr + " = System.Convert.ToBoolean(value);");
            }
            else if (type.Name.ToLower() == "datetime")
            {
                csWriter.WriteLine(padStr + pad1 + resultStr + " = System.Convert.ToDateTime(value);");
            }
            else if (type.Name.ToLower() == "double")
            {
                csWriter.WriteLine(padStr + pad1 + resultStr + " = System.Convert.ToDouble(value);");
            }
            else if (type.Name.ToLower() == "float" || type.Name.ToLower() == "single")
            {
                csWriter.WriteLine(padStr + pad1 + resultStr + " = (float)System.Convert.ToSingle(value);");
            }
            else if (type.Name.ToLower() == "string")
            {
                csWriter.WriteLine(padStr + pad1 + resultStr + " = value.ToString();");
            }
            else if (type.IsValueType)
            {
                csWriter.WriteLine(padStr + pad1 + resultStr + " = (" + (Nullable.GetUnderlyingType(type) != null ? Nullable.GetUnderlyingType(type).FullName + "?" : type.FullName) + ")value;");
            }
            else if (type.IsEnum)
            {
                csWriter.WriteLine(padStr + pad1 + resultStr + " = (" + type.FullName + ")value;");
            }
            else if (type.IsArray)
            {
                if (type.FullName.Contains("[]"))
                {
                    csWriter.WriteLine(padStr + pad1 + resultStr + " = value as " + type.FullName + ";");
                }
                else
                {
                    csWriter.WriteLine(padStr + pad1 + resultStr + " = value as " + type.FullName + "[];");
                }
            }
            else
            {

                // Reference types that are not arrays go by the parsed TypeClass. Plain classes
                // use an "as" cast, which yields null on a mismatch instead of throwing.
                TypeInfo info = ParseType(type);
                if (info.TypeClass == "Nomal")
                {
                    csWriter.WriteLine(padStr + pad1 + resultStr + " = value as " + type.FullName + ";");
                }
                else if (info.TypeClass == "Array")
                {
                    // The incoming value must be an object[]. A new typed array of the same length
                    // is filled element by element, with each element cast to the parsed element
                    // type.
                    int seq = getSeq();
                    csWriter.WriteLine(padStr + pad1 + "object[] array = (object[])value;");
                    csWriter.WriteLine(padStr + pad1 + "var list_" + seq + " = new " + info.ChildTypeList[0].FullName + "[array.Length];");
                    csWriter.WriteLine(padStr + pad1 + "for (int i = 0; i < array.Length; i++)");
                    csWriter.WriteLine(padStr + pad1 + "{");
                    csWriter.WriteLine(padStr + pad2 + "if (item != null)");
                    csWriter.WriteLine(padStr + pad2 + "{");
                    csWriter.WriteLine(padStr + pad3 + "list_" + seq + "[i] = ((" + info.ChildTypeList[0].FullName + ")item);");
                    csWriter.WriteLine(padStr + pad2 + "}");
                    csWriter.WriteLine(padStr + pad1 + "}");
                    csWriter.WriteLine(padStr + pad1 + "" + resultStr + " = list_" + seq + ";");
                }
                else if (info.TypeClass == "List" || info.TypeClass == "IList")
                {
                    // List and IList properties are both filled with a new List of the element
                    // type. Null entries in the incoming object[] are skipped, so the list can be
                    // shorter than the source array.
                    int seq = getSeq();
                    csWriter.WriteLine(padStr + pad1 + "var list_" + seq + " = new " + "System.Collections.Generic.List<" + info.ChildTypeList[0].FullName + ">();");
                    csWriter.WriteLine(padStr + pad1 + "object[] array = (object[])value;");
                    csWriter.WriteLine(padStr + pad1 + "foreach (object item in array)");
                    csWriter.WriteLine(padStr + pad1 + "{");
                    csWriter.WriteLine(padStr + pad2 + "if (item != null)");
                    csWriter.WriteLine(padStr + pad2 + "{");
                    csWriter.WriteLine(padStr + pad3 + "list_" + seq + ".Add(((" + info.ChildTypeList[0].FullName + ")item));");
                    csWriter.WriteLine(padStr + pad2 + "}");
                    csWriter.WriteLine(padStr + pad1 + "}");
                    csWriter.WriteLine(padStr + pad1 + "" + resultStr + " = list_" + seq + ";");
                }
                else if (info.TypeClass == "Dictionary")
                {
                    csWriter.WriteLine(pad6 + resultStr + " = value as System.Collections.Generic.Dictionary<" + info.ChildTypeList[0].FullName + "," + info.ChildTypeList[1].FullName + ">;");
                }
            }

            csWriter.WriteLine(pad5 + "}");
        }

        /// <summary>
        /// For each entity type, emits a property-name dictionary and a typed setter, then a
        /// SetFieldValue dispatcher that finds the setter by entity name.
        /// </summary>
        private void writeSetFieldValue(StreamWriter csWriter)
        {
            csWriter.WriteLine();
            csWriter.WriteLine(pad2 + "#region \"SetFieldValue\"");

            List<Type> allType = GetAllType();
            foreach (Type type in allType)
            {
                // Names are built from FullName with dots turned into underscores. Game.Item gives
                // GAME_ITEM_FIELD_DICT and the method Game_Item_SetFieldValue.
                csWriter.Write(pad2 + "private readonly static Dictionary<string, int> " + type.FullName.Replace(".", "_").ToUpper() + "_FIELD_DICT = new Dictionary<string, int>(){");
                PropertyInfo[] infos = type.GetProperties();
                for (int i = 0; i < infos.Length; i++)
                {
                    if (i > 0)
                    {
                        csWriter.Write(",");
                    }
                    csWriter.Write("{\"" + infos[i].Name + "\"," + i + "}");
                }
                csWriter.WriteLine("};");

                // The generated setter returns early on a null object. An unknown or empty field
                // name leaves index at -1, so no case runs.
                csWriter.WriteLine(pad2 + "public static void " + type.FullName.Replace(".", "_") + "_SetFieldValue(" + type.FullName + " obj, string fieldName, object value)");
                csWriter.WriteLine(pad2 + "{");
                csWriter.WriteLine(pad3 + "if(obj == null)");
                csWriter.WriteLine(pad3 + "{");
                csWriter.WriteLine(pad4 + "return;");
                csWriter.WriteLine(pad3 + "}");
                csWriter.WriteLine();
                csWriter.WriteLine(pad3 + "int index = -1;");
                csWriter.WriteLine(pad3 + "if (!string.IsNullOrEmpty(fieldName) && " + type.FullName.Replace(".", "_").ToUpper() + "_FIELD_DICT.ContainsKey(fieldName))");
                csWriter.WriteLine(pad3 + "{");
                csWriter.WriteLine(pad4 + "index = " + type.FullName.Replace(".", "_").ToUpper() + "_FIELD_DICT[fieldName];");
                csWriter.WriteLine(pad3 + "}");
                csWriter.WriteLine();
                csWriter.WriteLine(pad3 + "switch(index)");
                csWriter.WriteLine(pad3 + "{");

                // The case labels reuse the dictionary's numbering, so both GetProperties calls
                // must list the properties in the same order.
                PropertyInfo[] attributeInfos = type.GetProperties();
                for (int i = 0; i < attributeInfos.Length; i++)
                {
                    csWriter.WriteLine(pad4 + "case " + i + ": //" + attributeInfos[i].Name);
                    convertValue(csWriter, pad5, "obj." + attributeInfos[i].Name, "obj", attributeInfos[i].PropertyType);

                    csWriter.WriteLine(pad5 + "break;");
                }

                csWriter.WriteLine(pad3 + "}");
                csWriter.WriteLine(pad2 + "}");
                csWriter.WriteLine();
            }

            // The dispatcher looks the entity up in MODEL_NAME_DICT, emitted by WriteCreateModel,
            // and relies on this method's type list having the same order.
            csWriter.WriteLine(pad2 + "public static void SetFieldValue(string entityName, object obj, string fieldName, object value)");
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "if (obj == null)");
            csWriter.WriteLine(pad3 + "{");
            csWriter.WriteLine(pad4 + "return;");
            csWriter.WriteLine(pad3 + "}");
            csWriter.WriteLine();
            csWriter.WriteLine(pad3 + "int type = -1;");
            csWriter.WriteLine(pad3 + "if (!string.IsNullOrEmpty(entityName) && MODEL_NAME_DICT.ContainsKey(entityName))");
            csWriter.WriteLine(pad3 + "{");
            csWriter.WriteLine(pad4 + "type = MODEL_NAME_DICT[entityName];");
            csWriter.WriteLine(pad3 + "}");
            csWriter.WriteLine();

            csWriter.WriteLine(pad3 + "switch(type)");
            csWriter.WriteLine(pad3 + "{");
            for (int i = 0; i < allType.Count; i++)
            {
                csWriter.WriteLine(pad4 + "case " + i + ": //" + allType[i].FullName);
                // The object is cast with "as". If it is not of the named entity type, the typed
                // setter receives null and returns without doing anything.
                csWriter.WriteLine(pad5 + "" + allType[i].FullName + " model_" + i + "= obj as " + allType[i].FullName + ";");
                csWriter.WriteLine(pad5 + "" + allType[i].FullName.Replace(".", "_") + "_SetFieldValue(model_" + i + ", fieldName, value);");
                csWriter.WriteLine(pad5 + "break;");
            }
            csWriter.WriteLine(pad3 + "}");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();

            csWriter.WriteLine(pad2 + "#endregion");
        }

        /// <summary>
        /// The output path is relative to the base directory: one level up, then Proxy\ServerStub.
        /// </summary>
        protected virtual string GetFileName()
        {
            string rpcpath = AppDomain.CurrentDomain.BaseDirectory;  //获取应用程序的当前工作目录
            rpcpath += @"..\Proxy\ServerStub\ModelHelper.cs";
            return rpcpath;
        }

        private void WriteModelHelper()
        {
            string rpcpath = GetFileName();
            // OpenOrCreate keeps an existing file, so SetLength(0) is needed. Without it, a
            // shorter new output would leave the tail of the old file in place.
            FileStream fileStream = new FileStream(rpcpath, FileMode.OpenOrCreate);
            fileStream.SetLength(0);
            StreamWriter csWriter = new StreamWriter(fileStream);

            // These usings and the ServerMgr namespace become the header of the generated file,
            // and the sections below are written inside its class.
            csWriter.WriteLine("using System;");
            csWriter.WriteLine("using System.Collections.Generic;");
            csWriter.WriteLine("using System.Linq;");
            csWriter.WriteLine("using System.Text;");

            csWriter.WriteLine("using System.Reflection;");
            csWriter.WriteLine("using Service;");
            csWriter.WriteLine();
            csWriter.WriteLine("namespace ServerMgr");
            csWriter.WriteLine("{");
            csWriter.WriteLine(pad1 + "public class ModelHelper");
            csWriter.WriteLine(pad1 + "{");
            csWriter.WriteLine();

            // This order matters only as layout; the generated code compiles only if all three
            // sections are present, because SetFieldValue refers to MODEL_NAME_DICT.
            WriteCreateModel(csWriter);
            WriteCreateArray(csWriter);
            writeSetFieldValue(csWriter);

            csWriter.WriteLine(pad1 + "}");
            csWriter.WriteLine("}");
            csWriter.WriteLine();
            // Closing the writer flushes its buffer to the stream before the stream itself is
            // closed.
            csWriter.Close();
            fileStream.Close();
        }

        /// <summary>
        /// The built-in types that CreateArray supports in addition to the entities. Their order
        /// here fixes their indexes after the entity types.
        /// </summary>
        private List<Type> GetBasicType()
        {
            List<Type> typeList = new List<Type>();
            typeList.Add(typeof(byte));
            typeList.Add(typeof(bool));
            typeList.Add(typeof(short));
            typeList.Add(typeof(int));
            typeList.Add(typeof(long));
            typeList.Add(typeof(string));
            typeList.Add(typeof(double));
            typeList.Add(typeof(float));
            typeList.Add(typeof(DateTime));
            return typeList;
        }

        /// <summary>
        /// Rewrites the whole output file each time it is called. seq is not reset, so the
        /// local-name suffixes keep increasing if this runs twice on one instance.
        /// </summary>
        public void ProduceCode()
        {
            WriteModelHelper();
        }
    }
}
