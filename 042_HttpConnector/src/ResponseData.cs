/*
 * Defines the shape of a transfer envelope: TransDataVo pairs one Header with a list of Body
 * items, and each Body wraps a JSON object as a JObject. Header holds the command name, the error
 * text and code, the paging start and limit as strings, and flags for a further page and for a
 * version mismatch.
 */
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace HttpConnector
{
    public class TransDataVo
    {
        private Header _header;

        public Header header
        {
            get { return _header; }
            set { _header = value; }
        }
        private List<Body> _body;

        public List<Body> body
        {
            get { return _body; }
            set { _body = value; }
        }
    }

    public class Body
    {
        private JObject _data;

        public JObject data
        {
            get { return _data; }
            set { _data = value; }
        }
    }

    public class Header
    {
        private string _cmd;

        public string cmd
        {
            get { return _cmd; }
            set { _cmd = value; }
        }
        private string _err;

        public string err
        {
            get { return _err; }
            set { _err = value; }
        }
        private string _errCode;

        public string errCode
        {
            get { return _errCode; }
            set { _errCode = value; }
        }
        /// <summary>
        /// The paging values are strings, so callers must parse them before doing arithmetic.
        /// </summary>
        private string _limit;

        public string limit
        {
            get { return _limit; }
            set { _limit = value; }
        }
        private string _start;

        public string start
        {
            get { return _start; }
            set { _start = value; }
        }
        private bool _hasNext;

        /// <summary>
        /// Defaults to false when never set, which reads as no further page.
        /// </summary>
        public bool hasNext //是否还有下一页
        {
            get { return _hasNext; }
            set { _hasNext = value; }
        }
        private bool _versionIsError;

        /// <summary>
        /// Also false by default, and it is kept separate from err and errCode.
        /// </summary>
        public bool versionIsError //是否是版本不一致
        {
            get { return _versionIsError; }
            set { _versionIsError = value; }
        }
    }
}
