/*
 * Turns the public methods of every type found in Common\IServer.dll into Slice interface files,
 * one .ice file per type, plus a shared Common.ice and a batch script that runs slice2cs on them.
 * ProduceCode drives the run. CodeType writes each interface, and while it does so ParseType turns
 * each return and parameter type name into a TypeInfo tree and records every node it meets in the
 * TypeSet list. Only after every interface is written does WriteCommonIce read TypeSet and emit
 * the sequence and dictionary definitions, so that call order must be kept.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace ModelConvert
{
    internal class ModelCode
    {
        /// <summary>
        /// Indentation steps of four spaces each for the generated Slice text: pad1 is one level,
        /// pad6 is six levels.
        /// </summary>
        protected string pad1 = "    ";
        protected string pad2 = "        ";
        protected string pad3 = "            ";
        protected string pad4 = "                ";
        protected string pad5 = "                    ";
        protected string pad6 = "                        ";

        /// <summary>
        /// 接口类型的集合
        /// </summary>
        List<TypeInfo> TypeSet = new List<TypeInfo>();

        /// <summary>
        /// Output folder is the InterfaceDef folder under Proxy, one level above the executable's
        /// folder, written with Windows separators. FileStream does not create folders, so this
        /// folder must already exist.
        /// </summary>
        protected string GetOutDir()
        {
            string outDir = AppDomain.CurrentDomain.BaseDirectory;
            outDir += @"..\Proxy\InterfaceDef\";
            return outDir;
        }

        protected string GetFileName(string name)
        {
            // For example, the name "IUser" gives "<outDir>IUser.ice", and "Common" gives the
            // shared Common.ice.
            string path = GetOutDir() + name + ".ice";
            return path;
        }

        /// <summary>
        /// 取得所有接口类型
        /// </summary>
        /// <returns></returns>
        protected List<Type> GetAllType()
        {
            // The DLL is looked up in the Common subfolder of the executable's base directory.
            // Every type the assembly defines is returned, not only interfaces.
            string dllPath = AppDomain.CurrentDomain.BaseDirectory;
            dllPath += @"Common\IServer.dll";
            // Load Dll
            Assembly dll = Assembly.LoadFile(dllPath);

            Type[] types = dll.GetTypes(); // Get All Type Instance
            List<Type> allType = new List<Type>();
            //把只读的右值数组转换成List<Type>
            foreach (Type t in types)
            {
                allType.Add(t);
            }
            return allType;
        }

        private TypeInfo ParseType(Type typ)
        {
            return ParseType(typ.FullName);
        }

        /// <summary>
        /// Scans from start and returns the first comma that is not inside square brackets, or -1
        /// if there is none. A '[' raises the depth and a ']' lowers it. Starting just after "[[",
        /// the comma inside a nested "[[System.Int32, mscorlib]]" is skipped, so a nested generic
        /// element name stays whole.
        /// </summary>
        private static int IndexOfTopLevelComma(string s, int start)
        {
            int depth = 0;
            for (int i = start; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '[') depth++;
                else if (c == ']') depth--;
                else if (c == ',' && depth == 0) return i;
            }
            return -1;
        }

        /// <summary>
        /// 处理为System.Collections.Generic.List<***>类型 
        /// </summary>
        /// <param name="typeFullName"></param>
        /// <returns></returns>
        private TypeInfo ParseListType(string typeFullName)
        {
            // Generic full names read "List`1[[System.Int32, mscorlib, ...]]". The element name
            // runs from just after "[[" up to the first comma outside nested brackets, for example "System.Int32".
            int beginIndex = typeFullName.IndexOf("[[", 0);
            int endIndex = IndexOfTopLevelComma(typeFullName, beginIndex + 2);
            //filter [[ pattern
            beginIndex += 2;
            typeFullName = typeFullName.Substring(beginIndex, endIndex - beginIndex);

            // The element name is parsed again through ParseType, so nested generics resolve
            // recursively; List<List<Int32>> yields an element "intList" and a wrapper named
            // "intListList".
            TypeInfo tn = ParseType(typeFullName);
            TypeInfo subTypeInfo = new TypeInfo(tn, "List");

            // The element is added before the wrapper, so in Common.ice the element type is
            // written ahead of the sequence that uses it.
            AddToTypeHashSet(tn);
            AddToTypeHashSet(subTypeInfo);

            return subTypeInfo;
        }

        /// <summary>
        /// 处理为System.Collections.Generic.IList<***>类型 
        /// </summary>
        /// <param name="typeFullName"></param>
        /// <returns></returns>
        private TypeInfo ParseIListType(string typeFullName)
        {
            // Same extraction as ParseListType; only the wrapper's class "IList" differs, which
            // gives names such as "intIList" and the IList metadata in Common.ice.
            int beginIndex = typeFullName.IndexOf("[[", 0);
            int endIndex = IndexOfTopLevelComma(typeFullName, beginIndex + 2);
            //filter [[ pattern
            beginIndex += 2;
            typeFullName = typeFullName.Substring(beginIndex, endIndex - beginIndex);

            TypeInfo tn = ParseType(typeFullName);
            TypeInfo subTypeInfo = new TypeInfo(tn, "IList");

            AddToTypeHashSet(tn);
            AddToTypeHashSet(subTypeInfo);

            return subTypeInfo;
        }


        /// <summary>
        /// 处理为.System.Collections.Generic.Dictionary<***,***>类型 
        /// </summary>
        /// <param name="typeName"></param>
        /// <returns></returns>
        private TypeInfo ParseDictionaryType(string typeName)
        {

            int beginIndex = typeName.IndexOf("[[", 0);
            // The key name ends at the first comma after "[[", found with a plain IndexOf rather
            // than the bracket-aware scan.
            int endIndex = typeName.IndexOf(",", beginIndex);
            //filter [[ pattern
            beginIndex += 2;
            string keyTypeName = typeName.Substring(beginIndex, endIndex - beginIndex);
            TypeInfo keyTypeInfo = ParseType(keyTypeName);

            // The value argument starts after the first "],[" in the name, the point where the
            // key's bracket closes and the value's opens.
            beginIndex = typeName.IndexOf("],[", 0);
            //filter ],[ pattern
            beginIndex += 3;
            endIndex = IndexOfTopLevelComma(typeName, beginIndex);
            string valueTypeName = typeName.Substring(beginIndex, endIndex - beginIndex);
            TypeInfo valueTypeInfo = ParseType(valueTypeName);

            TypeInfo dictionaryTypeInfo;
            List<TypeInfo> subChildList = new List<TypeInfo>();
            subChildList.Add(keyTypeInfo);
            subChildList.Add(valueTypeInfo);
            // For Dictionary<String, Int32>, the key is "System.String" (Ice name "string") and
            // the value is "System.Int32" ("int"), so GetIceTypeName gives "stringintDictionary".
            dictionaryTypeInfo = new TypeInfo(subChildList, "Dictionary");


            AddToTypeHashSet(keyTypeInfo);
            AddToTypeHashSet(valueTypeInfo);
            AddToTypeHashSet(dictionaryTypeInfo);

            return dictionaryTypeInfo;
        }

        private TypeInfo ParseType(string typeFullName)
        {
            string name;
            TypeInfo subTypeInfo;


            // Generic collections are matched by their namespace prefix, e.g.
            // "System.Collections.Generic.List`1[[...]]". The IList prefix is not caught by the
            // List test, because character 27 is 'I' rather than 'L'.
            if (typeFullName.Length >= 31 && typeFullName.Substring(0, 31) == "System.Collections.Generic.List")
            {
                return ParseListType(typeFullName);
            }
            if (typeFullName.Length >= 32 && typeFullName.Substring(0, 32) == "System.Collections.Generic.IList")
            {
                return ParseIListType(typeFullName);
            }
            if (typeFullName.Length >= 37 && typeFullName.Substring(0, 37) == "System.Collections.Generic.Dictionary")
            {
                return ParseDictionaryType(typeFullName);
            }

            // "[]&" (an array passed by reference) must be tested before "[]" and "&". Otherwise
            // the "[]" branch would cut only the last two characters of "System.Int32[]&" and
            // leave "System.Int32[".
            if (typeFullName.Contains("[]&"))
            {
                typeFullName = typeFullName.Substring(0, typeFullName.Length - 3);
                name = typeFullName.Substring(typeFullName.LastIndexOf('.') + 1); //remove [] sign

                TypeInfo tn = new TypeInfo(name, typeFullName);
                subTypeInfo = new TypeInfo(tn, "Array");
                AddToTypeHashSet(tn);
                AddToTypeHashSet(subTypeInfo);

                return subTypeInfo;
            }

            if (typeFullName.Contains("[]"))
            {
                // "System.Int32[]" becomes "System.Int32", short name "Int32" (stored as "int"),
                // wrapped as an Array whose Ice name is "intArray".
                typeFullName = typeFullName.Substring(0, typeFullName.Length - 2);
                name = typeFullName.Substring(typeFullName.LastIndexOf('.') + 1); //remove [] sign

                TypeInfo tn = new TypeInfo(name, typeFullName);
                subTypeInfo = new TypeInfo(tn, "Array");
                AddToTypeHashSet(tn);
                AddToTypeHashSet(subTypeInfo);

                return subTypeInfo;
            }
            // A by-reference parameter type such as "System.String&" drops the trailing '&' and is
            // treated as the plain type; the direction is written separately from
            // ParameterInfo.IsOut.
            if (typeFullName.Contains("&"))
            {
                typeFullName = typeFullName.Substring(0, typeFullName.Length - 1);                 //取掉&符号
                name = typeFullName.Substring(typeFullName.LastIndexOf('.') + 1);

                subTypeInfo = new TypeInfo(name, typeFullName);
                AddToTypeHashSet(subTypeInfo);
                return subTypeInfo;
            }

            // Any other name is a plain type whose Name is the text after the last dot, converted
            // to an Ice built-in name where one applies.
            name = typeFullName.Substring(typeFullName.LastIndexOf('.') + 1);
            subTypeInfo = new TypeInfo(name, typeFullName);
            AddToTypeHashSet(subTypeInfo);

            return subTypeInfo;
        }

        /// <summary>
        /// 输出每个方法
        /// </summary>
        /// <param name="method"></param>
        /// <param name="csWriter"></param>
        private void WriteIceMethod(MethodInfo method, StreamWriter csWriter)
        {
            // Writes one operation line such as "int GetCount(Environment env, out string name)",
            // followed by an indented throws clause and a blank line.
            csWriter.Write(pad2);

            csWriter.Write(ParseType(method.ReturnType).GetIceTypeName());
            csWriter.Write(" ");
            csWriter.Write(method.Name);
            // Every generated operation takes an Environment as its first parameter before the
            // method's own parameters.
            csWriter.Write("(Environment env");

            int i = 0;
            //向方法中添加参数信息
            foreach (ParameterInfo param in method.GetParameters())
            {
                csWriter.Write(", ");
                // Only parameters that reflection marks as out get the Slice "out" keyword; their
                // '&' type suffix is removed by ParseType.
                if (param.IsOut) csWriter.Write("out ");
                csWriter.Write(ParseType(param.ParameterType).GetIceTypeName());
                csWriter.Write(" ");
                csWriter.Write(param.Name);
                i++;
            }
            csWriter.WriteLine(")");
            csWriter.WriteLine(pad6 + "throws ServiceException;");
            csWriter.WriteLine();
        }

        private void WriteStart(Type typ, StreamWriter csWriter)
        {
            // The include guard uses the type's short name, so two types with the same short name
            // would write to the same guard and file.
            csWriter.WriteLine("#ifndef {0}_ICE", typ.Name);
            csWriter.WriteLine("#define {0}_ICE", typ.Name);
            csWriter.WriteLine();
            csWriter.WriteLine("#include \"Common.ice\"");
            csWriter.WriteLine();

            csWriter.WriteLine("module ServerMgr");
            csWriter.WriteLine("{");
            //输出每个interface
            csWriter.WriteLine(pad1 + "interface {0}", typ.Name);
            csWriter.WriteLine(pad1 + "{");
        }

        private void WriteIceEnd(Type typ, StreamWriter csWriter)
        {
            csWriter.WriteLine();
            csWriter.WriteLine(pad1 + "};");
            csWriter.WriteLine("};");
            csWriter.WriteLine("#endif");
        }

        private void WriteIceMethods(Type typ, StreamWriter csWriter)
        {
            // Emits every public method reflection reports for the type, in that order.
            MethodInfo[] methods = typ.GetMethods();
            foreach (MethodInfo method in methods)
            {
                WriteIceMethod(method, csWriter);
            }
        }

        /// <summary>
        /// Writes one interface file. The three writer calls must run in this order to produce a
        /// well-formed guard, module and interface block.
        /// </summary>
        private void CodeType(Type typ)
        {
            //define the save path
            FileStream fs = new FileStream(GetFileName(typ.Name), FileMode.OpenOrCreate);
            // OpenOrCreate keeps an existing file's bytes, so the length is cut to zero to stop
            // leftover text from a longer earlier run trailing the new output.
            fs.SetLength(0);
            StreamWriter csWriter = new StreamWriter(fs);


            WriteStart(typ, csWriter);
            WriteIceMethods(typ, csWriter);
            WriteIceEnd(typ, csWriter);

            csWriter.Close();
            fs.Close();
        }


        /// <summary>
        /// Walks TypeSet in insertion order and writes one Slice definition per recorded type, each
        /// followed by a blank line.
        /// </summary>
        private void WriteIceType(StreamWriter csWriter)
        {
            foreach (TypeInfo type in TypeSet)
            {
                if (type.TypeClass == "Nomal")
                {
                    // For plain types the Ice name is compared in lower case. Built-in types are
                    // skipped, and so is a datetime unless it is the Service.MyDataTime entry
                    // added by WriteCommonIce.
                    string name = type.GetIceTypeName().ToLower();

                    //filter normal type, and process by each case ;
                    if (string.Compare(name, "string") == 0
                        || string.Compare(name, "int") == 0
                        || string.Compare(name, "int32") == 0
                        || string.Compare(name, "int16") == 0
                        || string.Compare(name, "short") == 0
                        || string.Compare(name, "int64") == 0
                        || string.Compare(name, "long") == 0
                        || string.Compare(name, "double") == 0
                        || string.Compare(name, "float") == 0
                        || string.Compare(name, "real") == 0
                        || string.Compare(name, "single") == 0
                        || string.Compare(name, "byte") == 0
                        || string.Compare(name, "void") == 0
                        || string.Compare(name, "bool") == 0
                        || (string.Compare(name, "datetime") == 0 && type.FullName != "Service.MyDataTime")
                        )
                        continue;

                    // Any other plain type gets clr:serializable metadata and is declared as a
                    // byte sequence named after the type, so it is carried as serialized CLR data.
                    csWriter.WriteLine(pad1 + "[\"clr:serializable:{0}\"]", type.FullName);
                    csWriter.WriteLine(pad1 + "sequence<byte> {0};", type.Name);
                }
                else if (type.TypeClass == "List")
                {
                    // The clr:generic metadata maps the sequence to a generic List; the sequence
                    // is named like "intList".
                    csWriter.WriteLine(pad1 + "[\"clr:generic:System.Collections.Generic.List\"]");
                    csWriter.WriteLine(pad1 + "sequence<{0}> {1};", type.ChildTypeList[0].GetIceTypeName(), type.GetIceTypeName());
                }
                else if (type.TypeClass == "IList")
                {
                    csWriter.WriteLine(pad1 + "[\"clr:generic:System.Collections.Generic.IList\"]");
                    csWriter.WriteLine(pad1 + "sequence<{0}> {1};", type.ChildTypeList[0].GetIceTypeName(), type.GetIceTypeName());
                }
                else if (type.TypeClass == "Array")
                {
                    // Arrays get no metadata, so they stay plain Slice sequences such as
                    // "intArray".
                    csWriter.WriteLine(pad1 + "sequence<{0}> {1};", type.ChildTypeList[0].GetIceTypeName(), type.GetIceTypeName());
                }
                else if (type.TypeClass == "Dictionary")
                {
                    // Dictionaries take their key and value from children 0 and 1, in the order
                    // ParseDictionaryType added them.
                    csWriter.WriteLine(pad1 + "dictionary<{0}, {1}> {2};", type.ChildTypeList[0].GetIceTypeName(), type.ChildTypeList[1].GetIceTypeName(), type.GetIceTypeName());
                }
                else
                {
                    // A TypeClass outside the five handled values stops generation with an
                    // exception.
                    throw new Exception();
                }
                csWriter.WriteLine();
            }
        }

        /// <summary>
        /// Must run after every CodeType call, because TypeSet is only complete once all method
        /// signatures have been parsed.
        /// </summary>
        private void WriteCommonIce()
        {
            //define the save path
            FileStream fs = new FileStream(GetFileName("Common"), FileMode.OpenOrCreate);
            fs.SetLength(0);
            StreamWriter csWriter = new StreamWriter(fs);

            csWriter.WriteLine("#ifndef Common_ICE");
            csWriter.WriteLine("#define Common_ICE");
            csWriter.WriteLine();

            csWriter.WriteLine("module ServerMgr");
            csWriter.WriteLine("{");

            // Environment is appended at the end of TypeSet and, not being built in, is written as
            // a serializable byte sequence used by every operation's first parameter.
            TypeInfo environmentType = new TypeInfo("Environment", "Service.Environment");
            AddToTypeHashSet(environmentType);
            TypeInfo OperExceptionType = new TypeInfo("OperException", "Service.OperException");
            // Inserting at index 0 moves the type to the front of the output. Since DateTime is
            // inserted at 0 afterwards, DateTime ends up first and OperException second, both
            // ahead of the interface-derived types.
            AddToTypeHashSet(OperExceptionType, 0);
            TypeInfo DataTimeType = new TypeInfo("DateTime", "Service.MyDataTime");
            AddToTypeHashSet(DataTimeType, 0);

            //输出含有的类型
            WriteIceType(csWriter);

            //输出所有异常
            csWriter.WriteLine(pad1 + "//接口抛出的异常，为了方便处理，只使用一个异常类定义，用类型和代码区别");
            // A single exception type wraps OperException, which is why OperException is pushed to
            // the front of the definitions above.
            csWriter.WriteLine(pad1 + "exception ServiceException");
            csWriter.WriteLine(pad1 + "{");
            csWriter.WriteLine(pad2 + "OperException ex;");
            csWriter.WriteLine(pad1 + "};");

            csWriter.WriteLine("};");

            csWriter.WriteLine("#endif");
            csWriter.Close();
            fs.Close();
        }

        /// <summary>
        /// 输出生成脚本文件
        /// </summary>
        /// <param name="allType"></param>
        private void WriteBuildCsBat(List<Type> allType)
        {
            //define the save path
            FileStream fs = new FileStream(GetOutDir() + "build_ice_cs.bat", FileMode.OpenOrCreate);
            // Truncated for the same reason as the .ice files, so each run rewrites the script
            // fully.
            fs.SetLength(0);
            StreamWriter csWriter = new StreamWriter(fs);

            // Common.ice is compiled first, then one slice2cs line per type, with paths relative
            // to the script's folder.
            csWriter.WriteLine(@"bin\slice2cs --output-dir ../ServerStub Common.ice");
            foreach (Type typ in allType)
            {
                csWriter.WriteLine(@"bin\slice2cs --output-dir ../ServerStub {0}.ice", typ.Name);
            }
            csWriter.WriteLine();

            csWriter.Close();
            fs.Close();
        }


        /// <summary>
        /// Entry point of the conversion: interface files first (filling TypeSet), then Common.ice,
        /// then the build script.
        /// </summary>
        internal void ProduceCode()
        {
            List<Type> allType = GetAllType();
            foreach (Type typ in allType)
            {
                CodeType(typ);
            }

            WriteCommonIce();
            WriteBuildCsBat(allType);
        }

        /// <summary>
        /// Membership uses TypeInfo.Equals, so a type reached from several methods is recorded
        /// once, at its first position.
        /// </summary>
        private void AddToTypeHashSet(TypeInfo ti)
        {
            if (!TypeSet.Contains(ti))
            {
                TypeSet.Add(ti);
            }
        }

        /// <summary>
        /// Same duplicate check, but a new type is inserted at the given index instead of appended.
        /// </summary>
        private void AddToTypeHashSet(TypeInfo ti, int indx)
        {
            if (!TypeSet.Contains(ti))
            {
                TypeSet.Insert(indx, ti);
            }
        }
    }
}
