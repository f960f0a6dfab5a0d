/*
 * Generic transport envelope that pairs a header, holding an error code and message, with a list
 * body of T. Both classes are plain get/set holders with no validation, so header, body and errmsg
 * start out null.
 */
using System;
using System.Collections.Generic;

namespace JalviRen
{
    public class TransportDataVo<T>
    {
       private TransportHeaderVo _header;
       private List<T> _body;

       public TransportHeaderVo header
       {
           get { return _header; }
           set { _header = value; }
       }
       public List<T> body
       {
           get { return _body; }
           set { _body = value; }
       }
    }

    public class TransportHeaderVo
    {
       private long _errno;
       private String _errmsg;

       public long errno
       {
           get { return _errno; }
           set { _errno = value; }
       }

       public String errmsg
       {
           get { return _errmsg; }
           set { _errmsg = value; }
       }
    }
}
