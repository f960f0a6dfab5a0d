using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;

namespace AutoCode
{
    class BaseCode
    {
        protected string pad1 = "    ";
        protected string pad2 = "        ";
        protected string pad3 = "            ";
        protected string pad4 = "                ";
        protected string pad5 = "                    ";
        protected string pad6 = "                        ";

        protected virtual string GetFileName(Type typ)
        {
            return "";
        }

        protected virtual string GetNamespace(Type typ)
        {
            return typ.Namespace;
        }

        protected virtual void WriteImport(Type typ, StreamWriter csWriter)
        {
        }

        protected virtual void WriteClass(Type typ, StreamWriter csWriter)
        {
        }

        protected virtual void WriteMethod(Type typ, MethodInfo mtd, StreamWriter csWriter)
        {
        }

        protected virtual void WriteCatch(StreamWriter csWriter)
        {
        }

        protected virtual string GetInterfaceNamespace(Type typ)
        {
            string ns = GetNamespace(typ);
            if (ns == "ServerMgr")
                return "Service.Interface.Server.";
            else
                return "PriteLio.";
        }

        protected virtual string GetFullName(ParameterInfo param)
        {
            Type typ = param.ParameterType;
            string strName = typ.FullName;
            strName = strName.Replace("System.Void", "void");
            strName = strName.Replace("System.", "");
            int offsetBegin, offsetEnd;
            string name;
            if (typ.Name.Length >= 4 && typ.Name.Substring(0, 4) == "List")
            {
                strName = typ.FullName;
                offsetBegin = strName.IndexOf("[[", 0);
                offsetEnd = strName.IndexOf(",", offsetBegin);
                offsetBegin += 2;
                name = strName.Substring(offsetBegin, offsetEnd - offsetBegin);
                strName = "System.Collections.Generic.List<" + name + ">";
            }
            else
                if (typ.Name.Length >= 10 && typ.Name.Substring(0, 10) == "Dictionary")
                {
                    strName = typ.FullName;
                    offsetBegin = strName.IndexOf("[[", 0);
                    offsetEnd = strName.IndexOf(",", offsetBegin);
                    offsetBegin += 2;
                    name = strName.Substring(offsetBegin, offsetEnd - offsetBegin);
                    offsetBegin = strName.IndexOf("],[", 0);
                    offsetBegin += 3;
                    offsetEnd = strName.IndexOf(",", offsetBegin);
                    string name2 = strName.Substring(offsetBegin, offsetEnd - offsetBegin);
                    strName = "System.Collections.Generic.Dictionary<" + name + "," + name2 + ">";
                }
            return strName; 
        }

        protected virtual void CodeType(Type typ)
        {
            FileStream fs = new FileStream(GetFileName(typ), FileMode.OpenOrCreate);
            fs.SetLength(0);

            StreamWriter csWriter = new StreamWriter(fs);
            WriteImport(typ, csWriter);
            WriteClass(typ, csWriter);

            MethodInfo[] piArray = typ.GetMethods();
            foreach (MethodInfo mtd in piArray)
            {
                WriteMethod(typ, mtd, csWriter);
            }

            csWriter.WriteLine(pad1 + "}");
            csWriter.WriteLine("}");
            csWriter.WriteLine();

            csWriter.Close();
            fs.Close();
        }

        protected virtual List<Type> GetAllType()
        {
            string path = AppDomain.CurrentDomain.BaseDirectory;
            path = path + @"Common\IServer.dll";

            Assembly asm = Assembly.LoadFile(path);
            Type[] typs = asm.GetTypes();
            List<Type> typList = new List<Type>();
            foreach (Type typ in typs)
            {
                if (typ.IsInterface)
                {
                    typList.Add(typ);
                }
            }

            return typList;
        }

        public void CodeProduce()
        {
            List<Type> typList = GetAllType();

            foreach (Type typ in typList)
            {
                CodeType(typ);
            }
        }
    }
}
