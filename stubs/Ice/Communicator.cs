// Stand-in for the ZeroC Ice 3.5.1 runtime (.NET), written from this repository's calls:
// properties, communicator, object adapter, Ice.Application and the TCP connections.
// Wire framing (own, not Ice's): every message is an int length and a body. A request body is
// byte 0, int request id, identity name and category, facet, operation, byte mode, context
// (size + key/value strings), then the marshalled parameters. A reply body is byte 1, int
// request id, byte status (IceInternal.ReplyStatus), then results or the exception.
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using IceInternal;

namespace Ice
{
    public sealed class Properties
    {
        private readonly Dictionary<string, string> props_ = new Dictionary<string, string>();

        public string getProperty(string key)
        {
            lock(props_)
            {
                string v;
                return props_.TryGetValue(key, out v) ? v : "";
            }
        }

        // An empty value removes the property.
        public void setProperty(string key, string value)
        {
            lock(props_)
            {
                if(string.IsNullOrEmpty(value))
                    props_.Remove(key);
                else
                    props_[key] = value;
            }
        }

        public Dictionary<string, string> getPropertiesForPrefix(string prefix)
        {
            Dictionary<string, string> r = new Dictionary<string, string>();
            lock(props_)
            {
                foreach(KeyValuePair<string, string> p in props_)
                    if(p.Key.StartsWith(prefix, System.StringComparison.Ordinal))
                        r[p.Key] = p.Value;
            }
            return r;
        }
    }

    public class InitializationData
    {
        public Properties properties;
    }

    public static class Util
    {
        public static Properties createProperties() { return new Properties(); }

        public static Communicator initialize(InitializationData initData)
        {
            return new Communicator(initData == null || initData.properties == null ? new Properties() : initData.properties);
        }
    }

    public sealed class Communicator
    {
        private readonly Properties properties_;
        private readonly List<ObjectAdapter> adapters_ = new List<ObjectAdapter>();
        private readonly Dictionary<string, Connection> connections_ = new Dictionary<string, Connection>();
        private bool shutdown_;
        private bool destroyed_;

        internal Communicator(Properties properties) { properties_ = properties; }

        public Properties getProperties() { return properties_; }

        // Listens on every endpoint of "<name>.Endpoints"; requests are served after activate().
        public ObjectAdapter createObjectAdapter(string name)
        {
            // Adapter names are not checked here, so a second adapter with the same name is
            // accepted; Ice throws AlreadyRegisteredException in that case.
            ObjectAdapter a = new ObjectAdapter(this, properties_.getProperty(name + ".Endpoints"));
            lock(adapters_)
            {
                if(shutdown_)
                {
                    a.deactivate();
                    throw new CommunicatorDestroyedException();
                }
                adapters_.Add(a);
            }
            return a;
        }

        // "name" or "category/name".
        public Identity stringToIdentity(string s)
        {
            // The split is at the first slash, with no escape handling and no check for an empty
            // name; Ice decodes escapes and throws IdentityParseException when the name is empty.
            int i = s.IndexOf('/');
            return i < 0 ? new Identity(s, "") : new Identity(s.Substring(i + 1), s.Substring(0, i));
        }

        // "identity [-f facet]:tcp -h host -p port[:tcp ...]"; null or blank gives null.
        public ObjectPrx stringToProxy(string s)
        {
            if(s == null || s.Trim().Length == 0)
                return null;
            string[] parts = s.Split(':');
            string[] head = parts[0].Split((char[])null, System.StringSplitOptions.RemoveEmptyEntries);
            if(head.Length == 0)
                throw new ProxyParseException(s);
            string facet = "";
            // Options other than -f, such as -t or -s, are passed over without error.
            for(int i = 1; i + 1 < head.Length; ++i)
                if(head[i] == "-f")
                    facet = head[++i];
            List<Endpoint> eps = Endpoint.parseList(parts, 1);
            // A proxy without endpoints is rejected here, while Ice accepts it as an indirect
            // proxy and resolves it through a locator.
            if(eps.Count == 0)
                throw new ProxyParseException("no endpoint in `" + s + "'");
            return createProxy(stringToIdentity(head[0]), facet, eps);
        }

        public ObjectPrx propertyToProxy(string name)
        {
            return stringToProxy(properties_.getProperty(name));
        }

        public void shutdown()
        {
            List<ObjectAdapter> adapters;
            lock(adapters_)
            {
                shutdown_ = true;
                adapters = new List<ObjectAdapter>(adapters_);
                Monitor.PulseAll(adapters_);
            }
            foreach(ObjectAdapter a in adapters)
                a.deactivate();
        }

        public void waitForShutdown()
        {
            lock(adapters_)
            {
                // This returns as soon as shutdown() has set the flag. Ice's waitForShutdown also
                // waits for requests that are still being dispatched, but dispatch threads here
                // may still be running.
                while(!shutdown_)
                    Monitor.Wait(adapters_);
            }
        }

        public void destroy()
        {
            shutdown();
            List<Connection> conns;
            lock(connections_)
            {
                destroyed_ = true;
                conns = new List<Connection>(connections_.Values);
            }
            foreach(Connection c in conns)
                c.close(null);
        }

        internal ObjectPrx createProxy(Identity id, string facet, List<Endpoint> eps)
        {
            ObjectPrxHelperBase p = new ObjectPrxHelperBase();
            p.reference__ = new Reference(this, id, facet, eps);
            return p;
        }

        // The open connection to the first endpoint of r that accepts one; connections are
        // shared by all proxies with the same endpoint.
        internal Connection connect(Reference r)
        {
            System.Exception last = null;
            // Endpoints are tried in the order given, while Ice picks them in random order by
            // default.
            foreach(Endpoint e in r.endpoints)
            {
                string key = e.ToString();
                Connection c;
                lock(connections_)
                {
                    if(destroyed_)
                        throw new CommunicatorDestroyedException();
                    if(connections_.TryGetValue(key, out c))
                        return c;
                }
                TcpClient tcp = new TcpClient();
                try
                {
                    tcp.NoDelay = true;
                    tcp.Connect(e.host.Length == 0 ? "localhost" : e.host, e.port);
                }
                catch(System.Exception ex)
                {
                    tcp.Close();
                    last = ex;
                    continue;
                }
                lock(connections_)
                {
                    if(connections_.TryGetValue(key, out c))
                    {
                        tcp.Close();
                        return c;
                    }
                    c = new Connection(this, tcp, null, key);
                    connections_[key] = c;
                }
                c.start();
                return c;
            }
            throw new ConnectFailedException(r.ToString(), last);
        }

        internal void removeConnection(Connection c)
        {
            lock(connections_)
            {
                Connection x;
                if(connections_.TryGetValue(c.key, out x) && x == c)
                    connections_.Remove(c.key);
            }
        }
    }

    public sealed class ObjectAdapter
    {
        private readonly Communicator communicator_;
        private readonly List<Endpoint> endpoints_;
        private readonly List<TcpListener> listeners_ = new List<TcpListener>();
        private readonly Dictionary<Identity, Object> servants_ = new Dictionary<Identity, Object>();
        private readonly List<Connection> connections_ = new List<Connection>();
        private bool active_;
        private bool deactivated_;

        internal ObjectAdapter(Communicator communicator, string endpoints)
        {
            communicator_ = communicator;
            endpoints_ = Endpoint.parseList(endpoints.Split(':'), 0);
            HashSet<IPEndPoint> bound = new HashSet<IPEndPoint>();
            try
            {
                foreach(Endpoint e in endpoints_)
                {
                    foreach(IPAddress addr in e.addresses())
                    {
                        IPEndPoint ep = new IPEndPoint(addr, e.port);
                        if(bound.Add(ep))
                        {
                            TcpListener l = new TcpListener(ep);
                            listeners_.Add(l);
                            l.Start();
                        }
                    }
                }
            }
            catch
            {
                deactivate();
                throw;
            }
        }

        public ObjectPrx add(Object servant, Identity id)
        {
            lock(this)
            {
                if(servants_.ContainsKey(id))
                    throw new AlreadyRegisteredException("servant", id.ToString());
                servants_[id] = servant;
            }
            return communicator_.createProxy(id, "", endpoints_);
        }

        // Starts taking connections on every endpoint.
        public void activate()
        {
            lock(this)
            {
                // A call after deactivate() does nothing here; Ice throws
                // ObjectAdapterDeactivatedException.
                if(active_ || deactivated_)
                    return;
                active_ = true;
            }
            foreach(TcpListener l in listeners_)
            {
                TcpListener listener = l;
                new Thread(() => accept(listener)) { IsBackground = true, Name = "Ice.Accept" }.Start();
            }
        }

        private void accept(TcpListener l)
        {
            while(true)
            {
                TcpClient tcp;
                try
                {
                    tcp = l.AcceptTcpClient();
                    tcp.NoDelay = true;
                }
                catch
                {
                    return;
                }
                Connection c = new Connection(communicator_, tcp, this, null);
                lock(this)
                {
                    if(deactivated_)
                    {
                        tcp.Close();
                        return;
                    }
                    connections_.Add(c);
                }
                c.start();
            }
        }

        internal Object find(Identity id)
        {
            lock(this)
            {
                Object o;
                return servants_.TryGetValue(id, out o) ? o : null;
            }
        }

        // Stops listening and closes the connections of this adapter.
        internal void deactivate()
        {
            List<Connection> conns;
            lock(this)
            {
                deactivated_ = true;
                conns = new List<Connection>(connections_);
            }
            foreach(TcpListener l in listeners_)
                l.Stop();
            foreach(Connection c in conns)
                c.close(null);
        }

        internal void removeConnection(Connection c)
        {
            lock(this)
                connections_.Remove(c);
        }
    }

    public abstract class Application
    {
        private static Communicator communicator_;

        public abstract int run(string[] args);

        // Creates the communicator from initData, runs run(args) and destroys the communicator
        // afterwards. Returns run's result, or 1 if it threw.
        public int main(string[] args, InitializationData initData)
        {
            try
            {
                // Ice.Application also installs an interrupt handler that destroys the
                // communicator on Ctrl+C, and this stub installs none.
                communicator_ = Util.initialize(initData);
                return run(args);
            }
            catch(System.Exception ex)
            {
                System.Console.Error.WriteLine(ex);
                return 1;
            }
            finally
            {
                if(communicator_ != null)
                    communicator_.destroy();
            }
        }

        public static Communicator communicator() { return communicator_; }
    }
}

namespace IceInternal
{
    // "tcp -h host -p port [other options]".
    internal sealed class Endpoint
    {
        internal string host = "";
        internal int port;

        internal static List<Endpoint> parseList(string[] parts, int first)
        {
            List<Endpoint> r = new List<Endpoint>();
            for(int i = first; i < parts.Length; ++i)
                if(parts[i].Trim().Length > 0)
                    r.Add(parse(parts[i]));
            return r;
        }

        private static Endpoint parse(string s)
        {
            string[] t = s.Split((char[])null, System.StringSplitOptions.RemoveEmptyEntries);
            // Only tcp and default are accepted here, while Ice also parses udp endpoints. Options
            // other than -h and -p are ignored.
            if(t[0] != "tcp" && t[0] != "default")
                throw new Ice.EndpointParseException("unsupported protocol in `" + s + "'");
            Endpoint e = new Endpoint();
            for(int i = 1; i < t.Length; ++i)
            {
                string v = i + 1 < t.Length && !t[i + 1].StartsWith("-") ? t[i + 1] : null;
                if(v == null)
                    continue;
                if(t[i] == "-h")
                    e.host = v;
                else if(t[i] == "-p" && !int.TryParse(v, out e.port))
                    throw new Ice.EndpointParseException("invalid port in `" + s + "'");
                ++i;
            }
            return e;
        }

        // The local IPv4 addresses a server endpoint binds to.
        internal IPAddress[] addresses()
        {
            IPAddress a;
            if(host.Length == 0 || host == "*" || host == "0.0.0.0")
                return new IPAddress[] { IPAddress.Any };
            if(IPAddress.TryParse(host, out a))
                return new IPAddress[] { a };
            return System.Array.FindAll(Dns.GetHostAddresses(host), x => x.AddressFamily == AddressFamily.InterNetwork);
        }

        public override string ToString() { return "tcp -h " + host + " -p " + port; }
    }

    internal sealed class Reference
    {
        internal readonly Ice.Communicator communicator;
        internal readonly Ice.Identity identity;
        internal readonly string facet;
        internal readonly List<Endpoint> endpoints;

        internal Reference(Ice.Communicator communicator, Ice.Identity identity, string facet, List<Endpoint> endpoints)
        {
            this.communicator = communicator;
            this.identity = identity;
            this.facet = facet;
            this.endpoints = endpoints;
        }

        public override string ToString()
        {
            return identity + (facet.Length == 0 ? "" : " -f " + facet) + ":" + string.Join(":", endpoints);
        }
    }

    // One TCP connection. Its thread reads messages: on the client side replies, which complete
    // the waiting invocation; on the server side requests, each dispatched on its own thread.
    internal sealed class Connection
    {
        private readonly Ice.Communicator communicator_;
        private readonly TcpClient tcp_;
        private readonly NetworkStream stream_;
        private readonly Ice.ObjectAdapter adapter_;
        internal readonly string key;
        private readonly object writeLock_ = new object();
        private readonly Dictionary<int, Invocation> pending_ = new Dictionary<int, Invocation>();
        private int nextId_;
        private bool closed_;

        internal Connection(Ice.Communicator communicator, TcpClient tcp, Ice.ObjectAdapter adapter, string key)
        {
            communicator_ = communicator;
            tcp_ = tcp;
            stream_ = tcp.GetStream();
            adapter_ = adapter;
            this.key = key;
        }

        internal void start()
        {
            new Thread(readLoop) { IsBackground = true, Name = "Ice.Connection" }.Start();
        }

        private BasicStream message(byte kind)
        {
            BasicStream s = new BasicStream(communicator_);
            s.writeInt(0);
            s.writeByte(kind);
            return s;
        }

        internal void sendRequest(Invocation inv)
        {
            int id;
            lock(pending_)
            {
                if(closed_)
                    throw new Ice.ConnectFailedException("connection already closed", null);
                id = ++nextId_;
                pending_[id] = inv;
            }
            BasicStream s = message(0);
            s.writeInt(id);
            s.writeString(inv.reference_.identity.name);
            s.writeString(inv.reference_.identity.category);
            s.writeString(inv.reference_.facet);
            s.writeString(inv.operation_);
            s.writeByte((byte)inv.mode_);
            s.writeSize(inv.context_.Count);
            foreach(KeyValuePair<string, string> p in inv.context_)
            {
                s.writeString(p.Key);
                s.writeString(p.Value);
            }
            s.writeBlob(inv.params_);
            send(s);
        }

        private void send(BasicStream s)
        {
            s.rewriteInt(0, s.size() - 4);
            try
            {
                lock(writeLock_)
                    stream_.Write(s.buffer(), 0, s.size());
            }
            catch(System.Exception ex)
            {
                close(ex);
            }
        }

        private bool readFully(byte[] b)
        {
            for(int off = 0, r; off < b.Length; off += r)
            {
                r = stream_.Read(b, off, b.Length - off);
                if(r <= 0)
                    return false;
            }
            return true;
        }

        private void readLoop()
        {
            System.Exception error = null;
            try
            {
                byte[] header = new byte[4];
                while(readFully(header))
                {
                    int len = header[0] | header[1] << 8 | header[2] << 16 | header[3] << 24;
                    if(len < 1)
                        throw new Ice.MarshalException("invalid message size " + len);
                    byte[] body = new byte[len];
                    if(!readFully(body))
                        break;
                    BasicStream s = new BasicStream(communicator_, body);
                    byte kind = s.readByte();
                    if(kind == 0 && adapter_ != null)
                    {
                        readRequest(s);
                    }
                    else if(kind == 1 && adapter_ == null)
                    {
                        int id = s.readInt();
                        byte status = s.readByte();
                        Invocation inv;
                        lock(pending_)
                        {
                            if(pending_.TryGetValue(id, out inv))
                                pending_.Remove(id);
                        }
                        if(inv != null)
                            inv.finished(status, s, null);
                    }
                    else
                    {
                        throw new Ice.MarshalException("unexpected message kind " + kind);
                    }
                }
            }
            catch(System.Exception ex)
            {
                error = ex;
            }
            close(error);
        }

        private void readRequest(BasicStream s)
        {
            int id = s.readInt();
            Ice.Current current = new Ice.Current();
            current.adapter = adapter_;
            current.id = new Ice.Identity(s.readString(), s.readString());
            current.facet = s.readString();
            current.operation = s.readString();
            current.mode = (Ice.OperationMode)s.readByte();
            for(int n = s.readSize(); n > 0; --n)
                current.ctx[s.readString()] = s.readString();
            // Each request gets its own thread, so requests on one connection can run in parallel
            // and their replies can go out in any order; Ice dispatches through a thread pool.
            new Thread(() => dispatch(id, current, s)) { IsBackground = true, Name = "Ice.Dispatch" }.Start();
        }

        // Runs the request on the servant and sends the reply; whatever the servant throws
        // becomes a reply status.
        private void dispatch(int id, Ice.Current current, BasicStream parameters)
        {
            BasicStream r = message(1);
            r.writeInt(id);
            try
            {
                Ice.Object servant = adapter_.find(current.id);
                if(servant == null)
                    throw new Ice.ObjectNotExistException(current.id, current.facet, current.operation);
                // Servants are registered without facets, so any non-empty facet fails here; Ice
                // looks the facet up among the servants added with addFacet.
                if(current.facet.Length != 0)
                    throw new Ice.FacetNotExistException(current.id, current.facet, current.operation);
                Incoming inS = new Incoming(parameters);
                Ice.DispatchStatus status = servant.dispatch__(inS, current);
                r.writeByte(status == Ice.DispatchStatus.DispatchOK ? ReplyStatus.OK : ReplyStatus.UserException);
                r.writeBlob(inS.out_);
            }
            catch(Ice.RequestFailedException ex)
            {
                r.writeByte(ex is Ice.ObjectNotExistException ? ReplyStatus.ObjectNotExist :
                            ex is Ice.FacetNotExistException ? ReplyStatus.FacetNotExist : ReplyStatus.OperationNotExist);
                Ice.Identity ident = ex.id ?? current.id;
                r.writeString(ident.name);
                r.writeString(ident.category);
                r.writeString(ex.facet ?? current.facet);
                r.writeString(ex.operation ?? current.operation);
            }
            catch(Ice.UserException ex)
            {
                r.writeByte(ReplyStatus.UnknownUserException);
                r.writeString(ex.ice_name());
            }
            catch(Ice.LocalException ex)
            {
                r.writeByte(ReplyStatus.UnknownLocalException);
                r.writeString(ex.ToString());
            }
            catch(System.Exception ex)
            {
                r.writeByte(ReplyStatus.UnknownException);
                r.writeString(ex.ToString());
            }
            send(r);
        }

        // Closes the socket once; requests still waiting for a reply fail with
        // ConnectionLostException.
        internal void close(System.Exception error)
        {
            List<Invocation> failed;
            lock(pending_)
            {
                if(closed_)
                    return;
                closed_ = true;
                failed = new List<Invocation>(pending_.Values);
                pending_.Clear();
            }
            tcp_.Close();
            if(adapter_ != null)
                adapter_.removeConnection(this);
            else
                communicator_.removeConnection(this);
            foreach(Invocation inv in failed)
                inv.finished(0, null, new Ice.ConnectionLostException(error));
        }
    }
}
