/*
 * Generates one C# source file per interface found in Common\IServer.dll under the application
 * base directory. CodeProduce gets the interfaces from GetAllType and passes each to CodeType,
 * which truncates the file named by GetFileName and calls WriteImport, WriteClass, then
 * WriteMethod for each public method. CodeType then writes the closing class and namespace braces
 * itself, so WriteClass must leave both open. Subclasses supply the file name and all text pieces;
 * the base versions write nothing and name no file.
 */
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

        /// <summary>
        /// Turns a parameter's reflected type into source text: System.Void becomes void and every
        /// "System." is removed, so System.Int32 gives Int32 and a by-ref Int64 gives Int64&amp;.
        /// </summary>
        protected virtual string GetFullName(ParameterInfo param)
        {
            Type typ = param.ParameterType;
            string strName = typ.FullName;
            strName = strName.Replace("System.Void", "void");
            strName = strName.Replace("System.", "");
            // By-ref and array types wrap the generic type, so its arguments are read from the
            // element type.
            Type[] typeArgs = (typ.HasElementType ? typ.GetElementType() : typ).GetGenericArguments();
            string name;
            // A closed generic's FullName lists assembly-qualified arguments, so for names
            // starting with List or Dictionary the text is rebuilt; a List<string> parameter gives
            // System.Collections.Generic.List<System.String>.
            if (typ.Name.Length >= 4 && typ.Name.Substring(0, 4) == "List")
            {
                name = GetArgName(typeArgs[0]);
                strName = "System.Collections.Generic.List<" + name + ">";
            }
            else
                if (typ.Name.Length >= 10 && typ.Name.Substring(0, 10) == "Dictionary")
                {
                    name = GetArgName(typeArgs[0]);
                    string name2 = GetArgName(typeArgs[1]);
                    strName = "System.Collections.Generic.Dictionary<" + name + "," + name2 + ">";
                }
            return strName; 
        }

        /// <summary>
        /// Full name of a type argument; a generic one is written as C# with its own arguments.
        /// </summary>
        string GetArgName(Type arg)
        {
            if (!arg.IsGenericType)
                return arg.FullName;
            string baseName = arg.GetGenericTypeDefinition().FullName;
            // Cuts the arity suffix from the definition's name: Dictionary`2 over String and Int32
            // yields System.Collections.Generic.Dictionary<System.String, System.Int32>.
            baseName = baseName.Substring(0, baseName.IndexOf('`'));
            List<string> args = new List<string>();
            foreach (Type a in arg.GetGenericArguments())
                args.Add(GetArgName(a));
            return baseName + "<" + string.Join(", ", args.ToArray()) + ">";
        }

        protected virtual void CodeType(Type typ)
        {
            FileStream fs = new FileStream(GetFileName(typ), FileMode.OpenOrCreate);
            // OpenOrCreate keeps existing bytes, so the file is truncated to stop a shorter output
            // leaving old text at its end.
            fs.SetLength(0);

            StreamWriter csWriter = new StreamWriter(fs);
            WriteImport(typ, csWriter);
            WriteClass(typ, csWriter);

            // Only the public methods declared on this interface are listed; members of its base
            // interfaces are not.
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
