/*
 * Generates one Java source file per concrete class found in two assemblies. Each property that
 * has both a getter and a setter, or each public field when the type has no public properties,
 * becomes an ORMLite-annotated private field with a getter and setter. ProduceCode gathers the
 * types through the inherited GetAllType and hands each to WriteClass. WriteClass creates the
 * package folders, empties or creates the .java file and writes each member through the overridden
 * WriteProperty, which gets its Java type text from GetTypeName.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
namespace VelleNix
{
    class CodeJava : CodeWrite
    {
        /// <summary>
        /// The output root is a relative path appended to the base directory as plain text, so it
        /// resolves correctly only when that base directory ends with a separator.
        /// </summary>
        protected string GetRootDir()
        {
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            baseDir = baseDir + @"..\Proxy\InterfaceDef\Java\stub";
            return baseDir;
            
        }
        /// <summary>
        /// Builds the folder chain for a dotted package one level at a time; for example "A.B"
        /// yields stub\A and then stub\A\B, and folders that already exist are left alone.
        /// </summary>
        protected void CreateDir(string packgeName)
        {
            string[] ps = packgeName.Split(new char[]{'.'});
            string baseDir = GetRootDir();
            foreach (var p in ps)
            {
                baseDir = baseDir + @"\" + p;
                if(!System.IO.Directory.Exists(baseDir))
                {
                    System.IO.Directory.CreateDirectory(baseDir);
                }
            }
        }

        /// <summary>
        /// Null means the name is not in this fixed table, and callers then fall back to list,
        /// generic or raw full-name handling.
        /// </summary>
        protected string ConvertTypeName(string name)
        {
            if (name == "System.Int64") return "long";
            if (name == "System.String") return "String";
            if (name == "System.Int32") return "int";
            if (name == "System.DateTime") return "java.util.Date";
            if (name == "System.Double") return "double";
            if (name == "System.Boolean") return "Boolean";
            if (name == "System.Int64[]") return "long[]";
            if (name == "System.Int32[]") return "int[]";
            if (name == "System.Byte[]") return "byte[]";
            if (name == "System.String[]") return "String[]";
            return null;
        }
        /// <summary>
        /// Java generic arguments cannot be primitives, so the mapped element name is boxed;
        /// List&lt;int&gt; gives "System.Int32", then "int", then "Integer".
        /// </summary>
        protected override string GetListTypeName(Type typ)
        {
            string subType = base.GetListTypeName(typ);

            string ret = ConvertTypeName(subType);
            if (ret == null) ret = subType;
            if (ret == "int") ret = "Integer";
            if (ret == "long") ret = "Long";
            if (ret == "double") ret = "Double";
            return ret;
        }
        /// <summary>
        /// The fixed table wins first, then list types by name, then other generics, and anything
        /// else keeps its raw .NET full name.
        /// </summary>
        protected string GetTypeName(Type typ)
        {
            string ret;
            string name = typ.FullName;
            ret = ConvertTypeName(name);
            if(ret != null) return ret;
            if (IsList(typ))
            {
                string sub = GetListTypeName(typ);
                return "java.util.List<" + sub + ">";
            }
            if (typ.IsGenericType)
            {
                // Nullable<T> becomes the boxed form of T, so int? becomes Integer.
                Type under = Nullable.GetUnderlyingType(typ);
                if (under != null) return BoxJavaName(GetTypeName(under));
                string gen = typ.GetGenericTypeDefinition().FullName;
                // Dictionary<string,int> becomes java.util.Map<String, Integer>; other generic
                // definitions drop the backtick arity suffix and turn nested '+' into '.'.
                if (gen == "System.Collections.Generic.Dictionary`2" || gen == "System.Collections.Generic.IDictionary`2")
                    gen = "java.util.Map";
                else if (gen.IndexOf('`') >= 0)
                    gen = gen.Substring(0, gen.IndexOf('`')).Replace('+', '.');
                List<string> subs = new List<string>();
                foreach (Type a in typ.GetGenericArguments()) subs.Add(BoxJavaName(GetTypeName(a)));
                return gen + "<" + string.Join(", ", subs.ToArray()) + ">";
            }
            return typ.FullName;
        }
        private string BoxJavaName(string name)
        {
            if (name == "int") return "Integer";
            if (name == "long") return "Long";
            if (name == "double") return "Double";
            return name;
        }
        protected override void WriteProperty(string name, Type typ, StreamWriter csWriter)
        {
            string typeName = GetTypeName(typ);
            // Only members named ID or id are marked as the table key.
            if (name == "ID" || name == "id")
                csWriter.WriteLine(pad1 + "@DatabaseField(id = true)");
            else
                csWriter.WriteLine(pad1 + "@DatabaseField");
            csWriter.WriteLine(pad1 + "private {0} {1};", typeName, name);
            // Accessor names prefix the member name unchanged, so Name gives getName and setName.
            csWriter.WriteLine(pad1 + "public {0} get{1}()", typeName, name);
            csWriter.WriteLine(pad1 + "{");
            csWriter.WriteLine(pad2 + "return {0};", name);
            csWriter.WriteLine(pad1 + "}");

            csWriter.WriteLine(pad1 + "public void set{1}({0} value)", typeName, name);
            csWriter.WriteLine(pad1 + "{");
            csWriter.WriteLine(pad2 + "{0} = value;", name);
            csWriter.WriteLine(pad1 + "}");
            csWriter.WriteLine();
        }

        public void WriteClass(Type typ)
        {
            string pack = typ.Namespace;
            CreateDir(pack);
            string fileName = GetRootDir() + "\\" + pack.Replace('.', '\\');
            fileName = fileName + "\\" + typ.Name + ".java";

            System.IO.FileStream fs = new System.IO.FileStream(fileName, System.IO.FileMode.OpenOrCreate);
            // OpenOrCreate keeps existing bytes, so truncating stops a longer old file from
            // leaving text after the new class.
            fs.SetLength(0);
            System.IO.StreamWriter csWriter = new System.IO.StreamWriter(fs);
            csWriter.WriteLine("package {0};", pack);
            csWriter.WriteLine();
            csWriter.WriteLine("import com.j256.ormlite.field.DatabaseField;");
            csWriter.WriteLine("import com.j256.ormlite.table.DatabaseTable;");
            csWriter.WriteLine();
            csWriter.WriteLine("@DatabaseTable");
            csWriter.WriteLine("public class {0} implements java.io.Serializable", typ.Name);
            csWriter.WriteLine("{");
            // Fields are used only when the type has no public properties at all, so a type whose
            // properties are all read-only gets an empty class body.
            PropertyInfo[] ps = typ.GetProperties();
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
                FieldInfo[] fs2 = typ.GetFields();
                foreach (FieldInfo p in fs2)
                {
                    WriteProperty(p.Name, p.FieldType, csWriter);
                }
            }
            csWriter.WriteLine("}");
            csWriter.Close();
            fs.Close();
        }
        public override void ProduceCode()
        {
            Console.WriteLine("Code Base File for Java");

            List<Type> types = GetAllType(@"Service.dll");
            
            List<Type> types2 = GetAllType(@"PriteLio.dll");
            types.AddRange(types2);

            foreach (Type type in types)
            {
                WriteClass(type);
            }

        }
    }
}
