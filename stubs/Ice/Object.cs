// Stand-in for the ZeroC Ice 3.5.1 runtime (.NET), written from this repository's calls:
// servant base (Object/ObjectImpl), proxy base (ObjectPrx/ObjectPrxHelperBase), the
// delegates the generated PrxHelpers drive, Current/Identity and the small enums.
using System.Collections.Generic;
using IceInternal;

namespace Ice
{
    /// <summary>
    /// Ice also defines DispatchAsync, which this stub lacks.
    /// </summary>
    public enum DispatchStatus { DispatchOK, DispatchUserException }

    /// <summary>
    /// Only Normal is here; Ice's OperationMode also has Nonmutating and Idempotent.
    /// </summary>
    public enum OperationMode { Normal }

    /// <summary>
    /// Ice also offers CompactFormat and SlicedFormat; the request objects of this stub ignore the
    /// format argument anyway.
    /// </summary>
    public enum FormatType { DefaultFormat }

    public sealed class Identity
    {
        public string name;
        public string category;

        public Identity(string name, string category)
        {
            this.name = name ?? "";
            this.category = category ?? "";
        }

        public override bool Equals(object o)
        {
            Identity i = o as Identity;
            return i != null && i.name == name && i.category == category;
        }

        public override int GetHashCode() { return name.GetHashCode() ^ category.GetHashCode(); }

        public override string ToString() { return category.Length == 0 ? name : category + "/" + name; }
    }

    /// <summary>
    /// Ice's Current also carries the connection, the request id and the encoding, which this stub
    /// has no field for.
    /// </summary>
    public class Current
    {
        public ObjectAdapter adapter;
        public Identity id = new Identity("", "");
        public string facet = "";
        public string operation = "";
        public OperationMode mode;
        public Dictionary<string, string> ctx = new Dictionary<string, string>();
    }

    public interface Object
    {
        bool ice_isA(string s, Current current__);
        string[] ice_ids(Current current__);
        string ice_id(Current current__);
        DispatchStatus dispatch__(Incoming inS__, Current current__);
        DispatchStatus collocDispatch__(Direct request);
    }

    public abstract class ObjectImpl : Object, System.ICloneable
    {
        public static readonly Current defaultCurrent = new Current();

        public abstract bool ice_isA(string s);
        public abstract bool ice_isA(string s, Current current__);
        public abstract string[] ice_ids();
        public abstract string[] ice_ids(Current current__);
        public abstract string ice_id();
        public abstract string ice_id(Current current__);
        public abstract DispatchStatus dispatch__(Incoming inS__, Current current__);
        protected abstract void writeImpl__(BasicStream os__);
        protected abstract void readImpl__(BasicStream is__);

        public object Clone() { return MemberwiseClone(); }

        public DispatchStatus collocDispatch__(Direct request) { return request.run(this); }

        protected static void checkMode__(OperationMode expected, OperationMode received)
        {
            if(expected != received)
                throw new MarshalException("unexpected operation mode " + received);
        }

        // The four operations every servant answers.
        public static DispatchStatus ice_isA___(Object servant, Incoming inS__, Current current__)
        {
            BasicStream istr = inS__.startReadParams();
            string id = istr.readString();
            inS__.endReadParams();
            inS__.startWriteParams__(FormatType.DefaultFormat).writeBool(servant.ice_isA(id, current__));
            inS__.endWriteParams__(true);
            return DispatchStatus.DispatchOK;
        }

        public static DispatchStatus ice_ping___(Object servant, Incoming inS__, Current current__)
        {
            inS__.readEmptyParams();
            inS__.writeEmptyParams__();
            return DispatchStatus.DispatchOK;
        }

        public static DispatchStatus ice_ids___(Object servant, Incoming inS__, Current current__)
        {
            inS__.readEmptyParams();
            inS__.startWriteParams__(FormatType.DefaultFormat).writeStringSeq(servant.ice_ids(current__));
            inS__.endWriteParams__(true);
            return DispatchStatus.DispatchOK;
        }

        public static DispatchStatus ice_id___(Object servant, Incoming inS__, Current current__)
        {
            inS__.readEmptyParams();
            inS__.startWriteParams__(FormatType.DefaultFormat).writeString(servant.ice_id(current__));
            inS__.endWriteParams__(true);
            return DispatchStatus.DispatchOK;
        }
    }

    public interface ObjectPrx
    {
        bool ice_isA(string id__);
        bool ice_isA(string id__, Dictionary<string, string> context__);
        ObjectPrx ice_facet(string facet);
    }

    public interface ObjectDel_
    {
    }

    // Remote delegate: the generated XxxDelM_ marshals through handler__.
    public class ObjectDelM_ : ObjectDel_
    {
        protected internal RequestHandler handler__;
    }

    // Collocated delegate. This runtime sends every request over TCP (getDelegate__ never
    // builds one), but the generated DelD_ classes derive from it and compile against it.
    public class ObjectDelD_ : ObjectDel_
    {
        /// <summary>
        /// Only operation, mode and context are written into the Current passed in; Ice instead
        /// builds a fresh Current that also takes the adapter, identity and facet from the proxy.
        /// </summary>
        protected void initCurrent__(ref Current current, string op, OperationMode mode, Dictionary<string, string> context)
        {
            current.operation = op;
            current.mode = mode;
            current.ctx = context ?? new Dictionary<string, string>();
        }
    }

    public class ObjectPrxHelperBase : ObjectPrx
    {
        protected static readonly Dictionary<string, string> emptyContext_ = new Dictionary<string, string>();

        internal Reference reference__;
        private ObjectDel_ delegate__;

        public bool ice_isA(string id__) { return ice_isA(id__, null); }

        // A remote call of the built-in ice_isA operation, with one retry when no connection
        // could be made.
        public bool ice_isA(string id__, Dictionary<string, string> context__)
        {
            int cnt = 0;
            while(true)
            {
                try
                {
                    Outgoing og = new Outgoing(reference__, "ice_isA", OperationMode.Normal, context__);
                    og.startWriteParams(FormatType.DefaultFormat).writeString(id__);
                    if(!og.invoke())
                        og.throwUserException();
                    bool r = og.startReadParams().readBool();
                    og.endReadParams();
                    return r;
                }
                catch(UserException ex)
                {
                    throw new UnknownUserException(ex.ice_name(), ex);
                }
                catch(LocalExceptionWrapper ex)
                {
                    handleExceptionWrapper__(null, ex, null);
                }
                catch(LocalException ex)
                {
                    handleException__(null, ex, true, ref cnt, null);
                }
            }
        }

        public ObjectPrx ice_facet(string facet)
        {
            facet = facet ?? "";
            if(facet == reference__.facet)
                return this;
            ObjectPrxHelperBase p = new ObjectPrxHelperBase();
            p.reference__ = new Reference(reference__.communicator, reference__.identity, facet, reference__.endpoints);
            return p;
        }

        // Every proxy this runtime makes is twoway, so these checks always pass.
        protected void checkTwowayOnly__(string name) { }
        protected void checkAsyncTwowayOnly__(string name) { }

        protected ObjectDel_ getDelegate__(bool ami)
        {
            lock(this)
            {
                if(delegate__ == null)
                {
                    ObjectDelM_ d = createDelegateM__();
                    d.handler__ = new RequestHandler(reference__);
                    delegate__ = d;
                }
                return delegate__;
            }
        }

        // Retries (returns) only when the request was certainly not sent and no retry was made
        // yet; otherwise rethrows.
        protected void handleException__(ObjectDel_ del, LocalException ex, bool sleep, ref int cnt, Instrumentation.InvocationObserver obsv)
        {
            lock(this)
                delegate__ = null;
            // Only ConnectFailedException is retried, only once, and the sleep argument is
            // ignored; Ice retries more kinds of failure, with the count and pauses set by
            // Ice.RetryIntervals.
            if(!(ex is ConnectFailedException) || ++cnt > 1)
            {
                if(obsv != null)
                    obsv.failed(ex.ice_name());
                throw ex;
            }
        }

        protected void handleExceptionWrapper__(ObjectDel_ del, LocalExceptionWrapper ex, Instrumentation.InvocationObserver obsv)
        {
            lock(this)
                delegate__ = null;
            if(!ex.retry())
            {
                if(obsv != null)
                    obsv.failed(ex.get().ice_name());
                throw ex.get();
            }
        }

        protected void copyFrom__(ObjectPrx from)
        {
            reference__ = ((ObjectPrxHelperBase)from).reference__;
        }

        protected virtual ObjectDelM_ createDelegateM__() { return new ObjectDelM_(); }
        protected virtual ObjectDelD_ createDelegateD__() { return new ObjectDelD_(); }

        public override string ToString() { return reference__.ToString(); }
    }

    public interface AsyncResult
    {
    }

    public interface AsyncResult<T> : AsyncResult
    {
    }

    public delegate void AsyncCallback(AsyncResult r);

    public delegate void ExceptionCallback(Exception ex);
}

namespace Ice.Instrumentation
{
    public interface Observer
    {
        void failed(string exceptionName);
        void detach();
    }

    public interface InvocationObserver : Observer
    {
    }
}

namespace IceInternal
{
    public static class ObserverHelper
    {
        // No instrumentation is installed, so there is never an observer.
        public static Ice.Instrumentation.InvocationObserver get(Ice.ObjectPrx proxy, string op, Dictionary<string, string> context)
        {
            return null;
        }
    }

    // Runs a collocated request against the servant registered for current.id.
    public class Direct
    {
        public delegate Ice.DispatchStatus RunDelegate(Ice.Object target);

        private readonly Ice.Current current_;
        private readonly RunDelegate run_;
        private readonly Ice.Object servant_;

        public Direct(Ice.Current current, RunDelegate run)
        {
            current_ = current;
            run_ = run;
            // The lookup ignores the facet, and a missing servant always gives
            // ObjectNotExistException; Ice also searches by facet and reports an identity without
            // that facet as FacetNotExistException.
            servant_ = current.adapter == null ? null : current.adapter.find(current.id);
            if(servant_ == null)
                throw new Ice.ObjectNotExistException(current.id, current.facet, current.operation);
        }

        public Ice.Object getServant() { return servant_; }

        internal Ice.DispatchStatus run(Ice.Object servant) { return run_(servant); }

        public void destroy() { }
    }
}
