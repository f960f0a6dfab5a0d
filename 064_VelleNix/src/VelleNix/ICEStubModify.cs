/*
 * Rewrites every hand-kept C# stub in the Proxy\ServerStub folder in place, replacing each line
 * that mentions writeSerializable or readSerializable with a fixed call into ServerMgr.ICEHelper.
 * Each file is copied line by line into a "__"-prefixed temporary file, the original is deleted,
 * and the copy is renamed into its place.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace VelleNix
{
    class ICEStubModify
    {
        private string GetFilePath()
        {
            string filepath = AppDomain.CurrentDomain.BaseDirectory;
            filepath += "..\\Proxy\\ServerStub";
            return filepath;
        }

        private List<string> GetAllFile()
        {
            DirectoryInfo root = new DirectoryInfo(GetFilePath());
            List<string> result = new List<string>();
            FileInfo file;
            FileInfo[] files = root.GetFiles();
            for (int i = 0; i < files.Length; i++)
            {
                file = files[i];
                // The extension check is case-sensitive, and the generated helper files are
                // excluded so that only stubs are rewritten.
                if (file.Extension != ".cs")
                    continue;
                if (file.Name == "ICEReadHelper.cs")
                    continue;
                if (file.Name == "ICEWriteHelper.cs")
                    continue;
                if (file.Name == "StreamExt.cs")
                    continue;
                result.Add(file.Name);
            }
            return result;
        }

        public void ModifyFile(StreamReader srcReader, StreamWriter dstWriter)
        {
            string line;
            while ((line = srcReader.ReadLine()) != null)
            {
                // The whole line is replaced, so any other text on it is dropped, and the
                // replacement always uses the variable names os__, v__ and is__. Replaced lines no
                // longer contain either token, so a second run copies them unchanged.
                if (line.IndexOf("writeSerializable") >= 0)
                    dstWriter.WriteLine("            ServerMgr.ICEHelper.Write(os__, v__);");
                else if (line.IndexOf("readSerializable") >= 0)
                    dstWriter.WriteLine("            ServerMgr.ICEHelper.Read(is__, out v__);");
                else
                    dstWriter.WriteLine(line);
            }
        }
        public void ModifyCode()
        {
            Console.WriteLine("Modify CS Stub");
            List<string> files = GetAllFile();

            foreach (string fName in files)
            {
                string sFile = GetFilePath() + "\\" + fName;
                string dFile = GetFilePath() + "\\__" + fName;

                FileStream srcSt = new FileStream(sFile, FileMode.Open);
                StreamReader srcReader = new StreamReader(srcSt);

                // Truncating the temporary file clears anything left in it before the copy is
                // written; the source must be closed before File.Delete and File.Move can replace
                // it.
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
    }
}
