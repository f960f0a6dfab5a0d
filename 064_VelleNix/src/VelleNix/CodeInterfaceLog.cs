/*
 * Generates C# source for logging interfaces from the interfaces found by reflection in an
 * assembly. ProduceCode loads Common\\IServer.dll from the application base directory and keeps
 * only its interface types. For each one, WriteInterface creates or truncates a file named after
 * the interface plus "Log", in a folder named after its namespace under ..\\Proxy\\InterfaceLog.
 * That file receives the using lines from WriteImport and an interface in the InterfaceLog
 * namespace. The interface holds one bool method declaration per reflected method, with parameter
 * types rendered by GetFullName and its string-parsing helpers, and the pad fields give the
 * indentation of the emitted text.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;

namespace VelleNix
{
    class CodeInterfaceLog
    {
        /// <summary>
        /// Indentation prefixes for generated text: padN holds N groups of four spaces, so pad2 is
        /// eight spaces.
        /// </summary>
        protected string pad1 = "    ";
        protected string pad2 = "        ";
        protected string pad3 = "            ";
        protected string pad4 = "                ";
        protected string pad5 = "                    ";
        protected string pad6 = "                        ";

        /// <summary>
        /// dllName is appended directly to BaseDirectory, so it must be a relative path such as
        /// "Common\\IServer.dll" with no leading separator. Only interface types are kept; the
        /// method is virtual, so a derived generator can select types differently.
        /// </summary>
        protected virtual List<Type> GetAllType(string dllName)
        {
            string name = AppDomain.CurrentDomain.BaseDirectory;
            name += dllName;

            Assembly assembly = Assembly.LoadFile(name);
            Type[] typeList = assembly.GetTypes();
            List<Type> list = new List<Type>();
            foreach (Type tmp in typeList)
            {
                if (!tmp.IsInterface)
                    continue;
                list.Add(tmp);
            }
            return list;
        }

        private string GetRootDir()
        {
            string name = AppDomain.CurrentDomain.BaseDirectory;
            // The output root lies one level above the base directory. WriteInterface appends a
            // namespace folder, which must already exist because FileStream does not create
            // directories.
            name += "..\\Proxy\\InterfaceLog";
            return name;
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
        /// Returns the element type name of a generic type, or of the element type when given an
        /// array of generics. A generic first argument is rendered by GetArgName. Otherwise the
        /// name is cut from FullName between "[[" and the next comma: List`1[[System.String,
        /// mscorlib, ...]] gives System.String.
        /// </summary>
        protected virtual string GetListTypeName(Type typ)
        {
            string name = typ.FullName;

            Type[] genArgs = (typ.HasElementType ? typ.GetElementType() : typ).GetGenericArguments();
            if (genArgs.Length > 0 && genArgs[0].IsGenericType)
                return GetArgName(genArgs[0]);

            int start = name.IndexOf("[[", 0);
            int end = name.IndexOf(",", start);
            start += 2;
            string subName = name.Substring(start, end - start);

            // A KeyValuePair argument carries two nested type names, so the rest of FullName from
            // start is handed to GetDictionaryNames to extract both.
            if (subName.IndexOf("KeyValuePair") >= 0)
            {
                subName = name.Substring(start, name.Length - start);
                string name2;
                string name3;
                GetDictionaryNames(subName, out name2, out name3);
                return string.Format("KeyValuePair<{0}, {1}>", name2, name3);
            }
            else
                return subName;
        }

        /// <summary>
        /// Recursively renders a type in C# generic syntax by cutting the definition's FullName
        /// before the backtick and rendering each argument the same way. Dictionary&lt;string,
        /// List&lt;int&gt;&gt; becomes System.Collections.Generic.Dictionary&lt;System.String,
        /// System.Collections.Generic.List&lt;System.Int32&gt;&gt;.
        /// </summary>
        private string GetArgName(Type arg)
        {
            if (!arg.IsGenericType)
                return arg.FullName;
            string baseName = arg.GetGenericTypeDefinition().FullName;
            baseName = baseName.Substring(0, baseName.IndexOf('`'));
            List<string> args = new List<string>();
            foreach (Type a in arg.GetGenericArguments())
                args.Add(GetArgName(a));
            return baseName + "<" + string.Join(", ", args.ToArray()) + ">";
        }

        /// <summary>
        /// Keeps FullName up to the first '[', so System.Int32[] and System.Int32[][] both yield
        /// System.Int32.
        /// </summary>
        protected string GetArrayTypeName(Type typ)
        {
            string name = typ.FullName;

            int start = name.IndexOf("[", 0);
            string subName = name.Substring(0, start);
            return subName;
        }

          /// <summary>
          /// Parses two names from a FullName shaped like ...`2[[First, asm...],[Second, asm...]].
          /// t1 runs from after the first "[[" to the next comma, and t2 runs from after the first
          /// "],[" to the comma that follows it.
          /// </summary>
          protected virtual void GetDictionaryNames(string fullName, out string t1, out string t2)
        {
            int start = fullName.IndexOf("[[", 0);
            int end = fullName.IndexOf(",", start);
            start += 2;

            t1 = fullName.Substring(start, end - start);

            start = fullName.IndexOf("],[", 0);
            start += 3;
            end = fullName.IndexOf(",", start);
            t2 = fullName.Substring(start, end - start);
        }

        /// <summary>
        /// Maps a reflected type to the name written into generated source. The replacements run in
        /// order, so "System." is stripped first and System.Int32 then becomes int through the bare
        /// Int32 pass. Replace acts on every substring occurrence, including text inside
        /// assembly-qualified generic arguments.
        /// </summary>
        protected string GetFullName(Type typ)
        {
            string name = typ.FullName;
            name = name.Replace("System.Void", "void");
            name = name.Replace("System.", "");
            name = name.Replace("System.Int32", "int");
            name = name.Replace("Int32", "int");
            name = name.Replace("System.Int64", "long");
            name = name.Replace("Int64", "long");
            name = name.Replace("System.Double", "double");
            name = name.Replace("Double", "double");
            name = name.Replace("System.Boolean", "bool");
            name = name.Replace("Boolean", "bool");

            string listtype;
            // A generic type is recognized by a backtick in Name together with its leading
            // characters. List, IList, Dictionary and Nullable get rebuilt names; any other
            // generic keeps the substituted FullName.
            if (typ.Name.IndexOf('`') >= 0 && typ.Name.Length>=4 && typ.Name.Substring(0,4)=="List")
            {
                listtype = GetListTypeName(typ);
                name = "System.Collections.Generic.List<" + listtype + ">";
            }
            else if (typ.Name.IndexOf('`') >= 0 && typ.Name.Length >= 5 && typ.Name.Substring(0, 5) == "IList")
            {
                listtype = GetListTypeName(typ);
                name = "System.Collections.Generic.IList<" + listtype + ">";
            }
            else if (typ.Name.IndexOf('`') >= 0 && typ.Name.Length >= 10 && typ.Name.Substring(0, 10) == "Dictionary")
            {
                string type1 = null;
                string type2 = null;
                // For arrays of dictionaries the element type is inspected. When exactly two
                // generic arguments are present, they are rendered with GetArgName; otherwise both
                // names are parsed from the FullName text.
                Type[] dictArgs = (typ.HasElementType ? typ.GetElementType() : typ).GetGenericArguments();
                if (dictArgs.Length == 2)
                {
                    type1 = GetArgName(dictArgs[0]);
                    type2 = GetArgName(dictArgs[1]);
                }
                else
                    GetDictionaryNames(typ.FullName, out type1, out type2);
                name = "System.Collections.Generic.Dictionary<" + type1 + "," + type2 + ">";
            }
            else if (typ.Name.IndexOf('`') >= 0 && typ.Name.Length >= 8 && typ.Name.Substring(0, 8) == "Nullable")
            {
                // Nullable<T> is written as the bare argument name, so int? becomes System.Int32.
                listtype = GetListTypeName(typ);
                name = listtype;
            }
            return name;
        }

        /// <summary>
        /// Emits one declaration per method member and skips members of any other kind. The
        /// declared name is the member name plus Log, returning bool. Each parameter is written
        /// with a trailing comma, so the list continues on the next line, where returnValue and the
        /// two out strings close it.
        /// </summary>
        private void WriteMember(StreamWriter csWriter, MemberInfo member)
        {
            MethodInfo info = member as MethodInfo;
            string name = member.Name;
            if (info == null)
                return;

            string returnType = GetFullName(info.ReturnType);
            csWriter.Write(pad2 + "bool {0}Log(", name);
            ParameterInfo[] paraList = info.GetParameters();
            foreach (var param in paraList)
            {
                string paraname = GetFullName(param.ParameterType);
                // By-ref parameter types carry a trailing & in FullName, which is removed here.
                if (param.IsOut || param.ParameterType.IsByRef)
                    paraname = paraname.Replace("&", "");
                csWriter.Write("{0} {1}, ", paraname, param.Name);
            }
            csWriter.WriteLine();
            csWriter.WriteLine(pad5 + "Object returnValue, out string logDesc, out string logRemark);");
            csWriter.WriteLine();
        }

        /// <summary>
        /// Writes one InterfaceLog interface per source interface. Opening with OpenOrCreate and
        /// then calling SetLength(0) truncates an existing file, so no stale text from a longer
        /// earlier version remains. The writer is closed before the stream so its buffered text is
        /// flushed.
        /// </summary>
        private void WriteInterface(Type typ)
        {
            string nameSpace = typ.Namespace;
            string name = typ.Name + "Log";

            string rootDir = GetRootDir() + "\\" + nameSpace;

            rootDir = rootDir + "\\" + name + ".cs";
            FileStream fileCS = new FileStream(rootDir, System.IO.FileMode.OpenOrCreate);
            fileCS.SetLength(0);
            StreamWriter csWriter = new StreamWriter(fileCS);

            WriteImport(csWriter);

            csWriter.WriteLine("namespace InterfaceLog");
            csWriter.WriteLine("{");
            csWriter.WriteLine(pad1 + "public interface {0}",name);
            csWriter.WriteLine(pad1 + "{");
            MemberInfo[] memberList = typ.GetMembers();
            foreach (var member in memberList)
            {
                WriteMember(csWriter, member);
            }
            csWriter.WriteLine(pad1 + "}");
            csWriter.WriteLine("}");
            csWriter.Close();
            fileCS.Close();
        }

        /// <summary>
        /// Entry point: prints a console banner and generates one file per interface found in
        /// Common\\IServer.dll. The method is virtual, so a derived generator can replace the whole
        /// run.
        /// </summary>
        public virtual void ProduceCode()
        {
            Console.WriteLine("Code InterfaceLog CS");

            List<Type> infList = GetAllType("Common\\IServer.dll");
            foreach (Type typ in infList)
            {
                WriteInterface(typ);
            }
        }


    }
}
