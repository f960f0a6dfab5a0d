/*
 * Generates one NHibernate XML mapping file per database table. ProduceCode collects table
 * descriptions from three database files through TableSchema and passes each one to CodeType.
 * CodeType writes the document header and class element, then lets WriteProperty emit one element
 * per field. The virtual getters supply the output folder, file name, assembly and namespace, so a
 * subclass can redirect output without changing the writing logic.
 */
namespace ModelConvert
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Data.SQLite;
  using System.IO;

  class MappingCode
  {
    protected string pad1 = " ";
    protected string pad2 = "  ";
    protected string pad3 = "   ";
    protected string pad4 = "    ";
    protected string pad5 = "     ";
    protected string pad6 = "      ";

    /// <summary>
    /// The path is built from the executable's base directory plus a relative part, and nothing
    /// here creates the folder, so it must already exist.
    /// </summary>
    protected virtual string GetOutDir()
    {
      string Path = System.AppDomain.CurrentDomain.BaseDirectory;
      Path += "..\\Common\\Model\\DbModel\\Mapping\\";
      return Path;
    }

    /// <summary>
    /// A table named Orders gives "&lt;outdir&gt;Orders.hbm.xml", so tables with the same name in
    /// different databases write to the same file and the last one written stays.
    /// </summary>
    protected virtual string GetFileName(DbTableInfo typ)
    {
      return GetOutDir() + typ.Name + ".hbm.xml";
    }

    protected virtual string GetNamespace()
    {
      return "PriteLio.DbModel";
    }

    protected virtual string GetAssembly()
    {
      return "PriteLio";
    }

    /// <summary>
    /// Checks run in order: a field named ID becomes the identity with native generation and
    /// unsaved-value 0, blob columns of any name map as BinaryBlob, LastOperateTime is excluded
    /// from inserts and updates, and any other field becomes a plain property.
    /// </summary>
    private void WriteProperty(DbField field, StreamWriter csWriter)
    {
      if (field.Name == "ID")
      {
        csWriter.WriteLine(pad2 + "<id name=\"{0}\" column=\"{0}\" type=\"{1}\" unsaved-value=\"0\" >", field.Name, field.type);
        csWriter.WriteLine(pad3 + "<generator class=\"native\" />");
        csWriter.WriteLine(pad2 + "</id>");
      }
      else if (field.dbType.ToLower() == "mediumblob" || field.dbType.ToLower() == "blob")
      {
        csWriter.WriteLine(pad2 + "<property name=\"{0}\" type=\"BinaryBlob\" >", field.Name);
        csWriter.WriteLine(pad3 + "<column name=\"{0}\" sql-type=\"BLOB\" />", field.Name);
        csWriter.WriteLine(pad2 + "</property>");
      }
      else if (field.Name == "LastOperateTime")
      {
        csWriter.WriteLine(pad2 + "<property name=\"{0}\" column=\"{0}\" type=\"{1}\" insert=\"false\" update=\"false\"/>", field.Name, field.type);
      }
      else
      {
        csWriter.WriteLine(pad2 + "<property name=\"{0}\" column=\"{0}\" type=\"{1}\"/>", field.Name, field.type);
      }

    }

    private void CodeType(DbTableInfo typ)
    {
      // OpenOrCreate keeps any existing content, so SetLength(0) empties the file; without it a
      // shorter new mapping would leave the tail of the old file behind.
      FileStream fs = new FileStream(GetFileName(typ),
                                 FileMode.OpenOrCreate);
      fs.SetLength(0);
      StreamWriter csWriter = new StreamWriter(fs);
      csWriter.WriteLine("<?xml version=\"1.0\"  encoding=\"utf-8\" ?>");
      csWriter.WriteLine("<hibernate-mapping xmlns=\"urn:nhibernate-mapping-2.2\" assembly=\"{0}\" namespace=\"{1}\">", GetAssembly(), GetNamespace());
      csWriter.WriteLine(pad1 + "<class name=\"{0}\" table=\"{0}\">", typ.Name, typ.Name);
      foreach (var field in typ.fields)
      {
        // Write Property
        WriteProperty(field, csWriter);
      }
      csWriter.WriteLine(pad1 + "</class>");
      csWriter.WriteLine("</hibernate-mapping>");

      csWriter.Close();
      fs.Close();
    }

    public void ProduceCode()
    {
      TableSchema ts = new TableSchema();
      // ToList gives a list that the next two calls can append to, so files are written for
      // ExpressRegion, then ClientData, then ClientConfig tables.
      var typ = ts.GetTableInfo("ExpressRegion.db").ToList();
      typ.AddRange(ts.GetTableInfo("ClientData.db"));
      typ.AddRange(ts.GetTableInfo("ClientConfig.db"));

      foreach (var item in typ)
      {
        CodeType(item);
      }
    }
  }
}
