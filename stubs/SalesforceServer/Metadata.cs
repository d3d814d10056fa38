// Stands in for Salesforce, which can't be had here.
// The metadata API calls: create and update (CustomField only) and checkStatus. Every request is an
// asynchronous one: Queued when made, InProgress at its first checkStatus, then Completed or Error.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace SalesforceServer
{
    public partial class Server
    {
        class AsyncOp
        {
            public string Id;
            public int Checks;
            public string StatusCode;   // null: it completes; else it ends in Error with this code
            public string Message;
        }

        readonly Dictionary<string, AsyncOp> asyncOps = new Dictionary<string, AsyncOp>(StringComparer.Ordinal);

        static XName M(string name) { return XName.Get(name, MetadataNs); }

        string Metadata(XDocument doc, string urlOrg)
        {
            XElement header;
            var op = Operation(doc, out header);
            if (op.Name.Namespace != MetadataNs) throw NoSuchOperation(op);
            var session = RequireSession(header, MetadataNs, urlOrg);
            switch (op.Name.LocalName)
            {
                case "create": return MetadataCreate(op, session.Org);
                case "update": return MetadataUpdate(op, session.Org);
                case "checkStatus": return CheckStatus(op);
                default: throw NoSuchOperation(op);
            }
        }

        static CustomField ReadCustomField(XElement e)
        {
            var type = XsiType(e);
            if (type != M("CustomField"))
                throw new FaultException("INVALID_TYPE", "Only CustomField metadata is supported here, not " + (type == null ? "an untyped element" : type.ToString()));
            var field = new CustomField();
            foreach (var child in e.Elements())
            {
                if (child.Name.Namespace != MetadataNs)
                    throw new FaultException("INVALID_TYPE", "CustomField element " + child.Name + " is not in " + MetadataNs);
                if (!IsNil(child)) field.Values[child.Name.LocalName] = child.Value;
            }
            return field;
        }

        AsyncOp NewOp(string statusCode, string message)
        {
            var op = new AsyncOp { Id = Store.NewId("04s"), StatusCode = statusCode, Message = message };
            lock (asyncOps) asyncOps[op.Id] = op;
            return op;
        }

        string MetadataCreate(XElement request, Org org)
        {
            // Any number of metadata elements is accepted here, whereas Salesforce's asynchronous
            // create takes at most ten per call.
            var fields = request.Elements(M("metadata")).Select(ReadCustomField).ToList();
            if (fields.Count == 0) throw new FaultException("MISSING_ARGUMENT", "create needs at least one metadata element");
            var sb = new StringBuilder("<createResponse xmlns=\"" + MetadataNs + "\">");
            lock (Store.Sync)
            {
                foreach (var field in fields)
                {
                    AsyncOp op;
                    if (string.IsNullOrEmpty(field.FullName))
                        op = NewOp("REQUIRED_FIELD_MISSING", "Required field is missing: fullName");
                    else if (org.CustomFields.ContainsKey(field.FullName))
                        op = NewOp("DUPLICATE_DEVELOPER_NAME", "There is already a field named " + FieldName(field.FullName) + " on " + ObjectName(field.FullName) + ".");
                    else
                    {
                        // The field is stored at once, so it already exists while checkStatus
                        // still reports the request as Queued or InProgress, whereas on Salesforce
                        // the change takes effect only as the request is processed.
                        org.CustomFields[field.FullName] = field;
                        op = NewOp(null, null);
                        Print("stored CustomField " + field);
                    }
                    if (op.StatusCode != null) Print("create CustomField " + field.FullName + ": will end in " + op.StatusCode);
                    sb.Append(AsyncResult(op.Id, false, "Queued", null, null));
                }
            }
            return sb.Append("</createResponse>").ToString();
        }

        string MetadataUpdate(XElement request, Org org)
        {
            var items = request.Elements(M("UpdateMetadata"))
                .Select(u => new { CurrentName = (string)u.Element(M("currentName")), Field = ReadCustomField(u.Element(M("metadata")) ?? new XElement(M("metadata"))) })
                .ToList();
            if (items.Count == 0) throw new FaultException("MISSING_ARGUMENT", "update needs at least one UpdateMetadata element");
            var sb = new StringBuilder("<updateResponse xmlns=\"" + MetadataNs + "\">");
            lock (Store.Sync)
            {
                foreach (var item in items)
                {
                    AsyncOp op;
                    if (string.IsNullOrEmpty(item.CurrentName) || !org.CustomFields.ContainsKey(item.CurrentName))
                        op = NewOp("INVALID_CROSS_REFERENCE_KEY", "No CustomField named " + item.CurrentName + " found");
                    else
                    {
                        org.CustomFields[item.CurrentName] = item.Field;
                        op = NewOp(null, null);
                        Print("updated CustomField " + item.Field);
                    }
                    if (op.StatusCode != null) Print("update CustomField " + item.CurrentName + ": will end in " + op.StatusCode);
                    sb.Append(AsyncResult(op.Id, false, "Queued", null, null));
                }
            }
            return sb.Append("</updateResponse>").ToString();
        }

        string CheckStatus(XElement request)
        {
            var ids = request.Elements(M("asyncProcessId")).Select(e => e.Value).ToList();
            var sb = new StringBuilder("<checkStatusResponse xmlns=\"" + MetadataNs + "\">");
            lock (asyncOps)
            {
                foreach (var id in ids)
                {
                    AsyncOp op;
                    if (!asyncOps.TryGetValue(id, out op)) throw new FaultException("INVALID_ID_FIELD", "No asynchronous request with id " + id);
                    op.Checks++;
                    if (op.Checks == 1) sb.Append(AsyncResult(op.Id, false, "InProgress", null, null));
                    else if (op.StatusCode == null) sb.Append(AsyncResult(op.Id, true, "Completed", null, null));
                    else sb.Append(AsyncResult(op.Id, true, "Error", op.Message, op.StatusCode));
                }
            }
            return sb.Append("</checkStatusResponse>").ToString();
        }

        static string AsyncResult(string id, bool done, string state, string message, string statusCode)
        {
            return "<result>" + Elem("done", done ? "true" : "false") + Elem("id", id)
                + (message == null ? "" : Elem("message", message))
                + Elem("secondsToWait", done ? "0" : "1")
                + Elem("state", state)
                + (statusCode == null ? "" : Elem("statusCode", statusCode))
                + "</result>";
        }

        static string ObjectName(string fullName)
        {
            var dot = fullName.IndexOf('.');
            return dot < 0 ? "" : fullName.Substring(0, dot);
        }

        static string FieldName(string fullName)
        {
            return fullName.Substring(fullName.IndexOf('.') + 1);
        }
    }
}
