/*
 * Generates, for the concrete unsealed classes in Common\Service.dll, a "{Name}Vm" class that
 * derives from each one and restates its public properties as forwards to base. ProduceCode is the
 * entry point: it first creates the output folder and maintains a ProduceCode.cs file there, then
 * gets the types from GetAllType and passes each one to CodeType. CodeType writes the usings, the
 * class header, one block per property and the closing braces. Subclasses override the virtual
 * members to change the source assembly, folder, file name, namespace, header and per-type output
 * while reusing this sequence, and they share typeMap and the pad strings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Reflection;

namespace ModelConvert
{
    class ModelCode
    {
        /// <summary>
        /// Filled by GetAllType and keyed by each type's FullName; Add throws on a repeated key.
        /// </summary>
        protected Dictionary<string, Type> typeMap = new Dictionary<string, Type>();

        /// <summary>
        /// Keeps concrete classes and structs, leaving out enums, abstract types and interfaces.
        /// Every kept type goes into typeMap, but only the unsealed ones are returned for
        /// generation.
        /// </summary>
        protected virtual List<Type> GetAllType()
        {
            string file = AppDomain.CurrentDomain.BaseDirectory;
            file += "Common\\Service.dll";
            Assembly assem = Assembly.LoadFile(file);
            Type[] listType = assem.GetTypes();

            List<Type> list = new List<Type>();
            foreach (Type typ in listType)
            {
                if (typ.IsClass || typ.IsValueType)
                    if (!typ.IsEnum && !typ.IsAbstract)
                    {
                        typeMap.Add(typ.FullName, typ);
                        // Sealed types and structs cannot be derived from, so they are not listed
                        // for view-model generation.
                        if (!list.Contains(typ) && !typ.IsSealed)
                        {
                            list.Add(typ);
                        }
                    }
            }

            return list;
        }

        protected virtual string GetOutDir()
        {
            string outdir = AppDomain.CurrentDomain.BaseDirectory;
            outdir += "..\\UI\\ModelConvert\\ViewModel\\";
            return outdir;
        }

        protected virtual string GetFileName(Type typ)
        {
            // Example: a class named Order is written to ...\UI\ModelConvert\ViewModel\OrderVm.cs.
            return GetOutDir() + typ.Name + "Vm.cs";
        }

        protected virtual string GetNamespace()
        {
            return "ViewModel";
        }

        /// <summary>
        /// This version has no reflection path: the first type argument is always cut from the
        /// FullName text between "[[" and the next comma, so List&lt;Int32&gt; gives
        /// "System.Int32". When that argument is a KeyValuePair, the rest of the text from that
        /// point goes to GetDictionaryNames, which pulls out its two arguments.
        /// </summary>
        protected virtual string GetListTypeName(Type typ)
        {
            string subName = typ.FullName;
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

        protected string GetArrayTypeName(Type typ)
        {
            string subName = typ.FullName;
            int idx = subName.IndexOf("[", 0);
            string shortName = subName.Substring(0, idx);

            return shortName;
        }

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
        /// Non-generic types return straight after the text replacements, so only generic types
        /// reach the List, IList, Dictionary and Nullable branches. Unlike ClientProxyCode's
        /// version, Nullable&lt;Int32&gt; comes out here as the bare "System.Int32" with no "?".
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

            if (!typ.IsGenericType)
                return fullName;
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
                fullName = "System.Collections.Generic.Dictionary<" + t1 + "," + t2 + ">";
            }
            else if (typ.Name.Length >= 8 && typ.Name.Substring(0, 8) == "Nullable")
            {
                string shortName = GetListTypeName(typ);
                fullName = shortName;
            }
            return fullName;
        }

        /// <summary>
        /// Generated classes name their base types by FullName, so these three usings are the only
        /// ones written.
        /// </summary>
        protected void WriteImport(StreamWriter csWriter)
        {
            csWriter.WriteLine();
            csWriter.WriteLine("using System;");
            csWriter.WriteLine("using System.Collections;");
            csWriter.WriteLine("using System.Collections.Generic;");
        }

        /// <summary>
        /// The Vm class derives from the source type, which is why GetAllType drops sealed types.
        /// The namespace and class braces stay open until CodeType closes them.
        /// </summary>
        protected virtual void WriteClass(Type typ, StreamWriter csWriter)
        {
            csWriter.WriteLine();
            csWriter.WriteLine("namespace {0}", GetNamespace());
            csWriter.WriteLine("{");
            csWriter.WriteLine(pad1 + "public class {0}Vm : {1}", typ.Name, typ.FullName);
            csWriter.WriteLine(pad1 + "{");
            csWriter.WriteLine();
        }

        /// <summary>
        /// Every property gets a getter returning base.{Name}, plus a setter assigning base.{Name}
        /// only when the property is writable. Example: "int Count { get; set; }" yields "public
        /// int Count" with both accessors forwarding to base.Count.
        /// </summary>
        protected virtual void WriteProperty(PropertyInfo property, StreamWriter csWriter)
        {
            string piName = property.Name;
            string piType = GetFullName(property.PropertyType);
            csWriter.WriteLine(pad2 + "public {0} {1} ", piType, piName);
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "get");
            csWriter.WriteLine(pad3 + "{");
            csWriter.WriteLine(pad4 + "return base.{0};", piName);
            csWriter.WriteLine(pad3 + "}");
            if (property.CanWrite)
            {
                csWriter.WriteLine(pad3 + "set");
                csWriter.WriteLine(pad3 + "{");
                csWriter.WriteLine(pad4 + "base.{0} = value;", piName);
                csWriter.WriteLine(pad3 + "}");
            }
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();
        }

        /// <summary>
        /// Opening with OpenOrCreate and then calling SetLength(0) empties an existing file before
        /// writing. GetProperties() returns the public properties, inherited ones included, and
        /// each of them becomes a forwarding block.
        /// </summary>
        protected virtual void CodeType(Type typ)
        {
            FileStream cs = new FileStream(GetFileName(typ), FileMode.OpenOrCreate);
            cs.SetLength(0);
            StreamWriter csWriter = new StreamWriter(cs);

            WriteImport(csWriter);
            WriteClass(typ, csWriter);

            foreach (PropertyInfo pi in typ.GetProperties())
            {
                WriteProperty(pi, csWriter);
            }

            csWriter.WriteLine(pad1 + "}");
            csWriter.WriteLine("}");
            csWriter.WriteLine();
            csWriter.Close();
            cs.Close();
        }

        /// <summary>
        /// Once this is set, ComputeEncoding returns it without looking at the bytes again;
        /// ProduceCodeByEncoding is the method that sets it.
        /// </summary>
        private Encoding _computeEncoding = null;

        /// <summary>
        /// Picks the first encoding in the array whose bytes for "abc" all occur somewhere in
        /// btContent, in any position or order, and falls back to ASCII when none match. Example:
        /// BigEndianUnicode's bytes for "abc" include zero bytes, so content without a zero byte
        /// rejects it and the search moves on to the next entry.
        /// </summary>
        protected Encoding ComputeEncoding(byte[] btContent)
        {
            if (_computeEncoding != null)
                return _computeEncoding;

            Encoding[] encodings = new Encoding[] { Encoding.BigEndianUnicode, Encoding.Default, Encoding.Unicode, Encoding.UTF32, Encoding.UTF7, Encoding.UTF8, Encoding.Unicode };
            foreach (Encoding ecc in encodings)
            {
                byte[] btTmp = ecc.GetBytes("abc");
                bool isencoding = true;
                foreach (byte b in btTmp)
                {
                    if (Array.IndexOf<byte>(btContent, b) < 0)
                    {
                        isencoding = false;
                        break;
                    }
                }

                if (isencoding)
                {
                    return ecc;
                }
            }
            return Encoding.ASCII;
        }

        /// <summary>
        /// Appends a time-stamp comment to the ProduceCode.cs file in the output folder, or writes
        /// a new one that calls the three generators if the file does not exist yet. The directory
        /// is created here, which every later CodeType call depends on. typeof(Program) formats as
        /// its full name, so the file is named ModelConvert.Program.ProduceCode.cs.
        /// </summary>
        private void ProduceCodeByEncoding(Encoding encoding)
        {
            string outdir = GetOutDir();
            if (!Directory.Exists(outdir))
                Directory.CreateDirectory(outdir);

            string fileName = outdir + typeof(Program) + ".ProduceCode.cs";
            if (File.Exists(fileName))
            {
                FileStream fsr = new FileStream(fileName, FileMode.Open);
                StreamReader fr = new StreamReader(fsr);
                string xtx = fr.ReadToEnd();
                if (encoding == null)
                {
                    // The bytes examined come from the decoded text re-encoded as ASCII, where
                    // each non-ASCII character becomes '?'.
                    byte[] btX = Encoding.ASCII.GetBytes(xtx);

                    _computeEncoding = ComputeEncoding(btX);
                }
                xtx += "\r\n// " + DateTime.Now.ToString() + "\r\n";

                byte[] btX2 = (_computeEncoding != null) ? _computeEncoding.GetBytes(xtx) : System.Text.Encoding.Default.GetBytes(xtx);
                fsr.SetLength(0);
                // Closing the reader also closes fsr and releases the file, which the second
                // FileStream below needs before it can open the file for writing.
                fr.Close();
                FileStream fs = new FileStream(fileName, FileMode.OpenOrCreate);
                fs.SetLength(0);
                fs.Write(btX2, 0, btX2.Length);
                fs.Close();
            }
            else
            {
                FileStream fs = new FileStream(fileName, FileMode.OpenOrCreate);
                fs.SetLength(0);
                StreamWriter sw = new StreamWriter(fs);
                sw.WriteLine("// {0}", DateTime.Now.ToString());
                sw.WriteLine("public class " + typeof(Program));
                sw.WriteLine("{");
                sw.WriteLine(pad1 + "public void ProduceCode()");
                sw.WriteLine(pad1 + "{");
                sw.WriteLine(pad2 + "new " + typeof(ClientProxyCode) + "().ProduceCode();");
                sw.WriteLine(pad2 + "new " + typeof(ModelCode) + "().ProduceCode();");
                sw.WriteLine(pad2 + "new " + typeof(PriteLioCode) + "().ProduceCode();");
                sw.WriteLine(pad1 + "}");
                sw.WriteLine("}");
                sw.Close();
            }
        }

        /// <summary>
        /// Public entry point. Its first call creates the output directory that CodeType writes
        /// into, so it must stay ahead of the loops, which then take the types in the order
        /// GetAllType returned them.
        /// </summary>
        public void ProduceCode()
        {
            ProduceCodeByEncoding(null);

            List<Type> types = GetAllType();

            foreach (Type type in types)
            {
                CodeType(type);
            }
            foreach (Type type in types)
            {
                CodeTypeInterface(type);
            }
            foreach (Type type in types)
            {
                CodeTypeConvert(type);
            }
        }

        private void CodeTypeInterface(Type typ)
        {
        }

        private void CodeTypeConvert(Type typ)
        {
        }

        /// <summary>
        /// pad[n] holds 4*n spaces for n from 0 to 8; pad1 to pad7 hold the same strings as pad[1]
        /// to pad[7] and are what the writers use.
        /// </summary>
        protected string[] pad = { 
                                     "",
                                     "    ",
                                     "        ",
                                     "            ",
                                     "                ",
                                     "                    ",
                                     "                        ",
                                     "                            ",
                                     "                                "
                                     };

        protected string pad1 = "    ";
        protected string pad2 = "        ";
        protected string pad3 = "            ";
        protected string pad4 = "                ";
        protected string pad5 = "                    ";
        protected string pad6 = "                        ";
        protected string pad7 = "                            ";
    }
}
