/*
 * Generates client proxy classes: for each interface it writes ClientProxy\<Name>Impl.cs with a
 * class implementing that interface. Its methods log the call, forward to a lazily resolved remote
 * proxy with Env as first argument, and convert ServiceException through ClientUtil. It plugs into
 * the BaseCode sequence by supplying the file name, usings, class header, method bodies and catch
 * block. A parameter named outIDList is hidden from the public signature, created locally, and its
 * ids are copied into the elements of the parameter before it.
 */
using System;

using System.Reflection;
using System.IO;

namespace AutoCode
{
    class ClientCode : BaseCode
    {
        /// <summary>
        /// Example: interface IOrder gives class IOrderImpl, which also names the output file.
        /// </summary>
        string GetClassName(Type typ)
        {
            string name = GetInterfaceName(typ);
            name += "Impl";
            return name;
        }

        string GetInterfaceName(Type typ)
        {
            string name = typ.Name;
            return name;
        }

        string GetBaseName(Type typ)
        {
            return typ.FullName;
        }

        protected override string GetFileName(Type typ)
        {
            string path = AppDomain.CurrentDomain.BaseDirectory;

            path += @"..\Proxy\ClientProxy\";
            string strFile = path + GetClassName(typ) + ".cs";
            return strFile;
        }

        protected override void WriteImport(Type typ, StreamWriter csWriter) //初始化引用
        {
            csWriter.WriteLine("//this code is auto produced, don't modify");
            csWriter.WriteLine("using System;");
            csWriter.WriteLine("using System.Collections.Generic;");
            csWriter.WriteLine("using System.Linq;");
            csWriter.WriteLine("using System.Text;");
            csWriter.WriteLine("using Service;");
            // The ServerMgr directive is added only when the interface's namespace is not already
            // ServerMgr, so the same using is not written twice.
            csWriter.WriteLine("using {0};", GetNamespace(typ));
            if (GetNamespace(typ) != "ServerMgr")
                csWriter.WriteLine("using ServerMgr;");
            csWriter.WriteLine();
            csWriter.WriteLine();
        }

        protected override void WriteClass(Type typ, StreamWriter csWriter)
        {
            string name = typ.Name;
            csWriter.WriteLine("namespace ClientProxy");
            csWriter.WriteLine("{");
            // Opens the namespace and class that CodeType closes after the methods; the generated
            // class implements the interface by its full name.
            csWriter.WriteLine(pad1+"public class " + GetClassName(typ) + " : " + GetBaseName(typ));
            csWriter.WriteLine(pad1+"{");
            csWriter.WriteLine(pad2+"#region");
            csWriter.WriteLine(pad2 + name + "Prx _proxObject = null;");
            csWriter.WriteLine(pad2 + name + "Prx proxObject");
            csWriter.WriteLine(pad2+"{");
            csWriter.WriteLine(pad3+"get");
            csWriter.WriteLine(pad3+"{");
            csWriter.WriteLine(pad4 + "if(_proxObject==null)");
            csWriter.WriteLine(pad4+"{");
            // The generated getter resolves the proxy on first access from the "<Name>.Proxy"
            // property and throws OperException when the cast yields null, leaving the field null
            // so the next access tries again.
            csWriter.WriteLine(pad5 + "_proxObject = " + name + "PrxHelper.checkedCast(ClientUtil.Instance.ic.propertyToProxy(\"" + name + ".Proxy\"));");
            csWriter.WriteLine(pad5 + "if (_proxObject == null)");
            csWriter.WriteLine(pad5+"{");
            csWriter.WriteLine(pad6 + "throw new OperException(\"InvalidProxy\");");
            csWriter.WriteLine(pad5 + "}");
            csWriter.WriteLine(pad4+"}");
            csWriter.WriteLine(pad4 + "return _proxObject;");
            csWriter.WriteLine(pad3+"}");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();
            csWriter.WriteLine(pad2 + "Service.Environment Env");
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3+"get");
            csWriter.WriteLine(pad3+"{");
            csWriter.WriteLine(pad4 + "return ClientUtil.Instance.Env;");
            csWriter.WriteLine(pad3+"}");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine(pad2+"#endregion");

            csWriter.WriteLine();
            csWriter.WriteLine(pad2 + "public string GetName()");
            csWriter.WriteLine(pad2+"{");
            csWriter.WriteLine(pad3 + "return \"" + name + "\";");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();
        }

        protected override void WriteCatch(StreamWriter csWriter)
        {
            csWriter.WriteLine(pad3+"#region catch");
            csWriter.WriteLine(pad3 + "catch (ServiceException ex)");
            csWriter.WriteLine(pad3 + "{");
            csWriter.WriteLine(pad4 + "throw ServerMgr.ClientUtil.Instance.ConvertException(ex);");
            csWriter.WriteLine(pad3 + "}");
            csWriter.WriteLine(pad3+"#endregion");
        }

        /// <summary>
        /// Base output keeps "System." inside rebuilt List and Dictionary arguments but not
        /// elsewhere, hence both forms: List&lt;Int32&gt; becomes
        /// System.Collections.Generic.List&lt;System.Int32&gt; and then List&lt;int&gt;, while a
        /// plain Int32 becomes int.
        /// </summary>
        protected override string GetFullName(ParameterInfo param)
        {
            string strName = base.GetFullName(param);
            strName = strName.Replace("System.Int32", "int");
            strName = strName.Replace("Int32", "int");
            strName = strName.Replace("System.Int64", "long");
            strName = strName.Replace("Int64", "long");
            strName = strName.Replace("Service.MyDataTime", "DateTime");
            strName = strName.Replace("MyDataTime", "DateTime");
            return strName;
        }

        /// <summary>
        /// Example: for long Save(Item[] items, long[] outIDList) the public method is long
        /// Save(Item[] items); its body creates long[] outIDList sized to items, stores
        /// proxObject.Save(Env, items, outIDList) in __ret, copies each outIDList[i] into
        /// items[i].id and returns __ret.
        /// </summary>
        protected override void WriteMethod(Type typ, MethodInfo mtd, StreamWriter csWriter)
        {
            string name = GetInterfaceName(typ);

            ParameterInfo[] piArray = mtd.GetParameters();
            ParameterInfo returnType = mtd.ReturnParameter;
            bool isVoid = returnType.ParameterType.Name == "Void";
            string strReturnType = GetFullName(returnType);

            string funcName = mtd.Name;
            csWriter.Write(pad2 + "public " + strReturnType + " ");
            csWriter.Write(funcName + "(");
            bool hasOutId = false;
            string outIdName="";
            for (int i = 0; i < piArray.Length; ++i)
            {
                ParameterInfo param = piArray[i];

                // outIDList must directly follow the array receiving the ids; as the first
                // parameter, piArray[i - 1] would index out of range.
                if (param.Name == "outIDList")
                {
                    hasOutId = true;
                    outIdName = piArray[i - 1].Name;
                }
                else
                {
                    string strName = GetFullName(param);
                    if (param.IsOut)
                    {
                        // By-ref type text ends in &, which is removed once the out modifier is
                        // written.
                        strName = "out " + strName.Replace("&", "");
                    }
                    
                    if (i != 0)
                        csWriter.Write("," + strName + " " + param.Name);
                    else
                        csWriter.Write(strName + " " + param.Name);
                }
            }
            csWriter.WriteLine(")");
            csWriter.WriteLine(pad2+"{");
                                    
            // The interface and method names are baked into the literal, e.g. DebugLog("Call
            // IOrder.Save").
            csWriter.WriteLine(pad3+"Log.Instance.DebugLog(\"Call {0}.{1}\");", name, funcName);
            csWriter.WriteLine(pad3+"try");
            csWriter.WriteLine(pad3+"{");

            funcName = mtd.Name;
            if (hasOutId)
            {
                csWriter.WriteLine(pad4 + "long[] outIDList = new long[{0}.Length];", outIdName);
                
            }
            // The result is held in __ret only when ids must be copied back after the call;
            // otherwise it is returned directly.
            if (isVoid)
                csWriter.Write(pad4 + "proxObject." + funcName + "(Env");
            else if (hasOutId)
                csWriter.Write(pad4 + strReturnType + " __ret = proxObject." + funcName + "(Env");
            else
                csWriter.Write(pad4 + "return proxObject." + funcName + "(Env");
            // Every parameter is forwarded, including outIDList, which then names the local array;
            // each gets a leading comma because Env comes first.
            for (int i = 0; i < piArray.Length; ++i)
            {
                ParameterInfo param = piArray[i];
                string paramName = param.Name;
                if (param.IsOut)
                {
                    paramName = "out " + paramName;
                }
                csWriter.Write(", " + paramName);
            }
            csWriter.WriteLine(");");
            if (hasOutId)
            {
                csWriter.WriteLine(pad4 + " for (int i = 0; i < outIDList.Length; i++)");
                csWriter.WriteLine(pad5 + "{0}[i].id = outIDList[i];", outIdName);
                if (!isVoid)
                    csWriter.WriteLine(pad4 + "return __ret;");
            }

            csWriter.WriteLine(pad3+"}");
            // The catch goes after the try's closing brace and rethrows ServiceException converted
            // by ClientUtil.
            WriteCatch(csWriter);

            csWriter.WriteLine(pad2+"}");
            csWriter.WriteLine();
        }
    }
}
