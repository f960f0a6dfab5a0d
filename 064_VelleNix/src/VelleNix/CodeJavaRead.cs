/*
 * Generates the Java class ICEReadHelper, which decodes values from an IceInternal.BasicStream in
 * the layout that CodeJavaWrite's generated writer produces. It reuses the inherited ProduceCode
 * flow and overrides each emitting step. Every generated Read overload takes a dummy argument of
 * the target type, because Java cannot overload on return type alone; the argument's static type
 * picks the decoder. A null object is recognized by a leading flag byte of 0, and a null list or
 * array by a negative count. Member types are passed to SaveList and SaveArray, and WriteList and
 * WriteArray emit readers for the entries in listMap and arrayMap.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;

namespace VelleNix
{
    class CodeJavaRead : VelleNix.CodeJavaWrite
    {
        /// <summary>
        /// The inherited ProduceCode uses this name both for the output file and, through
        /// WriteClass, for the Java class.
        /// </summary>
        protected override string GetFileName()
        {
            return "ICEReadHelper";
        }

        /// <summary>
        /// Emits readers for String, int, byte and byte[]. The dat parameter is never read; it only
        /// selects the overload.
        /// </summary>
        protected override void WriteDefault(StreamWriter csWriter)
        {
            csWriter.WriteLine(pad2 + "public static String Read(IceInternal.BasicStream stream, String dat)");
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "return stream.readString();");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();


            csWriter.WriteLine(pad2 + "public static int Read(IceInternal.BasicStream stream, int dat)");
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "return stream.readInt();");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();

            csWriter.WriteLine(pad2 + "public static byte Read(IceInternal.BasicStream stream, byte dat)");
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "return stream.readByte();");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();


            csWriter.WriteLine(pad2 + "public static byte[] Read(IceInternal.BasicStream stream, byte[] dat)");
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "return stream.readByteSeq();");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();

        }

        /// <summary>
        /// Emits hand-written readers for types that are not generated by reflection. Each must
        /// consume exactly the values, in the same order, that CodeJavaWrite.WriteOther writes, or
        /// every later value on the stream is misread.
        /// </summary>
        protected override void WriteOther(StreamWriter csWriter)
        {
            csWriter.WriteLine(pad2 + "public static java.util.Date Read(IceInternal.BasicStream stream, java.util.Date obj)");
            csWriter.WriteLine(pad2 + "{");
            // The writer sends a Date as the long returned by getTime, and the reader rebuilds it
            // from that value.
            csWriter.WriteLine(pad3 + "long tick = stream.readLong();");
            csWriter.WriteLine(pad3 + "obj = new java.util.Date(tick);");
            csWriter.WriteLine(pad3 + "return obj;");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();

            csWriter.WriteLine(pad2 + "public static Service.Interface.Server.GenType Read(IceInternal.BasicStream stream, Service.Interface.Server.GenType obj)");
            csWriter.WriteLine(pad2 + "{");
            // The writer sends only getIndex as an int, and indexOf maps that int back to a
            // constant.
            csWriter.WriteLine(pad3 + "return Service.Interface.Server.GenType.indexOf(stream.readInt());");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();

            csWriter.WriteLine(pad2 + "public static Service.MyDataTime Read(IceInternal.BasicStream stream, Service.MyDataTime obj)");
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "byte t = stream.readByte();");
            // A flag byte of 0 means the writer had null, and no ticks follow it.
            csWriter.WriteLine(pad3 + "if (t == 0)");
            csWriter.WriteLine(pad4 + "return null;");
            csWriter.WriteLine(pad3 + "obj = new Service.MyDataTime();");
            csWriter.WriteLine(pad3 + "obj.setTicks(stream.readLong());");
            csWriter.WriteLine(pad3 + "return obj;");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();

            csWriter.WriteLine(pad2 + "public static Service.OperException Read(IceInternal.BasicStream stream, Service.OperException obj)");
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "byte t = stream.readByte();");
            csWriter.WriteLine(pad3 + "if (t == 0)");
            csWriter.WriteLine(pad4 + "return null;");
            csWriter.WriteLine(pad3 + "obj = new Service.OperException();");
            // The four strings are read in the writer's order: message, title, detail, inner type.
            csWriter.WriteLine(pad3 + "obj.setMessage(stream.readString());");
            csWriter.WriteLine(pad3 + "obj.setTitle(stream.readString());");
            csWriter.WriteLine(pad3 + "obj.setDetail(stream.readString());");
            csWriter.WriteLine(pad3 + "obj.setInnerType(stream.readString());");
            csWriter.WriteLine(pad3 + "return obj;");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();

        }

        /// <summary>
        /// Builds a method name unique to the element type by turning dots into underscores and []
        /// into Array. A list of System.String[] yields ReadList_System_StringArray. The writer's
        /// version differs only in its prefix.
        /// </summary>
        protected override string GetListMethod(Type typ)
        {
            string name = GetListTypeName(typ);
            name = name.Replace('.', '_');
            name = name.Replace("[]", "Array");
            return "ReadList_" + name;
        }

        /// <summary>
        /// Emits one reader for each listMap entry. The generated method reads a count, returns
        /// null when the count is negative, and otherwise reads that many elements into an
        /// ArrayList.
        /// </summary>
        protected override void WriteList(StreamWriter csWriter)
        {
            foreach (var item in listMap)
            {
                Type tmp = item.Value;
                string name = GetListTypeName(tmp);
               {
                    csWriter.WriteLine(pad2 + "public static java.util.List<{0}> {1}(IceInternal.BasicStream stream)", name,GetListMethod(tmp));
                    csWriter.WriteLine(pad2 + "{");
                    csWriter.WriteLine(pad3 + "int count = stream.readInt();");
                    csWriter.WriteLine(pad3 + "if (count < 0)");
                    csWriter.WriteLine(pad3 + "{");
                    csWriter.WriteLine(pad4 + "return null;");
                    csWriter.WriteLine(pad3 + "}");
                    csWriter.WriteLine(pad3 + "java.util.List<{0}> list = new java.util.ArrayList<{0}>();",name);
                    csWriter.WriteLine(pad3 + "for (int i = 0; i < count; i++)");
                    csWriter.WriteLine(pad3 + "{");
                    // dat starts as null only so that its static type selects the matching Read
                    // overload.
                    csWriter.WriteLine(pad4 + "{0} dat=null;",name);
                    csWriter.WriteLine(pad4 + "dat = Read(stream, dat);");
                    csWriter.WriteLine(pad4 + "list.add(dat);");
                    csWriter.WriteLine(pad3 + "}");
                    csWriter.WriteLine(pad3 + "return list;");
                    csWriter.WriteLine(pad2 + "}");
                    csWriter.WriteLine();
                }
            }
        }

        /// <summary>
        /// Emits a ReadArray overload for each arrayMap entry, told apart by the array type of obj.
        /// GetArrayTypeName supplies the element name, so for T[] the generated code allocates new
        /// T[count] and fills it with Read calls.
        /// </summary>
        protected override void WriteArray(StreamWriter csWriter)
        {
            foreach (var item in arrayMap)
            {
                Type tmp = item.Value;
                string name = GetArrayTypeName(tmp);
                
                {
                    csWriter.WriteLine(pad2 + "public static {0} ReadArray(IceInternal.BasicStream stream, {0} obj)", tmp.FullName);
                    csWriter.WriteLine(pad2 + "{");
                    csWriter.WriteLine(pad3 + "int count = stream.readInt();");
                    csWriter.WriteLine(pad3 + "if (count < 0)");
                    csWriter.WriteLine(pad3 + "{");
                    csWriter.WriteLine(pad4 + "obj = null;");
                    csWriter.WriteLine(pad4 + "return obj;");
                    csWriter.WriteLine(pad3 + "}");
                    csWriter.WriteLine(pad3 + "obj = new {0}[count];",name);
                    csWriter.WriteLine(pad3 + "for (int i = 0; i < count; i++)");
                    csWriter.WriteLine(pad3 + "{");
                    csWriter.WriteLine(pad4 + "{0} dat= null;",name);
                    csWriter.WriteLine(pad4 + "dat = Read(stream,  dat);");
                    csWriter.WriteLine(pad4 + "obj[i]=dat;");
                    csWriter.WriteLine(pad3 + "}");
                    csWriter.WriteLine(pad3 + "return obj;");
                    csWriter.WriteLine(pad2 + "}");
                    csWriter.WriteLine();
                }
            }
        }

        /// <summary>
        /// Emits the statement that reads one member and passes it to its setter. Branches are
        /// tried in this order: own types, lists, enums, arrays, then primitives through
        /// stream.read plus the getFuncName result. This order must match
        /// CodeJavaWrite.WriteProperty so each member is read the way it was written.
        /// </summary>
        protected override void WriteProperty(string name, Type typ,StreamWriter csWriter)
        {
            if (IsMyType(typ))
            {
                // A null local named after the member is declared so that Read(stream, Name)
                // resolves to the overload for this member's type.
                csWriter.WriteLine(pad3 + "{0} {1}=null;",GetTypeName(typ), name);
                csWriter.WriteLine(pad3 + "obj.set{0}(Read(stream, {0}));",  name);
                csWriter.WriteLine();
            }
            else if (IsList(typ))
            {
                csWriter.WriteLine(pad3 + "obj.set{0}({1}(stream));",  name, GetListMethod(typ));
                csWriter.WriteLine();
            }
            else if (typ.IsEnum)
            {
                csWriter.WriteLine(pad3 + "obj.set{0}({1}.indexOf(stream.readInt()));", name, typ.FullName);
            }
            else if (IsArray(typ))
            {
                // As with own types, a null local of the array type selects the matching ReadArray
                // overload.
                csWriter.WriteLine(pad3 + "{0} {1} = null;",typ.FullName, name);
                csWriter.WriteLine(pad3 + "obj.set{0}(ReadArray(stream, {0}));", name);
                csWriter.WriteLine();
            }
            else
                csWriter.WriteLine(pad3 + "obj.set{0}(stream.read{1}());",  name, getFuncName(typ));
            // Every member type goes to SaveList and SaveArray, whichever branch emitted it.
            SaveList(typ);
            SaveArray(typ);
        }

        /// <summary>
        /// Emits Read for one reflected type: a flag byte of 0 returns null; otherwise a new
        /// instance is created and filled member by member. Properties that pass IsValidProp are
        /// used in GetProperties order. Public fields are used only when the type has no public
        /// properties at all, not when every property is filtered out.
        /// </summary>
        protected override void CodeType(Type typ, StreamWriter csWriter)
        {
            csWriter.WriteLine(pad2 + "public static {0} Read(IceInternal.BasicStream stream, {0} obj)",typ.FullName);
            csWriter.WriteLine(pad2 + "{");
            csWriter.WriteLine(pad3 + "byte t = stream.readByte();");
            csWriter.WriteLine(pad3 + "if (t == 0)");
            csWriter.WriteLine(pad3 + "{");
            csWriter.WriteLine(pad4 + "obj = null;");
            csWriter.WriteLine(pad4 + "return obj;");
            csWriter.WriteLine(pad3 + "}");
            csWriter.WriteLine();
            PropertyInfo[] propList = typ.GetProperties();
            // The instance must exist before the setter calls emitted below run against it.
            csWriter.WriteLine(pad3 + "obj = new {0}();",typ.FullName);
            if (propList.Length > 0)
            {
                foreach (var prop in propList)
                {
                    if (!IsValidProp(prop))
                        continue;
                    WriteProperty(prop.Name, prop.PropertyType, csWriter);
                }
            }
            else
            {
                FieldInfo[] list = typ.GetFields();
                foreach (var prop in list)
                    WriteProperty(prop.Name, prop.FieldType, csWriter);
            }
            csWriter.WriteLine(pad3 + "return obj;");
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();
        }
    }
}
