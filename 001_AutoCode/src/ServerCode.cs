using System;
using System.Reflection;
using System.IO;

namespace AutoCode
{
    class ServerCode : BaseCode
    {
        protected override void WriteImport(Type typ, StreamWriter csWriter) //初始化引用
        {
            csWriter.WriteLine("//this code is auto produced, don't modify");
            csWriter.WriteLine("using System;");
            csWriter.WriteLine("using System.Collections.Generic;");
            csWriter.WriteLine("using System.Linq;");
            csWriter.WriteLine("using System.Text;");
            csWriter.WriteLine("using Service;");
            // GetNamespace here always returns ServerProxy, so this writes using ServerProxy and
            // the ServerMgr directive is always added.
            csWriter.WriteLine("using {0};", GetNamespace(typ));
            if (GetNamespace(typ) != "ServerMgr")
                csWriter.WriteLine("using ServerMgr;");
            csWriter.WriteLine();
            csWriter.WriteLine();
        }

        string GetFullName(Type typ, string name)
        {
            return typ.FullName;
        }

        /// <summary>
        /// Example: IOrder gives class IOrderI deriving from IOrderDisp_, while the file is named
        /// IOrder.cs.
        /// </summary>
        string GetClassName(Type typ)
        {
            return typ.Name + "I";
        }

        string GetBaseName(Type typ)
        {
            return typ.Name + "Disp_";
        }

        protected override string GetNamespace(Type typ)
        {
            return "ServerProxy";
        }

        protected override void WriteClass(Type typ, StreamWriter csWriter)
        {
            string name = typ.Name;
            csWriter.WriteLine("namespace {0}", GetNamespace(typ));
            csWriter.WriteLine("{");
            csWriter.WriteLine(pad1+"public sealed class {0} : {1}", GetClassName(typ), GetBaseName(typ));
            csWriter.WriteLine(pad1+"{");
            // The generated class keeps the implementation object and, as _proxObjectLog, the same
            // object cast to InterfaceLog.<Name>Log, which is null when it does not implement that
            // type.
            csWriter.WriteLine(pad2 + GetFullName(typ, name) + " _proxObject;");
            csWriter.WriteLine(pad2 + "InterfaceLog." + name + "Log _proxObjectLog;");
            csWriter.WriteLine(pad2 + "public " + GetFullName(typ, name) + " proxObject");
            csWriter.WriteLine(pad2+"{");
            csWriter.WriteLine(pad3+"get");
            csWriter.WriteLine(pad3+"{");
            csWriter.WriteLine(pad4 + "if(_proxObject==null)");
            csWriter.WriteLine(pad4+"{");
            // Unlike the client getter there is no null check: a failed lookup or cast leaves the
            // field null and it is looked up again on the next access.
            csWriter.WriteLine(pad5 + "_proxObject = CommonModule.ServerUtil.Instance.GetObject(\"" + name + "\") as " + GetFullName(typ, name) + ";");
            // The log field is set only inside this getter, so it stays null in generated code
            // until proxObject has been read once; a failure in PrepareCallService on the first
            // call therefore logs through the null branch.
            csWriter.WriteLine(pad5 + "_proxObjectLog = _proxObject as InterfaceLog."+name+"Log;");
            csWriter.WriteLine(pad4+"}");
            csWriter.WriteLine(pad4 + "return _proxObject;");
            csWriter.WriteLine(pad3+"}");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();
        }

        /// <summary>
        /// Generated catch logs the failure with ex as the result and rethrows ConvertException's
        /// result; the finally reports OperFinish with "&lt;Name&gt;.&lt;Method&gt;" whether the
        /// call succeeded or not.
        /// </summary>
        protected void WriteMethodCatch(Type typ, MethodInfo mtd, StreamWriter csWriter)
        {
            string name = typ.Name;
            csWriter.WriteLine(pad3+"#region catch");
            csWriter.WriteLine(pad3 + "catch (System.Exception ex)");
            csWriter.WriteLine(pad3+"{");

            WriteMethodLog(typ, mtd, "ex", csWriter);

            csWriter.WriteLine(pad4 + "throw CommonModule.ServerUtil.Instance.ConvertException(ex);");
            csWriter.WriteLine(pad3 + "}");

            csWriter.WriteLine(pad3 + "finally");
            csWriter.WriteLine(pad3+"{");
            csWriter.WriteLine(pad4 + "CommonModule.ServerUtil.Instance.OperFinish(\"{0}.{1}\");", name, mtd.Name);
            csWriter.WriteLine(pad3+"}");
            csWriter.WriteLine(pad3 + "#endregion");
        }

        private string GetInterfaceName(Type typ)
        {
            string name = typ.Name;
            name = name.Substring(0, name.Length - 1);
            return name;
        }

        private int GetMethodSig(Type typ, MethodInfo mtd)
        {
            // Returns 1 for four named IUserMgrS methods and 0 for all others; the value is
            // written as the second argument of PrepareCallService.
            if (typ.Name == "IUserMgrS")
            {
                if (mtd.Name == "Login" ||
                    mtd.Name == "GetAllRole" ||
                    mtd.Name == "GetServerKey" ||
                    mtd.Name == "RegisterUser")
                    return 1;
            }
            return 0;
        }

        /// <summary>
        /// Generated code asks the log object's &lt;Method&gt;Log for a description and remark,
        /// passing every parameter except outIDList and then the result; WriteOperLog receives them
        /// when that call returns true, nothing is written when it returns false, and it is written
        /// with null texts when there is no log object.
        /// </summary>
        protected void WriteMethodLog(Type typ, MethodInfo mtd, string returnValue, StreamWriter csWriter)
        {
            string name = typ.Name;
            // Only the catch path passes "ex", so the written flag is false there and true after
            // success, including void methods that pass null.
            string strHasReturn="true";
            if (returnValue=="ex")
                strHasReturn = "false";

            ParameterInfo[] piArray = mtd.GetParameters();
            string funcName = mtd.Name;
                        
            csWriter.WriteLine(pad4+"if (_proxObjectLog != null)");
            csWriter.WriteLine(pad4+"{");
            csWriter.WriteLine(pad5+"string logDesc, logRemark;");
            csWriter.Write(pad5 + "if (_proxObjectLog.{0}Log(", funcName);
            for (int i = 0; i < piArray.Length; ++i)
            {
                ParameterInfo param = piArray[i];

                if (param.Name == "outIDList")
                {
                    continue;
                }
                else
                {
                    // In the catch block out parameters may be unassigned, which C# rejects, so
                    // literals are passed instead: false for bool, 0 for Int32 or Int64, null
                    // otherwise; by-ref type names end in &.
                    if (param.IsOut && returnValue == "ex" )
                    {
                        if (param.ParameterType.Name == "Boolean&")
                        {
                            csWriter.Write("false, ");
                        }
                        else if (param.ParameterType.Name == "Int64&" ||
                            param.ParameterType.Name == "Int32&")
                        {
                            csWriter.Write("0, ");
                        }
                        else
                            csWriter.Write("null, ");
                    }
                    else
                        csWriter.Write(param.Name+", ");
                }
            }
            csWriter.WriteLine("{0}, out logDesc, out logRemark))", returnValue);
            csWriter.WriteLine(pad6+"CommonModule.ServerUtil.Instance.WriteOperLog(\"{0}\", \"{1}\", {2}, logDesc, logRemark);", name, funcName, strHasReturn);
            csWriter.WriteLine(pad4+"}else");
            csWriter.WriteLine(pad4+"{");
            csWriter.WriteLine(pad5 + "CommonModule.ServerUtil.Instance.WriteOperLog(\"{0}\", \"{1}\", {2}, null, null);", name, funcName, strHasReturn);
            csWriter.WriteLine(pad4+"}");
        }

        protected override void WriteMethod(Type typ, MethodInfo mtd, StreamWriter csWriter)
        {
            ParameterInfo[] piArray = mtd.GetParameters();
            ParameterInfo returnType = mtd.ReturnParameter;
            bool isVoid = returnType.ParameterType.Name == "Void";
            // The return type uses the base mapping only, so an Int32 result is written as Int32,
            // which the generated using System resolves.
            string strReturnType = GetFullName(returnType);
            string funcName = mtd.Name;

            bool hasOutId=false;
            string outIdName = "";
            
            csWriter.Write(pad2 + "public override " + strReturnType + " ");
            csWriter.Write(funcName + "(");
            csWriter.Write("Service.Environment env, ");
            for (int i = 0; i < piArray.Length; ++i)
            {
                ParameterInfo param = piArray[i];

                string strName = GetFullName(param);
                // Parameter DateTime text becomes Service.MyDataTime; the return type is not
                // mapped.
                strName = strName.Replace("DateTime", "Service.MyDataTime");
                if (param.IsOut)
                {
                    strName = "out " + strName.Replace("&", "");
                }
                // Unlike the client, outIDList stays in the override's signature; the preceding
                // parameter's name is recorded for filling it.
                if (param.Name == "outIDList")
                {
                    hasOutId = true;
                    outIdName = piArray[i-1].Name;
                }
                csWriter.Write(strName + " " + param.Name + ", ");
            }
            csWriter.WriteLine("Ice.Current current__)");
            csWriter.WriteLine(pad2+"{");

            funcName = mtd.Name;

            csWriter.WriteLine(pad3 + "try");
            csWriter.WriteLine(pad3+"{");
            csWriter.WriteLine(pad4 + "Log.Instance.DebugLog(\"Call " + GetInterfaceName(typ) + "." + funcName + ",BossID[{0}], EmployeeID[{1}]\", env.BossID, env.EmployeeID);");
            // PrepareCallService runs with env before the implementation is reached, receiving
            // GetMethodSig's number.
            csWriter.WriteLine(pad4 + "CommonModule.ServerUtil.Instance.PrepareCallService(env, {0});", GetMethodSig(typ, mtd));

            if (isVoid)
            {
                csWriter.Write(pad4 + "proxObject." + funcName + "(");
            }
            else
                csWriter.Write(pad4+strReturnType+ " returnValue =  proxObject." + funcName + "(");

            for (int i = 0; i < piArray.Length; ++i)
            {
                ParameterInfo param = piArray[i];

                // outIDList is not passed to the implementation; it is built after the call.
                if (param.Name == "outIDList")
                {
                    continue;
                }

                string strName = param.Name;
                if (param.IsOut)
                {
                    strName = "out " + strName;
                }
                if (i == 0)
                    csWriter.Write(strName);
                else
                    csWriter.Write(", " + strName);
            }
            csWriter.WriteLine(");");

            if (hasOutId)
            {
                // The generated loop, e.g. for items, sets outIDList[i] = items[i].id, assigning
                // the out array before the method returns.
                csWriter.WriteLine(pad4 + "outIDList = new long[{0}.Length];", outIdName);
                csWriter.WriteLine(pad5 + "for (int i = 0; i < {0}.Length; i++)", outIdName);
                csWriter.WriteLine(pad4 + "outIDList[i] = {0}[i].id;", outIdName);
            }

            if (isVoid)
                WriteMethodLog(typ, mtd, "null", csWriter);
            else
                WriteMethodLog(typ, mtd, "returnValue", csWriter);
            if (!isVoid)
                csWriter.WriteLine(pad4 + "return returnValue;");
            csWriter.WriteLine(pad3+"}");
            csWriter.WriteLine();

            WriteMethodCatch(typ, mtd, csWriter);
            csWriter.WriteLine(pad2+"}");
            csWriter.WriteLine();
        }

        protected override string GetFileName(Type typ)
        {
            string path = AppDomain.CurrentDomain.BaseDirectory;
            
            path += @"..\Proxy\ServerProxy\";
            string strFile = path + typ.Name + ".cs";
            return strFile;
        }

    }
}
