/*
 * Reads and writes print templates for the current BossID: TemplateInfo rows, PrinterInfo
 * printers, PrinterTemplateInfo rows that bind a printer to a template, and the shared
 * DefTemplateInfo catalogue reached through the base-config session. Each public method opens its
 * own NHibernate session and runs raw SQL on its connection, building WHERE, SET and INSERT
 * clauses from SQLCond objects and select lists from the SqlMapObject fields, and puts
 * multi-statement writes into one transaction. Template layouts are .repx files whose relative
 * names are built from the template ID and name and resolved under the application directory.
 * Defaults follow two conventions: an IsDefault flag per boss, express and type, and a
 * PrinterTemplateInfo row with TemplateID -1 that holds the default printer for each template
 * type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using PriteLio.DbModel;
using PriteLio.Service.Express;
using Service;
using CommonDao;
using NHibernate;
using IDao;

namespace ExpressDao
{
    /// <summary>
    /// Implements both IPrintTemplateDao and IService; apart from the column maps below it keeps no
    /// state of its own, so every call works from a fresh session.
    /// </summary>
    public class PrintTemplateDao : IPrintTemplateDao, IService
    {
        /// <summary>
        /// Full TemplateInfo column map; its string form is spliced into SELECT statements as the
        /// column list, and DBExt uses the same map to turn reader rows into objects.
        /// </summary>
        private SqlMapObject TemplateInfoMap = new SqlMapObject("TemplateInfo", typeof(TemplateInfo));
        /// <summary>
        /// Printer columns, used both for plain printer lists and as the joined printer part of
        /// GetExpressTemplateInfo and GetDefaultPrinter.
        /// </summary>
        private SqlMapObject PrinterSimpleInfoMap = new SqlMapObject("PrinterInfo", typeof(PrinterSimpleInfo));
        /// <summary>
        /// Catalogue summary columns, read through the base-config session only.
        /// </summary>
        private SqlMapObject DefTemplateSimpleInfoMap = new SqlMapObject("DefTemplateInfo", typeof(DefTemplateSimpleInfo));
        /// <summary>
        /// Used only in the joined query of GetExpressTemplateInfo; the extra strings pair the
        /// qualified column TemplateInfo.SearchKey with the name SearchKeyword.
        /// </summary>
        private SqlMapObject ExpressTemplateManageMap = new SqlMapObject(typeof(ExpressTemplateManage), "TemplateInfo.SearchKey", "SearchKeyword");
        /// <summary>
        /// Short TemplateInfo projection used for list results and for the rows that
        /// AddTemplateInfo and DeleteTemplateInfo return.
        /// </summary>
        private SqlMapObject TemplateSimpleInfoMap = new SqlMapObject("TemplateInfo", typeof(TemplateSimpleInfo));

        /// <summary>
        /// Columns are qualified because the GetTemplate query joins TemplateInfo,
        /// PrinterTemplateInfo and PrinterInfo, where ID and Name exist in more than one table;
        /// each qualified column is followed by the TemplateQueryResult name it goes with, e.g.
        /// PrinterInfo.Name with PrinterName.
        /// </summary>
        private SqlMapObject TemplateQueryResultMap = new SqlMapObject(typeof(TemplateQueryResult),
            "TemplateInfo.ID", "TemplateID",
            "TemplateInfo.Name","TemplateName",
            "TemplateInfo.ExpressID", "ExpressID",
            "TemplateInfo.IsDefault", "IsDefault", "TemplateInfo.FileName", "FileName",
            "PrinterInfo.ID", "PrinterID",
            "PrinterInfo.Name", "PrinterName");

        /// <summary>
        /// Full catalogue rows, including FileName, which GetDefTemplate(DateTime) uses to load
        /// file contents.
        /// </summary>
        private SqlMapObject DefTemplateInfoMap = new SqlMapObject("DefTemplateInfo", typeof(DefTemplateInfo));
        /// <summary>
        /// Reads DefTemplateInfo catalogue rows as TemplateInfo objects so that
        /// AddTemplateInfo(List&lt;long&gt;) can insert them straight into TemplateInfo after
        /// giving them the current BossID.
        /// </summary>
        private SqlMapObject TemplateInfoMap1 = new SqlMapObject("DefTemplateInfo", typeof(TemplateInfo),
                                                                    "BossID", "IsDefault");

        /// <summary>
        /// Used by GetDefTemplateSimpleInfoBatch; the IsExsit value of each result is filled in
        /// afterwards, per row, by IsNameExist.
        /// </summary>
        private SqlMapObject DefTemplateSimpleInfoBatchMap = new SqlMapObject("DefTemplateInfo", typeof(DefTemplateSimpleInfoBatch),
            "IsExsit");

        #region IService 成员

        /// <summary>
        /// Returns the name under which this DAO is known as an IService; it matches the interface
        /// name.
        /// </summary>
        public string GetName()
        {
            return "IPrintTemplateDao";
        }

        #endregion

        #region 基本的文件操作
        /// <summary>
        /// 根据模板名称和ID产生模板文件的存储路径
        /// </summary>
        private string ProduceNewTemplateFileName(TemplateInfo data)
        {
            return ProduceNewTemplateFileName(data.ID, data.Name);
        }

        /// <summary>
        /// Builds the relative path stored in FileName and used on disk: id 12 and name "SF" give
        /// "PrintTemplate\12-SF.repx". Because the ID is part of the name, a row must be inserted
        /// before its file name can be made. The name is not checked here; ResolveFilePath rejects
        /// results that leave the application directory.
        /// </summary>
        private string ProduceNewTemplateFileName(long id, string name)
        {
            return string.Format("PrintTemplate\\{0}-{1}.repx", id, name);
        }

     

        /// <summary>
        /// 将相对文件名解析为程序目录下的完整路径
        /// </summary>
        private string ResolveFilePath(string fileName)
        {
            // The base directory is normalised and given a trailing separator so that the prefix
            // test below compares whole directory names: with base C:\App\, a path resolving to
            // C:\AppData\x does not pass.
            string currPath = AppDomain.CurrentDomain.BaseDirectory;
            string basePath = System.IO.Path.GetFullPath(currPath);
            if (!basePath.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                basePath += System.IO.Path.DirectorySeparatorChar;
            // Appending and normalising collapses ".." segments: "PrintTemplate\5-A.repx" becomes
            // C:\App\PrintTemplate\5-A.repx, while "..\x.repx" becomes C:\x.repx, fails the
            // case-insensitive prefix test and throws ArgumentException.
            string fullPath = System.IO.Path.GetFullPath(currPath + fileName);
            if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("File name is outside the application directory.", "fileName");
            return fullPath;
        }

        /// <summary>
        /// 复制文件
        /// </summary>
        private void CopyFile(string srcName, string dstName)
        {
            srcName = ResolveFilePath(srcName);
            dstName = ResolveFilePath(dstName);
            // Both names are resolved first, so either one outside the application directory
            // throws before anything is copied; the true flag overwrites an existing destination
            // file.
            System.IO.File.Copy(srcName, dstName, true);
        }

        /// <summary>
        /// 读文件至内存
        /// </summary>
        private byte[] ReadFile(string srcName)
        {
            srcName = ResolveFilePath(srcName);
            // Opens the resolved file read-only and sizes the buffer from the stream length,
            // returning the whole content; a missing file makes the FileStream constructor throw.
            System.IO.FileStream fs = new System.IO.FileStream(srcName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            byte[] content = new byte[(int)fs.Length];
            fs.Read(content, 0, content.Length);
            fs.Close();
            return content;
        }

        /// <summary>
        /// 写文件
        /// </summary>
        private void WriteFile(string srcName, byte[] data)
        {
            srcName = ResolveFilePath(srcName);
            // FileMode.Create creates the file or truncates an existing one, so the old content is
            // replaced by data entirely; the PrintTemplate folder must already exist or the
            // constructor throws.
            System.IO.FileStream fs = new System.IO.FileStream(srcName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
            fs.Write(data, 0, data.Length);
            fs.Close();
        }

        #endregion

        /// <summary>
        /// Inserts the template, writes its ID-dependent FileName and settles the default flag in
        /// one transaction, then reads the stored row back. The caller's object is changed: its ID
        /// and FileName are set.
        /// </summary>
        public TemplateSimpleInfo AddTemplateInfo(TemplateInfo data)
        {
            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                long id = 0;
                IDbConnection conn;
                IDbCommand cmd;
                using (ITransaction tran = iSession.BeginTransaction())
                {
                    // Add returns the generated key through id; the file name depends on it, so
                    // FileName can only be written by a second UPDATE after the insert.
                    CommonDao.CommonDao.Instance.Add<TemplateInfo>(iSession, data, out id);

                    data.ID = id;
                    data.FileName = ProduceNewTemplateFileName(data);
                    conn = iSession.Connection;
                    cmd = conn.CreateCommand();
                    cmd.CommandText = "update TemplateInfo set FileName=@FileName where  ID=@ID";
                    DBExt.AddParameter(cmd, "FileName", data.FileName);
                    DBExt.AddParameter(cmd, "ID", id);
                    DBExt.MyExeNonQuery(cmd);

                    // Flags the new template as default only if the boss has no default yet for
                    // this express and type, so the first template added for an express becomes
                    // its default.
                    CheckIsDefault(conn, data.ExpressID, id, data.Type);

                    tran.Commit();
                }
                // Read back after the commit so the result shows the stored row, including any
                // IsDefault flag CheckIsDefault set; res stays null if no row with that ID is
                // found.
                SQLCondAND cond = new SQLCondAND(
                    new SQLCondEQ("ID", id)
                    );
                IDbCommand cmd1 = iSession.Connection.CreateCommand();
                cmd1.CommandText = "Select " + TemplateSimpleInfoMap + " from TemplateInfo where " + cond;
                DBExt.BindSQLCond(cmd1, cond);
                TemplateSimpleInfo res = null;
                using (IDataReader reader = cmd1.ExecuteReader())
                {
                    if(reader.Read()){
                        res = (TemplateSimpleInfo)(DBExt.ReadSQLObject(reader, TemplateSimpleInfoMap));
                    }
                }
                
                return res;
            }
        }

        /// <summary>
        /// Deletes a template with its parameters and printer bindings, then promotes a remaining
        /// template of the same boss, type and express. Returns null when the ID does not exist or
        /// nothing is left for that express; otherwise the promoted template with IsDefault set to
        /// 1.
        /// </summary>
        public TemplateSimpleInfo DeleteTemplateInfo(long id)
        {
            // Read in its own session before the transaction, because Type and ExpressID are still
            // needed once the row is gone.
            TemplateInfo data = GetTemplateInfo(id);

            if (data == null) return null;

            //1.先删除模板记录
            //2.删除打印机模板关联关系
            //3.删除模板参数信息
            //将同一快递公司剩余的第一个模板设为默认模板
            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                using (ITransaction tran = iSession.BeginTransaction())
                {
                    IDbConnection conn = iSession.Connection;
                    IDbCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "delete from TemplateInfo where  ID=@ID";
                    DBExt.AddParameter(cmd, "ID", id);
                    DBExt.MyExeNonQuery(cmd);

                    // Dependent rows are removed inside the same transaction, so no parameter or
                    // binding rows are left pointing at the deleted ID after the commit.
                    cmd = conn.CreateCommand();
                    cmd.CommandText = "delete from TemplateParamInfo where TemplateID=@ID";
                    DBExt.AddParameter(cmd, "ID", id);
                    DBExt.MyExeNonQuery(cmd);

                    cmd = conn.CreateCommand();
                    cmd.CommandText = "delete from PrinterTemplateInfo where TemplateID=@ID";
                    DBExt.AddParameter(cmd, "ID", id);
                    DBExt.MyExeNonQuery(cmd);
                    
                    // Matches every remaining template of the deleted one's boss, type and
                    // express; whichever row the reader yields first is flagged, whether or not
                    // another one already carries the flag.
                    SQLCondAND cond = new SQLCondAND(
                        new SQLCondEQ("BossID", ServiceUtil.Instance.BossID),
                        new SQLCondEQ("Type", data.Type),
                        new SQLCondEQ("ExpressID", data.ExpressID));
                    cmd = conn.CreateCommand();
                    cmd.CommandText = "Select " + TemplateSimpleInfoMap + " from TemplateInfo where " + cond;
                    DBExt.BindSQLCond(cmd, cond);
                    TemplateSimpleInfo defTemaple = null;
                    using (IDataReader reader = cmd.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            defTemaple = (TemplateSimpleInfo)(DBExt.ReadSQLObject(reader, TemplateSimpleInfoMap));
                        }
                    }
                    
                    if (defTemaple != null)
                    {
                        SetIsDefault(conn, defTemaple.ID);
                        defTemaple.IsDefault = 1;
                    }

                    tran.Commit();
                    return defTemaple;
                }
            }
        }

        /// <summary>
        /// Full row by primary key, or null when absent; it opens a session of its own, separate
        /// from any the caller holds.
        /// </summary>
        public PriteLio.DbModel.TemplateInfo GetTemplateInfo(long id)
        {
            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                IDbConnection conn = iSession.Connection;
                IDbCommand cmd = conn.CreateCommand();
                cmd.CommandText = "Select " + TemplateInfoMap + " from TemplateInfo where ID=@ID";
                DBExt.AddParameter(cmd, "ID", id);
                List<TemplateInfo> temList = DBExt.ToList<TemplateInfo>(cmd, TemplateInfoMap);
                if(temList.Count > 0) return temList.First();
                else return null;
            }
        }

        /// <summary>
        /// Groups the boss's templates of one type by ExpressID and reports the type's default
        /// printer through printerID, which stays -1 when no TemplateID -1 binding row exists.
        /// </summary>
        public List<ExpressTemplateConfig> GetExpressTemplateConfig(int type, out long printerID)
        {
            List<TemplateInfo> templateList = null;
            List<ExpressTemplateConfig> res = new List<ExpressTemplateConfig>();
            using(ISession iSession = NHDaoUtil.Instance.GetSession()){
                IDbConnection conn = iSession.Connection;
                IDbCommand cmd = conn.CreateCommand();
                // Ordering by ID fixes both the order of templates inside each group and the order
                // in which groups first appear in the result.
                cmd.CommandText = @"select ID, Name, ExpressID, IsDefault, Type from TemplateInfo 
                        where BossID=@BossID and Type=@Type order by ID";
                DBExt.AddParameter(cmd, "BossID", ServiceUtil.Instance.BossID);
                DBExt.AddParameter(cmd, "Type", type);
                using(IDataReader reader = cmd.ExecuteReader()){
                    templateList = TemplateInfo.DataReaderParser(reader);
                }

                SQLCondAND cond = new SQLCondAND(
                    new SQLCondEQ("BossID", ServiceUtil.Instance.BossID),
                    new SQLCondEQ("TemplateType", type), new SQLCondEQ("TemplateID", -1));
                cmd.CommandText = "select PrinterID from PrinterTemplateInfo where " + cond;
                DBExt.BindSQLCond(cmd, cond);
                printerID = -1;
                using (IDataReader reader = cmd.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        printerID = (long)reader["PrinterID"];
                    }
                }
            }
            ExpressTemplateInfo info;
            ExpressTemplateConfig tempConfig;
            // Example: rows (1, express 5, IsDefault 0), (2, express 7, 1), (3, express 5, 1) give
            // two configs, express 5 with templates 1 and 3 and default 3, then express 7 with
            // template 2 and default 2. If several templates of a group carry the flag, the last
            // one read wins; with none, DefaultTemplate is never assigned.
            foreach (var item in templateList)
            {
                info = new ExpressTemplateInfo();
                info.ID = item.ID;
                info.Name = item.Name;

                tempConfig = res.FirstOrDefault(t => t.ExpressID == item.ExpressID);
                if (tempConfig == null || item.ExpressID != tempConfig.ExpressID)
                {
                    tempConfig = new ExpressTemplateConfig();
                    tempConfig.TemplateList = new List<ExpressTemplateInfo>();
                    res.Add(tempConfig);
                }

                tempConfig.TemplateList.Add(info);
                tempConfig.ExpressID = item.ExpressID;
                tempConfig.Type = item.Type;
                
                if (item.IsDefault != 0)
                {
                    tempConfig.DefaultTemplate = info;
                }
            }
            return res;
        }

        /// <summary>
        /// Applies a list of default choices in one transaction, each item first clearing the old
        /// flag of its group and then flagging the chosen template.
        /// </summary>
        public void SetExpressDefTemplate(List<ExpressDefTemplate> list)
        {
            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                IDbConnection conn = iSession.Connection;
                using (IDbTransaction tran = conn.BeginTransaction())
                {
                    SQLCondAND cond;
                    IDbCommand cmd;
                    foreach (var item in list)
                    {
                        cond = null;
                        // For type 1 the clear spans every express of the boss, so that type keeps
                        // one default for the whole boss; other types are cleared per express.
                        if (item.Type == 1)
                        {
                            cond = new SQLCondAND(
                                new SQLCondEQ("BossID", ServiceUtil.Instance.BossID),
                                new SQLCondEQ("Type", item.Type),
                                new SQLCondEQ("IsDefault", 1));
                        }
                        else
                        {
                            cond = new SQLCondAND(
                                new SQLCondEQ("BossID", ServiceUtil.Instance.BossID),
                                new SQLCondEQ("ExpressID", item.ExpressID),
                                new SQLCondEQ("Type", item.Type),
                                new SQLCondEQ("IsDefault", 1));
                        }

                        cmd = conn.CreateCommand();
                        cmd.CommandText = "Update TemplateInfo Set IsDefault=0 where " + cond;
                        DBExt.BindSQLCond(cmd, cond);
                        DBExt.MyExeNonQuery(cmd);

                        // -1 means clear only: the group is left without a default template.
                        if (item.DefaultTemplateID == -1) continue;

                        cond = new SQLCondAND(
                            new SQLCondEQ("ID", item.DefaultTemplateID));
                        cmd.CommandText = "Update TemplateInfo Set IsDefault=1 where " + cond;
                        DBExt.BindSQLCond(cmd, cond);
                        DBExt.MyExeNonQuery(cmd);
                    }
                    tran.Commit();
                }
            }
        }

        /// <summary>
        /// 新建打印机，并将ID写回printer
        /// </summary>
        private void AddPrinter(ISession iSession, PrinterSimpleInfo printer)
        {
            IDbConnection conn = iSession.Connection;
            IDbCommand cmd = conn.CreateCommand();
            // Printer names are matched per boss; a printer with the same name is reused and its
            // ID written back instead of inserting a duplicate.
            SQLCondAND cond = new SQLCondAND(
                new SQLCondEQ("BossID", ServiceUtil.Instance.BossID),
                new SQLCondEQ("Name", printer.Name));

            cmd.CommandText = "select ID from PrinterInfo where " + cond;
            DBExt.BindSQLCond(cmd, cond);
            using (IDataReader reader = cmd.ExecuteReader())
            {
                if (reader.Read())
                {
                    printer.ID = (long)reader["ID"];
                    return;
                }
            }

            cmd = conn.CreateCommand();
            SQLCondInsert condInsert = new SQLCondInsert();
            condInsert.Add("BossID", ServiceUtil.Instance.BossID);
            condInsert.Add("Name", printer.Name);
            cmd.CommandText = "insert into PrinterInfo " + condInsert;
            DBExt.BindSQLCond(cmd, condInsert);
            DBExt.MyExeNonQuery(cmd);

            // The generated key is taken from the session right after the insert, so nothing else
            // may insert on this session between the two steps.
            printer.ID = NHDaoUtil.Instance.GetLastInsertID(iSession);
        }

        /// <summary>
        /// Makes printer the default for a template type, finding or creating it first when its ID
        /// is below 1. The default lives in the one PrinterTemplateInfo row with TemplateID -1 for
        /// this boss and type, updated when found and inserted otherwise. Returns the printer ID,
        /// which is the looked-up or new one when none was given.
        /// </summary>
        public long SetDefPrinter(int type, PrinterSimpleInfo printer)
        {
            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                IDbConnection conn = iSession.Connection;
                using (IDbTransaction tran = conn.BeginTransaction())
                {
                    if (printer.ID < 1)
                        AddPrinter(iSession, printer);

                    IDbCommand cmd = conn.CreateCommand();
                    SQLCondAND createCond = new SQLCondAND(
                        new SQLCondEQ("BossID", ServiceUtil.Instance.BossID),
                        new SQLCondEQ("TemplateType", type), new SQLCondEQ("TemplateID", -1));

                    cmd.CommandText = "Select ID from PrinterTemplateInfo where " + createCond;
                    DBExt.BindSQLCond(cmd, createCond);
                    // -1 stands for no existing default row, so the infoID >= 0 branch below means
                    // one was found.
                    long infoID = -1;
                    using (IDataReader reader = cmd.ExecuteReader())
                    {
                        if (reader.Read()) infoID = (long)reader["ID"];
                    }

                    if (infoID >= 0)
                    {
                        cmd.CommandText = "Update PrinterTemplateInfo set PrinterID=@PrinterID where ID=@ID";
                        DBExt.AddParameter(cmd, "PrinterID", printer.ID);
                        DBExt.AddParameter(cmd, "ID", infoID);
                        DBExt.MyExeNonQuery(cmd);
                    }
                    else
                    {
                        SQLCondInsert condInsert = new SQLCondInsert();
                        condInsert.Add("BossID", ServiceUtil.Instance.BossID);
                        condInsert.Add("PrinterID", printer.ID);
                        condInsert.Add("TemplateID", -1);
                        condInsert.Add("TemplateType", type);
                        cmd.CommandText = string.Format("insert into PrinterTemplateInfo {0}", condInsert.ToString());
                        DBExt.BindSQLCond(cmd, condInsert);
                        DBExt.MyExeNonQuery(cmd);
                    }

                    tran.Commit();
                }
                
                return printer.ID;
            }
        }

        /// <summary>
        /// Every printer recorded for the current boss, whether or not it is bound to a template.
        /// </summary>
        public List<PrinterSimpleInfo> GetAllPrinter()
        {
            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                IDbConnection conn = iSession.Connection;
                IDbCommand cmd = conn.CreateCommand();
                cmd.CommandText = "Select " + PrinterSimpleInfoMap + " from PrinterInfo where BossID=@BossID";
                DBExt.AddParameter(cmd, "BossID", ServiceUtil.Instance.BossID);
                return DBExt.ToList<PrinterSimpleInfo>(cmd, PrinterSimpleInfoMap);
            }
        }

        /// <summary>
        /// Reads the shared catalogue through the base-config session with no BossID filter; a type
        /// of 0 or below returns entries of every type.
        /// </summary>
        public List<DefTemplateSimpleInfo> GetDefTemplateSimpleInfo(int type)
        {
            using (ISession iSession = NHDaoUtil.Instance.GetBaseConfigSession())
            {
                IDbCommand cmd = iSession.Connection.CreateCommand();
                cmd.CommandText = "Select " + DefTemplateSimpleInfoMap + " from DefTemplateInfo";
                if (type > 0)
                {
                    SQLCondAND cond = new SQLCondAND(
                        new SQLCondEQ("Type", type));
                    cmd.CommandText += " where " + cond;
                    DBExt.BindSQLCond(cmd, cond);
                }
                
                return DBExt.ToList<DefTemplateSimpleInfo>(cmd, DefTemplateSimpleInfoMap);
            }
        }

        /// <summary>
        /// Returns a template's stored relative FileName, running on the caller's connection so it
        /// takes part in the caller's work.
        /// </summary>
        private string GetTemplateFile(IDbConnection conn, long ID)
        {
            IDbCommand cmd = conn.CreateCommand();
            cmd.CommandText = "Select FileName from TemplateInfo where ID=@ID";
            DBExt.AddParameter(cmd, "ID", ID);
            return DBExt.ReadString(cmd);
        }

        private void UpdateTemplateFile(IDbConnection conn,  long ID, string fileName)
        {
            IDbCommand cmd = conn.CreateCommand();
            cmd.CommandText = "update TemplateInfo set FileName=@FileName  where ID=@ID";
            DBExt.AddParameter(cmd, "ID", ID);
            DBExt.AddParameter(cmd, "FileName", fileName);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Duplicates a template row under a new name and gives the copy its own .repx file. INSERT
        /// ... SELECT takes BossID and the other listed columns from the source row, so the copy
        /// keeps the source's boss and express; ID and IsDefault are not among the copied columns.
        /// </summary>
        public void CopyTemplate(long oldTemplateId, string newTemplateName)
        {
            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                using (IDbTransaction tran = iSession.Connection.BeginTransaction())
                {
                    IDbCommand cmd = iSession.Connection.CreateCommand();
                    cmd.CommandText = @"
                            insert into TemplateInfo(BossID, Name,Type,ExpressID, MapURL, MapPixelWidth,MapPixelHeight,MapRealWidth,MapRealHeight,
                            FileName,FileStream,ShowOrder,SearchKey)  
                            select def.BossID, @Name,def.Type,def.ExpressID, def.MapURL, def.MapPixelWidth,def.MapPixelHeight,def.MapRealWidth,def.MapRealHeight,
                            def.FileName,def.FileStream,def.ShowOrder,def.SearchKey 
                            from TemplateInfo as def where def.ID=@ID";
                    DBExt.AddParameter(cmd, "Name", newTemplateName);
                    DBExt.AddParameter(cmd, "ID", oldTemplateId);
                    DBExt.MyExeNonQuery(cmd);

                    // The new ID is needed before the file name can be built; until
                    // UpdateTemplateFile runs, the copy still points at the source's file.
                    long newTemplateId = NHDaoUtil.Instance.GetLastInsertID(iSession);
                    string srcName = GetTemplateFile(iSession.Connection, oldTemplateId);
                    //生成新ID下的文件名！！
                    string dstName = ProduceNewTemplateFileName(newTemplateId, newTemplateName);
                    UpdateTemplateFile(iSession.Connection, newTemplateId, dstName);
                    // The file copy runs before Commit, so a missing source file or a path outside
                    // the application directory throws before the transaction is committed.
                    CopyFile(srcName, dstName);
                    tran.Commit();
                }
            }
        }

        /// <summary>
        /// Updates a template's name, express and search key and binds it to a printer. A printer
        /// given only by name is found or created first; when PrinterId is below 1 and no name is
        /// given, the existing binding is left untouched.
        /// </summary>
        public void EditTemplateBind(TemplateBindInfo data)
        {
            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                using (IDbTransaction tran = iSession.Connection.BeginTransaction())
                {
                    //printInfo没有，构建新的打印机
                    if (data.PrinterId < 1 && !string.IsNullOrEmpty(data.PrinterName))
                    {
                        PrinterSimpleInfo printer = new PrinterSimpleInfo();
                        printer.Name = data.PrinterName;
                        AddPrinter(iSession, printer);
                        data.PrinterId = printer.ID;
                    }

                    IDbCommand cmd = iSession.Connection.CreateCommand();
                    SQLCondSet cond = new SQLCondSet();
                    cond.Add("Name", data.TemplateName);
                    cond.Add("ExpressID", data.ExpressId);
                    cond.Add("SearchKey", data.SearchKeyword);
                    cmd.CommandText = "Update TemplateInfo " + cond + " where ID=@ID";
                    DBExt.BindSQLCond(cmd, cond);
                    DBExt.AddParameter(cmd, "ID", data.TemplateId);
                    cmd.ExecuteNonQuery();

                    // Upsert of the template's own binding row for this boss: tempID stays 0 when
                    // none exists, which selects the insert branch.
                    if (data.PrinterId > 0)
                    {
                        cmd = iSession.Connection.CreateCommand();
                        long tempID = 0;
                        cmd.CommandText = "select ID from PrinterTemplateInfo where TemplateID=@TemplateID and BossID=@BossID";
                        DBExt.AddParameter(cmd, "TemplateID", data.TemplateId);
                        DBExt.AddParameter(cmd, "BossID", ServiceUtil.Instance.BossID);
                        using (IDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                tempID = (long)reader[0];
                            }
                        }

                        cmd = iSession.Connection.CreateCommand();
                        if (tempID == 0)
                        {
                            SQLCondInsert cond2 = new SQLCondInsert();
                            cond2.Add("BossID", ServiceUtil.Instance.BossID);
                            cond2.Add("PrinterID", data.PrinterId);
                            cond2.Add("TemplateID", data.TemplateId);

                            // The binding row stores the template type, so it is read from the
                            // template, in a separate session.
                            TemplateInfo temp = GetTemplateInfo(data.TemplateId);
                            cond2.Add("TemplateType", temp.Type);
                            
                            cmd.CommandText = "Insert into PrinterTemplateInfo " + cond2;
                            DBExt.BindSQLCond(cmd, cond2);
                        }
                        else
                        {
                            SQLCondSet cond2 = new SQLCondSet();
                            cond2.Add("PrinterID", data.PrinterId);
                            cmd.CommandText = "Update PrinterTemplateInfo " + cond2 + " where ID=@ID";
                            DBExt.BindSQLCond(cmd, cond2);
                            DBExt.AddParameter(cmd, "ID", tempID);
                        }
                        cmd.ExecuteNonQuery();
                    }

                    tran.Commit();
                }
            }
        }


        /// <summary>
        /// Lists the boss's templates of one type with search key, short info and bound printer.
        /// The left joins keep templates without a binding; their printer columns come back null
        /// and they get the type's default printer afterwards, which is null when the type has
        /// none. A template with several binding rows appears once per row.
        /// </summary>
        public List<PriteLio.Service.Express.ExpressTemplateManage> GetExpressTemplateInfo(int type)
        {
            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                List<ExpressTemplateManage> resList = new List<ExpressTemplateManage>();
                IDbConnection conn = iSession.Connection;
                IDbCommand cmd = conn.CreateCommand();
                cmd.CommandText = @"select " + ExpressTemplateManageMap + ","
                   + TemplateSimpleInfoMap + "," + PrinterSimpleInfoMap + @" from TemplateInfo 
                               left join PrinterTemplateInfo on PrinterTemplateInfo.TemplateID = TemplateInfo.ID 
                               left join PrinterInfo on PrinterTemplateInfo.PrinterID = PrinterInfo.ID 
                               where TemplateInfo.BossID=@BossID and TemplateInfo.Type=@Type";
                DBExt.AddParameter(cmd, "BossID", ServiceUtil.Instance.BossID);
                DBExt.AddParameter(cmd, "Type", type);
                bool needPrinter = false;
                using (IDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        ExpressTemplateManage info = (ExpressTemplateManage)DBExt.ReadSQLObject(reader, ExpressTemplateManageMap);
                        info.TemplateSimpleInfo = (TemplateSimpleInfo)DBExt.ReadSQLObject(reader, TemplateSimpleInfoMap);

                        // The first column of the printer map is tested as the marker for a
                        // template with no joined printer.
                        if (PrinterSimpleInfoMap.IsNull(reader, 0))
                        {
                            needPrinter = true;
                        }
                        else
                        {
                            info.PrinterSimpleInfo = (PrinterSimpleInfo)DBExt.ReadSQLObject(reader, PrinterSimpleInfoMap);
                        }
                        resList.Add(info);
                    }
                }
                // The default printer is looked up once, and only when at least one row lacks a
                // printer.
                if (needPrinter)
                {
                    PrinterSimpleInfo defPrinter =  GetDefaultPrinter(iSession, type);
                    foreach (ExpressTemplateManage item in resList)
                    {
                        if(item.PrinterSimpleInfo == null) 
                            item.PrinterSimpleInfo = defPrinter;
                    }
                }
                return resList;
            }
        }

        /// <summary>
        /// Templates of one type for the boss, plus the type's default printer ID read from the
        /// TemplateID -1 binding row.
        /// </summary>
        public List<TemplateSimpleInfo> GetTemplateInfo(int tempateType, out long defaultPrinterId)
        {
            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                List<TemplateSimpleInfo> list = new List<TemplateSimpleInfo>();
                IDbConnection conn = iSession.Connection;
                IDbCommand cmd = conn.CreateCommand();
                SQLCondAND cond = new SQLCondAND(
                    new SQLCondEQ("BossID", ServiceUtil.Instance.BossID),
                     new SQLCondEQ("Type", tempateType));
                cmd.CommandText = "Select " + TemplateSimpleInfoMap + " from TemplateInfo where " + cond;
                DBExt.BindSQLCond(cmd, cond);
                list = DBExt.ToList<TemplateSimpleInfo>(cmd, TemplateSimpleInfoMap);

                cmd = conn.CreateCommand();
                cond = new SQLCondAND(
                    new SQLCondEQ("BossID", ServiceUtil.Instance.BossID),
                    new SQLCondEQ("TemplateType", tempateType),
                    new SQLCondEQ("TemplateID", -1));
                cmd.CommandText = "Select PrinterID from PrinterTemplateInfo where " + cond;
                DBExt.BindSQLCond(cmd, cond);
                defaultPrinterId = DBExt.ReadLong(cmd);
                
                return list;
            }
         
        }



        /// <summary>
        /// The inner join yields null both when the type has no default binding and when the bound
        /// printer row no longer exists; only the first matching row is used.
        /// </summary>
        private PrinterSimpleInfo GetDefaultPrinter(ISession iSession, int templateType)
        {
            IDbConnection conn = iSession.Connection;
            IDbCommand cmd = conn.CreateCommand();
            SQLCondAND cond = new SQLCondAND(
                    new SQLCondEQ("PrinterTemplateInfo.BossID", ServiceUtil.Instance.BossID),
                    new SQLCondEQ("PrinterTemplateInfo.TemplateType", templateType),
                    new SQLCondEQ("PrinterTemplateInfo.TemplateID", -1));
            cmd.CommandText = "select " + PrinterSimpleInfoMap + " from PrinterTemplateInfo, PrinterInfo where " +
                " PrinterTemplateInfo.PrinterID=PrinterInfo.ID and " + cond;
            DBExt.BindSQLCond(cmd, cond);
            PrinterSimpleInfo info = null;
            using (IDataReader reader = cmd.ExecuteReader())
            {
                if (reader.Read())
                    info = (PrinterSimpleInfo)DBExt.ReadSQLObject(reader, PrinterSimpleInfoMap);
            }
            return info;
        }

        /// <summary>
        /// Templates of the boss for one express and type, optionally narrowed by otherCond, which
        /// is ANDed onto the base condition and bound with it. Templates without a bound printer
        /// take the type's default printer; when there is none, their printer fields stay as read.
        /// </summary>
        public List<TemplateQueryResult> GetTemplate(long expressID, int templateType, SQLCondition otherCond)
        {
            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                List<TemplateQueryResult> resList = new List<TemplateQueryResult>();
                IDbConnection conn = iSession.Connection;
                IDbCommand cmd = conn.CreateCommand();
                cmd = conn.CreateCommand();
                SQLCondAND cond = new SQLCondAND(
                    new SQLCondEQ("TemplateInfo.BossID", ServiceUtil.Instance.BossID),
                    new SQLCondEQ("TemplateInfo.ExpressID", expressID),
                    new SQLCondEQ("TemplateInfo.Type", templateType));
                if (otherCond != null)
                    cond.Add(otherCond);

                cmd.CommandText = @"Select " + TemplateQueryResultMap + @" from TemplateInfo
                               left join PrinterTemplateInfo on PrinterTemplateInfo.TemplateID = TemplateInfo.ID 
                               left join PrinterInfo on PrinterTemplateInfo.PrinterID = PrinterInfo.ID 
                               where " + cond;
                DBExt.BindSQLCond(cmd, cond);

                TemplateQueryResult result = null;
                bool needPrinter = false;
                using (IDataReader reader = cmd.ExecuteReader())
                {
                    
                    while (reader.Read())
                    {
                        result = (TemplateQueryResult)DBExt.ReadSQLObject(reader, TemplateQueryResultMap);
                        // A null PrinterName is taken to mean no bound printer, so a bound printer
                        // whose Name is null is treated the same way.
                        if (result.PrinterName == null) needPrinter = true;
                        resList.Add(result);
                    }
                }

                if (needPrinter)
                {
                    PrinterSimpleInfo printer = GetDefaultPrinter(iSession, templateType);
                    if (printer != null)
                    {
                        foreach (TemplateQueryResult item in resList)
                        {
                            if (item.PrinterName == null)
                            {
                                item.PrinterID = printer.ID;
                                item.PrinterName = printer.Name;
                            }
                        }
                    }
                }

                return resList;
            }
        }

        public TemplateQueryResult GetDefTemplate(long expressID, int templateType)
        {
            // Relies on GetTemplate's IsDefault filter; if several rows match, for example a
            // default bound to two printers, the first row read is returned, and null when none
            // match.
            List<TemplateQueryResult> res = GetTemplate(expressID, templateType, new SQLCondEQ("TemplateInfo.IsDefault", 1));
            if (res.Count > 0) return res[0];
            return null;    
        }

        public List<TemplateQueryResult> GetAllTemplate(long expressID, int templateType)
        {
            return GetTemplate(expressID, templateType, null);
        }

        /// <summary>
        /// Replaces the default template of one express and type and the type's default printer in
        /// one transaction. Clearing runs first so that DefaultTemplateID ends as the only flagged
        /// template of the group when it belongs to it. The printer step only updates an existing
        /// TemplateID -1 row; unlike SetDefPrinter it inserts none, so without that row printerID
        /// is not stored.
        /// </summary>
        public void SetDefTemplate(ExpressDefTemplate data, long printerID)
        {
            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                IDbConnection conn = iSession.Connection;
                using (IDbTransaction tran = conn.BeginTransaction())
                {
                    SQLCondAND createCond = new SQLCondAND(
                        new SQLCondEQ("BossID", ServiceUtil.Instance.BossID),
                        new SQLCondEQ("ExpressID", data.ExpressID),
                        new SQLCondEQ("Type", data.Type));

                    IDbCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "update TemplateInfo set IsDefault=0 where " + createCond;
                    DBExt.BindSQLCond(cmd, createCond);
                    cmd.ExecuteNonQuery();

                    cmd = conn.CreateCommand();
                    cmd.CommandText = "update TemplateInfo set IsDefault=1 where ID=@ID";
                    DBExt.AddParameter(cmd, "ID", data.DefaultTemplateID);
                    cmd.ExecuteNonQuery();

                    createCond = new SQLCondAND(
                        new SQLCondEQ("BossID", ServiceUtil.Instance.BossID),
                        new SQLCondEQ("TemplateType", data.Type),
                        new SQLCondEQ("TemplateID", -1));

                    cmd = conn.CreateCommand();
                    cmd.CommandText = "update PrinterTemplateInfo set PrinterID=@PrinterID where " + createCond;
                    DBExt.BindSQLCond(cmd, createCond);
                    DBExt.AddParameter(cmd, "PrinterID", printerID);
                    cmd.ExecuteNonQuery();

                    tran.Commit();
                }
            }
        }

        /// <summary>
        /// Sets the flag without clearing any other; callers decide beforehand whether another
        /// default exists.
        /// </summary>
        private void SetIsDefault(IDbConnection conn, long templateID)
        {
            IDbCommand cmd = conn.CreateCommand();
            cmd.CommandText = "update TemplateInfo set IsDefault=1 where ID=@ID";
            DBExt.AddParameter(cmd, "ID", templateID);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// 检擦是否有默认的，没有则设置
        /// </summary>
        private void CheckIsDefault(IDbConnection conn, long expressID, long templateID, int templateType)
        {
            SQLCondAND cond = new SQLCondAND(
                        new SQLCondEQ("BossID", ServiceUtil.Instance.BossID),
                        new SQLCondEQ("ExpressID", expressID),
                        new SQLCondEQ("Type", templateType),
                        new SQLCondEQ("IsDefault", 1));

            IDbCommand cmd = conn.CreateCommand();
            cmd.CommandText = "Select 1 from TemplateInfo where " + cond;
            DBExt.BindSQLCond(cmd, cond);

            using (IDataReader reader = cmd.ExecuteReader())
            {
                // Any row means a default already exists and nothing changes; otherwise templateID
                // becomes the default.
                if (reader.Read()) return;
            }

            SetIsDefault(conn, templateID);
        }

        /// <summary>
        /// Copies catalogue entries, chosen by ID, into the current boss's templates. Reading uses
        /// the base-config session, writing the main session in a single transaction, and each
        /// inserted template gets its own copy of the catalogue file under a name built from its
        /// new ID.
        /// </summary>
        public void AddTemplateInfo(List<long> defTemplateInfoIdList)
        {
            List<TemplateInfo> dataList = new List<TemplateInfo>();
            using (ISession iSession = NHDaoUtil.Instance.GetBaseConfigSession())
            {
                IDbConnection conn = iSession.Connection;
                IDbCommand cmd = conn.CreateCommand();
                SQLCondIN cond = new SQLCondIN("ID", defTemplateInfoIdList);
                // Ordering by ExpressID places templates of the same express next to each other
                // for the default pass below.
                cmd.CommandText = "select " + TemplateInfoMap1 + " from DefTemplateInfo where "
                    + cond + " order by ExpressID";
                DBExt.BindSQLCond(cmd, cond);
                using (IDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        TemplateInfo info = (TemplateInfo)DBExt.ReadSQLObject(reader, TemplateInfoMap1);
                        // Catalogue rows are given the current boss before insertion, so the new
                        // templates belong to it.
                        info.BossID = ServiceUtil.Instance.BossID;
                        dataList.Add(info);
                    }
                }
            }

            using (ISession iSession = NHDaoUtil.Instance.GetSession())
            {
                IDbConnection conn = iSession.Connection;
                IDbCommand cmd = conn.CreateCommand();
                using (ITransaction tran = iSession.BeginTransaction())
                {
                    foreach (TemplateInfo data in dataList)
                    {
                        long id = 0;
                        cmd = conn.CreateCommand();
                        SQLCondInsert cond2 = new SQLCondInsert(data, "ID");
                        cmd = conn.CreateCommand();
                        cmd.CommandText = "insert into TemplateInfo " + cond2;
                        DBExt.BindSQLCond(cmd, cond2);
                        cmd.ExecuteNonQuery();
                        id = NHDaoUtil.Instance.GetLastInsertID(iSession);
                        // The catalogue FileName is the source path; after the copy the row is
                        // switched to its own per-template file name.
                        string defFileName = data.FileName;
                        string templateFileName = ProduceNewTemplateFileName(id, data.Name);
                        CopyFile(defFileName, templateFileName);
                        UpdateTemplateFile(conn, id, templateFileName);
                        data.ID = id;
                    }

                    // Because of the ordering, each express is visited once, with the first
                    // template of its run: expresses [3, 3, 8] lead to checks for the first
                    // express-3 template and the express-8 template, each flagged only if the boss
                    // had no default for that express and type. The type checked is that of the
                    // first template in each run.
                    long lastExpressID = -1;
                    foreach (TemplateInfo data in dataList)
                    {
                        if (data.ExpressID != lastExpressID)
                        {
                            CheckIsDefault(conn, data.ExpressID, data.ID, data.Type);
                            lastExpressID = data.ExpressID;
                        }
                    }

                    tran.Commit();
                }
            }
        }

        #region GetDefTemplateSimpleInfoBatch
        /// <summary>
        /// Lists catalogue templates of one type and marks in IsExsit whether the boss already owns
        /// a template of that type with the same name. The main session is opened while the
        /// base-config session is still open, and one query runs per catalogue entry.
        /// </summary>
        public List<DefTemplateSimpleInfoBatch> GetDefTemplateSimpleInfoBatch(int type)
        {
            using (ISession iSession = NHDaoUtil.Instance.GetBaseConfigSession())
            {
                List<DefTemplateSimpleInfoBatch> list = new List<DefTemplateSimpleInfoBatch>();
                IDbConnection conn = iSession.Connection;
                SQLCondAND cond = new SQLCondAND(
                    new SQLCondEQ("Type", type));
                IDbCommand cmd = conn.CreateCommand();
                cmd.CommandText = "Select " + DefTemplateSimpleInfoBatchMap +
                    " from DefTemplateInfo where " + cond;
                DBExt.BindSQLCond(cmd, cond);
                DefTemplateSimpleInfoBatch info;
                using (IDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        info = (DefTemplateSimpleInfoBatch)DBExt.ReadSQLObject(reader, DefTemplateSimpleInfoBatchMap);
                        list.Add(info);
                    }
                }

                using (ISession iSession2 = NHDaoUtil.Instance.GetSession())
                {
                    IDbConnection conn2 = iSession2.Connection;
                    foreach (var item in list)
                    {
                        item.IsExsit = IsNameExist(conn2, type, item.Name);
                    }
                }

                return list;
            }
        }

        /// <summary>
        /// Exact name match within the boss and type; true as soon as one row is found.
        /// </summary>
        private bool IsNameExist(IDbConnection conn, int type, string name)
        {
            SQLCondAND cond = new SQLCondAND(
                new SQLCondEQ("BossID", ServiceUtil.Instance.BossID),
                new SQLCondEQ("Type", type),
                new SQLCondEQ("Name", name)
                );
            IDbCommand cmd = conn.CreateCommand();

            cmd.CommandText = "Select 1 from TemplateInfo where " + cond;
            DBExt.BindSQLCond(cmd, cond);
            using (IDataReader reader = cmd.ExecuteReader())
            {
                if (reader.Read())
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region 下载模板

        /// <summary>
        /// 由客户端调用，服务器下载模板
        /// </summary>
        public List<DefTemplateInfo> GetDefTemplate(DateTime startTime)
        {
            // Returns catalogue entries changed strictly after startTime, each with its file
            // content loaded into FileStream; a file that is missing or resolves outside the
            // application directory makes the whole call throw.
            using (ISession iSession = NHDaoUtil.Instance.GetBaseConfigSession())
            {
                IDbConnection conn = iSession.Connection;
                IDbCommand cmd = conn.CreateCommand();
                SQLCondAND cond = new SQLCondAND(
                    new SQLCondGT("LastOperateTime", startTime));
                cmd.CommandText = "select " + DefTemplateInfoMap + " from DefTemplateInfo where " + cond;
                DBExt.BindSQLCond(cmd, cond);
                List<DefTemplateInfo> resList = DBExt.ToList<DefTemplateInfo>(cmd, DefTemplateInfoMap);
                foreach (DefTemplateInfo item in resList)
                {
                    item.FileStream = ReadFile(item.FileName);
                }
                return resList;
            }
        }

        /// <summary>
        /// Same lookup by ID but without reading the template file, so FileStream holds only what
        /// the column map supplied.
        /// </summary>
        public DefTemplateInfo GetDefTemplate(long id)
        {
            using (ISession iSession = NHDaoUtil.Instance.GetBaseConfigSession())
            {
                IDbConnection conn = iSession.Connection;
                IDbCommand cmd = conn.CreateCommand();
                SQLCondAND cond = new SQLCondAND(
                    new SQLCondEQ("ID", id));
                cmd.CommandText = "select " + DefTemplateInfoMap + " from DefTemplateInfo where " + cond;
                DBExt.BindSQLCond(cmd, cond);
                List<DefTemplateInfo> resList = DBExt.ToList<DefTemplateInfo>(cmd, DefTemplateInfoMap);
                if (resList.Count > 0) return resList[0];
                return null;
            }
        }


        public DateTime GetLastOperTime()
        {
            // Latest operation time of the DefTemplateInfo table as reported by NHDaoUtil.
            return NHDaoUtil.Instance.GetBaseConfigLastOperTime_NoBossID("DefTemplateInfo");
        }


        /// <summary>
        /// Stores catalogue entries in one transaction: replace into inserts each row or replaces
        /// the one with the same key, then the file content is written to the entry's FileName,
        /// overwriting any existing file. The files sit outside the transaction, so any written
        /// before a later failure stay on disk.
        /// </summary>
        public void SaveDefTemplate(List<DefTemplateInfo> list)
        {
            using (ISession iSession = NHDaoUtil.Instance.GetBaseConfigSession())
            {
                IDbConnection conn = iSession.Connection;
                using (IDbTransaction tran = conn.BeginTransaction())
                {
                    foreach (DefTemplateInfo item in list)
                    {
                        IDbCommand cmd = conn.CreateCommand();
                        SQLCondInsert cond = new SQLCondInsert(item);
                        cmd.CommandText = "replace into DefTemplateInfo " + cond;
                        DBExt.BindSQLCond(cmd, cond);
                        cmd.ExecuteNonQuery();

                        WriteFile(item.FileName, item.FileStream);
                    }
                    tran.Commit();
                }
            }
        }
        #endregion
        
    }
}
