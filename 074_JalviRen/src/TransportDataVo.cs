/*
 * Generic JSON envelope for server replies: a header with an error code and message, and a typed
 * body list that getObj returns only when errno is zero.
 */
using System;
using System.Collections.Generic;

namespace JalviRen
{
    public class TransportDataVo<T>
    {
        private TransportHeaderVo _header;

        public TransportHeaderVo header
        {
            get { return _header; }
            set { _header = value; }
        }
        private List<T> _body;

        public List<T> body
        {
            get { return _body; }
            set { _body = value; }
        }
    }

    public class TransportHeaderVo
    {
        private long _errno;

        /// <summary>
        /// Zero means success; any other value makes getObj ignore the body.
        /// </summary>
        public long errno
        {
            get { return _errno; }
            set { _errno = value; }
        }
        private String _errmsg;

        public String errmsg
        {
            get { return _errmsg; }
            set { _errmsg = value; }
        }
    }
}
