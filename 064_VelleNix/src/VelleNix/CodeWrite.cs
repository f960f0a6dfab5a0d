/*
 * Generates a C# file of static Write overloads for the partial ICEHelper class that serialize
 * objects onto an IceInternal.BasicStream. ProduceCode writes the using lines and the class
 * opening, then loads each assembly through GetAllType and feeds its types to CodeType, CodeArray
 * or CodeList before closing both braces. The generated code chains through overload resolution on
 * Write, so each member's writer is picked by its static type. The shared pad strings set
 * indentation, and typeMap holds the classes of the last assembly loaded. Subclasses override the
 * virtual steps to emit other output.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO;

namespace VelleNix
{
    class CodeWrite
    {
        /// <summary>
        /// Returns the concrete non-delegate classes of the assembly at base directory plus
        /// dllName, sorted by full name so output order is stable between runs.
        /// </summary>
        protected virtual List<Type> GetAllType(string dllName)
        {
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            baseDir = baseDir + dllName;
            Assembly ass = Assembly.LoadFile(baseDir);

            Type[] ls = ass.GetTypes();

            List<Type> ret = new List<Type>();
            // Cleared on every call, so after several calls typeMap holds only the last assembly's
            // types.
            typeMap.Clear();

            foreach (var l in ls)
            {
                if (l.IsEnum) continue;
                // Interfaces must be skipped before the BaseType check below, because an
                // interface's BaseType is null and reading FullName on it would throw.
                if (l.IsInterface) continue;
                // IsAbstract is also true for static classes, so those are dropped too.
                if (l.IsAbstract) continue;
                // Delegate types derive from MulticastDelegate and are excluded here.
                if (l.BaseType.FullName == "System.MulticastDelegate") continue;

                typeMap.Add(l.FullName, l);
                ret.Add(l);
            }
            IEnumerable<Type> e = null;
            e = ret.OrderBy(items => items.FullName);
            ret = e.ToList<Type>();

            return ret;
        }

        protected virtual void WriteImport(StreamWriter csWriter)
        {
            csWriter.WriteLine("using System;");
            csWriter.WriteLine("using System.Collections.Generic;");
            csWriter.WriteLine("using System.Linq;");
            csWriter.WriteLine("using System.Text;");
            csWriter.WriteLine();
        }
        /// <summary>
        /// Opens the namespace and the partial class without closing them; ProduceCode writes both
        /// closing braces after all writers, so the two must stay in step.
        /// </summary>
        protected virtual void WriteClass(StreamWriter csWriter)
        {
            csWriter.WriteLine("namespace ServerMgr");
            csWriter.WriteLine("{");
            csWriter.WriteLine(pad1 + "public partial class ICEHelper");
            csWriter.WriteLine(pad1 + "{");
            csWriter.WriteLine();
        }

        /// <summary>
        /// Emits Write overloads for string, int, byte, byte[] and long, each forwarding to the
        /// matching BasicStream call with no null marker or type tag.
        /// </summary>
        protected virtual void WriteDefault(StreamWriter csWriter)
        {
            csWriter.WriteLine(pad2 + "public static void Write(IceInternal.BasicStream stream, String dat)");
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "stream.writeString(dat);");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();
            csWriter.WriteLine(pad2 + "public static void Write(IceInternal.BasicStream stream, int dat)");
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "stream.writeInt(dat);");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();
            csWriter.WriteLine(pad2 + "public static void Write(IceInternal.BasicStream stream, byte dat)");
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "stream.writeByte(dat);");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();
            csWriter.WriteLine(pad2 + "public static void Write(IceInternal.BasicStream stream, byte[] dat)");
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "stream.writeByteSeq(dat);");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();
            csWriter.WriteLine(pad2 + "public static void Write(IceInternal.BasicStream stream, long dat)");
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "stream.writeLong(dat);");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();
        }

        /// <summary>
        /// Takes the text between the first "[[" and the next comma of a closed generic's FullName.
        /// For List&lt;int&gt;, "System.Collections.Generic.List`1[[System.Int32, mscorlib, ...]]"
        /// yields "System.Int32". The FullName must contain "[[", since otherwise IndexOf is called
        /// with start -1 and throws.
        /// </summary>
        protected virtual string GetListTypeName(Type typ)
        {
            string nm = typ.FullName;

            int n1 = nm.IndexOf("[[", 0);
            int n2 = nm.IndexOf(",", n1);
            n1 += 2;
            string ret = nm.Substring(n1, n2 - n1);
            return ret;
        }

        /// <summary>
        /// Cuts the array type's FullName at its first '[', so "Foo.Bar[]" gives "Foo.Bar".
        /// </summary>
        protected string GetArrayTypeName(Type typ)
        {
            string nm = typ.FullName;
            int n1 = nm.IndexOf("[", 0);
            string ret = nm.Substring(0, n1);
            
            return ret;
        }
        /// <summary>
        /// Maps a type to a method-name suffix: common primitives and their arrays get short names
        /// such as Long or IntSeq, other arrays give Array, names starting with List give List, and
        /// anything else keeps its simple Name.
        /// </summary>
        protected string getFuncName(Type typ)
        {
            if (typ.Name == "Int64") return "Long";
            else if (typ.Name == "Boolean") return "Bool";
            else if (typ.Name == "Int32") return "Int";
            else if (typ.Name == "Int64[]") return "LongSeq";
            else if (typ.Name == "Int32[]") return "IntSeq";
            else if (typ.Name == "String[]") return "StringSeq";
            else if (typ.Name == "Byte[]") return "ByteSeq";
            else if (typ.IsArray) return "Array";
            else if (typ.Name.Length >= 4 && typ.Name.Substring(0, 4) == "List")
            {
                return "List";
            }
            return typ.Name;
        }
        /// <summary>
        /// True for DateTime and for any full name in typeMap, which after GetAllType holds only
        /// the last loaded assembly's classes.
        /// </summary>
        protected bool IsMyType(Type typ)
        {
            string n = typ.FullName;
            if (n == "System.DateTime") return true;
            if(typeMap.ContainsKey(n)) return true;
            return false;
        }
        protected bool IsList(Type typ)
        {
            // Decided by name prefix alone, so List`1 matches while IList`1 does not.
            if (typ.Name.Length >= 4 && typ.Name.Substring(0, 4) == "List")
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// True for every array except long[], int[], string[] and byte[], which getFuncName names
        /// as Seq types instead of Array.
        /// </summary>
        protected bool IsArray(Type typ)
        {
            if(!typ.IsArray) return false;
            if (typ.Name == "Int64[]") return false;
            if (typ.Name == "Int32[]") return false;
            if (typ.Name == "String[]") return false;
            if (typ.Name == "Byte[]") return false;
            return true;
        }
        /// <summary>
        /// Converts a FullName to C# source text; for example "System.Int64" loses its "System."
        /// prefix and then becomes "long". List, IList and Nullable names are rebuilt from the
        /// first generic argument.
        /// </summary>
        protected virtual string GetFullName(Type typ)
        {
            string nm = typ.FullName;
            nm = nm.Replace("System.Void", "void");
            nm = nm.Replace("System.", "");
            nm = nm.Replace("System.Int32", "int");
            nm = nm.Replace("Int32", "int");
            nm = nm.Replace("System.Int64", "long");
            nm = nm.Replace("Int64", "long");
            nm = nm.Replace("System.Double", "double");
            nm = nm.Replace("Double", "double");
            nm = nm.Replace("System.Boolean", "bool");
            nm = nm.Replace("Boolean", "bool");
            if (typ.Name.Length >= 4 && typ.Name.Substring(0, 4) == "List")
            {
                string sub = GetListTypeName(typ);
                nm = "System.Collections.Generic.List<" + sub + ">";
            }
            else if (typ.Name.Length >= 5 && typ.Name.Substring(0, 5) == "IList")
            {
                string sub = GetListTypeName(typ);
                nm = "System.Collections.Generic.IList<" + sub + ">";
            }
            else if (typ.Name.Length >= 10 && typ.Name.Substring(0, 10) == "Dictionary")
            {
                // Arguments come from the raw FullName: the key sits between "[[" and the next
                // comma, and the value between "],[" and the next comma. Dictionary<string,int>
                // therefore gives Dictionary<System.String,System.Int32>.
                nm = typ.FullName;

                int n1 = nm.IndexOf("[[", 0);
                int n2 = nm.IndexOf(",", n1);
                n1 += 2;
                string sub = nm.Substring(n1, n2 - n1);
                n1 = nm.IndexOf("],[", 0);
                n1 += 3;
                n2 = nm.IndexOf(",", n1);
                string sub2 = nm.Substring(n1, n2 - n1);
                nm = "System.Collections.Generic.Dictionary<" + sub + "," + sub2 + ">";
            }
            else if(typ.Name.Length >= 8 && typ.Name.Substring(0, 8) == "Nullable")
            {
                // A Nullable becomes just its underlying full name, such as System.Int32, so the
                // nullability is not kept in the text.
                string sub = GetListTypeName(typ);
                nm = sub;
            }
            return nm;
        }

        /// <summary>
        /// Records each list type once by full name for WriteList; non-list types are ignored.
        /// </summary>
        protected void SaveList(Type typ)
        {
            if (typ.Name.Length >= 4 && typ.Name.Substring(0, 4) == "List")
            {
                if(!listMap.ContainsKey(typ.FullName))
                listMap.Add(typ.FullName, typ);
            }
        }

        /// <summary>
        /// Records each array type once by full name for WriteArray, using the same filter as
        /// IsArray.
        /// </summary>
        protected void SaveArray(Type typ)
        {
            if (IsArray(typ))
            {
                if (!arrayMap.ContainsKey(typ.FullName))
                    arrayMap.Add(typ.FullName, typ);
            }
        }
        /// <summary>
        /// Emits one list writer per recorded list type: a null list is written as count -1,
        /// otherwise the count and then each element through the overloaded Write.
        /// </summary>
        protected virtual void WriteList(StreamWriter csWriter)
        {
            foreach (var k in listMap)
            {
                Type typ = k.Value;
                string sub = GetListTypeName(typ);
                csWriter.WriteLine(pad2 + "public static void {0}(IceInternal.BasicStream stream, List<{1}> list)",
                    GetListMethod(typ), sub);
                csWriter.WriteLine(pad2 + "{");
                csWriter.WriteLine(pad3 + "if (list == null)");
                csWriter.WriteLine(pad3 + "{");
                csWriter.WriteLine(pad4 + "stream.writeInt(-1);");
                csWriter.WriteLine(pad4 + "return;");
                csWriter.WriteLine(pad3 + "}");
                csWriter.WriteLine(pad3 + "stream.writeInt(list.Count);");
                csWriter.WriteLine(pad3 + "foreach ({0} dat in list)", sub);
                csWriter.WriteLine(pad3 + "{");
                csWriter.WriteLine(pad4 + "Write(stream, dat);");
                csWriter.WriteLine(pad3 + "}");
                csWriter.WriteLine(pad2 + "}");
                csWriter.WriteLine();
            }
        }

        /// <summary>
        /// Emits one WriteArray overload per recorded array type, writing a null marker or the
        /// length followed by each element.
        /// </summary>
        protected virtual void WriteArray(StreamWriter csWriter)
        {
            foreach (var k in arrayMap)
            {
                Type typ = k.Value;
                csWriter.WriteLine(pad2 + "public static void WriteArray(IceInternal.BasicStream stream, " + typ.FullName + " obj)");
                csWriter.WriteLine(pad2 + "{");
                csWriter.WriteLine(pad3 + "if (obj == null)");
                csWriter.WriteLine(pad3 + "{");
                csWriter.WriteLine(pad4 + "stream.writeInt(TYPE_NULL);");
                csWriter.WriteLine(pad4 + "return;");
                csWriter.WriteLine(pad3 + "}");
                csWriter.WriteLine(pad3 + "stream.writeInt(obj.Length);");
                csWriter.WriteLine(pad3 + "foreach (var dat in obj)");
                csWriter.WriteLine(pad3 + "{");
                csWriter.WriteLine(pad4 + "Write(stream, dat);");
                csWriter.WriteLine(pad3 + "}");
                csWriter.WriteLine(pad2 + "}");
                csWriter.WriteLine();
            }
        }
        /// <summary>
        /// The generated layout is a TYPE_NULL byte for null, otherwise a TYPE_LIST byte, the int
        /// count and each element. Elements go through a Write overload for the element type, which
        /// the generated class relies on having.
        /// </summary>
        protected virtual void CodeList(Type type, StreamWriter csWriter)
        {
            csWriter.WriteLine(pad2 + "public static void Write(IceInternal.BasicStream stream, List<{0}> list)", type.FullName);
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "if (list == null)");
            csWriter.WriteLine(pad3 + "{");
            csWriter.WriteLine(pad4 + "stream.writeByte(TYPE_NULL);");
            csWriter.WriteLine(pad4 + "return;");
            csWriter.WriteLine(pad3 + "}");
            csWriter.WriteLine(pad3 + "stream.writeByte(TYPE_LIST);");
            csWriter.WriteLine(pad3 + "stream.writeInt(list.Count);");
            csWriter.WriteLine(pad3 + "foreach ({0} dat in list)", type.FullName);
            csWriter.WriteLine(pad3 + "{");
            csWriter.WriteLine(pad4 + "Write(stream, dat);");
            csWriter.WriteLine(pad3 + "}");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();
        }
        /// <summary>
        /// Same layout as CodeList, with TYPE_ARRAY in place of TYPE_LIST and Length as the count.
        /// </summary>
        protected virtual void CodeArray(Type type, StreamWriter csWriter)
        {
            csWriter.WriteLine(pad2 + "public static void Write(IceInternal.BasicStream stream, " + type.FullName + "[] array)");
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "if (array == null)");
            csWriter.WriteLine(pad3 + "{");
            csWriter.WriteLine(pad4 + "stream.writeByte(TYPE_NULL);");
            csWriter.WriteLine(pad4 + "return;");
            csWriter.WriteLine(pad3 + "}");
            csWriter.WriteLine(pad3 + "stream.writeByte(TYPE_ARRAY);");
            csWriter.WriteLine(pad3 + "stream.writeInt(array.Length);");
            csWriter.WriteLine(pad3 + "foreach (" + type.FullName + " dat in array)");
            csWriter.WriteLine(pad3 + "{");
            csWriter.WriteLine(pad4 + "Write(stream, dat);");
            csWriter.WriteLine(pad3 + "}");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();
        }

        /// <summary>
        /// Only properties with both a getter and a setter qualify.
        /// </summary>
        protected bool IsValidProp(PropertyInfo p)
        {
            if (p.CanRead && p.CanWrite) return true;
            return false;
        }

        /// <summary>
        /// Name given to the list writers WriteList emits; it is virtual so a subclass can choose
        /// another.
        /// </summary>
        protected virtual string GetListMethod(Type typ)
        {
            return "WriteList";
        }
        void WriteTypeValue(string name, Type typ, StreamWriter csWriter)
        {
            string typeName = null;
            if (name.ToLower() == "byte" || name.ToLower() == "int8")
            {
                typeName = "TYPE_INT8";
            }
            else if (name.ToLower() == "short" || name.ToLower() == "int16")
            {
                typeName = "TYPE_INT16";
            }
            else if (name.ToLower() == "int" || name.ToLower() == "int32")
            {
                typeName = "TYPE_INT32";
            }
            else if (name.ToLower() == "long" || name.ToLower() == "int64")
            {
                typeName = "TYPE_INT64";
            }
            else if (name.ToLower() == "bool" || name.ToLower() == "boolean")
            {
                typeName = "TYPE_BOOL";
            }
            else if (name.ToLower() == "string")
            {
                typeName = "TYPE_STRING";
            }
            else if (name.ToLower() == "double")
            {
                typeName = "TYPE_DOUBLE";
            }
            else if (name.ToLower() == "float")
            {
                typeName = "TYPE_FLOAT";
            }
            else if (name.ToLower() == "datetime")
            {
                typeName = "TYPE_DATETIME";
            }
            else if (name.ToLower() == "byteseq" || name.ToLower() == "byte[]" || name.ToLower() == "int8[]")
            {
                typeName = "TYPE_INT32SEQ";
            }
            else if (name.ToLower() == "shortseq" || name.ToLower() == "short[]" || name.ToLower() == "int16[]")
            {
                typeName = "TYPE_INT16SEQ";
            }
            else if (name.ToLower() == "intseq" || name.ToLower() == "int[]" || name.ToLower() == "int32[]")
            {
                typeName = "TYPE_INT32SEQ";
            }
            else if (name.ToLower() == "longseq" || name.ToLower() == "long[]" || name.ToLower() == "int64[]")
            {
                typeName = "TYPE_INT64SEQ";
            }
            else if (name.ToLower() == "boolseq" || name.ToLower() == "bool[]" || name.ToLower() == "boolean[]")
            {
                typeName = "TYPE_BOOLSEQ";
            }
            else if (name.ToLower() == "stringseq" || name.ToLower() == "string[]")
            {
                typeName = "TYPE_STRINGSEQ";
            }
            else if (name.ToLower() == "floatseq" || name.ToLower() == "float[]")
            {
                typeName = "TYPE_FLOATSEQ";
            }
            else if (name.ToLower() == "doubleseq" || name.ToLower() == "double[]")
            {
                typeName = "TYPE_DOUBLESEQ";
            }
            else if (name.ToLower() == "list")
            {
                typeName = "TYPE_LIST";
            }
            else if (name.ToLower() == "array")
            {
                typeName = "TYPE_ARRAY";
            }
            else if (name.ToLower() == "operexception")
            {
                typeName = "TYPE_OPEREXCEPTION";
            }
            else if (name.ToLower() == "mydatetime")
            {
                typeName = "TYPE_MYDATETIME";
            }
            else if (name.ToLower() == "environment")
            {
                typeName = "TYPE_ENVIRONMENT";
            }
            else if (IsMyType(typ))
            {
                typeName = "TYPE_MYOBJECT";
            }
            else
            {
                throw new Exception("no type find");
            }
            csWriter.WriteLine(pad3 + "stream.writeByte({0});", typeName);

        }
        /// <summary>
        /// Each member is written as its name string followed by its value. Enum values are cast to
        /// int so the generated call binds to the int overload.
        /// </summary>
        protected virtual void WriteProperty(string name, Type typ, StreamWriter csWriter)
        {
            csWriter.WriteLine(pad3 + "stream.writeString(\"{0}\");", name);
            if (!typ.IsEnum)
            {
                csWriter.WriteLine(pad3 + "Write(stream, obj.{0});", name);
            }
            else
            {
                csWriter.WriteLine(pad3 + "Write(stream, (int)obj.{0});", name);
            }
        }
        protected virtual void CodeType(Type typ, StreamWriter csWriter)
        {
            // The generated object writer emits a TYPE_NULL byte for null, otherwise
            // TYPE_MYOBJECT, the type's full name, a short member count and then each member.
            csWriter.WriteLine(pad2 + "public static void Write(IceInternal.BasicStream stream, {0} obj)", typ.FullName);
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "if (obj == null)");
            csWriter.WriteLine(pad3 + "{");
            csWriter.WriteLine(pad4 + "stream.writeByte(TYPE_NULL);");
            csWriter.WriteLine(pad4 + "return;");
            csWriter.WriteLine(pad3 + "}");
            csWriter.WriteLine();
            if (typ.IsEnum)
            {
                csWriter.WriteLine(pad3 + "stream.writeByte(TYPE_INT32);");
                csWriter.WriteLine(pad3 + "Write(stream, (int)obj);");
            }
            else
            {
                csWriter.WriteLine(pad3 + "stream.writeByte(TYPE_MYOBJECT);");
                PropertyInfo[] ps = typ.GetProperties();
                // The count pass uses the same rules as the write pass below, so the count matches
                // the members written. For a class with a get/set property A and a get-only
                // property B, n is 1 and only A is written.
                int n = 0;
                if (ps.Length > 0)
                {
                    foreach (PropertyInfo p in ps)
                    {
                        if (!IsValidProp(p)) continue;
                        n++;
                    }
                }
                else
                {
                    // Fields are counted and written only when the type has no public properties
                    // at all.
                    FieldInfo[] fs = typ.GetFields();
                    n = fs.Length;
                }
                csWriter.WriteLine();
                csWriter.WriteLine(pad3 + "stream.writeString(\"{0}\");", typ.FullName);
                csWriter.WriteLine(pad3 + "stream.writeShort({0});", n);
                if (ps.Length > 0)
                {
                    foreach (PropertyInfo p in ps)
                    {
                        if (!IsValidProp(p)) continue;
                        WriteProperty(p.Name, p.PropertyType, csWriter);
                    }
                }
                else
                {
                    FieldInfo[] fs = typ.GetFields();
                    foreach (FieldInfo p in fs)
                    {
                        WriteProperty(p.Name, p.FieldType, csWriter);
                    }
                }
                csWriter.WriteLine(pad2 + "}");
                csWriter.WriteLine();
            }

        }

        /// <summary>
        /// The output path is a relative path appended to the base directory as text; subclasses
        /// override this to write elsewhere.
        /// </summary>
        protected virtual string GetFileName()
        {
            
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            baseDir = baseDir + @"..\Proxy\ServerStub\ICEWriteHelper.cs";
            return baseDir;
        }

        /// <summary>
        /// Primitive types that get list writers alongside the loaded classes.
        /// </summary>
        private List<Type> GetBasicType()
        {
            List<Type> ret = new List<Type>()
            {
                typeof(byte),typeof(bool),typeof(short),typeof(int),typeof(long),
                typeof(string),typeof(double),typeof(float),typeof(DateTime)
            };
            return ret;
        }
        public virtual void ProduceCode()
        {
            Console.WriteLine("Code Stream for CS");

            System.IO.FileStream fs = new System.IO.FileStream(GetFileName(), System.IO.FileMode.OpenOrCreate);
            // OpenOrCreate keeps old content, so the file is truncated before writing.
            fs.SetLength(0);
            System.IO.StreamWriter csWriter = new System.IO.StreamWriter(fs);
            WriteImport(csWriter);
            WriteClass(csWriter);

            // IServer types get object writers only, while PriteLio types below also get array and
            // list writers.
            List<Type> types = GetAllType(@"Common\IServer.dll");

            foreach (Type type in types)
            {
                CodeType(type, csWriter);
            }




            // Each GetAllType call returns a new list and clears typeMap again, so the DateTime
            // and basic types added below affect only their own loop.
            types = GetAllType(@"Common\PriteLio.dll");
            foreach (Type type in types)
            {
                CodeType(type, csWriter);
            }
            types = GetAllType(@"Common\PriteLio.dll");
            // Adding DateTime gives DateTime[] an array writer as well.
            types.Add(typeof(DateTime));
            foreach (var type in types)
            {
                CodeArray(type, csWriter);
            }
            types = GetAllType(@"Common\PriteLio.dll");
            types.AddRange(GetBasicType());
            foreach (var type in types)
            {
                CodeList(type, csWriter);
            }
            csWriter.WriteLine(pad1 + "}");
            csWriter.WriteLine("}");
            csWriter.WriteLine();
            csWriter.Close();
            fs.Close();
        }

        /// <summary>
        /// Indentation strings for generated code, four spaces per nesting level.
        /// </summary>
        protected string pad1 = "    ";
        protected string pad2 = "        ";
        protected string pad3 = "            ";
        protected string pad4 = "                ";
        protected string pad5 = "                    ";
        protected string pad6 = "                        ";
        protected bool isJava = false;
        /// <summary>
        /// Maps full name to type for the classes of the last assembly GetAllType loaded; IsMyType
        /// uses it to recognise those classes.
        /// </summary>
        protected Dictionary<string, Type> typeMap = new Dictionary<string, Type>();

        /// <summary>
        /// Filled by SaveList and SaveArray, keyed by full name, and expanded into writers by
        /// WriteList and WriteArray.
        /// </summary>
        protected Dictionary<string, Type> listMap = new Dictionary<string, Type>();

        protected Dictionary<string, Type> arrayMap = new Dictionary<string, Type>();
        
    }
}
