// Stands in for Salesforce, which can't be had here.
// The HTTP side: an HttpListener on http://127.0.0.1:<port>/ taking SOAP 1.1 posts, sessions, faults,
// and the dispatch to the enterprise (Enterprise.cs) and metadata (Metadata.cs) calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace SalesforceServer
{
    /// <summary>A SOAP fault to send back: faultstring is "CODE: message".</summary>
    public class FaultException : Exception
    {
        public FaultException(string code, string message) : base(message) { Code = code; }
        public string Code { get; private set; }
        /// <summary>Client-side errors (bad XML, unknown operation) get soapenv:Client instead of an sf: code.</summary>
        public bool ClientFault { get; set; }
    }

    public class Session
    {
        public string Id { get; set; }
        public User User { get; set; }
        public Org Org { get { return User.Org; } }
    }

    public partial class Server
    {
        public const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        public const string XsiNs = "http://www.w3.org/2001/XMLSchema-instance";
        public const string EnterpriseNs = "urn:enterprise.soap.sforce.com";
        public const string SObjectNs = "urn:sobject.enterprise.soap.sforce.com";
        public const string EnterpriseFaultNs = "urn:fault.enterprise.soap.sforce.com";
        public const string MetadataNs = "http://soap.sforce.com/2006/04/metadata";
        const string EnterprisePath = "/services/Soap/c/20.0";
        const string MetadataPath = "/services/Soap/m/20.0";

        readonly HttpListener listener = new HttpListener();
        /// <summary>
        /// Sessions last until logout or until the process ends, whereas Salesforce ends a session
        /// after a period of inactivity.
        /// </summary>
        readonly Dictionary<string, Session> sessions = new Dictionary<string, Session>(StringComparer.Ordinal);
        readonly RandomNumberGenerator random = RandomNumberGenerator.Create();
        readonly object printLock = new object();
        Thread thread;
        volatile bool running;

        public Server(string dataFile, int port, int pageSize = 500)
        {
            if (pageSize < 1) throw new ArgumentOutOfRangeException("pageSize");
            Store = Store.Load(dataFile);
            Port = port;
            PageSize = pageSize;
            Output = Console.Out;
            listener.Prefixes.Add(BaseUrl);
        }

        /// <summary>Everything the server holds: orgs, users, custom fields, records (those created too).</summary>
        public Store Store { get; private set; }
        public int Port { get; private set; }
        public int PageSize { get; private set; }
        public string BaseUrl { get { return "http://127.0.0.1:" + Port + "/"; } }
        public string LoginUrl { get { return "http://127.0.0.1:" + Port + EnterprisePath; } }

        /// <summary>Where stored records, fields and calls are printed, one line each (null: nowhere).</summary>
        public TextWriter Output { get; set; }

        public void Start()
        {
            listener.Start();
            running = true;
            thread = new Thread(Listen) { IsBackground = true, Name = "SalesforceServer" };
            thread.Start();
        }

        public void Stop()
        {
            if (!running) return;
            running = false;
            listener.Stop();
            listener.Close();
            thread.Join(5000);
        }

        void Listen()
        {
            while (running)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception)
                {
                    if (running && listener.IsListening) continue;
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        public void Print(string line)
        {
            var w = Output;
            if (w == null) return;
            lock (printLock) { w.WriteLine(line); w.Flush(); }
        }

        void Handle(HttpListenerContext context)
        {
            try
            {
                var request = context.Request;
                var path = request.Url.AbsolutePath.TrimEnd('/');
                bool enterprise = path == EnterprisePath || path.StartsWith(EnterprisePath + "/", StringComparison.Ordinal);
                bool metadata = path.StartsWith(MetadataPath + "/", StringComparison.Ordinal);
                if (!enterprise && !metadata)
                {
                    Reply(context, 404, "text/plain", "Not found: " + path);
                    return;
                }
                if (request.HttpMethod != "POST")
                {
                    Reply(context, 405, "text/plain", "SOAP endpoints take POST only");
                    return;
                }
                var urlOrg = path.Length > EnterprisePath.Length ? path.Substring(EnterprisePath.Length + 1) : null;
                string body;
                try
                {
                    XDocument doc;
                    using (var stream = request.InputStream) doc = XDocument.Load(stream);
                    body = enterprise ? Enterprise(doc, urlOrg) : Metadata(doc, urlOrg);
                }
                catch (XmlException e)
                {
                    throw new FaultException("", "The request is no well-formed XML: " + e.Message) { ClientFault = true };
                }
                Reply(context, 200, "text/xml; charset=utf-8", Envelope(body));
            }
            catch (FaultException f)
            {
                Reply(context, 500, "text/xml; charset=utf-8", Fault(f, context.Request.Url.AbsolutePath.StartsWith(MetadataPath)));
            }
            catch (Exception e)
            {
                Print("error: " + e);
                try { Reply(context, 500, "text/xml; charset=utf-8", Fault(new FaultException("UNKNOWN_EXCEPTION", e.Message), false)); }
                catch (Exception) { }
            }
        }

        static void Reply(HttpListenerContext context, int status, string contentType, string text)
        {
            var bytes = new UTF8Encoding(false).GetBytes(text);
            var response = context.Response;
            response.StatusCode = status;
            response.ContentType = contentType;
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.OutputStream.Close();
        }

        /// <summary>Checks the envelope and returns the body's first element (the operation).</summary>
        static XElement Operation(XDocument doc, out XElement header)
        {
            var env = doc.Root;
            if (env == null || env.Name != XName.Get("Envelope", SoapNs))
                throw new FaultException("", "Expected a SOAP 1.1 Envelope (" + SoapNs + "), got " + (env == null ? "nothing" : env.Name.ToString())) { ClientFault = true };
            header = env.Element(XName.Get("Header", SoapNs));
            var body = env.Element(XName.Get("Body", SoapNs));
            var op = body == null ? null : body.Elements().FirstOrDefault();
            if (op == null) throw new FaultException("", "The SOAP Body names no operation") { ClientFault = true };
            return op;
        }

        static FaultException NoSuchOperation(XElement op)
        {
            return new FaultException("", "No operation available for request " + op.Name) { ClientFault = true };
        }

        /// <summary>The session named in the SessionHeader (in namespace ns), or an INVALID_SESSION_ID fault.</summary>
        Session RequireSession(XElement header, string ns, string urlOrg)
        {
            var id = header == null ? null : (string)header.Elements(XName.Get("SessionHeader", ns)).Elements(XName.Get("sessionId", ns)).FirstOrDefault();
            if (string.IsNullOrEmpty(id))
                throw new FaultException("INVALID_SESSION_ID", "Invalid Session ID found in SessionHeader: no SessionHeader with a sessionId in " + ns);
            Session s;
            lock (sessions) sessions.TryGetValue(id, out s);
            if (s == null)
                throw new FaultException("INVALID_SESSION_ID", "Invalid Session ID found in SessionHeader: Illegal Session. Session not found, missing session key: " + id);
            if (urlOrg != null && urlOrg != s.Org.Id)
                throw new FaultException("INVALID_SESSION_ID", "Invalid Session ID found in SessionHeader: the session belongs to org " + s.Org.Id + ", not to " + urlOrg);
            return s;
        }

        Session NewSession(User user)
        {
            var bytes = new byte[30];
            random.GetBytes(bytes);
            var key = Convert.ToBase64String(bytes).Replace('+', '.').Replace('/', '_');
            var s = new Session { Id = user.Org.Id.Substring(0, Math.Min(15, user.Org.Id.Length)) + "!" + key, User = user };
            lock (sessions) sessions[s.Id] = s;
            return s;
        }

        void EndSession(Session s)
        {
            lock (sessions) sessions.Remove(s.Id);
        }

        static string Envelope(string body)
        {
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>"
                + "<soapenv:Envelope xmlns:soapenv=\"" + SoapNs + "\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"" + XsiNs + "\">"
                + "<soapenv:Body>" + body + "</soapenv:Body></soapenv:Envelope>";
        }

        static string Fault(FaultException f, bool metadata)
        {
            string code = f.ClientFault ? "soapenv:Client" : "sf:" + f.Code;
            string text = f.ClientFault || f.Code == "" ? f.Message : f.Code + ": " + f.Message;
            // Salesforce's faults carry a detail (without one, the .NET/Mono client raises SoapHeaderException).
            string detail = f.ClientFault ? "" : "<detail><sf:fault>" + Elem("sf:exceptionCode", f.Code) + Elem("sf:exceptionMessage", f.Message) + "</sf:fault></detail>";
            return Envelope("<soapenv:Fault xmlns:sf=\"" + (metadata ? MetadataNs : EnterpriseFaultNs) + "\">"
                + "<faultcode>" + Esc(code) + "</faultcode><faultstring>" + Esc(text) + "</faultstring>" + detail + "</soapenv:Fault>");
        }

        /// <summary>Escapes text for element content and attribute values.</summary>
        public static string Esc(string s)
        {
            if (s == null) return "";
            var sb = new StringBuilder(s.Length);
            foreach (char c in s)
            {
                switch (c)
                {
                    case '&': sb.Append("&amp;"); break;
                    case '<': sb.Append("&lt;"); break;
                    case '>': sb.Append("&gt;"); break;
                    case '"': sb.Append("&quot;"); break;
                    case '\r': sb.Append("&#xD;"); break;
                    default:
                        if (c < 0x20 && c != '\n' && c != '\t') sb.Append(' ');  // not allowed in XML 1.0
                        else sb.Append(c);
                        break;
                }
            }
            return sb.ToString();
        }

        static string Elem(string name, string value)
        {
            return "<" + name + ">" + Esc(value) + "</" + name + ">";
        }

        static string Nil(string name)
        {
            return "<" + name + " xsi:nil=\"true\"/>";
        }

        /// <summary>The xsi:type of an element as a resolved name, or null.</summary>
        static XName XsiType(XElement e)
        {
            var value = (string)e.Attribute(XName.Get("type", XsiNs));
            if (string.IsNullOrEmpty(value)) return null;
            var colon = value.IndexOf(':');
            var prefix = colon < 0 ? "" : value.Substring(0, colon);
            var local = colon < 0 ? value : value.Substring(colon + 1);
            var ns = prefix == "" ? e.GetDefaultNamespace() : e.GetNamespaceOfPrefix(prefix);
            return XName.Get(local, ns == null ? "" : ns.NamespaceName);
        }

        static bool IsNil(XElement e)
        {
            return string.Equals((string)e.Attribute(XName.Get("nil", XsiNs)), "true", StringComparison.OrdinalIgnoreCase);
        }
    }
}
