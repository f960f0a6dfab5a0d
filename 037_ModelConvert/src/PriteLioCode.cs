/*
 * Supplies the ModelCode settings for the PriteLio.DbModel namespace: where generated files go,
 * how each table maps to a file name, and which types of this assembly count as existing models.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace ModelConvert
{
    class PriteLioCode : ModelCode
    {
        protected override string GetOutDir()
        {
            string codeDir = System.AppDomain.CurrentDomain.BaseDirectory;
            // Climbs one level above the base directory before descending into
            // Common\Model\DbModel\Model.
            codeDir += "..\\Common\\Model\\DbModel\\Model\\";
            return codeDir;
        }

        protected override string GetFileName(DbTableInfo typ)
        {
            return GetOutDir() + typ.Name + ".cs";
        }

        protected override string GetNamespace()
        {
            return "PriteLio.DbModel";
        }

        protected override List<Type> GetAllType()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            Type[] types = assembly.GetTypes();
            List<Type> typeList = new List<Type>();
            foreach (Type t in types)
            {
                if (t.IsEnum)
                    continue;
                if (t.Namespace != "PriteLio.DbModel")
                    continue;
                // Each non-enum type in the namespace is also registered in typeMap, keyed by its
                // full name.
                typeMap.Add(t.FullName, t);
                typeList.Add(t);
            }
            return typeList;
        }
    }
}
