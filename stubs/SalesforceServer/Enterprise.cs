// Stands in for Salesforce, which can't be had here.
// The enterprise API calls: login, logout, getServerTimestamp, query, queryMore, create.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace SalesforceServer
{
    public partial class Server
    {
        /// <summary>A query's rows, kept for queryMore.</summary>
        class Cursor
        {
            public string Id;
            public ObjectType Type;
            public List<string> Fields;       // Id first, then the other selected fields
            public List<string[]> Rows;
        }

        /// <summary>
        /// Cursors are kept until the process ends, so queryMore on an old locator keeps working
        /// here, whereas Salesforce expires a query locator after a period of inactivity and limits
        /// how many a user may hold open.
        /// </summary>
        readonly Dictionary<string, Cursor> cursors = new Dictionary<string, Cursor>(StringComparer.Ordinal);

        static XName E(string name) { return XName.Get(name, EnterpriseNs); }

        string Enterprise(XDocument doc, string urlOrg)
        {
            XElement header;
            var op = Operation(doc, out header);
            if (op.Name.Namespace != EnterpriseNs) throw NoSuchOperation(op);
            if (op.Name.LocalName == "login") return Login(op);
            var session = RequireSession(header, EnterpriseNs, urlOrg);
            switch (op.Name.LocalName)
            {
                case "logout":
                    EndSession(session);
                    Print("logout " + session.User.Name);
                    return "<logoutResponse xmlns=\"" + EnterpriseNs + "\"/>";
                case "getServerTimestamp":
                    return "<getServerTimestampResponse xmlns=\"" + EnterpriseNs + "\"><result>"
                        + Elem("timestamp", DateTime.UtcNow.ToString("yyyy-MM-dd'T'HH:mm:ss.fff'Z'", CultureInfo.InvariantCulture))
                        + "</result></getServerTimestampResponse>";
                case "query":
                    return Query(op);
                case "queryMore":
                    return QueryMore(op);
                case "create":
                    return Create(op);
                default:
                    throw NoSuchOperation(op);
            }
        }

        string Login(XElement op)
        {
            var name = (string)op.Element(E("username")) ?? "";
            var password = (string)op.Element(E("password")) ?? "";
            // The password must always be followed by the security token here, whereas Salesforce
            // also accepts the password alone from a trusted IP range.
            var user = Store.Orgs.SelectMany(o => o.Users)
                .FirstOrDefault(u => string.Equals(u.Name, name, StringComparison.OrdinalIgnoreCase) && u.Password + u.Token == password);
            if (user == null)
            {
                Print("login " + name + ": INVALID_LOGIN");
                throw new FaultException("INVALID_LOGIN", "Invalid username, password, security token; or user locked out.");
            }
            if (!user.Org.ApiEnabled)
            {
                Print("login " + name + ": API_DISABLED_FOR_ORG");
                throw new FaultException("API_DISABLED_FOR_ORG", "API is not enabled for this Organization or Partner");
            }
            var session = NewSession(user);
            var serverUrl = LoginUrl + "/" + user.Org.Id;
            Print("login " + user.Name + ": org " + user.Org.Id + ", new session");
            // The result carries only serverUrl and sessionId, whereas Salesforce's loginResult
            // also holds metadataServerUrl, userId, userInfo and passwordExpired.
            return "<loginResponse xmlns=\"" + EnterpriseNs + "\"><result>"
                + Elem("serverUrl", serverUrl)
                + Elem("sessionId", session.Id)
                + "</result></loginResponse>";
        }

        string Query(XElement op)
        {
            var soql = (string)op.Element(E("queryString"));
            SoqlQuery query;
            try { query = SoqlQuery.Parse(soql); }
            catch (SoqlException e) { throw new FaultException(e.Code, e.Message); }

            var cursor = new Cursor { Type = query.Type, Fields = new List<string> { "Id" }, Rows = new List<string[]>() };
            cursor.Fields.AddRange(query.Fields.Where(f => f != "Id"));
            lock (Store.Sync)
            {
                foreach (var r in Store.Records.Where(r => r.Type == query.Type && query.Matches(r)))
                    cursor.Rows.Add(cursor.Fields.Select(f => r[f]).ToArray());
            }
            Print("query: " + soql + " -> " + cursor.Rows.Count + " row(s)");
            return Page("queryResponse", cursor, 0);
        }

        string QueryMore(XElement op)
        {
            var locator = (string)op.Element(E("queryLocator")) ?? "";
            var dash = locator.LastIndexOf('-');
            int offset;
            Cursor cursor = null;
            if (dash > 0 && int.TryParse(locator.Substring(dash + 1), NumberStyles.None, CultureInfo.InvariantCulture, out offset))
            {
                lock (cursors) cursors.TryGetValue(locator.Substring(0, dash), out cursor);
                if (cursor != null && offset > 0 && offset < cursor.Rows.Count)
                {
                    Print("queryMore: " + locator);
                    return Page("queryMoreResponse", cursor, offset);
                }
            }
            throw new FaultException("INVALID_QUERY_LOCATOR", "invalid query locator: " + locator);
        }

        /// <summary>One page of a query: at most PageSize records from offset, and a locator while more remain.</summary>
        string Page(string element, Cursor cursor, int offset)
        {
            int count = Math.Min(PageSize, cursor.Rows.Count - offset);
            bool done = offset + count >= cursor.Rows.Count;
            string locator = null;
            if (!done)
            {
                lock (cursors)
                {
                    if (cursor.Id == null)
                    {
                        cursor.Id = Store.NewId("01g");
                        cursors[cursor.Id] = cursor;
                    }
                }
                locator = cursor.Id + "-" + (offset + count);
            }
            var sb = new StringBuilder();
            sb.Append("<").Append(element).Append(" xmlns=\"").Append(EnterpriseNs).Append("\" xmlns:ens=\"").Append(SObjectNs).Append("\"><result>");
            sb.Append(Elem("done", done ? "true" : "false"));
            sb.Append(locator == null ? Nil("queryLocator") : Elem("queryLocator", locator));
            for (int i = offset; i < offset + count; i++)
            {
                sb.Append("<records xsi:type=\"ens:").Append(cursor.Type.Name).Append("\">");
                var row = cursor.Rows[i];
                for (int f = 0; f < row.Length; f++)
                    if (row[f] != null) sb.Append(Elem("ens:" + cursor.Fields[f], row[f]));
                sb.Append("</records>");
            }
            sb.Append(Elem("size", cursor.Rows.Count.ToString(CultureInfo.InvariantCulture)));
            sb.Append("</result></").Append(element).Append(">");
            return sb.ToString();
        }

        string Create(XElement op)
        {
            // Any number of sObjects is accepted in one call here, unlike Salesforce's create,
            // which takes at most 200.
            var objects = op.Elements(E("sObjects")).ToList();
            if (objects.Count == 0) throw new FaultException("MISSING_ARGUMENT", "create needs at least one sObjects element");
            var records = objects.Select(ReadSObject).ToList();   // every record is read before any is stored

            var sb = new StringBuilder("<createResponse xmlns=\"" + EnterpriseNs + "\">");
            lock (Store.Sync)
            {
                foreach (var r in records)
                {
                    var errors = new List<KeyValuePair<string, string>>();
                    var missing = r.Type.Required.Where(f => r[f] == null).ToList();
                    if (missing.Count > 0)
                        errors.Add(Error("REQUIRED_FIELD_MISSING", "Required fields are missing: [" + string.Join(", ", missing) + "]"));
                    foreach (var kv in r.Values.ToList())
                    {
                        if (r.Type.Kind(kv.Key) != FieldKind.Reference) continue;
                        var target = Store.Find(kv.Value);
                        if (target == null || !r.Type.ReferenceTargets(kv.Key).Contains(target.TypeName))
                            errors.Add(Error("INVALID_CROSS_REFERENCE_KEY", "invalid cross reference id: " + kv.Key + " = " + kv.Value));
                    }
                    sb.Append("<result>");
                    if (errors.Count > 0)
                    {
                        foreach (var e in errors)
                            sb.Append("<errors>").Append(Elem("message", e.Value)).Append(Elem("statusCode", e.Key)).Append("</errors>");
                        sb.Append(Nil("id")).Append(Elem("success", "false"));
                        Print("refused " + r.TypeName + ": " + string.Join("; ", errors.Select(e => e.Key + ": " + e.Value)));
                    }
                    else
                    {
                        if (r.Type == Schema.Lead) r["IsConverted"] = "false";
                        Store.Add(r);
                        sb.Append(Elem("id", r.Id)).Append(Elem("success", "true"));
                        Print("stored " + r);
                    }
                    sb.Append("</result>");
                }
            }
            return sb.Append("</createResponse>").ToString();
        }

        static KeyValuePair<string, string> Error(string statusCode, string message)
        {
            return new KeyValuePair<string, string>(statusCode, message);
        }

        /// <summary>Reads one sObjects element (typed by xsi:type, fields in the sObject namespace) into an unsaved record.</summary>
        static Record ReadSObject(XElement e)
        {
            var typeName = XsiType(e);
            if (typeName == null) throw new FaultException("INVALID_TYPE", "Must send a concrete entity type (xsi:type) on sObjects");
            var type = typeName.NamespaceName == SObjectNs ? Schema.Find(typeName.LocalName) : null;
            if (type == null || type.Name != typeName.LocalName)
                throw new FaultException("INVALID_TYPE", "sObject type '" + typeName + "' is not supported (expected {" + SObjectNs + "}Account, Contact, Lead or Task)");
            var r = new Record(type);
            foreach (var f in e.Elements())
            {
                var name = f.Name.LocalName;
                if (name == "fieldsToNull") continue;
                if (f.Name.NamespaceName != SObjectNs)
                    throw new FaultException("INVALID_FIELD", "No such column '" + f.Name + "' on sobject of type " + type.Name + " (fields are in " + SObjectNs + ")");
                var field = type.Canonical(name);
                if (field == null || field != name)
                    throw new FaultException("INVALID_FIELD", "No such column '" + name + "' on sobject of type " + type.Name);
                if (IsNil(f) || f.Value == "") continue;   // the generated proxies send every unset field as xsi:nil
                if (!type.IsCreateable(field))
                    throw new FaultException("INVALID_FIELD_FOR_INSERT_UPDATE", "Unable to create/update fields: " + field + ". Please check the security settings of this field.");
                r[field] = f.Value;
            }
            return r;
        }
    }
}
