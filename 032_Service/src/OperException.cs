/*
 * Defines the service's business exception and helpers that turn arbitrary exceptions into it with
 * translated text. The exception's message and title come from a description lookup keyed by a
 * type string. Both public constructors pass through ConvertMsg, which produces the message handed
 * to the base class and leaves the title in a thread-static slot that the constructor body then
 * copies.
 */
using System;
using System.Text;
using System.Runtime.Serialization;

namespace Service
{
    [Serializable()]
    public class OperException : ApplicationException, ISerializable 
    {
        /// <summary>
        /// This static field carries the title out of ConvertMsg into the constructor body, because
        /// a base() call cannot return two values. Each thread has its own copy of the title.
        /// </summary>
        [ThreadStatic]
        private static String _title;

        /// <summary>
        /// Only title is added to the serialized data; after deserialization innerType and detail
        /// hold their initializer values, empty and null.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData( info, context );
            info.AddValue( "title", title );
        }
        public String title = string.Empty;
        public String innerType = string.Empty;//对应在多语言文件中的值
        private String detail = null;

        protected OperException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            title = info.GetString( "title" );
        }

        /// <summary>
        /// A value assigned through the setter wins; otherwise the text is rebuilt by
        /// Log.Instance.ConvException on every read.
        /// </summary>
        public String Detail
        {
            get
            {
                if (detail != null)
                    return detail;

                return Log.Instance.ConvException( this );
            }
            set
            {
                detail = value;
            }
        }

        /// <summary>
        /// Wrapping an OperException keeps its message and title and ignores type and descList;
        /// with any other inner exception, or none, the text and title come from GetDescString for
        /// type and descList.
        /// </summary>
        private static String ConvertMsg(Exception ex, string type, object[] descList)
        {
            if (ex == null)
            {
                return ServiceUtil.Instance.GetDescString( type, descList, out _title );
            }
            else
            {
                OperException opEx = ex as OperException;
                if (opEx != null)
                {
                    _title = opEx.title;
                    return opEx.Message;
                }

                return ServiceUtil.Instance.GetDescString( type, descList, out _title );
            }
        }

        public OperException(string type, params object[] descList)
            : base( ConvertMsg( null, type, descList ) )
        {
            // ConvertMsg set _title during the base call on this same thread, and the body copies
            // it immediately.
            this.title = _title;
        }

        public OperException(Exception ex, string type, params object[] descList)
            : base( ConvertMsg( ex, type, descList ) )
        {
            this.title = _title;
        }

        public OperException()
        {
        }

        /// <summary>
        /// The unused int only separates this signature from the public (string, params object[])
        /// one, so the message is used verbatim instead of being looked up; title stays empty.
        /// </summary>
        private OperException(int tag, string message)
            : base(message)
        {
        }

        public static OperException ConvertException(Exception ex)
        {
            string msg;

            OperException opEx = ex as OperException;
            if (opEx != null)
            {
                // An OperException with no innerType is returned unchanged. Otherwise the first
                // translation found wins: innerType, then its message, then the untranslated
                // message.
                if (!string.IsNullOrEmpty(opEx.innerType))
                {
                    msg = ServiceUtil.Instance.GetStringNull(opEx.innerType);
                    if (msg != null)
                        return new OperException(0, msg);

                    msg = ServiceUtil.Instance.GetStringNull(opEx.Message);
                    if (msg != null)
                        return new OperException(0, msg);

                    return new OperException(0, opEx.Message);
                }
                return opEx;
            }

            msg = TransExceptr(ex);
            if (msg != null)
                return new OperException(0, msg);

            return new OperException(0, ex.Message);
        }

        //转换特殊的错误到业务错误
        public static string TransExceptr(Exception ex)
        {
            // The message text is tried as a lookup key first, then the short type name such as
            // "TimeoutException"; the result is null when neither has an entry.
            string msg = ServiceUtil.Instance.GetStringNull(ex.Message);
            if (msg != null)
                return msg;

            msg = ServiceUtil.Instance.GetStringNull(ex.GetType().Name);
            return msg;
        }
    }
}
