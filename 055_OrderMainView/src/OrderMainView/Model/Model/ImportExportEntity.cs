/*
 * Holds a line number with a message and a success flag.
 */
namespace OrderMainView.Model.Model
{
    public class ImportExportEntity
    {
        public int LineNum { get; set; }
        public string Msg { get; set; }
        public bool IsOK { get; set; }
    }
}
