/*
 * Generates a C# view-model source file for each concrete class in Common\Service.dll under the
 * application base directory, writing formatted text through a StreamWriter. ProduceCode first
 * loads every type with GetAllType, which also fills typeMap, and only then runs CodeType on each,
 * so name conversion can see every model type, even ones written later. CodeType writes a fixed
 * sequence: usings, a namespace, and a {Name}Vm class implementing INotifyPropertyChanged and
 * ICloneable, with a notifying property per public property, Clone, two implicit conversion
 * operators and CopyFrom. After the class it writes a partial ListHelper of list conversion
 * extensions. Model-typed members are renamed to their Vm class through GetFullName and
 * ConvertName, and virtual members let a subclass change the source, output folder, namespace and
 * file header.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Reflection;
using System.IO;
namespace ModelConvert
{
    class ModelCode
    {
        /// <summary>
        /// Indentation units for the generated text: padN is N levels of four spaces, so pad2 is
        /// the class-member level inside the namespace and class.
        /// </summary>
        protected string pad1 = "    ";
        protected string pad2 = "        ";
        protected string pad3 = "            ";
        protected string pad4 = "                ";
        protected string pad5 = "                    ";
        protected string pad6 = "                        ";
        /// <summary>
        /// Maps each loaded model type's FullName to its Type. GetAllType fills it, and ConvertName
        /// and WriteClone read it to tell model types from library types, so it must be filled
        /// before any code is written.
        /// </summary>
        protected Dictionary<string, Type> typeMap = new Dictionary<string, Type>();

        /// <summary>
        /// Loads the library from the "Common" folder under the application base directory. Only
        /// concrete, non-enum, non-interface types get through.
        /// </summary>
        protected virtual List<Type> GetAllType()
        {
            var basedir = AppDomain.CurrentDomain.BaseDirectory;
            // Assembly.LoadFile needs an absolute path, which the base directory supplies; the
            // relative part is joined with a backslash separator.
            basedir += "Common\\Service.dll";
            Assembly assembly = Assembly.LoadFile(basedir);
            Type[] types = assembly.GetTypes();
            List<Type> ref1 = new List<Type>();
            foreach (Type type in types)
            {
                if (type.IsEnum) continue;
                if (type.IsInterface) continue;
                if (type.IsAbstract) continue;
                // Dictionary.Add throws on a repeated key and typeMap is never cleared, so a
                // second call to GetAllType on the same instance fails on its first type.
                typeMap.Add(type.FullName, type);
                ref1.Add(type);
            }

            return ref1;
        }

        protected virtual void WriteImport(StreamWriter csWriter)
        {
            // These namespaces cover what the generated code uses: INotifyPropertyChanged from
            // System.ComponentModel, List and IList from System.Collections.Generic, and
            // StringBuilder from System.Text for the TradeFullInfo hash.
            csWriter.WriteLine("using System;");
            csWriter.WriteLine("using System.Collections.Generic;");
            csWriter.WriteLine("using System.Linq;");
            csWriter.WriteLine("using System.Text;");
            csWriter.WriteLine("using System.ComponentModel;");
            csWriter.WriteLine();
        }

        protected virtual string GetOutDir()
        {
            var basedir = AppDomain.CurrentDomain.BaseDirectory;
            // The result goes up one level through "..", so a base directory ending in bin\ gives
            // bin\..\UI\ModelConvert\ViewModel\. The folder must already exist, since CodeType
            // does not create it.
            basedir += "..\\UI\\ModelConvert\\ViewModel\\";
            return basedir;
        }

        protected virtual string GetFileName(Type typ)
        {
            // For a model type named Order this yields the output folder plus OrderVm.cs; only the
            // short Name is used, so the namespace plays no part in the file name.
            return GetOutDir() + typ.Name + "Vm.cs";
        }

        protected virtual string GetNamespace()
        {
            return "DormeRo";
        }

        protected virtual void WriteClass(Type typ, StreamWriter csWriter)
        {
            // Opens the namespace and class braces. CodeType closes the class brace after the
            // members and the namespace brace after ListHelper, so these must stay paired.
            csWriter.WriteLine("namespace {0}", GetNamespace());
            csWriter.WriteLine("{");

            csWriter.WriteLine(pad1 + "public class {0}Vm : INotifyPropertyChanged,ICloneable", typ.Name);
            csWriter.WriteLine(pad1 + "{");
            csWriter.WriteLine();
            csWriter.WriteLine(pad2 + "public event PropertyChangedEventHandler PropertyChanged;");

            csWriter.WriteLine();
        }

        private string GetListTypeName(Type typ)
        {
            // Extracts the first generic argument from a constructed generic FullName: for
            // System.Collections.Generic.List`1[[Ns.Item, Service, Version=...]] the text between
            // "[[" and the next comma is Ns.Item. With no "[[" the index is -1 and the second
            // IndexOf throws ArgumentOutOfRangeException.
            string text = typ.FullName;
            var idx = text.IndexOf("[[", 0);
            var end = text.IndexOf(",", idx);
            idx += 2;
            string ret = text.Substring(idx, end - idx);
            return ret;
        }

        protected virtual string GetFullName(Type typ)
        {
            // Turns a runtime type into the type text placed in generated code. Simple types go
            // through text replacement; List, IList, Dictionary and Nullable are rebuilt from
            // their argument names, with model arguments renamed to Vm classes.
            string text = typ.FullName;
            text = text.Replace("System.Void", "void");
            // Removing "System." first means the later "System.Int32"-style patterns never match
            // and the bare-name patterns do the work: System.Int32 becomes Int32 here and then
            // int. System.String and System.DateTime end as String and DateTime.
            text = text.Replace("System.", "");
            text = text.Replace("System.Int32", "int");
            text = text.Replace("Int32", "int");
            text = text.Replace("System.Int64", "long");
            text = text.Replace("Int64", "long");
            text = text.Replace("System.Double", "double");
            text = text.Replace("Double", "double");
            text = text.Replace("System.Boolean", "bool");
            text = text.Replace("Boolean", "bool");
            // Only a generic type whose Name starts with "List" takes this branch, since
            // GetListTypeName needs type arguments.
            if (typ.IsGenericType && typ.Name.Length >= 4 && typ.Name.Substring(0, 4) == "List")
            {
                string name = GetListTypeName(typ);
                name = ConvertName(name);
                // The element name is converted, so List<Ns.Item> becomes
                // System.Collections.Generic.List<ItemVm>, while List<System.String> keeps
                // System.String because only typeMap names change.
                text = "System.Collections.Generic.List<" + name + ">";
            }
            else if (typ.Name.Length >= 5 && typ.Name.Substring(0, 5) == "IList")
            {
                string name = GetListTypeName(typ);
                name = ConvertName(name);
                text = "System.Collections.Generic.IList<" + name + ">";
            }
            else if (typ.Name.Length >= 10 && typ.Name.Substring(0, 10) == "Dictionary")
            {
                // Starts again from the raw FullName. The key is the first argument up to its
                // comma; the value follows "],[" up to its own comma. Only the value goes through
                // ConvertName, so Dictionary<string, Ns.Item> gives
                // System.Collections.Generic.Dictionary<System.String,ItemVm>.
                text = typ.FullName;
                var idx = text.IndexOf("[[", 0);
                var end = text.IndexOf(",", idx);
                idx += 2;
                string key = text.Substring(idx, end - idx);
                idx = text.IndexOf("],[", 0);
                idx += 3;
                end = text.IndexOf(",", idx);
                string value = text.Substring(idx, end - idx);
                value = ConvertName(value);
                text = "System.Collections.Generic.Dictionary<" + key + "," + value + ">";
            }
            else if (typ.Name.Length >= 8 && typ.Name.Substring(0, 8) == "Nullable")
            {
                // Returns the underlying argument name, so Nullable<int> gives System.Int32 and a
                // Nullable of a model type gives its Vm name.
                string name = GetListTypeName(typ);
                name = ConvertName(name);
                text = name;
            }

            return text;
        }

        string GetDefaultValue(string name)
        {
            // Maps a converted type name to the default-value text placed in
            // FrameworkPropertyMetadata. int, long and double give an empty string, so the
            // metadata is built with no argument; names not listed give null.
            if (name == "int") return "";
            if (name == "long") return "";
            if (name == "double") return "";
            if (name == "string") return "String.Empty";
            if (name == "DateTime") return "new DateTime()";
            if (name == "bool") return "false";
            return "null";
        }

        private string ConvertName(string typeName)
        {
            // Renames a model FullName such as Ns.Order to OrderVm. Any name not loaded by
            // GetAllType, including already rebuilt generic text, comes back unchanged.
            if (typeMap.ContainsKey(typeName))
            {
                Type type = typeMap[typeName];
                return type.Name + "Vm";
            }

            return typeName;
        }

        private void WriteDependencyProperty(Type classtyp, PropertyInfo pInfo, StreamWriter csWriter)
        {
            var pTyp = pInfo.PropertyType;
            var tname = GetFullName(pTyp);
            // The default is picked before ConvertName, so a model-typed property gets null while
            // the registered type becomes its Vm class.
            string defaultvalue = GetDefaultValue(tname);
            var pname = pInfo.Name;
            tname = ConvertName(tname);
            // Emits a DependencyProperty field named {Property}Property, registered under the
            // property name with the Vm class as owner; WriteGetSet's accessors read and write
            // through this field, so the two go together.
            csWriter.Write(pad2 + "public static readonly DependencyProperty {0}Property =", pname);
            csWriter.Write("DependencyProperty.Register(\"{0}\",typeof({1}), typeof({2}Vm),", pname, tname, classtyp.Name);
            csWriter.Write("new FrameworkPropertyMetadata({0}));", defaultvalue);
            csWriter.WriteLine();
            csWriter.WriteLine();
        }

        private void WriteGetSet(PropertyInfo pInfo, StreamWriter csWriter)
        {
            var pTyp = pInfo.PropertyType;
            var tname = GetFullName(pTyp);
            var pname = pInfo.Name;
            tname = ConvertName(tname);
            csWriter.WriteLine(pad2 + "public {0} {1}", tname, pname);
            csWriter.WriteLine(pad2 + "{");
            csWriter.Write(pad3 + "get { ");
            // The getter casts GetValue's object result to the converted type; the field it names
            // comes from WriteDependencyProperty.
            csWriter.Write("return ({0})GetValue({1}Property);", tname, pname);
            csWriter.WriteLine("}");
            csWriter.Write(pad3 + "set { ");
            csWriter.Write("SetValue({0}Property, value);", pname);
            csWriter.WriteLine("}");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();
        }

        private void WriteGetSet_New(PropertyInfo pInfo, StreamWriter csWriter)
        {
            var pTyp = pInfo.PropertyType;
            // Emits a backing field _Name and a property whose setter stores the value and then
            // raises PropertyChanged with the property name, on every set even when the value is
            // unchanged.
            var tname = GetFullName(pTyp);

            var pname = pInfo.Name;
            tname = ConvertName(tname);
            //Private Member
            csWriter.WriteLine(pad2 + "private {0} _{1};", tname, pname);
            //Get Set
            csWriter.WriteLine(pad2 + "public {0} {1}", tname, pname);
            csWriter.WriteLine(pad2 + "{");
            csWriter.Write(pad3 + "get {");
            csWriter.Write("return _{0};", pname);
            csWriter.WriteLine("}");
            csWriter.WriteLine(pad3 + "set");
            csWriter.WriteLine(pad3 + "{ ");
            csWriter.WriteLine(pad4 + "_{0} = value;", pname);
            // The null check keeps a set from throwing when no handler is attached.
            csWriter.WriteLine(pad4 + "if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(\"{0}\"));", pname);
            csWriter.WriteLine(pad3 + "}");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();
        }

        void WriteClone(Type typ, StreamWriter csWriter)
        {
            string tname = GetFullName(typ);
            string ptypName = typ.Name + "Vm";
            // Clone builds a new Vm with the same property values. A model-typed value is cloned
            // in turn, with null kept as null, e.g. dat.Customer = Customer == null ? null :
            // (CustomerVm)Customer.Clone(); any other property, lists included, is assigned as is,
            // so the clone shares it.
            csWriter.WriteLine(pad2 + "public object Clone()");
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "{0} dat = new {0}();", ptypName);
            PropertyInfo[] pInfos = typ.GetProperties();
            foreach (PropertyInfo pInfo in pInfos)
            {
                string pfulltyp = GetFullName(pInfo.PropertyType);
                string ptypName2 = pInfo.PropertyType.Name + "Vm";
                // GetFullName leaves a plain model FullName unchanged, which is why it can be
                // looked up in typeMap; a List of models is rebuilt text and so is not a key.
                if (typeMap.ContainsKey(pfulltyp))
                {
                    csWriter.WriteLine(pad3 + "dat.{0} = {0} == null ? null : ({1}){0}.Clone();", pInfo.Name, ptypName2);
                }
                else
                {
                    csWriter.WriteLine(pad3 + "dat.{0} = {0};", pInfo.Name);
                }
            }

            csWriter.WriteLine(pad3 + "return dat;");
            csWriter.WriteLine(pad2 + "}");
        }

        private bool IsList(Type typ)
        {
            // Same test as the List branch of GetFullName, so both agree on which properties are
            // lists.
            if (typ.IsGenericType && typ.Name.Length >= 4 && typ.Name.Substring(0, 4) == "List")
                return true;
            return false;
        }

        private bool IsIList(Type typ)
        {
            if (typ.Name.Length >= 5 && typ.Name.Substring(0, 5) == "IList")
                return true;
            return false;
        }

        void WriteConvert(Type typ, StreamWriter csWriter)
        {
            // tname is the model's full name. The first operator converts model to Vm, the second
            // Vm to model; each returns null for null input and copies every public property by
            // name. A model-typed property is assigned directly and converts through the implicit
            // operator generated in that type's own Vm file.
            string tname = GetFullName(typ);
            string ptypName = typ.Name + "Vm";
            csWriter.WriteLine(pad2 + "public static implicit operator {0}({1} val)", ptypName, tname);
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "if (val == null) return null;");
            csWriter.WriteLine(pad3 + "{0} rtn = new {0}();", ptypName);
            PropertyInfo[] pInfos = typ.GetProperties();
            foreach (PropertyInfo pInfo in pInfos)
            {
                // List and IList properties are copied element by element through the
                // ToList/ToIList extensions written by WriteToList for the element type. Overload
                // resolution picks the direction from the element type. A null list stays null
                // because of the null test written before the call.
                if (IsList(pInfo.PropertyType))
                {
                    csWriter.WriteLine(pad3 + "rtn.{0} = val.{0} == null ? null : val.{0}.ToList();;", pInfo.Name);
                }
                else if (IsIList(pInfo.PropertyType))
                {
                    // No null test is written here; the generated ToIList itself returns null for
                    // a null list, and an extension method can be called on a null receiver.
                    csWriter.WriteLine(pad3 + "rtn.{0} = val.{0}.ToIList();;", pInfo.Name);
                }
                else
                    csWriter.WriteLine(pad3 + "rtn.{0} = val.{0};", pInfo.Name);
            }

            csWriter.WriteLine(pad3 + "return rtn;");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();

            csWriter.WriteLine(pad2 + "public static implicit operator {0}({1} val)", tname, ptypName);
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "if (val == null) return null;");
            // The generated code compiles only if the model has an accessible parameterless
            // constructor and a setter on each public property.
            csWriter.WriteLine(pad3 + "{0} rtn = new {0}();", tname);
            foreach (PropertyInfo pInfo in pInfos)
            {
                if (IsList(pInfo.PropertyType))
                {
                    csWriter.WriteLine(pad3 + "rtn.{0} = val.{0} == null ? null : val.{0}.ToList();;", pInfo.Name);
                }
                else if (IsIList(pInfo.PropertyType))
                {
                    csWriter.WriteLine(pad3 + "rtn.{0} = val.{0}.ToIList();;", pInfo.Name);
                }
                else
                    csWriter.WriteLine(pad3 + "rtn.{0} = val.{0};", pInfo.Name);
            }

            csWriter.WriteLine(pad3 + "return rtn;");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();
        }

        void WriteCopyFrom(Type typ, StreamWriter csWriter)
        {
            string tname = GetFullName(typ);
            string ptypName = typ.Name + "Vm";
            // CopyFrom assigns each property from another Vm through its setter, so each raises
            // PropertyChanged; model-typed values and lists are shared, not cloned. A null
            // argument leaves the instance as it is.
            csWriter.WriteLine(pad2 + "public void CopyFrom({0} val)", ptypName);
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "if (val == null) return;");
            csWriter.WriteLine();
            PropertyInfo[] pInfos = typ.GetProperties();
            foreach (PropertyInfo pInfo in pInfos)
            {
                csWriter.WriteLine(pad3 + "this.{0} = val.{0};", pInfo.Name);
            }

            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();
        }

        void WriteToList(Type typ, StreamWriter csWriter)
        {
            string tname = GetFullName(typ);
            string ptypName = typ.Name + "Vm";
            csWriter.WriteLine(pad1 + "#region ToList");
            // ListHelper is emitted at namespace level after the Vm class and is partial, so each
            // generated file adds its own overloads to one static class. The overloads differ by
            // element type, so ToList on a List<Ns.Item> picks the Item-to-ItemVm version.
            csWriter.WriteLine(pad1 + "static public partial class ListHelper");
            csWriter.WriteLine(pad1 + "{");
            csWriter.WriteLine(pad2 + "public static List<{0}> ToList(this List<{1}> list)", ptypName, tname);
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "if (list == null)");
            csWriter.WriteLine(pad4 + "return null;");
            csWriter.WriteLine(pad3 + "List<{0}> list1 = new List<{0}>();", ptypName);
            csWriter.WriteLine(pad3 + "foreach ({0} data in list)", tname);
            csWriter.WriteLine(pad3 + "{");
            // The assignment converts each element through the implicit operator from
            // WriteConvert; a null element becomes null because that operator returns null for
            // null.
            csWriter.WriteLine(pad4 + "{0} dat = data;", ptypName);
            csWriter.WriteLine(pad4 + "list1.Add(dat);");
            csWriter.WriteLine(pad3 + "}");
            csWriter.WriteLine(pad3 + "return list1;");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();

            csWriter.WriteLine(pad2 + "public static List<{0}> ToList(this List<{1}> list)", tname, ptypName);
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "if (list == null)");
            csWriter.WriteLine(pad4 + "return null;");
            csWriter.WriteLine(pad3 + "List<{0}> list1 = new List<{0}>();", tname);
            csWriter.WriteLine(pad3 + "foreach ({0} data in list)", ptypName);
            csWriter.WriteLine(pad3 + "{");
            csWriter.WriteLine(pad4 + "{0} dat = data;", tname);
            csWriter.WriteLine(pad4 + "list1.Add(dat);");
            csWriter.WriteLine(pad3 + "}");
            csWriter.WriteLine(pad3 + "return list1;");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();


            csWriter.WriteLine(pad2 + "public static IList<{0}> ToIList(this IList<{1}> list)", ptypName, tname);
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "if (list == null)");
            csWriter.WriteLine(pad4 + "return null;");
            // IList results are built as List, so callers get a List behind the IList type.
            csWriter.WriteLine(pad3 + "IList<{0}> list1 = new List<{0}>();", ptypName);
            csWriter.WriteLine(pad3 + "foreach ({0} data in list)", tname);
            csWriter.WriteLine(pad3 + "{");
            csWriter.WriteLine(pad4 + "{0} dat = data;", ptypName);
            csWriter.WriteLine(pad4 + "list1.Add(dat);");
            csWriter.WriteLine(pad3 + "}");
            csWriter.WriteLine(pad3 + "return list1;");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();

            csWriter.WriteLine(pad2 + "public static IList<{0}> ToIList(this IList<{1}> list)", tname, ptypName);
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "if (list == null)");
            csWriter.WriteLine(pad4 + "return null;");
            csWriter.WriteLine(pad3 + "IList<{0}> list1 = new List<{0}>();", tname);
            csWriter.WriteLine(pad3 + "foreach ({0} data in list)", ptypName);
            csWriter.WriteLine(pad3 + "{");
            csWriter.WriteLine(pad4 + "{0} dat = data;", tname);
            csWriter.WriteLine(pad4 + "list1.Add(dat);");
            csWriter.WriteLine(pad3 + "}");
            csWriter.WriteLine(pad3 + "return list1;");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();

            csWriter.WriteLine(pad1 + "}");
            csWriter.WriteLine();
            csWriter.WriteLine(pad1 + "#endregion");
        }

        void WriteToArray(Type typ, StreamWriter csWriter)
        {
            string tname = GetFullName(typ);
            string ptypName = typ.Name + "Vm";
            // Emits two static array converters at class-member level, one per direction. Each
            // returns null for a null array, else an array of the same length with each element
            // converted by the implicit operator, so three models give three Vm objects in the
            // same order.
            csWriter.WriteLine(pad2 + "public static {0}[] ToArray({1}[] array)", ptypName, tname);
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "if (array == null)");
            csWriter.WriteLine(pad4 + "return null;");
            csWriter.WriteLine(pad3 + "{0}[] array1 = new {0}[array.Length];", ptypName);
            csWriter.WriteLine(pad3 + "for (int i = 0; i < array.Length; i++)");
            csWriter.WriteLine(pad3 + "{");
            csWriter.WriteLine(pad4 + "array1[i] = array[i];");
            csWriter.WriteLine(pad3 + "}");
            csWriter.WriteLine(pad3 + "return array1;");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();

            csWriter.WriteLine(pad2 + "public static {0}[] ToArray({1}[] array)", tname, ptypName);
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "if (array == null)");
            csWriter.WriteLine(pad4 + "return null;");
            csWriter.WriteLine(pad3 + "{0}[] array1 = new {0}[array.Length];", tname);
            csWriter.WriteLine(pad3 + "for (int i = 0; i < array.Length; i++)");
            csWriter.WriteLine(pad3 + "{");
            csWriter.WriteLine(pad4 + "array1[i] = array[i];");
            csWriter.WriteLine(pad3 + "}");
            csWriter.WriteLine(pad3 + "return array1;");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();
        }

        void WriteTradeFullInfoEqualAndHashCode(Type typ,StreamWriter csWriter)
        {
            // Emits Equals and GetHashCode only for a type named TradeFullInfo, whose model must
            // have an ID property. Two objects of the same runtime type with equal ID are equal;
            // otherwise base.Equals decides, which for object is reference equality.
            if (typ.Name == "TradeFullInfo")
            {
                string tname = GetFullName(typ);
                string ptypName = typ.Name + "Vm";
                csWriter.WriteLine(pad2 + "public override bool Equals(object obj)");
                csWriter.WriteLine(pad2 + "{");
                csWriter.WriteLine(pad3 + "if (obj == null || GetType() != obj.GetType())");
                csWriter.WriteLine(pad3 + "{");
                csWriter.WriteLine(pad4 + "return false;");
                csWriter.WriteLine(pad3 + "}");
                csWriter.WriteLine(pad3 + "TradeFullInfoVm other = (TradeFullInfoVm)obj;");
                csWriter.WriteLine(pad3 + "if (this.ID == other.ID)");
                csWriter.WriteLine(pad3 + "{");
                csWriter.WriteLine(pad4 + "return true;");
                csWriter.WriteLine(pad3 + "}");
                csWriter.WriteLine(pad3 + "return base.Equals(obj);");
                csWriter.WriteLine(pad2 + "}");
                csWriter.WriteLine();
                csWriter.WriteLine(pad2 + "public override int GetHashCode()");
                csWriter.WriteLine(pad2 + "{");
                // The hash comes from ID as text, matching Equals. For example, 5 hashes the
                // string "5".
                csWriter.WriteLine(pad3 + "StringBuilder sb = new StringBuilder();");
                csWriter.WriteLine(pad3 + "sb.Append(this.ID);");
                csWriter.WriteLine(pad3 + "return sb.ToString().GetHashCode();");
                csWriter.WriteLine(pad2 + "}");
            }
        }

        protected virtual void CodeType(Type typ)
        {
            // OpenOrCreate keeps an existing file, so SetLength(0) is what empties it; without it
            // a shorter new output would leave the old file's tail behind. The output folder must
            // exist or FileStream throws DirectoryNotFoundException.
            FileStream fs = new FileStream(GetFileName(typ), FileMode.OpenOrCreate);
            fs.SetLength(0);
            StreamWriter csWriter = new StreamWriter(fs);

            WriteImport(csWriter);
            WriteClass(typ, csWriter);
            PropertyInfo[] pInfos = typ.GetProperties();
            // Properties are written with WriteGetSet_New, so the class uses backing fields and
            // PropertyChanged rather than dependency properties.
            foreach (PropertyInfo pInfo in pInfos)
            {
                WriteGetSet_New(pInfo, csWriter);
            }

            csWriter.WriteLine(pad2 + "#region Other");
            csWriter.WriteLine();

            WriteClone(typ, csWriter);
            WriteConvert(typ, csWriter);
            csWriter.WriteLine(pad2 + "#endregion");
            csWriter.WriteLine();
            WriteCopyFrom(typ, csWriter);
            if (typ.Name == "TradeFullInfo")
            {
                WriteTradeFullInfoEqualAndHashCode(typ,csWriter);
            }
            //Class
            csWriter.WriteLine(pad1 + "}");
            csWriter.WriteLine();

            // ListHelper goes after the class brace and before the namespace brace, since
            // extension methods must live in a top-level static class.
            WriteToList(typ, csWriter);
            csWriter.WriteLine("}");
            csWriter.WriteLine();
            // Closing the writer flushes its buffer into the file and closes the stream as well,
            // so the following fs.Close has nothing left to do.
            csWriter.Close();
            fs.Close();
        }

        public void ProduceCode()
        {
            // Every type is loaded and typeMap filled before the first file is written, so
            // ConvertName already knows types that come later in the list.
            List<Type> typeList = GetAllType();
            foreach (Type typ in typeList)
            {
                CodeType(typ);
            }
        }
    }
}
