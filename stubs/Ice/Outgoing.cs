// Stand-in for the ZeroC Ice 3.5.1 runtime (.NET), written from this repository's calls:
// the request objects of the generated code (Outgoing for synchronous calls, OutgoingAsync
// for begin_/end_, Incoming on the server) and the reply statuses they exchange.
using System;
using System.Collections.Generic;
using System.Threading;

namespace IceInternal
{
    // Reply statuses on the wire.
    internal static class ReplyStatus
    {
        internal const byte OK = 0, UserException = 1, ObjectNotExist = 2, FacetNotExist = 3,
            OperationNotExist = 4, UnknownLocalException = 5, UnknownUserException = 6, UnknownException = 7;
    }

    // One request and, once it has arrived, its reply. Shared by Outgoing and OutgoingAsync.
    public abstract class Invocation
    {
        internal Reference reference_;
        internal string operation_;
        internal Ice.OperationMode mode_;
        internal Dictionary<string, string> context_;
        internal BasicStream params_;
        internal BasicStream reply_;
        private byte status_;
        private Ice.LocalException error_;
        private bool done_;

        internal void init(Reference reference, string op, Ice.OperationMode mode, Dictionary<string, string> context)
        {
            reference_ = reference;
            operation_ = op;
            mode_ = mode;
            context_ = context ?? new Dictionary<string, string>();
        }

        internal BasicStream startWrite()
        {
            params_ = new BasicStream(reference_.communicator);
            return params_;
        }

        // Connecting may throw (nothing was sent then); a failure while writing ends the
        // invocation through finished() instead.
        internal void send()
        {
            reference_.communicator.connect(reference_).sendRequest(this);
        }

        internal void finished(byte status, BasicStream reply, Ice.LocalException error)
        {
            lock(this)
            {
                if(done_)
                    return;
                status_ = status;
                reply_ = reply;
                error_ = error;
                done_ = true;
                Monitor.PulseAll(this);
            }
            completed();
        }

        protected virtual void completed() { }

        // Waits for the reply: true for results, false for a user exception. A lost connection
        // is wrapped when asked, because the request may have been executed.
        internal bool waitReply(bool wrapLost)
        {
            lock(this)
            {
                while(!done_)
                    Monitor.Wait(this);
            }
            if(error_ != null)
            {
                if(wrapLost && error_ is Ice.ConnectionLostException)
                    throw new LocalExceptionWrapper(error_, false);
                throw error_;
            }
            switch(status_)
            {
                case ReplyStatus.OK:
                    return true;
                case ReplyStatus.UserException:
                    return false;
                case ReplyStatus.ObjectNotExist:
                case ReplyStatus.FacetNotExist:
                case ReplyStatus.OperationNotExist:
                {
                    Ice.Identity id = new Ice.Identity(reply_.readString(), reply_.readString());
                    string facet = reply_.readString(), op = reply_.readString();
                    if(status_ == ReplyStatus.ObjectNotExist)
                        throw new Ice.ObjectNotExistException(id, facet, op);
                    if(status_ == ReplyStatus.FacetNotExist)
                        throw new Ice.FacetNotExistException(id, facet, op);
                    throw new Ice.OperationNotExistException(id, facet, op);
                }
                case ReplyStatus.UnknownLocalException:
                    throw new Ice.UnknownLocalException(reply_.readString());
                case ReplyStatus.UnknownUserException:
                    throw new Ice.UnknownUserException(reply_.readString());
                default:
                    throw new Ice.UnknownException(reply_.readString());
            }
        }

        // Rebuilds the user exception in the reply: the class is found from the type id of its
        // first slice, created with its parameterless constructor and filled by its readImpl__.
        internal void throwUser()
        {
            string typeId = reply_.peekSliceTypeId();
            Type t = UserExceptionTypes.find(typeId);
            if(t == null)
                throw new Ice.UnknownUserException(typeId);
            Ice.UserException ex = (Ice.UserException)Activator.CreateInstance(t);
            ex.read__(reply_);
            reply_.checkEnd();
            throw ex;
        }
    }

    internal static class UserExceptionTypes
    {
        private static readonly Dictionary<string, Type> cache_ = new Dictionary<string, Type>();

        // "::ServerMgr::ServiceException" -> the loaded UserException subclass whose ice_name()
        // is "ServerMgr::ServiceException".
        internal static Type find(string typeId)
        {
            lock(cache_)
            {
                Type t;
                if(cache_.TryGetValue(typeId, out t))
                    return t;
                foreach(System.Reflection.Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                {
                    Type[] types;
                    try { types = a.GetTypes(); }
                    catch(System.Reflection.ReflectionTypeLoadException e) { types = e.Types; }
                    foreach(Type c in types)
                    {
                        if(c == null || c.IsAbstract || !c.IsSubclassOf(typeof(Ice.UserException)) || c.GetConstructor(Type.EmptyTypes) == null)
                            continue;
                        if("::" + ((Ice.UserException)Activator.CreateInstance(c)).ice_name() == typeId)
                        {
                            cache_[typeId] = c;
                            return c;
                        }
                    }
                }
                return null;
            }
        }
    }

    // What the generated XxxDelM_ calls through handler__.
    public sealed class RequestHandler
    {
        private readonly Reference reference_;

        internal RequestHandler(Reference reference) { reference_ = reference; }

        public Outgoing getOutgoing(string operation, Ice.OperationMode mode, Dictionary<string, string> context, Ice.Instrumentation.InvocationObserver observer)
        {
            return new Outgoing(reference_, operation, mode, context);
        }

        // Outgoing objects are not pooled, so there is nothing to give back.
        public void reclaimOutgoing(Outgoing og) { }
    }

    public sealed class Outgoing : Invocation
    {
        internal Outgoing(Reference reference, string operation, Ice.OperationMode mode, Dictionary<string, string> context)
        {
            init(reference, operation, mode, context);
        }

        public BasicStream startWriteParams(Ice.FormatType format) { return startWrite(); }
        public void endWriteParams() { }

        // Marshalling failed before anything was sent.
        public void abort(Ice.LocalException ex) { throw ex; }

        public bool invoke()
        {
            send();
            return waitReply(true);
        }

        public void throwUserException() { throwUser(); }
        public BasicStream startReadParams() { return reply_; }
        public void endReadParams() { reply_.checkEnd(); }
        public void readEmptyParams() { reply_.checkEnd(); }
    }

    public abstract class OutgoingAsyncBase : Invocation
    {
        // end_X must be given the result of the matching begin_X on the same proxy.
        public static void check__(OutgoingAsync r, Ice.ObjectPrx prx, string operation)
        {
            if(r == null || !ReferenceEquals(r.proxy_, prx) || r.operation_ != operation)
                throw new ArgumentException("AsyncResult does not belong to " + operation + " on this proxy");
        }
    }

    // begin_X sends the request and returns; the proxy's connection thread completes it and
    // the registered AsyncCallback then runs on the thread pool. end_X waits for the reply.
    public class OutgoingAsync : OutgoingAsyncBase, Ice.AsyncResult
    {
        internal readonly Ice.ObjectPrxHelperBase proxy_;
        private Ice.AsyncCallback callback_;
        private bool completed_;

        public OutgoingAsync(Ice.ObjectPrxHelperBase prx, string operation, object cookie)
        {
            proxy_ = prx;
            operation_ = operation;
        }

        public void whenCompletedWithAsyncCallback(Ice.AsyncCallback cb)
        {
            bool now;
            lock(this)
            {
                callback_ = cb;
                now = completed_;
            }
            if(now)
                ThreadPool.QueueUserWorkItem(s => cb(this));
        }

        public void prepare__(string operation, Ice.OperationMode mode, Dictionary<string, string> context, bool explicitContext)
        {
            init(proxy_.reference__, operation, mode, context);
        }

        public BasicStream startWriteParams__(Ice.FormatType format) { return startWrite(); }
        public void endWriteParams__() { }
        public void writeEmptyParams__() { startWrite(); }

        public bool send__(bool synchronous)
        {
            send();
            return true;
        }

        public void exceptionAsync__(Ice.Exception ex)
        {
            finished(0, null, ex as Ice.LocalException ?? new Ice.UnknownException(ex.ToString(), ex));
        }

        protected override void completed()
        {
            Ice.AsyncCallback cb;
            lock(this)
            {
                completed_ = true;
                cb = callback_;
            }
            if(cb != null)
                ThreadPool.QueueUserWorkItem(s => cb(this));
        }

        public bool wait__() { return waitReply(false); }
        public void throwUserException__() { throwUser(); }
        public BasicStream startReadParams__() { return reply_; }
        public void endReadParams__() { reply_.checkEnd(); }
        public void readEmptyParams__() { reply_.checkEnd(); }
        public Ice.Instrumentation.InvocationObserver getObserver__() { return null; }
    }

    public delegate void ProxyTwowayCallback<T>(Ice.AsyncResult r, T cb, Ice.ExceptionCallback excb);

    // The typed form returned by begin_X. Typed callbacks would be attached through
    // AsyncResult<T>, which this repository never does, so the bridge is not called here.
    public class TwowayOutgoingAsync<T> : OutgoingAsync, Ice.AsyncResult<T>
    {
        public TwowayOutgoingAsync(Ice.ObjectPrxHelperBase prx, string operation, ProxyTwowayCallback<T> cb, object cookie)
            : base(prx, operation, cookie)
        {
        }
    }

    // The server side of one request: the parameters read from the wire and the reply body.
    public sealed class Incoming
    {
        private readonly BasicStream in_;
        internal BasicStream out_;

        internal Incoming(BasicStream parameters) { in_ = parameters; }

        public BasicStream startReadParams() { return in_; }
        public void endReadParams() { in_.checkEnd(); }
        public void readEmptyParams() { in_.checkEnd(); }

        public BasicStream startWriteParams__(Ice.FormatType format)
        {
            out_ = new BasicStream(in_.communicator_);
            return out_;
        }

        public void endWriteParams__(bool ok) { }

        public void writeEmptyParams__() { startWriteParams__(Ice.FormatType.DefaultFormat); }

        public void writeUserException__(Ice.UserException ex, Ice.FormatType format)
        {
            startWriteParams__(format);
            ex.write__(out_);
        }
    }
}
