/*
 * Generic reply envelope that Json.NET fills through the public setters: header holds errno and
 * errmsg, and body holds a list of T. JalneVelConnector.getObj treats errno 0 as success and
 * returns body.
 */
using System;
using System.Collections.Generic;
using KDGJTools.Tools;
using Newtonsoft.Json;

namespace UserLogin
{
    class TransportDataVo<T>
    {
        private TransportHeaderVo header_;
        public TransportHeaderVo header
        {
            get { return header_; }
            set
            {
                header_ = value;
            }
        }
        
        /// <summary>
        /// The public property names are the JSON keys that Json.NET matches, so renaming header or
        /// body changes what is read.
        /// </summary>
        private List<T> body_;
        public List<T> body
        {
            get { return body_; }
            set
            {
                body_ = value;
            }
        }

    }
    public class TransportHeaderVo
    {
        private Int64 errno_;
        public Int64 errno
        {
            get { return errno_; }
            set
            {
                errno_ = value;
            }
        }
        private String errmsg_;
        public String errmsg
        {
            get { return errmsg_; }
            set
            {
                errmsg_ = value;
            }
        }
    }
}
