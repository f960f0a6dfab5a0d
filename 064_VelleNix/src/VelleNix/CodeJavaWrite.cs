/*
 * Generates the Java class ICEWriteHelper in package ServerMgr, whose static methods encode values
 * onto an IceInternal.BasicStream. ProduceCode opens the output file and lets WriteClass emit the
 * package line, the class header and the hand-written helpers. It then emits a Write method per
 * type from Service.dll and PriteLio.dll through CodeType, followed by the collection helpers and
 * the closing brace. Objects are framed by a flag byte, 0 for null and 1 otherwise, and lists and
 * arrays by an int count that is -1 for null. CodeJavaRead derives from this class and reuses
 * ProduceCode.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;

namespace VelleNix
{
    class CodeJavaWrite : VelleNix.CodeJava
    {
        /// <summary>
        /// Java package of the generated class; ProduceCode turns its dots into folders under the
        /// root.
        /// </summary>
        protected string packageName = "ServerMgr";

        protected override string GetFileName()
        {
            return "ICEWriteHelper";
        }

        /// <summary>
        /// Leaves the class body open, because ProduceCode appends the type methods and collection
        /// helpers and writes the closing brace itself. WriteDefault and WriteOther are virtual, so
        /// the reader substitutes its own versions.
        /// </summary>
        protected override void WriteClass(StreamWriter csWriter)
        {
            csWriter.WriteLine("package {0};", packageName);
            csWriter.WriteLine();
            WriteImport(csWriter);

            csWriter.WriteLine("public class {0}", GetFileName());
            csWriter.WriteLine("{");
            WriteDefault(csWriter);

            WriteOther(csWriter);

        }

        /// <summary>
        /// Emits writers for types that are not generated by reflection. Their field order is a
        /// contract with CodeJavaRead.WriteOther, so changing one side alone desynchronizes the
        /// stream.
        /// </summary>
        protected virtual void WriteOther(StreamWriter csWriter)
        {
            csWriter.WriteLine(pad2+"public static void Write(IceInternal.BasicStream stream, java.util.Date obj)");
            csWriter.WriteLine(pad2 + "{");
            // A Date is sent as the long returned by getTime.
            csWriter.WriteLine(pad3 + "stream.writeLong(obj.getTime());");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();

            csWriter.WriteLine(pad2+"public static void Write(IceInternal.BasicStream stream, Service.Interface.Server.GenType obj)");
            csWriter.WriteLine(pad2 + "{");
            // Only the enum's index is written, as an int.
            csWriter.WriteLine(pad3 + "stream.writeInt(obj.getIndex());");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();

            csWriter.WriteLine(pad2 + "public static void Write(IceInternal.BasicStream stream, Service.MyDataTime obj)");
            csWriter.WriteLine(pad2 + "{");
            // Null is encoded as the single byte 0, so the reader returns null without expecting
            // any ticks.
            csWriter.WriteLine(pad3 + "if (obj == null)");
            csWriter.WriteLine(pad3 + "{");
            csWriter.WriteLine(pad4 + "stream.writeByte((byte)0);");
            csWriter.WriteLine(pad4 + "return;");
            csWriter.WriteLine(pad3 + "}");
            csWriter.WriteLine(pad3 + "stream.writeByte((byte)1);");
            csWriter.WriteLine(pad3 + "stream.writeLong(obj.getTicks());");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();

            csWriter.WriteLine(pad2 + "public static void Write(IceInternal.BasicStream stream, Service.OperException obj)");
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "if (obj == null)");
            csWriter.WriteLine(pad3 + "{");
            csWriter.WriteLine(pad4 + "stream.writeByte((byte)0);");
            csWriter.WriteLine(pad4 + "return;");
            csWriter.WriteLine(pad3 + "}");
            csWriter.WriteLine(pad3 + "stream.writeByte((byte)1);");
            csWriter.WriteLine(pad3 + "stream.writeString(obj.getMessage());");
            csWriter.WriteLine(pad3 + "stream.writeString(obj.getTitle());");
            csWriter.WriteLine(pad3 + "stream.writeString(obj.getDetail());");
            csWriter.WriteLine(pad3 + "stream.writeString(obj.getInnerType());");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();
        }

        /// <summary>
        /// Emits one writer per listMap entry, named by GetListMethod. A count of -1 distinguishes
        /// a null list from an empty one, whose count is 0, and each element goes through the
        /// overloaded Write.
        /// </summary>
        protected override void WriteList(StreamWriter csWriter)
        {
            foreach (var item in listMap)
            {
                Type tmp = item.Value;
                string name = GetListTypeName(tmp);
               {
                    csWriter.WriteLine(pad2 + "public static void {0}(IceInternal.BasicStream stream, java.util.List<{1}> list)", GetListMethod(tmp),name);
                    csWriter.WriteLine(pad2 + "{");
                    csWriter.WriteLine(pad3 + "if (list == null)");
                    csWriter.WriteLine(pad3 + "{");
                    csWriter.WriteLine(pad4 + "stream.writeInt(-1);");
                    csWriter.WriteLine(pad4 + "return;");
                    csWriter.WriteLine(pad3 + "}");
                    csWriter.WriteLine(pad3 + "stream.writeInt(list.size());");
                    csWriter.WriteLine(pad3 + "for ({0} dat : list)",name);
                    csWriter.WriteLine(pad3 + "{");
                    csWriter.WriteLine(pad4 + "Write(stream, dat);");
                    csWriter.WriteLine(pad3 + "}");
                    csWriter.WriteLine(pad2 + "}");
                    csWriter.WriteLine();
                }
            }
        }

        /// <summary>
        /// Emits a WriteArray overload per arrayMap entry, with obj typed as the array's FullName
        /// so the overloads differ by parameter type. The loop variable uses the element name cut
        /// before the first '['.
        /// </summary>
        protected override void WriteArray(StreamWriter csWriter)
        {
            foreach (var item in arrayMap)
            {
                Type tmp = item.Value;
                string name = GetArrayTypeName(tmp);
                
                {
                    csWriter.WriteLine(pad2 + "public static void WriteArray(IceInternal.BasicStream stream, {0} obj)", tmp.FullName);
                    csWriter.WriteLine(pad2 + "{");
                    csWriter.WriteLine(pad3 + "if (obj == null)");
                    csWriter.WriteLine(pad3 + "{");
                    csWriter.WriteLine(pad4 + "stream.writeInt(-1);");
                    csWriter.WriteLine(pad4 + "return;");
                    csWriter.WriteLine(pad3 + "}");
                    csWriter.WriteLine(pad3 + "stream.writeInt(obj.length);");
                    csWriter.WriteLine(pad3 + "for ({0} dat : obj)",name);
                    csWriter.WriteLine(pad3 + "{");
                    csWriter.WriteLine(pad4 + "Write(stream, dat);");
                    csWriter.WriteLine(pad3 + "}");
                    csWriter.WriteLine(pad2 + "}");
                    csWriter.WriteLine();
                }
            }
        }

        /// <summary>
        /// Uses the same naming rule as the reader with the prefix WriteList_, so a list of
        /// System.Int32 gives WriteList_System_Int32. WriteProperty calls the helper by this same
        /// name.
        /// </summary>
        protected override string GetListMethod(Type typ)
        {
            string name = GetListTypeName(typ);
            name = name.Replace('.', '_');
            name = name.Replace("[]", "Array");
            return "WriteList_" + name;
        }

        /// <summary>
        /// Emits only a blank line; the generated code spells java.util types fully qualified.
        /// </summary>
        protected override void WriteImport(StreamWriter csWriter)
        {
            csWriter.WriteLine();
        }

        /// <summary>
        /// Emits the statement that writes one member through its getter. Own types go through the
        /// overloaded Write, lists through the helper named by GetListMethod, enums as getIndex,
        /// and arrays through WriteArray. Anything else goes through stream.write plus the
        /// getFuncName result. The branch order must match CodeJavaRead.WriteProperty.
        /// </summary>
        protected override void WriteProperty(string name, Type typ,StreamWriter csWriter)
        {
            if (IsMyType(typ))
            {
                csWriter.WriteLine(pad3 + "Write(stream, obj.get{0}());",name);
            }
            else if (IsList(typ))
            {
                csWriter.WriteLine(pad3 + "{0}(stream, obj.get{1}());", GetListMethod(typ), name);
            }
            else if (typ.IsEnum)
            {
                csWriter.WriteLine(pad3 + "stream.writeInt(obj.get{0}().getIndex());", name);
            }
            else if (IsArray(typ))
            {
                csWriter.WriteLine(pad3 + "WriteArray(stream, obj.get{0}());", name);
            }
            else
                csWriter.WriteLine(pad3 + "stream.write{0}(obj.get{1}());", getFuncName(typ), name);
            // Every member type goes to SaveList and SaveArray, whichever branch emitted it.
            SaveList(typ);
            SaveArray(typ);
        }

        /// <summary>
        /// Emits Write for one reflected type: null becomes flag byte 0, otherwise flag 1 is
        /// written, followed by each property that passes IsValidProp, in GetProperties order.
        /// Public fields are used only when the type has no public properties at all.
        /// </summary>
        protected override void CodeType(Type typ, StreamWriter csWriter)
        {
            csWriter.WriteLine(pad2 + "public static void Write(IceInternal.BasicStream stream, {0} obj)",typ.FullName);
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "if (obj == null)");
            csWriter.WriteLine(pad3 + "{");
            csWriter.WriteLine(pad4 + "stream.writeByte((byte)0);");
            csWriter.WriteLine(pad4 + "return;");
            csWriter.WriteLine(pad3 + "}");

            csWriter.WriteLine();
            csWriter.WriteLine(pad3 + "stream.writeByte((byte)1);");
            PropertyInfo[] propList = typ.GetProperties();
            if (propList.Length > 0)
             foreach (var prop in propList)
            {
                if (!IsValidProp(prop))
                    continue;
                WriteProperty(prop.Name, prop.PropertyType,csWriter);
            }
            else
            {
                FieldInfo[] list = typ.GetFields();
                foreach (var prop in list)
                    WriteProperty(prop.Name, prop.FieldType, csWriter);
            }
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();
        }

        /// <summary>
        /// Sets isJava before anything is emitted, then creates the package folder through
        /// CreateDir and truncates the target file. The writer is closed before the stream so its
        /// buffered text is flushed.
        /// </summary>
        public override void ProduceCode()
        {
            isJava = true;
            Console.WriteLine("Code Stream for Java");
            CreateDir(packageName);
            // Package dots become path separators, so a package a.b would be placed in a\\b under
            // the root, and the file name comes from GetFileName.
            string rootDir = GetRootDir() + "\\" + packageName.Replace('.', '\\') + "\\" + GetFileName();
            rootDir += ".java";
            FileStream fileCS = new FileStream(rootDir, System.IO.FileMode.OpenOrCreate);
            fileCS.SetLength(0);
            StreamWriter csWriter = new StreamWriter(fileCS);
            WriteClass(csWriter);

            // Service.dll is coded before PriteLio.dll, and lists and arrays come last, once both
            // have filled listMap and arrayMap.
            List<Type> typeList = GetAllType("Service.dll");
            foreach (Type typ in typeList)
                CodeType(typ, csWriter);

            typeList = GetAllType("PriteLio.dll");
            foreach (Type typ in typeList)
                CodeType(typ, csWriter);

            WriteList(csWriter);
            WriteArray(csWriter);

            // Closes the class body that WriteClass opened.
            csWriter.WriteLine("}");
            csWriter.Close();
            fileCS.Close();
        }
    }
}
