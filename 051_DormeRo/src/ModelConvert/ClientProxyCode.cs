/*
 * Generates one C# source file per interface in Common\IClient.dll, each holding a class "{Name}C"
 * that implements the interface by forwarding to a service object looked up by the interface's
 * short name. It plugs into ModelCode.ProduceCode, which creates the output folder, calls
 * GetAllType and hands every returned type to CodeType; the overrides here change the input
 * assembly, folder, file names and namespace. CodeType writes the usings and class header, then
 * one pair of methods per interface method: a public wrapper that routes through
 * MyCall.CallMethodWin to a private {Name}Proxy method, which calls the service object. Last come
 * the shared Init-style members. Methods with an out parameter use a second pair of writers that
 * carry the out value back as an object, and GetFullName with its string-parsing helpers turns
 * reflection type names into C# text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Remoting.Messaging;

namespace ModelConvert
{
    class ClientProxyCode : ModelCode
    {
        /// <summary>
        /// Loads the assembly from a path under the application base directory (Assembly.LoadFile
        /// throws if the file is missing) and keeps only its interfaces, so classes, structs and
        /// enums in it get no proxy. Each kept interface is also recorded in the inherited typeMap
        /// under its FullName; Dictionary.Add throws ArgumentException on a key already present, so
        /// a second ProduceCode on the same instance stops here.
        /// </summary>
        protected override List<Type> GetAllType()
        {
            string file = AppDomain.CurrentDomain.BaseDirectory;
            file += "Common\\IClient.dll";
            Assembly assem = Assembly.LoadFile(file);
            Type[] listType = assem.GetTypes();

            List<Type> list = new List<Type>();
            foreach (Type typ in listType)
            {
                if (typ.IsInterface)
                {
                    typeMap.Add(typ.FullName, typ);
                    list.Add(typ);
                }
            }

            return list;
        }

        protected override string GetOutDir()
        {
            string outdir = AppDomain.CurrentDomain.BaseDirectory;
            // The proxies land in a folder reached by going one level up from the base directory;
            // ModelCode.ProduceCodeByEncoding creates it through this virtual method before any
            // file is opened.
            outdir += "..\\UI\\Common\\MyUICallProxy\\";
            return outdir;
        }

        protected override string GetFileName(Type typ)
        {
            // Example: an interface named IStoreMgr is written to
            // ...\UI\Common\MyUICallProxy\IStoreMgrC.cs, matching the class name "IStoreMgrC" that
            // WriteClass emits.
            return GetOutDir() + typ.Name + "C.cs";
        }

        protected override string GetNamespace()
        {
            return "MyUICallProxy";
        }

        /// <summary>
        /// Opens the namespace and the class but leaves both open; CodeType writes the members and
        /// then closes the two braces, so the calls must stay in that order. The generated class
        /// names the interface by its FullName, so the output needs no using for the interface's
        /// namespace.
        /// </summary>
        protected override void WriteClass(Type typ, StreamWriter csWriter)
        {
            csWriter.WriteLine("namespace {0}", GetNamespace());
            csWriter.WriteLine("{");
            csWriter.WriteLine(pad1 + "public class {0}C : {1}", typ.Name, typ.FullName);
            csWriter.WriteLine(pad1 + "{");

            csWriter.WriteLine();
            // The generated ProxyObj getter fetches the service once and caches it in _proxyObj.
            // The "as" cast yields null when the returned object does not implement the interface,
            // and because the cache then stays null, the lookup is repeated on each later access.
            csWriter.WriteLine(pad2 + "{0} _proxyObj = null;", typ.FullName);
            csWriter.WriteLine(pad2 + "{0} ProxyObj", typ.FullName);
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "get");
            csWriter.WriteLine(pad3 + "{");
            csWriter.WriteLine(pad4 + "if (_proxyObj == null)");
            csWriter.WriteLine(pad5 + "_proxyObj = Service.ServiceMgr.Instance.GetClientService(\"{0}\") as {1};", typ.Name, typ.FullName);
            csWriter.WriteLine(pad4 + "return _proxyObj;");
            csWriter.WriteLine(pad3 + "}");
            csWriter.WriteLine(pad2 + "}");

            csWriter.WriteLine();

            // Only these two interfaces get their events written out, with add and remove
            // forwarding to ProxyObj. WriteMember writes nothing for add_ and remove_ accessor
            // methods, so the events of any other interface are not written at all.
            if (typ.Name == "IStoreMgr")
            {
                csWriter.WriteLine(pad2 + "public event EventHandler<IClient.StoreChangeArgs> StoreChangeEvent");
                csWriter.WriteLine(pad2 + "{");
                // When ProxyObj is null the handler is dropped, so a subscription made while no
                // service is available has no effect later.
                csWriter.WriteLine(pad3 + "add { if (ProxyObj != null) ProxyObj.StoreChangeEvent += value; }");
                csWriter.WriteLine(pad3 + "remove { if (ProxyObj != null) ProxyObj.StoreChangeEvent -= value; }");
                csWriter.WriteLine(pad2 + "}");
            }

            if (typ.Name == "IExpressMgr")
            {
                csWriter.WriteLine(pad2 + "public event EventHandler<IClient.ExpressChangeArgs> ExpressChangeEvent");
                csWriter.WriteLine(pad2 + "{");
                csWriter.WriteLine(pad3 + "add { if (ProxyObj != null) ProxyObj.ExpressChangeEvent += value; }");
                csWriter.WriteLine(pad3 + "remove { if (ProxyObj != null) ProxyObj.ExpressChangeEvent -= value; }");
                csWriter.WriteLine(pad2 + "}");
            }

            csWriter.WriteLine();
        }

        /// <summary>
        /// Returns the C# name of a generic type's first type argument; GetFullName uses it for
        /// List, IList and Nullable. When that argument is itself generic, the name is rebuilt from
        /// reflection through GetArgName; otherwise it is cut out of the FullName text.
        /// </summary>
        protected virtual string GetListTypeName(Type typ)
        {
            string subName = typ.FullName;
            // Out parameters arrive as by-ref types and arrays as array types, and their generic
            // arguments sit on the element type, so they are read from there. This is also why a
            // by-ref List comes back from GetFullName already without its "&".
            Type[] genArgs = (typ.HasElementType ? typ.GetElementType() : typ).GetGenericArguments();
            if (genArgs.Length > 0 && genArgs[0].IsGenericType)
                return GetArgName(genArgs[0]);

            // Text path, for example: List<Int32> has the FullName
            // "System.Collections.Generic.List`1[[System.Int32, mscorlib, ...]]"; idx lands on
            // "[[", idx2 on the first comma after it, and after the +2 the slice is
            // "System.Int32".
            int idx = subName.IndexOf("[[", 0);
            int idx2 = subName.IndexOf(",", idx);
            idx += 2;

            string shortName = subName.Substring(idx, idx2 - idx);
            if (shortName.IndexOf("KeyValuePair") >= 0)
            {
                shortName = subName.Substring(idx, subName.Length - idx);

                string t1 = null, t2 = null;
                GetDictionaryNames(shortName, out t1, out t2);
                return string.Format("KeyValuePair<{0}, {1}>", t1, t2);
            }
            return shortName;
        }

        /// <summary>
        /// Builds a C# generic name recursively. A non-generic argument keeps its FullName, while a
        /// generic one drops the "`n" arity suffix from its definition's name and joins its own
        /// converted arguments. Example: for List&lt;List&lt;Int32&gt;&gt; the argument becomes
        /// "System.Collections.Generic.List&lt;System.Int32&gt;".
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
        /// Returns the text before the first '[', so "System.Int32[]" gives "System.Int32". If the
        /// FullName has no '[', IndexOf returns -1 and Substring throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        protected string GetArrayTypeName(Type typ)
        {
            string subName = typ.FullName;
            int idx = subName.IndexOf("[", 0);
            string shortName = subName.Substring(0, idx);

            return shortName;
        }

        /// <summary>
        /// Cuts both type arguments out of a FullName. The key runs from after the first "[[" to
        /// the next comma, and the value from after the first "],[" to the comma after it. Example:
        /// "...Dictionary`2[[System.String, mscorlib, ...],[System.Int32, mscorlib, ...]]" gives t1
        /// "System.String" and t2 "System.Int32". Because the first "[[" and "],[" in the text are
        /// used, both arguments are expected to be non-generic.
        /// </summary>
        protected virtual void GetDictionaryNames(string fullName, out string t1, out string t2)
        {
            int idx = fullName.IndexOf("[[", 0);
            int idx2 = fullName.IndexOf(",", idx);
            idx += 2;

            t1 = fullName.Substring(idx, idx2 - idx);

            idx = fullName.IndexOf("],[", 0);
            idx += 3;
            idx2 = fullName.IndexOf(",", idx);

            t2 = fullName.Substring(idx, idx2 - idx);
        }

        /// <summary>
        /// Maps a reflection type to the C# text used in generated signatures and casts. "System."
        /// is removed everywhere before the other replacements run, so it is the bare names such as
        /// "Int32" that become keywords: "System.Int32&amp;" turns into "int&amp;", and
        /// "System.String" into "String". For the generic kinds below, this text is replaced
        /// wholesale.
        /// </summary>
        protected string GetFullName(Type typ)
        {
            string fullName = typ.FullName;
            fullName = fullName.Replace("System.Void", "void");
            fullName = fullName.Replace("System.", "");
            fullName = fullName.Replace("System.Int32", "int");
            fullName = fullName.Replace("Int32", "int");
            fullName = fullName.Replace("System.Int64", "long");
            fullName = fullName.Replace("Int64", "long");
            fullName = fullName.Replace("System.Double", "double");
            fullName = fullName.Replace("Double", "double");
            fullName = fullName.Replace("System.Boolean", "bool");
            fullName = fullName.Replace("Boolean", "bool");

            // Generic names are rebuilt from the FullName parse, because the reflection name
            // ("List`1[[...]]") is not valid C#. Only the first type argument is kept, and a
            // Nullable is written as its underlying type followed by "?".
            if (typ.Name.Length >= 4 && typ.Name.Substring(0, 4) == "List")
            {
                string shortName = GetListTypeName(typ);
                fullName = "System.Collections.Generic.List<" + shortName + ">";
            }
            else if (typ.Name.Length >= 5 && typ.Name.Substring(0, 5) == "IList")
            {
                string shortName = GetListTypeName(typ);
                fullName = "System.Collections.Generic.IList<" + shortName + ">";
            }
            else if (typ.Name.Length >= 10 && typ.Name.Substring(0, 10) == "Dictionary")
            {
                string t1 = null, t2 = null;
                GetDictionaryNames(typ.FullName, out t1, out t2);
                // Example: Dictionary<String, Int32> is written as
                // "System.Collections.Generic.Dictionary<System.String,System.Int32>"; the
                // arguments keep their "System." prefix because they come from GetDictionaryNames
                // and not from the replacements above.
                fullName = "System.Collections.Generic.Dictionary<" + t1 + "," + t2 + ">";
            }
            else if (typ.Name.Length >= 8 && typ.Name.Substring(0, 8) == "Nullable")
            {
                string shortName = GetListTypeName(typ);
                fullName = shortName + "?";
            }
            return fullName;
        }

        /// <summary>
        /// Writes the public method's signature without a body. It returns the "out Type name" text
        /// of an out parameter, or null when there is none, and WriteMember only tests that result
        /// against null to choose the plain or the out writers. When several parameters are out,
        /// the last one's text is returned.
        /// </summary>
        private string WriteMethodDeclare(StreamWriter csWriter, MethodInfo mtd)
        {
            string returnType = GetFullName(mtd.ReturnType);
            string mtdName = mtd.Name;
            csWriter.Write(pad2 + "public {0} {1}(", returnType, mtdName);

            ParameterInfo[] paramInfos = mtd.GetParameters();
            bool isfirst = true;
            string outParamName = null;
            foreach (ParameterInfo paramInfo in paramInfos)
            {
                string name = GetFullName(paramInfo.ParameterType);
                if (paramInfo.IsOut)
                {
                    // A by-ref type name ends in "&" (for example "int&" from GetFullName), which
                    // C# spells with the out keyword instead.
                    name = name.Replace("&", "");
                    name = "out " + name;
                    outParamName = string.Format("{0} {1}", name, paramInfo.Name);
                }

                // isfirst puts a comma before every parameter but the first, so a method without
                // parameters gets "()".
                if (isfirst)
                    csWriter.Write("{0} {1}", name, paramInfo.Name);
                else
                    csWriter.Write(", {0} {1}", name, paramInfo.Name);
                isfirst = false;
            }
            csWriter.WriteLine(")");
            return outParamName;
        }

        /// <summary>
        /// Writes the wrapper body for a method with no out parameter. The private proxy method is
        /// passed first to MyCall.CallMethodWin, followed by the caller's arguments in declaration
        /// order, and a non-void result is cast back from object. Example: "int Count(string key)"
        /// gets "return (int)MyCall.CallMethodWin(CountProxy, key);". With overloads, the name
        /// carries ProxyName's metadata-token suffix.
        /// </summary>
        private void WriteMethodImpl(StreamWriter csWriter, MethodInfo mtd)
        {
            ParameterInfo[] paramInfos = mtd.GetParameters();
            string returnType = GetFullName(mtd.ReturnType);
            string mtdName = ProxyName(mtd);

            csWriter.WriteLine(pad2 + "{");
            if (returnType == "void")
            {
                csWriter.Write(pad3 + "MyCall.CallMethodWin({0}Proxy", mtdName);
            }
            else
            {
                csWriter.Write(pad3 + "return ({0})MyCall.CallMethodWin({1}Proxy", returnType, mtdName);
            }
            foreach (ParameterInfo paramInfo in paramInfos)
            {
                string cast = "";
                if (paramInfo.IsOut)
                    cast = "out ";
                csWriter.Write(",{0} {1}", cast, paramInfo.Name);
            }
            csWriter.WriteLine(");");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();
        }

        /// <summary>
        /// Writes the wrapper body for a method with an out parameter. A local outValue receives
        /// the value through CallMethodWin's out argument, only the non-out arguments follow it,
        /// and the out parameter is then assigned from outValue. Example: for "bool TryGet(string
        /// key, out int value)" it writes "bool obj = (bool)MyCall.CallMethodWin(TryGetProxy, out
        /// outValue, key);" and then "value = (int)outValue;".
        /// </summary>
        private string WriteOutMethodImpl(StreamWriter csWriter, MethodInfo mtd)
        {
            ParameterInfo[] paramInfos = mtd.GetParameters();
            string returnType = GetFullName(mtd.ReturnType);
            string mtdName = ProxyName(mtd);

            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "object outValue;");
            bool isVoid = false;
            if (returnType == "void")
            {
                isVoid = true;
                csWriter.Write(pad3 + "MyCall.CallMethodWin({0}Proxy, out outValue", mtdName);
            }
            else
            {
                csWriter.Write(pad3 + "{0} obj = ({0})MyCall.CallMethodWin({1}Proxy, out outValue", returnType, mtdName);
            }
            string outParamName = "";
            string outParamType = "";
            foreach (ParameterInfo paramInfo in paramInfos)
            {
                string castRef = "";
                if (paramInfo.IsOut)
                {
                    castRef = "out ";
                    // With more than one out parameter, the last one seen is the one assigned from
                    // outValue.
                    outParamName = paramInfo.Name;
                    outParamType = GetFullName(paramInfo.ParameterType).Replace("&", "");
                }
                else
                {
                    csWriter.Write(",{0} {1}", castRef, paramInfo.Name);
                }
            }
            csWriter.WriteLine(");");
            // The out value is unboxed as the declared type of the out parameter.
            csWriter.WriteLine(pad3 + "{0} = ({1})outValue;", outParamName, outParamType);
            if (!isVoid)
                csWriter.WriteLine(pad3 + "return obj;;");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();
            return outParamName;
        }

        /// <summary>
        /// Writes the body of the private "{Name}Proxy(params Object[] values)", which calls the
        /// same method on ProxyObj and casts values[i] to the declared type of parameter i. The
        /// values must therefore arrive in parameter order, which WriteMethodImpl keeps. Example:
        /// "return ProxyObj.Count((String) values[0]);".
        /// </summary>
        private void WriteProxyMethodImpl(StreamWriter csWriter, MethodInfo mtd)
        {
            ParameterInfo[] paramInfos = mtd.GetParameters();
            string returnType = GetFullName(mtd.ReturnType);
            string mtdName = mtd.Name;

            csWriter.WriteLine(pad2 + "{");
            bool isVoid = false;
            if (returnType == "void")
            {
                isVoid = true;
            }
            if (isVoid)
                csWriter.Write(pad3 + "ProxyObj.{0}(", mtdName);
            else
                csWriter.Write(pad3 + "return ProxyObj.{0}(", mtdName);
            int i = 0;
            foreach (ParameterInfo paramInfo in paramInfos)
            {
                string cast = GetFullName(paramInfo.ParameterType);
                if (paramInfo.IsOut)
                {
                    cast = cast.Replace("&", "");
                    cast = "out " + cast;
                }
                if (i == 0)
                    csWriter.Write("({0}) values[{1}]", cast, i);
                else
                    csWriter.Write(", ({0}) values[{1}]", cast, i);

                i++;
            }
            csWriter.WriteLine(");");

            // The proxy is declared to return Object, so a void call still needs an explicit null
            // return.
            if (isVoid)
                csWriter.WriteLine(pad3 + "return null;");
            csWriter.WriteLine(pad2 + "}");
        }

        /// <summary>
        /// Writes the body of "{Name}Proxy(out Object outVal, params Object[] values)". A local of
        /// the out type is declared, passed with "out" at its own position in the call to ProxyObj,
        /// and then boxed into outVal. Example for TryGet: "int value;", then "Object obj =
        /// ProxyObj.TryGet((String) values[0], out value);", then "outVal = value;".
        /// </summary>
        private void WriteOutProxyMethodImpl(StreamWriter csWriter, MethodInfo mtd)
        {
            ParameterInfo[] paramInfos = mtd.GetParameters();
            string returnType = GetFullName(mtd.ReturnType);
            string mtdName = mtd.Name;



            // Only the first out parameter is handled. This method is reached only when
            // WriteMethodDeclare found one, so outparam is not null here.
            ParameterInfo outparam = null;
            foreach (ParameterInfo paramInfo in paramInfos)
            {
                if (paramInfo.IsOut)
                {
                    outparam = paramInfo;
                    break;
                }
            }
            // The out parameter's type is by-ref, so its name ends in "&", which is stripped to
            // declare a plain local.
            string outType = GetFullName(outparam.ParameterType);
            outType = outType.Replace("&", "");


            csWriter.WriteLine(pad2 + "{");
            bool isVoid = false;
            if (returnType == "void")
            {
                isVoid = true;
            }
            csWriter.WriteLine(pad3 + "{0} {1};", outType, outparam.Name);
            if (isVoid)
                csWriter.Write(pad3 + "ProxyObj.{0}(", mtdName);
            else
                csWriter.Write(pad3 + "Object obj = ProxyObj.{0}(", mtdName);
            int i = 0;
            int v = 0;
            // i counts the out parameter too and only decides the separators; v counts the
            // entries of values[], from which WriteOutMethodImpl omits the out parameter.
            foreach (ParameterInfo paramInfo in paramInfos)
            {
                string cast = GetFullName(paramInfo.ParameterType);
                if (paramInfo.IsOut)
                {
                    cast = cast.Replace("&", "");
                    cast = "out " + cast;
                    if (i == 0)
                        csWriter.Write("out {0}", paramInfo.Name);
                    else
                        csWriter.Write(", out {0}", paramInfo.Name);
                }
                else
                {
                    if (i == 0)
                        csWriter.Write("({0}) values[{1}]", cast, v);
                    else
                        csWriter.Write(", ({0}) values[{1}]", cast, v);
                    v++;
                }

                i++;
            }
            csWriter.WriteLine(");");
            // outVal carries the boxed value back to the wrapper, where the cast written by
            // WriteOutMethodImpl unboxes it as the out type.
            csWriter.WriteLine(pad3 + "outVal = {0};", outparam.Name);

            if (isVoid)
                csWriter.WriteLine(pad3 + "return null;");
            else
                csWriter.WriteLine(pad3 + "return obj;");
            csWriter.WriteLine(pad2 + "}");
        }

        /// <summary>
        /// Names the private {Name}Proxy method. Overloads share a name, so each of them gets its
        /// metadata token appended to keep the proxy methods apart.
        /// </summary>
        private static string ProxyName(MemberInfo member)
        {
            if (member.DeclaringType.GetMember(member.Name).Length > 1)
                return member.Name + "_" + member.MetadataToken;
            return member.Name;
        }

        /// <summary>
        /// Turns one interface member into a wrapper and proxy pair. Members that are not methods,
        /// such as the PropertyInfo and EventInfo entries GetMembers also returns, are skipped by
        /// the null check. Event accessor methods write nothing, while every other method,
        /// including property accessors such as get_X, goes through the declare, body, proxy
        /// signature and proxy body steps.
        /// </summary>
        private void WriteMember(StreamWriter csWriter, MemberInfo member)
        {
            MethodInfo mtd = member as MethodInfo;
            // The proxy name is shared by the wrapper's call and the proxy's declaration, so both
            // must come from ProxyName for the two to match.
            string mtdName = ProxyName(member);

            if (mtd == null)
                return;

            //event methods
            if (member.Name.Length > 4 && member.Name.Substring(0, 4) == "add_")
            {
            }
            else if (member.Name.Length > 7 && member.Name.Substring(0, 7) == "remove_")
            {
                return;
            }
            else
            {
                // The four writes must stay in this order (signature, wrapper body, proxy
                // signature, proxy body), because together they form two complete, consecutive
                // methods.
                string outParamName = WriteMethodDeclare(csWriter, mtd);
                if (outParamName == null)
                    WriteMethodImpl(csWriter, mtd);
                else
                    WriteOutMethodImpl(csWriter, mtd);

                if (outParamName == null)
                    csWriter.WriteLine(pad2 + " private Object {0}Proxy(params Object[] values)", mtdName);
                else
                    csWriter.WriteLine(pad2 + " private Object {0}Proxy(out Object outVal, params Object[] values)", mtdName);

                if (outParamName == null)
                    WriteProxyMethodImpl(csWriter, mtd);
                else
                    WriteOutProxyMethodImpl(csWriter, mtd);

                csWriter.WriteLine();
            }
        }

        /// <summary>
        /// Emits the members every proxy shares. Each one defers to Service.IInit when the
        /// service object implements it; otherwise the defaults are a no-op, null from
        /// GetDesc, and true from IsInited. Only GetName always goes to the service object.
        /// </summary>
        private void WriteCommon(StreamWriter csWriter)
        {
            csWriter.WriteLine(pad2 + "public void Init()");
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "Service.IInit init = ProxyObj as Service.IInit;");
            csWriter.WriteLine(pad3 + "if (init != null) init.Init();");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();

            csWriter.WriteLine(pad2 + "public void Refresh()");
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "Service.IInit init = ProxyObj as Service.IInit;");
            csWriter.WriteLine(pad3 + "if (init != null) init.Refresh();");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();

            csWriter.WriteLine(pad2 + "public System.String GetDesc()");
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "Service.IInit init = ProxyObj as Service.IInit;");
            csWriter.WriteLine(pad3 + "if (init != null) return init.GetDesc();");
            csWriter.WriteLine(pad3 + "return null;");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();

            csWriter.WriteLine(pad2 + "public string GetName()");
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "return ProxyObj.GetName();");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();

            csWriter.WriteLine(pad2 + "public void InitData(params Object[] arg)");
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "Service.IInit init = ProxyObj as Service.IInit;");
            csWriter.WriteLine(pad3 + "if (init != null) init.InitData(arg);");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();

            csWriter.WriteLine(pad2 + "public bool IsInited()");
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "Service.IInit init = ProxyObj as Service.IInit;");
            csWriter.WriteLine(pad3 + "if (init != null) return init.IsInited();");
            csWriter.WriteLine(pad3 + "return true;");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();

            csWriter.WriteLine(pad2 + "public void ResetInited()");
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "Service.IInit init = ProxyObj as Service.IInit;");
            csWriter.WriteLine(pad3 + "if (init != null) init.ResetInited();");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();
        }

        /// <summary>
        /// Opening with OpenOrCreate and then calling SetLength(0) empties an existing file before
        /// writing, and the output folder must already exist, which ProduceCode ensures. Unlike the
        /// base version, this one walks all members rather than properties and adds the shared
        /// members before closing the braces that WriteClass opened.
        /// </summary>
        protected override void CodeType(Type typ)
        {
            FileStream cs = new FileStream(GetFileName(typ), FileMode.OpenOrCreate);
            cs.SetLength(0);
            StreamWriter csWriter = new StreamWriter(cs);

            WriteImport(csWriter);
            WriteClass(typ, csWriter);

            // On an interface, GetMembers returns only the members the interface declares itself,
            // not those of interfaces it extends, so only declared methods get wrappers.
            foreach (MemberInfo member in typ.GetMembers())
            {
                WriteMember(csWriter, member);
            }

            WriteCommon(csWriter);

            csWriter.WriteLine(pad1 + "}");
            csWriter.WriteLine("}");
            csWriter.WriteLine();
            // Closing the writer flushes its buffered text into the stream; without it, the file
            // could be left empty or cut short.
            csWriter.Close();
            cs.Close();
        }
    }
}
