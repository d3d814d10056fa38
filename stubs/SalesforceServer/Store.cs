// Stands in for Salesforce, which can't be had here.
// The server's data: the objects it knows (Schema), the orgs and users, the records and the custom fields,
// loaded from the data file and grown by create calls. Everything is kept in memory only.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace SalesforceServer
{
    public enum FieldKind { Text, Id, Reference, Boolean, Date, Int }

    /// <summary>One sObject type: its id prefix, its fields (in the order the server writes them) and rules.</summary>
    public class ObjectType
    {
        public string Name { get; private set; }
        public string Prefix { get; private set; }
        public string[] Required { get; private set; }
        readonly List<string> fieldNames = new List<string>();
        readonly Dictionary<string, FieldKind> kinds = new Dictionary<string, FieldKind>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, string> canonical = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, string[]> targets = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
        readonly HashSet<string> readOnly = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Id is the only field every type gets here; real sObjects also carry system fields such
        /// as OwnerId, CreatedDate and LastModifiedDate, which this server does not know.
        /// </summary>
        public ObjectType(string name, string prefix, params string[] required)
        {
            Name = name;
            Prefix = prefix;
            Required = required;
            Add("Id", FieldKind.Id);
            readOnly.Add("Id");
        }

        ObjectType Add(string field, FieldKind kind)
        {
            fieldNames.Add(field);
            kinds[field] = kind;
            canonical[field] = field;
            return this;
        }

        public ObjectType Text(params string[] fields)
        {
            foreach (var f in fields) Add(f, FieldKind.Text);
            return this;
        }

        public ObjectType Reference(string field, params string[] targetTypes)
        {
            targets[field] = targetTypes;
            return Add(field, FieldKind.Reference);
        }

        public ObjectType Typed(string field, FieldKind kind, bool serverOnly = false)
        {
            if (serverOnly) readOnly.Add(field);
            return Add(field, kind);
        }

        public IList<string> Fields { get { return fieldNames.AsReadOnly(); } }

        /// <summary>The field's canonical spelling, or null when the object has no such field.</summary>
        public string Canonical(string field)
        {
            string c;
            return field != null && canonical.TryGetValue(field, out c) ? c : null;
        }

        public FieldKind Kind(string field) { return kinds[field]; }
        public string[] ReferenceTargets(string field) { return targets[field]; }
        public bool IsCreateable(string field) { return !readOnly.Contains(field); }
    }

    /// <summary>
    /// Each object holds only the few fields listed here, far fewer than its Salesforce
    /// counterpart, so any other standard field is refused: INVALID_FIELD in a query, a
    /// FormatException in the data file.
    /// </summary>
    public static class Schema
    {
        public static readonly ObjectType Account = new ObjectType("Account", "001", "Name")
            .Text("Name");

        public static readonly ObjectType Contact = new ObjectType("Contact", "003", "LastName")
            .Text("FirstName", "LastName", "Title", "Email", "MailingCity", "MailingCountry", "MailingPostalCode",
                  "MailingState", "MailingStreet", "AssistantPhone", "Fax", "HomePhone", "MobilePhone", "OtherPhone", "Phone")
            .Reference("AccountId", "Account");

        // IsConverted lives only on the server side: it can be read and filtered on, not written.
        public static readonly ObjectType Lead = new ObjectType("Lead", "00Q", "LastName", "Company")
            .Text("FirstName", "LastName", "Company", "Title", "Email", "City", "Country", "PostalCode", "State",
                  "Street", "Fax", "MobilePhone", "Phone")
            .Typed("IsConverted", FieldKind.Boolean, serverOnly: true);

        public static readonly ObjectType Task = new ObjectType("Task", "00T")
            .Typed("ActivityDate", FieldKind.Date)
            .Typed("CallDurationInSeconds", FieldKind.Int)
            .Text("CallType", "Status", "Subject")
            .Reference("WhoId", "Contact", "Lead");

        static readonly ObjectType[] all = { Account, Contact, Lead, Task };

        public static ObjectType Find(string name)
        {
            return all.FirstOrDefault(t => string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase));
        }
    }

    /// <summary>A stored record. Field names are the schema's canonical ones; absent fields are null.</summary>
    public class Record
    {
        readonly Dictionary<string, string> fields = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public Record(ObjectType type) { Type = type; }

        public ObjectType Type { get; private set; }
        public string TypeName { get { return Type.Name; } }
        public string Id { get { return this["Id"]; } }

        /// <summary>A field's value, or null.</summary>
        public string this[string field]
        {
            get { string v; return fields.TryGetValue(field, out v) ? v : null; }
            set { if (value == null) fields.Remove(field); else fields[Type.Canonical(field) ?? field] = value; }
        }

        /// <summary>The fields that have a value, in schema order.</summary>
        public IEnumerable<KeyValuePair<string, string>> Values
        {
            get
            {
                foreach (var f in Type.Fields)
                {
                    string v;
                    if (fields.TryGetValue(f, out v)) yield return new KeyValuePair<string, string>(f, v);
                }
            }
        }

        public override string ToString()
        {
            var sb = new StringBuilder(TypeName).Append(' ').Append(Id);
            foreach (var kv in Values)
            {
                if (kv.Key == "Id") continue;
                sb.Append(' ').Append(kv.Key).Append("=\"").Append(Store.OneLine(kv.Value)).Append('"');
            }
            return sb.ToString();
        }
    }

    public class User
    {
        public string Name { get; set; }
        public string Password { get; set; }
        public string Token { get; set; }
        public Org Org { get; set; }
    }

    /// <summary>A custom field created (or updated) through the metadata API; its elements as sent.</summary>
    public class CustomField
    {
        public CustomField() { Values = new Dictionary<string, string>(); }
        public string FullName { get { return Get("fullName"); } }
        public string Label { get { return Get("label"); } }
        public string Formula { get { return Get("formula"); } }
        public IDictionary<string, string> Values { get; private set; }
        public string Get(string element) { string v; return Values.TryGetValue(element, out v) ? v : null; }

        public override string ToString()
        {
            return string.Format("{0} label=\"{1}\" formula=\"{2}\"", FullName, Store.OneLine(Label), Store.OneLine(Formula));
        }
    }

    public class Org
    {
        public Org()
        {
            Users = new List<User>();
            CustomFields = new Dictionary<string, CustomField>(StringComparer.OrdinalIgnoreCase);
        }
        public string Id { get; set; }
        public bool ApiEnabled { get; set; }
        public List<User> Users { get; private set; }
        /// <summary>By fullName (Object.Field__c).</summary>
        public Dictionary<string, CustomField> CustomFields { get; private set; }
    }

    public class Store
    {
        readonly List<Record> records = new List<Record>();
        readonly Dictionary<string, Record> byId = new Dictionary<string, Record>(StringComparer.Ordinal);
        readonly Dictionary<string, long> counters = new Dictionary<string, long>();

        public Store() { Orgs = new List<Org>(); }

        public List<Org> Orgs { get; private set; }

        /// <summary>Guards every read and write; the server takes it around each call.</summary>
        public object Sync { get { return records; } }

        /// <summary>A copy of all records, in the order they were loaded or created.</summary>
        public List<Record> Records { get { lock (Sync) return new List<Record>(records); } }

        public List<Record> RecordsOf(string type)
        {
            lock (Sync) return records.Where(r => string.Equals(r.TypeName, type, StringComparison.OrdinalIgnoreCase)).ToList();
        }

        /// <summary>Finds a record by its 15- or 18-character id.</summary>
        public Record Find(string id)
        {
            if (id == null) return null;
            lock (Sync)
            {
                Record r;
                return byId.TryGetValue(Key(id), out r) ? r : null;
            }
        }

        /// <summary>The case-sensitive 15-character form of an id, or null when the text is no id.</summary>
        public static string Key(string id)
        {
            if (id == null || (id.Length != 15 && id.Length != 18) || !id.All(char.IsLetterOrDigit)) return null;
            return id.Substring(0, 15);
        }

        /// <summary>Adds a record, giving it a new id unless it has one. Returns the id.</summary>
        public string Add(Record r)
        {
            lock (Sync)
            {
                if (r.Id == null) r["Id"] = NewId(r.Type.Prefix);
                var key = Key(r.Id);
                if (key == null) throw new FormatException("not a Salesforce id: " + r.Id);
                if (byId.ContainsKey(key)) throw new FormatException("duplicate id: " + r.Id);
                byId[key] = r;
                records.Add(r);
                return r.Id;
            }
        }

        /// <summary>A new 18-character id: prefix, 12-digit counter, and the case-checksum suffix.</summary>
        public string NewId(string prefix)
        {
            lock (Sync)
            {
                long n;
                counters.TryGetValue(prefix, out n);
                string id15;
                do
                {
                    n++;
                    id15 = prefix + n.ToString("D12");
                } while (byId.ContainsKey(id15));
                counters[prefix] = n;
                return id15 + Suffix(id15);
            }
        }

        /// <summary>Salesforce's 3-character suffix encoding which of the 15 characters are upper case.</summary>
        static string Suffix(string id15)
        {
            const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ012345";
            var sb = new StringBuilder();
            for (int block = 0; block < 3; block++)
            {
                int bits = 0;
                for (int i = 0; i < 5; i++)
                {
                    char c = id15[block * 5 + i];
                    if (c >= 'A' && c <= 'Z') bits |= 1 << i;
                }
                sb.Append(chars[bits]);
            }
            return sb.ToString();
        }

        public static string OneLine(string s)
        {
            if (s == null) return "";
            return s.Replace("\\", "\\\\").Replace("\r", "\\r").Replace("\n", "\\n").Replace("\"", "\\\"");
        }

        /// <summary>
        /// Loads the data file: &lt;salesforce&gt; with &lt;org id apiEnabled&gt;&lt;user name password token/&gt;
        /// elements, then Account, Contact, Lead
        /// (and Task) elements whose attributes are the record's fields; Id is optional.
        /// </summary>
        public static Store Load(string path)
        {
            var doc = XDocument.Load(path);
            var root = doc.Root;
            if (root == null || root.Name.LocalName != "salesforce") throw new FormatException(path + ": the root element must be <salesforce>");
            var store = new Store();
            var pending = new List<Record>();
            foreach (var e in root.Elements())
            {
                var name = e.Name.LocalName;
                if (name == "org")
                {
                    var org = new Org
                    {
                        Id = Required(e, "id"),
                        ApiEnabled = !string.Equals((string)e.Attribute("apiEnabled"), "false", StringComparison.OrdinalIgnoreCase)
                    };
                    foreach (var u in e.Elements("user"))
                        org.Users.Add(new User { Name = Required(u, "name"), Password = (string)u.Attribute("password") ?? "", Token = (string)u.Attribute("token") ?? "", Org = org });
                    store.Orgs.Add(org);
                    continue;
                }
                var type = Schema.Find(name);
                if (type == null) throw new FormatException(path + ": unknown element <" + name + ">");
                var r = new Record(type);
                foreach (var a in e.Attributes())
                {
                    var field = type.Canonical(a.Name.LocalName);
                    if (field == null) throw new FormatException(path + ": " + type.Name + " has no field " + a.Name.LocalName);
                    var value = a.Value;
                    if (type.Kind(field) == FieldKind.Boolean)
                    {
                        value = value.ToLowerInvariant();
                        if (value != "true" && value != "false") throw new FormatException(path + ": " + type.Name + "." + field + " must be true or false");
                    }
                    if (value != "") r[field] = value;   // an empty value is no value
                }
                if (type == Schema.Lead && r["IsConverted"] == null) r["IsConverted"] = "false";
                if (r.Id != null) store.Add(r);  // explicit ids first, so assigned ones never collide
                else pending.Add(r);
            }
            foreach (var r in pending) store.Add(r);
            foreach (var r in store.records)
                foreach (var kv in r.Values.ToList())
                    if (r.Type.Kind(kv.Key) == FieldKind.Reference)
                    {
                        var target = store.Find(kv.Value);
                        if (target == null || !r.Type.ReferenceTargets(kv.Key).Contains(target.TypeName))
                            throw new FormatException(path + ": " + r.TypeName + " " + r.Id + ": " + kv.Key + " " + kv.Value + " names no record");
                    }
            if (store.Orgs.Count == 0) throw new FormatException(path + ": no <org>");
            return store;
        }

        static string Required(XElement e, string attribute)
        {
            var v = (string)e.Attribute(attribute);
            if (string.IsNullOrEmpty(v)) throw new FormatException("<" + e.Name.LocalName + "> needs the attribute " + attribute);
            return v;
        }
    }
}
