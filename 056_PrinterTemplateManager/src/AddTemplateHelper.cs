/*
 * Imports template package files dropped into the PrintTemplate folder under the application base
 * directory. GetallExFiles lists the candidate files. CompilateFile reads each file's header and
 * payloads and builds a TemplateInfo. It stores that record through the print template service,
 * writes the report data (and, for type 2, an image) back out as separate files, and then deletes
 * the source file. GetPathInBaseDirectory keeps every generated path inside the base directory; a
 * template whose paths resolve outside it is skipped and its source file is left in place. The
 * service client is fetched once and cached in iMgr.
 */
using IClient;
using PriteLio.DbModel;
using Service;
using System;
using System.Collections.Generic;
using System.IO;

namespace PrinterTemplateManager
{
    public class AddTemplateHelper
    {
        /// <summary>模板文件后缀名
        /// </summary>
        public const string TEM_PREFIX = ".whm";
        /// <summary>存放模板文件的目录
        /// </summary>
        public const string TEMPLATE_FOLDER = "PrintTemplate";
        /// <summary>模板图片存放的文件夹
        /// </summary>
        public const string TEMPLATE_IMAGES = "Images";
        /// <summary> 模板数据文件后缀名
        /// </summary>
        public const string TEMPLATE_PREFIX = ".repx";

        /// <summary>
        /// Lazily creates the shared helper on first access and returns the same object on every
        /// later access.
        /// </summary>
        public static AddTemplateHelper Instance
        {
            get
            {
                if (instanse == null)
                {
                    instanse = new AddTemplateHelper();
                }
                return instanse;
            }
        }

        public void CompilateFile()
        {
            List<string> list = GetallExFiles();
            if (list != null && list.Count > 0)
            {

                // These locals are reused across files; each Read overwrites them with the next
                // file's values.
                long expressID = 0;//模版支持的快递ID
                long tempType = 3;//模板类型
                string tempName = "";//模板名
                string imageType = ".jpg";//图片格式
                byte[] imageBytes = new byte[1024];//模板图片数据
                byte[] reportByts = new byte[1024];//模板报表数据
                TemplateInfo temInfo;
                FileStream fs;
                foreach (var item in list)
                {
                    temInfo = new TemplateInfo();
                    // The using block disposes the stream before File.Delete runs, since an open
                    // handle would keep the source file from being deleted.
                    fs = new FileStream(item, FileMode.Open);
                    using (fs)
                    {
                        // The reads consume the stream in sequence, so their order must match the
                        // file layout: express ID, type, name, then for type 2 the image format
                        // and image bytes, and last the report bytes.
                        StreamHelper.Read(fs, ref expressID);//读取模板所属快递
                        StreamHelper.Read(fs, ref tempType);//读取模板类型
                        StreamHelper.Read(fs, ref tempName);//读取模板名
                        if (tempType == 2)//如果文件的格式是二联单,那么读取图片格式和图片数据
                        {
                            StreamHelper.Read(fs, ref imageType);//读取图片格式
                            StreamHelper.Read(fs, ref imageBytes);//读取图片数据
                        }
                        StreamHelper.Read(fs, ref reportByts);//读取模板数据
                        temInfo.Name = tempName;//设置模板名
                        temInfo.Type = (int)tempType;
                        temInfo.ExpressID = expressID;//设置模板支持的快递
                        temInfo.IsDefault = 0;

                        if (tempType == 2)//如果是快递单,那么设置图片路径并生成图片
                            temInfo.MapURL = TEMPLATE_IMAGES + "\\" + DateTime.Now.ToString("yyyyMMddHHmm") + Guid.NewGuid().ToString("N") + imageType;
                        // The report file name is built from the template name read from the file,
                        // so that name decides where the file lands.
                        temInfo.FileName = TEMPLATE_FOLDER + "\\" + tempName + TEMPLATE_PREFIX;

                        temInfo.BossID = ServiceUtil.Instance.BossID;//设置boss ID
                    }

                    // Checked before anything is stored: if either target path resolves outside
                    // the base directory, for example a name like "..\x", the template is skipped
                    // with no database record and its source file is kept.
                    if (GetPathInBaseDirectory(temInfo.FileName) == null
                        || (tempType == 2 && GetPathInBaseDirectory(temInfo.MapURL) == null))
                        continue;

                    // The record is inserted first and the files are written next; File.Delete
                    // comes last, so if any earlier step throws the source file remains.
                    InsertToDB(temInfo);
                    if(tempType == 2)CreateNewFiles(temInfo.MapURL, imageBytes);//写图片文件
                    CreateNewFiles(temInfo.FileName, reportByts);//写模板数据文件
                    File.Delete(item);
                }
            }
        }

        /// <summary>创建对应的图片和报表文件
        /// </summary>
        /// <param name="path">图片URL</param>
        /// <param name="fileBytes">文件字节数组</param>
        void CreateNewFiles(string path, byte[] fileBytes)
        {
            // Resolves the relative path against the base directory; in CompilateFile the same
            // paths are already checked, so this does not throw there.
            string fullPath = GetPathInBaseDirectory(path);
            if (fullPath == null)
                throw new ArgumentException("path");
            WriteBytesToFile(fullPath, fileBytes);
        }

        /// <summary>取得应用目录下的完整路径,不在应用目录下时返回null
        /// </summary>
        static string GetPathInBaseDirectory(string path)
        {
            // The trailing separator is added so that a sibling folder whose name merely starts
            // with the base folder's name does not pass the prefix test.
            string baseDir = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory);
            if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                baseDir += Path.DirectorySeparatorChar;
            // GetFullPath collapses "..\" segments, so the prefix comparison sees the real target;
            // the comparison ignores case.
            string fullPath = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory + path);
            return fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase) ? fullPath : null;
        }

        /// <summary>将字节数组写入文件
        /// </summary>
        void WriteBytesToFile(string path, byte[] data)
        {
            File.WriteAllBytes(path, data);
        }

        /// <summary>插入记录至数据库
        /// </summary>
        void InsertToDB(TemplateInfo info)
        {
            // The service client is fetched on the first insert and reused for later ones.
            if (iMgr == null)
                iMgr = ServiceMgr.Instance.GetClientService("IPrintTemplateService") as IPrintTemplateService;
            iMgr.AddTemplateInfo(info);
        }

        public List<string> GetallExFiles()
        {
            // Any exception while listing, such as a missing folder, is swallowed and yields
            // whatever was collected so far, possibly an empty list.
            string curPath = AppDomain.CurrentDomain.BaseDirectory + TEMPLATE_FOLDER;
            List<string> li = new List<string>();
            try
            {
                string[] files = Directory.GetFiles(curPath);
                string curExName;
                foreach (var item in files)
                {
                    curExName = item.Substring(item.LastIndexOf(".") + 1);
                    // Keeps a file when the text after its last dot occurs inside TEM_PREFIX; for
                    // "a.whm" the text "whm" is found at index 1.
                    if (TEM_PREFIX.IndexOf(curExName) > -1)
                    {
                        li.Add(item);
                    }
                }
            }
            catch
            {
            }
            return li;
        }

        IPrintTemplateService iMgr;

        static AddTemplateHelper instanse = null;
    }
}
