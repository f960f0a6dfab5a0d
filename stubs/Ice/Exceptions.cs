// Stand-in for the ZeroC Ice 3.5.1 runtime (.NET), written from this repository's calls:
// the exception types the generated code throws, catches and rebuilds from the wire.
using System.Collections.Generic;

namespace Ice
{
    public abstract class Exception : System.Exception
    {
        private readonly string reason_;

        protected Exception() { }
        protected Exception(System.Exception inner) : base(null, inner) { }
        internal Exception(string reason, System.Exception inner) : base(reason, inner) { reason_ = reason; }

        // "Ice::ObjectNotExistException" for the runtime's own types; user exceptions override it.
        public virtual string ice_name() { return GetType().FullName.Replace(".", "::"); }

        public override string Message => reason_ == null ? ice_name() : ice_name() + ": " + reason_;
    }

    public abstract class LocalException : Exception
    {
        protected LocalException() { }
        protected LocalException(string message, System.Exception inner = null) : base(message, inner) { }
    }

    public abstract class SystemException : LocalException
    {
        protected SystemException(string message) : base(message) { }
    }

    public abstract class UserException : Exception
    {
        protected UserException() { }
        protected UserException(System.Exception inner) : base(inner) { }
        protected abstract void writeImpl__(IceInternal.BasicStream os__);
        protected abstract void readImpl__(IceInternal.BasicStream is__);
        internal void write__(IceInternal.BasicStream os) { writeImpl__(os); }
        internal void read__(IceInternal.BasicStream @is) { readImpl__(@is); }
    }

    // Thrown when a request reached the server but the target could not handle it.
    public abstract class RequestFailedException : SystemException
    {
        public Identity id;
        public string facet;
        public string operation;

        protected RequestFailedException(Identity id, string facet, string operation)
            : base("identity `" + id + "' facet `" + facet + "' operation `" + operation + "'")
        {
            this.id = id;
            this.facet = facet;
            this.operation = operation;
        }
    }

    public class ObjectNotExistException : RequestFailedException
    {
        public ObjectNotExistException(Identity id, string facet, string operation) : base(id, facet, operation) { }
    }

    public class FacetNotExistException : RequestFailedException
    {
        public FacetNotExistException(Identity id, string facet, string operation) : base(id, facet, operation) { }
    }

    public class OperationNotExistException : RequestFailedException
    {
        public OperationNotExistException(Identity id, string facet, string operation) : base(id, facet, operation) { }
    }

    // The server failed in a way it cannot describe to the client; the message holds its text.
    public class UnknownException : LocalException
    {
        /// <summary>
        /// The text is kept only in the message; Ice's UnknownException, which both subclasses here
        /// extend, also stores it in a public unknown field.
        /// </summary>
        public UnknownException(string unknown, System.Exception inner = null) : base(unknown, inner) { }
    }

    public class UnknownLocalException : UnknownException
    {
        public UnknownLocalException(string unknown) : base(unknown) { }
    }

    public class UnknownUserException : UnknownException
    {
        public UnknownUserException(string unknown, System.Exception inner = null) : base(unknown, inner) { }
    }

    /// <summary>
    /// Derives from LocalException directly and keeps the reason only in the message, unlike Ice,
    /// where MarshalException derives from ProtocolException and has a public reason field.
    /// </summary>
    public class MarshalException : LocalException
    {
        public MarshalException(string reason) : base(reason) { }
    }

    public class UnmarshalOutOfBoundsException : MarshalException
    {
        public UnmarshalOutOfBoundsException() : base("read past the end of the buffer") { }
    }

    public class EncapsulationException : MarshalException
    {
        public EncapsulationException(string reason) : base(reason) { }
    }

    // No connection could be made; the request was not sent, so the proxy may retry it.
    public class ConnectFailedException : LocalException
    {
        public ConnectFailedException(string endpoint, System.Exception inner) : base(endpoint, inner) { }
    }

    public class ConnectionLostException : LocalException
    {
        public ConnectionLostException(System.Exception inner) : base(inner == null ? "connection closed" : inner.Message, inner) { }
    }

    public class EndpointParseException : LocalException
    {
        public EndpointParseException(string str) : base(str) { }
    }

    public class ProxyParseException : LocalException
    {
        public ProxyParseException(string str) : base(str) { }
    }

    public class AlreadyRegisteredException : LocalException
    {
        /// <summary>
        /// The kind and id end up only in the message; Ice's AlreadyRegisteredException also
        /// exposes them as the public fields kindOfObject and id.
        /// </summary>
        public AlreadyRegisteredException(string kindOfObject, string id) : base(kindOfObject + " `" + id + "'") { }
    }

    public class CommunicatorDestroyedException : LocalException
    {
        public CommunicatorDestroyedException() { }
    }
}

namespace IceInternal
{
    // Carries a local exception raised after the request may already have reached the server.
    public class LocalExceptionWrapper : System.Exception
    {
        private readonly Ice.LocalException ex_;
        private readonly bool retry_;

        public LocalExceptionWrapper(Ice.LocalException ex, bool retry) : base(ex.Message, ex)
        {
            ex_ = ex;
            retry_ = retry;
        }

        public Ice.LocalException get() { return ex_; }
        public bool retry() { return retry_; }

        public static void throwWrapper(System.Exception ex)
        {
            if(ex is Ice.UserException)
                throw new LocalExceptionWrapper(new Ice.UnknownUserException(((Ice.UserException)ex).ice_name(), ex), false);
            if(ex is Ice.LocalException)
                throw new LocalExceptionWrapper((Ice.LocalException)ex, false);
            throw new LocalExceptionWrapper(new Ice.UnknownException(ex.ToString(), ex), false);
        }
    }

    public static class HashUtil
    {
        public static void hashAdd(ref int hashCode, object value)
        {
            if(value is System.Collections.IEnumerable && !(value is string))
            {
                foreach(object o in (System.Collections.IEnumerable)value)
                    hashAdd(ref hashCode, o);
            }
            else
            {
                hashCode = ((hashCode << 5) + hashCode) ^ (value == null ? 0 : value.GetHashCode());
            }
        }
    }
}

namespace IceUtilInternal
{
    public static class StringUtil
    {
        public static readonly IComparer<string> OrdinalStringComparer = System.StringComparer.Ordinal;
    }

    public static class Arrays
    {
        // Element-wise equality of two sequences (null equals only null).
        public static new bool Equals(object a, object b)
        {
            if(ReferenceEquals(a, b))
                return true;
            System.Collections.IList x = a as System.Collections.IList, y = b as System.Collections.IList;
            if(x == null || y == null || x.Count != y.Count)
                return false;
            for(int i = 0; i < x.Count; ++i)
                if(!object.Equals(x[i], y[i]))
                    return false;
            return true;
        }
    }
}
