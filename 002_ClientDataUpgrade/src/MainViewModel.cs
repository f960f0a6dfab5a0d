/*
 * Copies data from an older SQLite client database into a newer one, for a window where the user
 * picks both files. The two select commands share one OpenFileDialog, and fileType tells its
 * FileOk handler whether to fill OldFile or NewFile. Confirm checks both paths and hands DoUpgrade
 * to MyCall.ThreadInvoke. DoUpgrade reads template, template parameter, printer and
 * printer-template rows not marked deleted, and writes each template's stored bytes to a .repx
 * file under PrintTemplate in the application folder. It then recomputes the IsDefault flags and
 * inserts everything into the destination inside one transaction.
 */
using DevExpress.Xpf.Core.Commands;
using KdgjCommon.ViewModel;
using KdgjControls.Message;
using Microsoft.Win32;
using MyUICallProxy;
using PriteLio.DbModel;
using Service;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Windows;

namespace ClientDataUpgrade
{
    /// <summary>
    /// View model used as the DataContext of MainWindow; every command it exposes maps to one
    /// private method here.
    /// </summary>
    public class MainViewModel : NotifyObjectBase
    {
        /// <summary>
        /// Used only by Close; it may be null, which Close checks before closing.
        /// </summary>
        private Window currentWindow;

        public MainViewModel(Window window)
        {
            // The command parameters are ignored; each command just calls its method.
            CmdConfirm = new DelegateCommand<object>((t) => Confirm());
            CmdClose = new DelegateCommand<object>((t) => Close());
            CmdSelectOldFile = new DelegateCommand<object>((t) => SelectOldFile());
            CmdSelectNewFile = new DelegateCommand<object>((t) => SelectNewFile());
            // The handler is attached once, so both the old-file and the new-file selection go
            // through FileDialog_FileOk.
            openFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(FileDialog_FileOk);
            openFileDialog.Filter = "数据库文件(*.db)|*.db";

            currentWindow = window;
        }

        /// <summary>
        /// One dialog instance serves both selections, so it remembers the last folder and file
        /// name between them.
        /// </summary>
        OpenFileDialog openFileDialog = new OpenFileDialog();

        /// <summary>
        /// 0 routes the picked path to OldFile; any other value routes it to NewFile.
        /// </summary>
        private int fileType = 0;

        private string oldFile;
        public string OldFile
        {
            get
            {
                return oldFile;
            }
            set
            {
                oldFile = value;
                RaisePropertyChanged("OldFile");
            }
        }

        /// <summary>
        /// The destination defaults to ClientData.db in the application folder, so only OldFile has
        /// to be picked before Confirm.
        /// </summary>
        string newFile = AppDomain.CurrentDomain.BaseDirectory + "ClientData.db";
        public string NewFile
        {
            get
            {
                return newFile;
            }
            set
            {
                newFile = value;
                RaisePropertyChanged("NewFile");
            }
        }

        private void SelectOldFile()
        {
            // Must be set before ShowDialog, because FileOk reads it while the dialog is still
            // open.
            fileType = 0;
            // The result is ignored; the path changes only in FileOk, so cancelling leaves the
            // property as it was.
            openFileDialog.ShowDialog();
        }

        private void SelectNewFile()
        {
            fileType = 1;
            openFileDialog.ShowDialog();
        }

        private void FileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (fileType == 0)
            {
                OldFile = openFileDialog.FileName;
            }
            else
            {
                NewFile = openFileDialog.FileName;
            }
        }

        private void Confirm()
        {
            // Both checks show a prompt and return without touching either database.
            if (string.IsNullOrEmpty(OldFile))
            {
                MessageDialog.Show("请选择原数据库文件。", "提示");
                return;
            }
            if (string.IsNullOrEmpty(NewFile))
            {
                MessageDialog.Show("请选择新数据库文件。", "提示");
                return;
            }

            try
            {
                // The success message follows this call; any exception it throws goes to the catch
                // below, and only its Message is shown under the error title.
                MyCall.ThreadInvoke(() =>
                {
                    DoUpgrade();
                });

                MessageDialog.Show("操作成功。", "提示");
            }
            catch (Exception ex)
            {
                MessageDialog.Show(ex.Message, "错误");
            }
        }

        private void Close()
        {
            if (currentWindow != null)
            {
                currentWindow.Close();
            }
        }

        private SQLiteConnection OpenConnection(string fileName)
        {
            // The connection is returned already open, and the caller must dispose it.
            string connStr = $"Data Source={fileName};BinaryGUID=0";
            var conn = new SQLiteConnection(connStr);
            conn.Open();

            return conn;
        }

        private void DoUpgrade()
        {
            // Opened outside the try, so if opening fails there is nothing to dispose yet;
            // destConn stays null until every source read has finished.
            var srcConn = OpenConnection(OldFile);
            SQLiteConnection destConn = null;
            try
            {

            List<TemplateInfo> allTemplates = new List<TemplateInfo>();

            var cmd = srcConn.CreateCommand();
            // Only rows with IsDelete = 0 are read; FileStream is read here but goes to a file,
            // not to the destination row.
            cmd.CommandText = @"select ID,BossID,Name,Type,ExpressID,MapURL,MapPixelWidth,MapPixelHeight,
MapRealWidth,MapRealHeight,FileStream from TemplateInfo where IsDelete = 0";

            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    long id = Convert.ToInt64(reader["ID"]);
                    long bossID = Convert.ToInt64(reader["BossID"]);
                    string name = Convert.ToString(reader["Name"]);
                    int type = Convert.ToInt32(reader["Type"]);
                    long expressID = Convert.ToInt64(reader["ExpressID"]);
                    string mapURL = Convert.ToString(reader["MapURL"]);
                    int mapPixelWidth = Convert.ToInt32(reader["MapPixelWidth"]);
                    int mapPixelHeight = Convert.ToInt32(reader["MapPixelHeight"]);
                    int mapRealWidth = Convert.ToInt32(reader["MapRealWidth"]);
                    int mapRealHeight = Convert.ToInt32(reader["MapRealHeight"]);
                    // A DBNull blob leaves tData null, so that template gets a row but no .repx
                    // file.
                    object tmplData = reader["FileStream"];

                    byte[] tData = null;
                    if (!(tmplData is DBNull))
                    {
                        tData = (byte[])tmplData;
                    }

                    TemplateInfo template = new TemplateInfo();
                    template.ID = id;
                    template.BossID = bossID;
                    template.Name = name;
                    template.Type = type;
                    template.ExpressID = expressID;
                    // Reset to 0 here; the loop after the reads sets it back to 1 for some
                    // templates.
                    template.IsDefault = 0;
                    template.MapURL = mapURL;
                    template.MapPixelWidth = mapPixelWidth;
                    template.MapPixelHeight = mapPixelHeight;
                    template.MapRealWidth = mapRealWidth;
                    template.MapRealHeight = mapRealHeight;
                    // Computed from ID and Name, both already set above.
                    template.FileName = ProduceNewTemplateFileName(template);
                    // The destination row holds an empty blob, because the template bytes now live
                    // in the file named by FileName.
                    template.FileStream = new byte[] { };
                    template.ShowOrder = 0;
                    template.SearchKey = "";

                    allTemplates.Add(template);

                    if (tData != null)
                    {
                        // Files are written while reading, before any insert, so a later failure
                        // leaves these files in place.
                        WriteFile(template.FileName, tData);
                    }
                }
            }


            // The map is interpolated into the select list, and ToList uses the same map to turn
            // each row into an entity.
            SqlMapObject templateParamMap = new SqlMapObject("TemplateParamInfo", typeof(TemplateParamInfo));
            cmd = srcConn.CreateCommand();
            cmd.CommandText = $"Select {templateParamMap} from TemplateParamInfo where IsDelete = 0";
            var templateParams = cmd.ToList<TemplateParamInfo>(templateParamMap);

            SqlMapObject printerMap = new SqlMapObject("PrinterInfo", typeof(PrinterInfo));
            cmd = srcConn.CreateCommand();
            cmd.CommandText = $"Select {printerMap} from PrinterInfo where IsDelete = 0";
            var printers = cmd.ToList<PrinterInfo>(printerMap);

            SqlMapObject printerTemplateMap = new SqlMapObject("PrinterTemplateInfo", typeof(PrinterTemplateInfo));
            cmd = srcConn.CreateCommand();
            cmd.CommandText = $"Select {printerTemplateMap} from PrinterTemplateInfo where IsDelete = 0";
            var printerTemplates = cmd.ToList<PrinterTemplateInfo>(printerTemplateMap);

            // Gives each Type one default per ExpressID, picking the first template in read order.
            // Example: Type 1 templates with ExpressIDs 5, 5, 7 get IsDefault 1, 0, 1.
            List<long> LongTypes = new List<long>();
            foreach (var t in allTemplates)
            {
                if (LongTypes.Contains(t.Type))
                    continue;

                LongTypes.Add(t.Type);
                List<TemplateInfo> regTemplates = allTemplates.FindAll((i) => i.Type == t.Type);
                List<long> expressIDs = new List<long>();
                foreach (var t1 in regTemplates)
                {
                    if (expressIDs.Contains(t1.ExpressID))
                        continue;

                    expressIDs.Add(t1.ExpressID);
                    t1.IsDefault = 1;
                }
            }

            // Opened only after all source data is in memory.
            destConn = OpenConnection(NewFile);

            SQLCondInsert cmdInsert = null;
            
            // One transaction covers all four tables. If any insert throws, Commit is skipped and
            // the transaction is disposed without committing, so none of the inserts are kept.
            var trans = destConn.BeginTransaction();
            try
            {
                foreach (var it in allTemplates)
                {
                    try
                    {
                        // Built for each row from the entity and the two column names; its text
                        // goes after the table name, and BindSQLCond binds its values to the same
                        // command.
                        cmdInsert = new SQLCondInsert(it, "LastOperateTime", "IsDelete");
                        cmd = destConn.CreateCommand();
                        cmd.CommandText = string.Format("Insert into TemplateInfo {0}", cmdInsert.ToString());
                        cmd.BindSQLCond(cmdInsert);
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // The new exception keeps only the inner message, adding the table and the
                        // template Name so the failing row can be found.
                        string m = $"Fail to insert TemplateInfo ({it.Name}): {ex.Message}";
                        throw new Exception(m);
                    }
                }

                // Inserts run in the order templates, parameters, printers, printer templates.
                foreach (var it in templateParams)
                {
                    try
                    {
                        cmdInsert = new SQLCondInsert(it, "LastOperateTime", "IsDelete");
                        cmd = destConn.CreateCommand();
                        cmd.CommandText = string.Format("Insert into TemplateParamInfo {0}", cmdInsert.ToString());
                        cmd.BindSQLCond(cmdInsert);
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // Parameter and printer-template rows are identified by ID, because those
                        // types are not shown to have a Name here.
                        string m = $"Fail to insert TemplateParamInfo ({it.ID}): {ex.Message}";
                        throw new Exception(m);
                    }
                }

                foreach (var it in printers)
                {
                    try
                    {
                        cmdInsert = new SQLCondInsert(it, "LastOperateTime", "IsDelete");
                        cmd = destConn.CreateCommand();
                        cmd.CommandText = string.Format("Insert into PrinterInfo {0}", cmdInsert.ToString());
                        cmd.BindSQLCond(cmdInsert);
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        string m = $"Fail to insert PrinterInfo ({it.Name}): {ex.Message}";
                        throw new Exception(m);
                    }
                }

                foreach (var it in printerTemplates)
                {
                    try
                    {
                        cmdInsert = new SQLCondInsert(it, "LastOperateTime", "IsDelete");
                        cmd = destConn.CreateCommand();
                        cmd.CommandText = string.Format("Insert into PrinterTemplateInfo {0}", cmdInsert.ToString());
                        cmd.BindSQLCond(cmdInsert);
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        string m = $"Fail to insert PrinterTemplateInfo ({it.ID}): {ex.Message}";
                        throw new Exception(m);
                    }
                }

                // Reached only if every insert in all four loops succeeded.
                trans.Commit();
            }
            finally
            {
                if (trans != null)
                    trans.Dispose();
            }
            }
            finally
            {
                // The source is always disposed; the destination only if it was opened.
                srcConn.Dispose();
                if (destConn != null)
                    destConn.Dispose();
            }
        }

        /// <summary>
        /// Returns a path relative to the application folder, which WriteFile prefixes. Characters
        /// of the name that a file name cannot hold become "_", so the file stays in PrintTemplate.
        /// </summary>
        private string ProduceNewTemplateFileName(TemplateInfo data)
        {
            // Example: ID 12 and Name "A/B" give "PrintTemplate\12-A_B.repx"; each invalid
            // character is replaced by one "_".
            return string.Format("PrintTemplate\\{0}-{1}.repx", data.ID, string.Join("_", data.Name.Split(System.IO.Path.GetInvalidFileNameChars())));
        }

        private void WriteFile(string srcName, byte[] data)
        {
            string curExePath = AppDomain.CurrentDomain.BaseDirectory;
            // Plain concatenation; the PrintTemplate folder must already exist, because
            // FileMode.Create does not create directories.
            srcName = curExePath + srcName;

            // FileMode.Create replaces an existing file with the same name, so running the upgrade
            // again overwrites the earlier files.
            System.IO.FileStream stream = new System.IO.FileStream(srcName, System.IO.FileMode.Create,
                System.IO.FileAccess.Write);

            stream.Write(data, 0, data.Length);
            stream.Close();
        }

        /// <summary>
        /// Exposed through the DataContext that MainWindow sets, so the window can bind to them.
        /// </summary>
        public System.Windows.Input.ICommand CmdConfirm { get; set; }
        public System.Windows.Input.ICommand CmdClose { get; set; }
        public System.Windows.Input.ICommand CmdSelectOldFile { get; set; }
        public System.Windows.Input.ICommand CmdSelectNewFile { get; set; }
    }
}
