// Stands in for Salesforce, which can't be had here.
// A small SOQL evaluator for what the plug-in sends:
//   select f1, f2 from Contact|Lead|Account|Task [where condition]
//   condition: term (and term)* | term (or term)*      (mixing and/or needs parentheses, as in SOQL)
//   term:      ( condition ) | field = literal | field like 'pattern'
//   literal:   'text' (escapes \' and \\) | true | false
// Text compares case-insensitively, as SOQL does ('' matches an empty field); ids compare on their 15-character form.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SalesforceServer
{
    /// <summary>
    /// Codes come from the same set Salesforce uses (MALFORMED_QUERY, INVALID_TYPE, INVALID_FIELD),
    /// but only these three are ever raised here.
    /// </summary>
    public class SoqlException : Exception
    {
        public SoqlException(string code, string message) : base(message) { Code = code; }
        public string Code { get; private set; }
    }

    public class SoqlQuery
    {
        public ObjectType Type { get; private set; }
        /// <summary>The selected fields, canonical spelling, in select order.</summary>
        public List<string> Fields { get; private set; }
        Func<Record, bool> where;

        public bool Matches(Record r) { return where == null || where(r); }

        enum T { Ident, String, LParen, RParen, Comma, Equals, End }

        class Token
        {
            public T Kind;
            public string Text;
            public int Pos;
            public bool Is(string keyword) { return Kind == T.Ident && string.Equals(Text, keyword, StringComparison.OrdinalIgnoreCase); }
        }

        List<Token> tokens;
        int pos;
        string source;

        public static SoqlQuery Parse(string soql)
        {
            var q = new SoqlQuery { source = soql ?? "" };
            q.tokens = Tokenize(q.source);
            q.ParseQuery();
            return q;
        }

        static SoqlException Malformed(string message) { return new SoqlException("MALFORMED_QUERY", message); }

        static List<Token> Tokenize(string s)
        {
            var list = new List<Token>();
            int i = 0;
            while (true)
            {
                while (i < s.Length && char.IsWhiteSpace(s[i])) i++;
                if (i >= s.Length) break;
                char c = s[i];
                int start = i;
                if (char.IsLetter(c) || c == '_')
                {
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_')) i++;
                    list.Add(new Token { Kind = T.Ident, Text = s.Substring(start, i - start), Pos = start });
                }
                else if (c == '\'')
                {
                    var sb = new StringBuilder();
                    i++;
                    while (true)
                    {
                        if (i >= s.Length) throw Malformed("unterminated string literal starting at column " + (start + 1));
                        char d = s[i++];
                        if (d == '\'') break;
                        if (d != '\\') { sb.Append(d); continue; }
                        if (i >= s.Length) throw Malformed("unterminated string literal starting at column " + (start + 1));
                        char e = s[i++];
                        // Only \' and \\ are accepted; SOQL also has escapes such as \n, \t and
                        // \", and \% and \_ inside like patterns, and every one of them fails here
                        // with MALFORMED_QUERY.
                        if (e != '\'' && e != '\\') throw Malformed("invalid escape sequence \\" + e + " at column " + (i - 1));
                        sb.Append(e);
                    }
                    list.Add(new Token { Kind = T.String, Text = sb.ToString(), Pos = start });
                }
                else
                {
                    T kind;
                    switch (c)
                    {
                        case '(': kind = T.LParen; break;
                        case ')': kind = T.RParen; break;
                        case ',': kind = T.Comma; break;
                        case '=': kind = T.Equals; break;
                        default: throw Malformed("unexpected character '" + c + "' at column " + (start + 1));
                    }
                    i++;
                    list.Add(new Token { Kind = kind, Text = c.ToString(), Pos = start });
                }
            }
            list.Add(new Token { Kind = T.End, Text = "<end of query>", Pos = s.Length });
            return list;
        }

        Token Peek { get { return tokens[pos]; } }
        Token Next() { return tokens[pos++]; }

        SoqlException Unexpected(Token t)
        {
            return Malformed("unexpected token: " + (t.Kind == T.String ? "'" + t.Text + "'" : t.Text) + " at column " + (t.Pos + 1));
        }

        void Expect(T kind)
        {
            if (Peek.Kind != kind) throw Unexpected(Peek);
            pos++;
        }

        void ExpectKeyword(string keyword)
        {
            if (!Peek.Is(keyword)) throw Unexpected(Peek);
            pos++;
        }

        static readonly string[] reserved = { "select", "from", "where", "and", "or", "like", "true", "false" };

        string Ident()
        {
            var t = Next();
            if (t.Kind != T.Ident || reserved.Any(t.Is)) throw Unexpected(t);
            return t.Text;
        }

        /// <summary>
        /// Only select, from and an optional where are read; SOQL clauses such as order by, limit
        /// and group by, and relationship fields, leave tokens before the end and fail here with
        /// MALFORMED_QUERY, where Salesforce would run them.
        /// </summary>
        void ParseQuery()
        {
            ExpectKeyword("select");
            var names = new List<string> { Ident() };
            while (Peek.Kind == T.Comma)
            {
                pos++;
                names.Add(Ident());
            }
            ExpectKeyword("from");
            var typeName = Ident();
            Type = Schema.Find(typeName);
            if (Type == null) throw new SoqlException("INVALID_TYPE", "sObject type '" + typeName + "' is not supported.");
            Fields = new List<string>();
            foreach (var n in names) Fields.Add(Field(n));
            if (Peek.Is("where"))
            {
                pos++;
                where = Condition();
            }
            if (Peek.Kind != T.End) throw Unexpected(Peek);
        }

        string Field(string name)
        {
            var f = Type.Canonical(name);
            if (f == null) throw new SoqlException("INVALID_FIELD", "No such column '" + name + "' on entity '" + Type.Name + "'.");
            return f;
        }

        Func<Record, bool> Condition()
        {
            var terms = new List<Func<Record, bool>> { Term() };
            string joiner = null;
            while (Peek.Is("and") || Peek.Is("or"))
            {
                var op = Peek.Text.ToLowerInvariant();
                if (joiner != null && joiner != op) throw Unexpected(Peek);  // and/or mixed without parentheses
                joiner = op;
                pos++;
                terms.Add(Term());
            }
            if (terms.Count == 1) return terms[0];
            var array = terms.ToArray();
            if (joiner == "and") return r => array.All(t => t(r));
            return r => array.Any(t => t(r));
        }

        Func<Record, bool> Term()
        {
            if (Peek.Kind == T.LParen)
            {
                pos++;
                var inner = Condition();
                Expect(T.RParen);
                return inner;
            }
            var field = Field(Ident());
            var kind = Type.Kind(field);
            var opToken = Next();
            bool like;
            // Only = and like are taken; SOQL operators such as !=, <, > and in fail here, either
            // as unexpected characters or as unexpected tokens.
            if (opToken.Kind == T.Equals) like = false;
            else if (opToken.Is("like")) like = true;
            else throw Unexpected(opToken);
            // A value can be only quoted text, true or false; SOQL's null, number and date
            // literals all fail here.
            var value = Next();
            if (kind == FieldKind.Boolean)
            {
                if (like || !(value.Is("true") || value.Is("false")))
                    throw new SoqlException("INVALID_FIELD", "value of filter criterion for field '" + field + "' must be of type boolean and should not be enclosed in quotes");
                var wanted = value.Is("true");
                return r => string.Equals(r[field], "true", StringComparison.OrdinalIgnoreCase) == wanted;
            }
            if (value.Kind != T.String) throw Unexpected(value);
            if (like)
            {
                var regex = LikeRegex(value.Text);
                return r => r[field] != null && regex.IsMatch(r[field]);
            }
            var text = value.Text;
            if (kind == FieldKind.Id || kind == FieldKind.Reference)
            {
                var key = Store.Key(text);
                return r => key != null && Store.Key(r[field]) == key;
            }
            if (text == "") return r => string.IsNullOrEmpty(r[field]);   // Salesforce keeps no empty text: '' means null
            return r => r[field] != null && string.Equals(r[field], text, StringComparison.OrdinalIgnoreCase);
        }

        static Regex LikeRegex(string pattern)
        {
            var sb = new StringBuilder("^");
            foreach (char c in pattern)
            {
                if (c == '%') sb.Append(".*");
                else if (c == '_') sb.Append('.');
                else sb.Append(Regex.Escape(c.ToString()));
            }
            sb.Append('$');
            return new Regex(sb.ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
        }
    }
}
