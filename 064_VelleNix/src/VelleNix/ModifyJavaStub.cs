/*
 * Patches the generated Java stubs in the ServerMgr and NHServerMgr folders under
 * Proxy\InterfaceDef\Java\stub. Lines that call writeSerializable or readSerializable are
 * rewritten into calls on ServerMgr.ICEWriteHelper and ServerMgr.ICEReadHelper, keeping the
 * variable name parsed from the original line. As in the C# patcher, each file goes through a "__"
 * temporary copy that then replaces the original.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace VelleNix
{
    class ModifyJavaStub
    {
        protected string GetRootDir()
        {
            string filepath = AppDomain.CurrentDomain.BaseDirectory;
            filepath += "..\\Proxy\\InterfaceDef\\Java\\stub";
            return filepath;
        }
        private List<string> GetAllFile(string path)
        {
            DirectoryInfo root = new DirectoryInfo(path);
            List<string> result = new List<string>();
            FileInfo file;
            FileInfo[] files = root.GetFiles();
            for (int i = 0; i < files.Length; i++)
            {
                file = files[i];
                if (file.Extension != ".java")
                    continue;
                if (file.Name == "ICEReadHelper.java")
                    continue;
                if (file.Name == "ICEWriteHelper.java")
                    continue;
                result.Add(file.Name);
            }
            return result;
        }

        /// <summary>
        /// Takes the text between the first '(' and the first ')', so
        /// "__os.writeSerializable(foo);" yields "foo".
        /// </summary>
        private string ParserWriteVar(string str)
        {
            int pos1 = str.IndexOf('(');
            int pos2 = str.IndexOf(')');
            string name = str.Substring(pos1+1, pos2 - pos1 - 1);
            return name;
        }

        /// <summary>
        /// Finds the last '=', skips the spaces before it, then walks back to the previous space;
        /// the returned span runs to the '=' and so keeps the trailing space. For example, "    Foo
        /// v = x.readSerializable();" yields "v ", and the type name Foo is left out.
        /// </summary>
        private string ParserReadVar(string str)
        {
            int pos1 = str.LastIndexOf('=');
            int pos2 = pos1;
            pos1--;
            while (pos1>0)
            {
                if (str[pos1]==' ')
                    pos1--;
                else
                    break;
            }
            while (pos1 > 0)
            {
                if (str[pos1] != ' ')
                    pos1--;
                else
                    break;
            }
            string name = str.Substring(pos1+1, pos2 - pos1 - 1);
            return name;
        }

        private void ModifyFile(StreamReader srcReader, StreamWriter dstWriter)
        {
            string line;
            while ((line = srcReader.ReadLine()) != null)
            {
                if (line.IndexOf("writeSerializable") >= 0)
                {
                    string name = ParserWriteVar(line);
                    dstWriter.WriteLine("            ServerMgr.ICEWriteHelper.Write(__os, {0});", name);
                }
                else if (line.IndexOf("readSerializable") >= 0)
                {
                    string name = ParserReadVar(line);
                    // The variable is nulled before the call, so the helper receives null as its
                    // second argument.
                    dstWriter.WriteLine("            {0} = null;", name);
                    dstWriter.WriteLine("            {0} = ServerMgr.ICEReadHelper.Read(__is, {0});", name);        
                }
                else
                {
                    dstWriter.WriteLine(line);
                }
            }
        }
        private void ModifyCode(string path)
        {
            // The subfolder name is appended to the stub root, and GetAllFile returns bare file
            // names that are rejoined with this path.
            path = GetRootDir() + "\\" + path;

            List<string> files = GetAllFile(path);

            foreach (string fName in files)
            {
                string sFile = path + "\\" + fName;
                string dFile = path + "\\__" + fName;

                FileStream srcSt = new FileStream(sFile, FileMode.Open);
                StreamReader srcReader = new StreamReader(srcSt);

                FileStream dstSt = new FileStream(dFile, FileMode.OpenOrCreate);
                dstSt.SetLength(0);
                StreamWriter dstWriter = new StreamWriter(dstSt);
                ModifyFile(srcReader, dstWriter);

                dstWriter.Close();
                dstSt.Close();

                srcReader.Close();
                srcSt.Close();
                File.Delete(sFile);
                File.Move(dFile, sFile);
            }
        }

        public void ModifyStub()
        {
            Console.WriteLine("Modify Java Stub");
            // The two subfolders are processed in turn.
            ModifyCode("ServerMgr");
            ModifyCode("NHServerMgr");
        }
    }
}
