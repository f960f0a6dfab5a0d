/*
 * Generates a C# source file of static Read overloads that rebuild values from an
 * IceInternal.BasicStream, by reflecting over the types loaded from two assemblies and writing the
 * method text line by line. ProduceCode truncates the target file, writes the imports and the
 * class header, and then calls CodeType once per type. In the member-by-member format, CodeType
 * calls WriteProperty for each member, and WriteProperty passes each member type to SaveList and
 * SaveArray. WriteArray and WriteList then emit one reader per entry in arrayMap and listMap.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;

namespace VelleNix
{
    class CodeRead : CodeWrite
    {
        /// <summary>
        /// Emits fixed overloads for string, int, byte, byte[] and long, which the generated list
        /// and array readers reach through their per-element Read(stream, out dat) calls.
        /// </summary>
        protected override void WriteDefault(StreamWriter csWriter)
        {
            csWriter.WriteLine(pad2 + "public static void Read(IceInternal.BasicStream stream, out String dat)" );
            csWriter.WriteLine(pad2 + "{" );
            csWriter.WriteLine(pad3 + "dat = stream.readString();" );
            csWriter.WriteLine(pad2 + "}" );
            csWriter.WriteLine();
            csWriter.WriteLine(pad2 + "public static void Read(IceInternal.BasicStream stream, out int dat)" );
            csWriter.WriteLine(pad2 + "{" );
            csWriter.WriteLine(pad3 + "dat = stream.readInt();" );
            csWriter.WriteLine(pad2 + "}" );
            csWriter.WriteLine();
            csWriter.WriteLine(pad2 + "public static void Read(IceInternal.BasicStream stream, out byte dat)" );
            csWriter.WriteLine(pad2 + "{" );
            csWriter.WriteLine(pad3 + "dat = stream.readByte();" );
            csWriter.WriteLine(pad2 + "}" );
            csWriter.WriteLine();
            csWriter.WriteLine(pad2 + "public static void Read(IceInternal.BasicStream stream, out byte[] dat)" );
            csWriter.WriteLine(pad2 + "{" );
            csWriter.WriteLine(pad3 + "dat = stream.readByteSeq();" );
            csWriter.WriteLine(pad2 + "}" );
            csWriter.WriteLine();
            csWriter.WriteLine(pad2 + "public static void Read(IceInternal.BasicStream stream, out long dat)" );
            csWriter.WriteLine(pad2 + "{" );
            csWriter.WriteLine(pad3 + "dat = stream.readLong();" );            
            csWriter.WriteLine(pad2 + "}" );
            csWriter.WriteLine();
        } 
        protected override void WriteList(StreamWriter csWriter)
        {
            // A length prefix below zero yields a null list and zero yields an empty list; a
            // prefix of 3, for example, makes three Read calls whose results are appended in
            // stream order.
            foreach (KeyValuePair<string, Type> typPair in this.listMap)
            {
                Type listType = typPair.Value;
                string name = GetListTypeName(listType);
                csWriter.WriteLine(pad2 + "public static void ReadList(IceInternal.BasicStream stream, out List<{0}> list)", name);
                csWriter.WriteLine(pad2 + "{");
                csWriter.WriteLine(pad3 + "int count = stream.readInt();");
                csWriter.WriteLine(pad3 + "if (count < 0)");
                csWriter.WriteLine(pad3 + "{");
                csWriter.WriteLine(pad4 + "list = null;");
                csWriter.WriteLine(pad4 + "return;");
                csWriter.WriteLine(pad3 + "}");
                csWriter.WriteLine(pad3 + "list = new List<{0}>();", name);
                csWriter.WriteLine(pad3 + "for (int i = 0; i < count; i++)");
                csWriter.WriteLine(pad3 + "{");
                csWriter.WriteLine(pad4 + "{0} dat;", name);
                // Overload resolution picks the element reader, so every element type needs a Read
                // overload, either from WriteDefault or from CodeType.
                csWriter.WriteLine(pad4 + "Read(stream, out  dat);");
                csWriter.WriteLine(pad4 + "list.Add(dat);");
                csWriter.WriteLine(pad3 + "}");
                csWriter.WriteLine(pad2 + "}");
                csWriter.WriteLine();
            }
        }
        protected override void WriteArray(StreamWriter csWriter)
        {
            // Same shape as WriteList, except that the signature uses the array's full name,
            // GetArrayTypeName supplies the element type for the allocation and the per-element
            // variable, and the array is sized once at the prefixed length and filled by index.
            foreach (KeyValuePair<string, Type> typPair in this.arrayMap)
            {
                Type arrayType = typPair.Value;
                string name = GetArrayTypeName(arrayType);

                csWriter.WriteLine(pad2 + "public static void ReadArray(IceInternal.BasicStream stream, out {0} obj)", arrayType.FullName);
                csWriter.WriteLine(pad2 + "{");
                csWriter.WriteLine(pad3 + "int count = stream.readInt();");
                csWriter.WriteLine(pad3 + "if (count < 0)");
                csWriter.WriteLine(pad3 + "{");
                csWriter.WriteLine(pad4 + "obj = null;");
                csWriter.WriteLine(pad4 + "return;");
                csWriter.WriteLine(pad3 + "}");
                csWriter.WriteLine(pad3 + "obj = new {0}[count];", name);
                csWriter.WriteLine(pad3 + "for (int i = 0; i < count; i++)");
                csWriter.WriteLine(pad3 + "{");
                csWriter.WriteLine(pad4 + "{0} dat;", name);
                csWriter.WriteLine(pad4 + "Read(stream, out  dat);");
                csWriter.WriteLine(pad4 + "obj[i]=dat;");
                csWriter.WriteLine(pad3 + "}");
                csWriter.WriteLine(pad2 + "}");
                csWriter.WriteLine();
            }
        }

        /// <summary>
        /// The checks run in order and the first match wins: IsMyType types use their generated
        /// Read, then lists, enums, arrays, and otherwise the BasicStream method named read plus
        /// the suffix from getFuncName.
        /// </summary>
        protected override void WriteProperty(string name, Type typ, StreamWriter csWriter)
       {
            if (IsMyType(typ))
            {
                csWriter.WriteLine(pad3 + "{0} {1};", typ.FullName, name);
                csWriter.WriteLine(pad3 + "Read(stream, out {0});", name);
                csWriter.WriteLine(pad3 + "obj.{0} = {0};", name);
                csWriter.WriteLine();
            }
            else if (IsList(typ))
            {
                csWriter.WriteLine(pad3 + "{0} {1};", GetFullName(typ), name);
                csWriter.WriteLine(pad3 + "ReadList(stream, out {0});", name);
                csWriter.WriteLine(pad3 + "obj.{0} = {0};", name);
                csWriter.WriteLine();
            }
            else if (typ.IsEnum)
            {
                // The enum travels as an int, and the cast does not check that the value is a
                // defined member.
                csWriter.WriteLine(pad3 + "obj.{0} = ({1})stream.readInt();", name, typ.FullName);
            }
            else if (IsArray(typ))
            {
                csWriter.WriteLine(pad3 + "{0} {1};", typ.FullName, name);
                csWriter.WriteLine(pad3 + "ReadArray(stream, out {0});", name);
                csWriter.WriteLine(pad3 + "obj.{0} = {0};", name);
                csWriter.WriteLine();
            }
            else
            {
                csWriter.WriteLine(pad3 + "obj.{0} = stream.read{1}();", name, getFuncName(typ));
            }
            // Every member type reaches SaveList and SaveArray whichever branch emitted it, which
            // is why ProduceCode runs WriteArray and WriteList only after all CodeType calls.
            SaveList(typ);
            SaveArray(typ);
        }

        protected override void CodeType(Type typ, StreamWriter csWriter)
        {
            csWriter.WriteLine(pad2 + "public static void Read(IceInternal.BasicStream stream, out {0} obj)", typ.FullName);
            csWriter.WriteLine(pad2 + "{");
            if (isKeyVFormat)
            {
                // The as cast leaves obj null instead of throwing when the returned object is not
                // of the target type.
                csWriter.WriteLine(pad3 + "obj = ICEHelper.MyReadObject(stream) as {0};", typ.FullName);
            }
            else
            {
                //type
                csWriter.WriteLine(pad3 + "byte t = stream.readByte();");
                // A leading flag byte of 0 means a null object; any other value is followed by the
                // members.
                csWriter.WriteLine(pad3 + "if (t == 0)");
                csWriter.WriteLine(pad3 + "{");
                csWriter.WriteLine(pad4 + "obj = null;");
                csWriter.WriteLine(pad4 + "return;");
                csWriter.WriteLine(pad3 + "}");
                csWriter.WriteLine();
                PropertyInfo[] props = typ.GetProperties();
                csWriter.WriteLine(pad3 + "obj = new {0}();", typ.FullName);
                if (props.Length > 0)
                {
                    foreach (PropertyInfo prop in props)
                    {
                        if (!IsValidProp(prop)) continue;
                        WriteProperty(prop.Name, prop.PropertyType, csWriter);
                    }
                }
                else
                {
                    // Fields are read only when the type has no public properties, and unlike
                    // properties they skip the IsValidProp filter.
                    FieldInfo[] fields = typ.GetFields();
                    foreach (FieldInfo field in fields)
                    {
                        WriteProperty(field.Name, field.FieldType, csWriter);
                    }
                }
            }
            csWriter.WriteLine(pad2 + "}");
            csWriter.WriteLine();
        }

        protected override string GetFileName()
        {
            string filepath = AppDomain.CurrentDomain.BaseDirectory;
            // Resolved against the executable's folder, one level up, using Windows separators.
            filepath += "..\\Proxy\\ServerStub\\ICEReadHelper.cs";
            return filepath;
        }
        /// <summary>
        /// Declared new, so this version runs only when it is called through a CodeRead reference;
        /// a call through a CodeWrite reference reaches the base method.
        /// </summary>
        public virtual new void ProduceCode()
        {
            Console.WriteLine("Code Stream for CS");
            FileStream fst = new FileStream(GetFileName(), FileMode.OpenOrCreate);
            // OpenOrCreate keeps an existing file, so truncating it stops the tail of an earlier,
            // longer output from trailing the new text.
            fst.SetLength(0);

            StreamWriter csWriter = new StreamWriter(fst);

            WriteImport(csWriter);
            WriteClass(csWriter);

            // IServer types are emitted before PriteLio types. Array and list readers come last
            // because they depend on what CodeType collected.
            List<Type> typeList = GetAllType("Common\\IServer.dll");
            foreach (Type typ in typeList)
            {
                CodeType(typ, csWriter);
            }
            typeList = GetAllType("Common\\PriteLio.dll");
            foreach (Type typ in typeList)
            {
                CodeType(typ, csWriter);
            }
            WriteArray(csWriter);
            WriteList(csWriter);

            csWriter.WriteLine(pad1 + "}");
            csWriter.WriteLine("}");
            csWriter.WriteLine();
            csWriter.Close();
            fst.Close();
        }

        /// <summary>
        /// With this set to true, CodeType emits the MyReadObject form; the member-by-member branch
        /// runs only when it is false.
        /// </summary>
        private bool isKeyVFormat = true;
    }
}
