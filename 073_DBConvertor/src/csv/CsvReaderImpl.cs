// csv.CsvReader, missing from this folder, written from its callers (DBConvertor.CenterInfo.ParseCsv
// and TestCSV): reads comma-separated records; a field in double quotes may hold commas, and "" in it
// stands for one quote.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace csv
{
    public class CsvReader : IDisposable
    {
        private TextReader _reader;
        private readonly bool _hasHeaders;
        private string[] _headers;
        private string[] _fields;

        public CsvReader(TextReader reader, bool hasHeaders)
        {
            _reader = reader;
            _hasHeaders = hasHeaders;
            SupportsMultiline = true;
        }

        /// <summary>
        /// Whether a quoted field may go on over the end of its line.
        /// </summary>
        public bool SupportsMultiline { get; set; }

        /// <summary>
        /// The first record, read on the first call when the reader was made with headers.
        /// </summary>
        public string[] GetFieldHeaders()
        {
            if (_headers == null)
                _headers = _hasHeaders && ReadRecord() ? _fields : new string[0];
            return _headers;
        }

        /// <summary>
        /// True when the first line is a "version ..." line, so the header row proper follows it.
        /// </summary>
        public bool HasVersion
        {
            get
            {
                string[] headers = GetFieldHeaders();
                return headers.Length > 0 && headers[0].TrimStart().StartsWith("version", StringComparison.OrdinalIgnoreCase);
            }
        }

        public bool ReadNextRecord()
        {
            GetFieldHeaders();
            return ReadRecord();
        }

        public string[] GetFields()
        {
            return _fields;
        }

        // Reads the next non-empty line (and, for an open quote, the lines that close it) into _fields.
        private bool ReadRecord()
        {
            string line;
            do
            {
                line = _reader.ReadLine();
                if (line == null)
                    return false;
            } while (line.Length == 0);

            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            while (true)
            {
                for (int i = 0; i < line.Length; i++)
                {
                    char c = line[i];
                    if (quoted)
                    {
                        if (c != '"')
                            field.Append(c);
                        else if (i + 1 < line.Length && line[i + 1] == '"')
                            field.Append(line[++i]);
                        else
                            quoted = false;
                    }
                    else if (c == '"')
                        quoted = true;
                    else if (c == ',')
                    {
                        fields.Add(field.ToString());
                        field.Length = 0;
                    }
                    else
                        field.Append(c);
                }
                if (!quoted || !SupportsMultiline || (line = _reader.ReadLine()) == null)
                    break;
                field.Append('\n');
            }
            fields.Add(field.ToString());
            _fields = fields.ToArray();
            return true;
        }

        public void Dispose()
        {
            if (_reader != null)
                _reader.Dispose();
            _reader = null;
        }
    }
}
