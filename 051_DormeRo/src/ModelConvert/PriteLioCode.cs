using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Remoting.Messaging;

namespace ModelConvert
{
    /// <summary>
    /// Same view-model generation, over PriteLio.dll and into the DormeRo namespace. It writes
    /// to the same directory and "Vm.cs" names as ModelCode, so a type with the same short name in
    /// both assemblies overwrites the other's file.
    /// </summary>
    class PriteLioCode : ModelCode
    {
        protected override string GetOutDir()
        {
            string outdir = AppDomain.CurrentDomain.BaseDirectory;
            outdir += "..\\UI\\ModelConvert\\ViewModel\\";
            return outdir;
        }

        protected override string GetFileName(Type typ)
        {
            return GetOutDir() + typ.Name + "Vm.cs";
        }

        protected override string GetNamespace()
        {
            return "DormeRo";
        }

        protected override List<Type> GetAllType()
        {
            string file = AppDomain.CurrentDomain.BaseDirectory;
            file += "Common\\PriteLio.dll";
            Assembly assem = Assembly.LoadFile(file);
            Type[] listType = assem.GetTypes();

            List<Type> list = new List<Type>();
            foreach (Type typ in listType)
            {
                if (typ.IsEnum)
                    continue;
                if (typ.IsInterface)
                    continue;
                if (typ.IsAbstract)
                    continue;
                // This single type is excluded by name.
                if (typ.Name == "DealWithStatus")
                    continue;

                typeMap.Add(typ.FullName, typ);
                list.Add(typ);
            }

            return list;
        }
    }
}
