// Stands in for SQL Server: turns the T-SQL the program sends into PostgreSQL, token by token
// (no parser). Covers what the program's SQL uses: [name], TOP n, getdate(), isnull, convert,
// '+' beside a string literal, "name = expr" select items, T-SQL column types, CREATE FUNCTION.
// Declared text columns and parameters become citext, as SQL Server's usual collation ignores case.
using System;
using System.Collections.Generic;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>
    /// Tokenize splits the text into typed tokens and Rewrite looks at the first two significant
    /// words: CREATE FUNCTION goes to CreateFunction, and anything else goes through a Run. A Run
    /// walks the tokens with one Frame per parenthesis level, so a TOP limit is written when its
    /// level closes and a "name = expr" alias is written when its select item ends. Names ranks the
    /// identifiers a text uses. Only this token-level pass stands in for SQL Server, so words
    /// outside the listed forms are copied through as they are.
    /// </summary>
    internal enum TokKind { Space, Comment, Str, Word, Num, Quoted, Sym }

    internal sealed class Tok
    {
        public TokKind Kind;
        public string Text;
        public Tok(TokKind kind, string text) { Kind = kind; Text = text; }
        public bool Is(string s) { return (Kind == TokKind.Word || Kind == TokKind.Sym) && string.Equals(Text, s, StringComparison.OrdinalIgnoreCase); }
        public bool Significant { get { return Kind != TokKind.Space && Kind != TokKind.Comment; } }
    }

    internal static class TSqlRewriter
    {
        static bool WordStart(char c) { return char.IsLetter(c) || c == '_' || c == '@' || c == '#'; }
        static bool WordChar(char c) { return char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#' || c == '$'; }

        public static List<Tok> Tokenize(string s)
        {
            List<Tok> r = new List<Tok>();
            int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                int st = i;
                char nx = i + 1 < n ? s[i + 1] : '\0';
                if (char.IsWhiteSpace(c))
                {
                    while (i < n && char.IsWhiteSpace(s[i])) i++;
                    r.Add(new Tok(TokKind.Space, s.Substring(st, i - st)));
                }
                else if (c == '-' && nx == '-')
                {
                    while (i < n && s[i] != '\n') i++;
                    r.Add(new Tok(TokKind.Comment, s.Substring(st, i - st)));
                }
                else if (c == '/' && nx == '*')
                {
                    int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = e < 0 ? n : e + 2;
                    r.Add(new Tok(TokKind.Comment, s.Substring(st, i - st)));
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && nx == '\''))
                {
                    if (c != '\'') { i++; st = i; }   // N'..' is a plain string here
                    i++;
                    while (i < n)
                    {
                        if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') { i += 2; continue; } i++; break; }
                        i++;
                    }
                    r.Add(new Tok(TokKind.Str, s.Substring(st, i - st)));
                }
                else if (c == '[')
                {
                    StringBuilder b = new StringBuilder();
                    i++;
                    while (i < n) { if (s[i] == ']') { if (i + 1 < n && s[i + 1] == ']') { b.Append(']'); i += 2; continue; } i++; break; } b.Append(s[i++]); }
                    r.Add(new Tok(TokKind.Quoted, b.ToString()));
                }
                else if (char.IsDigit(c) || (c == '.' && char.IsDigit(nx)))
                {
                    while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    r.Add(new Tok(TokKind.Num, s.Substring(st, i - st)));
                }
                else if (WordStart(c))
                {
                    while (i < n && WordChar(s[i])) i++;
                    r.Add(new Tok(TokKind.Word, s.Substring(st, i - st)));
                }
                else
                {
                    string two = s.Substring(i, Math.Min(2, n - i));
                    if (two == "<>" || two == "<=" || two == ">=" || two == "!=" || two == "||" || two == "::") i += 2; else i++;
                    r.Add(new Tok(TokKind.Sym, s.Substring(st, i - st)));
                }
            }
            return r;
        }

        /// <summary>
        /// The identifiers a text names, ranked: 0 an alias after AS, 1 in the outer select list
        /// (before its FROM), 2 elsewhere (where clauses and the like, below the schema's spelling).
        /// </summary>
        public static List<KeyValuePair<string, int>> Names(string sql)
        {
            List<KeyValuePair<string, int>> r = new List<KeyValuePair<string, int>>();
            Tok prev = null;
            int depth = 0;
            bool outerList = true;
            foreach (Tok k in Tokenize(sql))
            {
                if (!k.Significant) continue;
                if (k.Is("(")) depth++;
                else if (k.Is(")")) depth--;
                else if (depth == 0 && k.Is("from")) outerList = false;
                else if ((k.Kind == TokKind.Word && k.Text[0] != '@') || k.Kind == TokKind.Quoted)
                    r.Add(new KeyValuePair<string, int>(k.Text, prev != null && prev.Is("as") ? 0 : outerList ? 1 : 2));
                prev = k;
            }
            return r;
        }

        /// <summary>Lower-case form PostgreSQL gives an identifier that the rewrite leaves unquoted.</summary>
        public static string Fold(string name) { return name.ToLowerInvariant(); }

        public static string Rewrite(string sql)
        {
            List<Tok> t = Tokenize(sql);
            int a = NextSig(t, 0, t.Count), b = a < 0 ? -1 : NextSig(t, a + 1, t.Count);
            if (a >= 0 && b >= 0 && t[a].Is("create") && t[b].Is("function"))
                return CreateFunction(t, b + 1);
            bool table = a >= 0 && b >= 0 && t[a].Is("create") && t[b].Is("table");
            return new Run(t) { Declares = table, Table = table }.Range(0, t.Count);
        }

        static int NextSig(List<Tok> t, int i, int to)
        {
            for (; i < to; i++) if (t[i].Significant) return i;
            return -1;
        }

        static int PrevSig(List<Tok> t, int i, int from)
        {
            for (; i >= from; i--) if (t[i].Significant) return i;
            return -1;
        }

        static int Match(List<Tok> t, int open, int to)
        {
            int d = 0;
            for (int i = open; i < to; i++)
            {
                if (t[i].Kind != TokKind.Sym) continue;
                if (t[i].Text == "(") d++;
                else if (t[i].Text == ")" && --d == 0) return i;
            }
            throw new InvalidOperationException("SQL: unbalanced parentheses");
        }

        /// <summary>CREATE FUNCTION name(@a type, ..) RETURNS type AS BEGIN RETURN (expr) END.</summary>
        static string CreateFunction(List<Tok> t, int i)
        {
            foreach (Tok k in t)
                if (k.Kind == TokKind.Word && k.Text[0] == '@') k.Text = "p_" + k.Text.Substring(1);
            int open = i;
            while (!t[open].Is("(")) open++;
            int close = Match(t, open, t.Count);
            int ret = NextSig(t, close + 1, t.Count);
            if (!t[ret].Is("returns")) throw new InvalidOperationException("CREATE FUNCTION: RETURNS expected");
            int asAt = ret + 1;
            while (!t[asAt].Is("as")) asAt++;
            int begin = NextSig(t, asAt + 1, t.Count);
            int rtn = NextSig(t, begin + 1, t.Count);
            int end = PrevSig(t, t.Count - 1, 0);
            if (t[end].Is(";")) end = PrevSig(t, end - 1, 0);
            // Only a body of the form BEGIN RETURN (expr) END is taken, and it becomes a
            // single-select SQL function; any other body throws here, while SQL Server also
            // accepts multi-statement function bodies.
            if (!t[begin].Is("begin") || !t[rtn].Is("return") || !t[end].Is("end"))
                throw new InvalidOperationException("CREATE FUNCTION: BEGIN RETURN (..) END expected");
            Run r = new Run(t) { Declares = true };
            return "create or replace function " + r.Range(i, open).Trim() + "(" + r.Range(open + 1, close) + ") returns "
                + r.Range(ret + 1, asAt).Trim() + " language sql stable as $$ select " + r.Range(rtn + 1, end).Trim() + " $$";
        }

        /// <summary>One pass over a token range; a frame per parenthesis level.</summary>
        sealed class Run
        {
            sealed class Frame { public bool InSelect, ItemStart, Content; public string Alias, Limit; }

            readonly List<Tok> t;
            public Run(List<Tok> tokens) { t = tokens; }

            /// <summary>Declares: a text type after a name is citext. Table: its length is kept as a check.</summary>
            public bool Declares, Table;

            public string Range(int from, int to)
            {
                StringBuilder o = new StringBuilder();
                Stack<Frame> fs = new Stack<Frame>();
                fs.Push(new Frame());
                for (int i = from; i < to; i++)
                {
                    Tok k = t[i];
                    Frame f = fs.Peek();
                    if (!k.Significant) { o.Append(k.Text); continue; }
                    bool itemStart = f.InSelect && f.ItemStart;
                    f.ItemStart = false;
                    if (k.Kind == TokKind.Sym)
                    {
                        switch (k.Text)
                        {
                            case "(": fs.Push(new Frame()); o.Append('('); break;
                            case ")":
                                if (fs.Count > 1) { Close(fs.Pop(), o); }
                                o.Append(')');
                                break;
                            case ";":
                                if (fs.Count == 1)
                                {
                                    bool had = f.Content;
                                    Close(f, o);
                                    fs.Pop(); fs.Push(new Frame());
                                    if (had) o.Append(';');      // empty statements (";;") are dropped
                                    continue;
                                }
                                o.Append(';');
                                break;
                            case ",":
                                if (f.InSelect) { Flush(f, o); f.ItemStart = true; }
                                o.Append(',');
                                break;
                            case "+":
                                int p = PrevSig(t, i - 1, from), n = NextSig(t, i + 1, to);
                                o.Append((p >= 0 && t[p].Kind == TokKind.Str) || (n >= 0 && t[n].Kind == TokKind.Str) ? "||" : "+");
                                break;
                            default: o.Append(k.Text); break;
                        }
                        f.Content = true;
                        continue;
                    }
                    f.Content = true;
                    if (k.Kind == TokKind.Quoted) { o.Append(QuotedName(k.Text)); continue; }
                    if (k.Kind != TokKind.Word) { o.Append(k.Text); continue; }

                    string w = k.Text.ToLowerInvariant();
                    int nx = NextSig(t, i + 1, to);
                    if (itemStart && w[0] != '@' && nx >= 0 && t[nx].Is("="))
                    {   // select RP_NO='..' -> select '..' as RP_NO
                        f.Alias = k.Text;
                        i = nx;
                        continue;
                    }
                    bool call = nx >= 0 && t[nx].Is("(");
                    switch (call || (w != "getdate" && w != "convert") ? w : "")
                    {
                        case "select":
                            o.Append(k.Text);
                            f.InSelect = true; f.ItemStart = true;
                            int tp = nx;
                            if (tp >= 0 && t[tp].Is("distinct")) tp = NextSig(t, tp + 1, to);
                            if (tp >= 0 && t[tp].Is("top"))
                            {
                                int num = NextSig(t, tp + 1, to);
                                bool paren = t[num].Is("(");
                                if (paren) num = NextSig(t, num + 1, to);
                                f.Limit = t[num].Text;
                                if (paren) num = NextSig(t, num + 1, to);
                                if (tp == nx) i = num;
                                else { o.Append(" distinct"); i = num; }
                            }
                            break;
                        case "from": case "where": case "group": case "order": case "having": case "union": case "into":
                            if (f.InSelect) { Flush(f, o); f.InSelect = false; }
                            o.Append(k.Text);
                            break;
                        case "getdate":
                            // PostgreSQL's localtimestamp holds the start time of the current
                            // transaction, so every statement in one transaction sees the same
                            // value, whereas SQL Server's getdate reads the clock for each
                            // statement.
                            o.Append("localtimestamp");
                            i = NextSig(t, nx + 1, to);
                            break;
                        case "isnull": o.Append("coalesce"); break;
                        case "like": o.Append("ilike"); break;   // SQL Server's usual collation ignores case
                        case "convert": i = Convert(nx, to, o); break;
                        case "datetime": case "smalldatetime": o.Append("timestamp(3)"); break;
                        // A smallint keeps any integer as given, whereas SQL Server's bit stores
                        // every nonzero value as 1.
                        case "bit": case "tinyint": o.Append("smallint"); break;
                        case "money": o.Append("numeric(19,4)"); break;
                        case "ntext": o.Append("text"); break;
                        case "nchar": o.Append("char"); break;
                        case "varchar": case "nvarchar":
                            int m1 = call ? NextSig(t, nx + 1, to) : -1;
                            int pv = PrevSig(t, i - 1, from);
                            if (Declares && pv >= 0 && (t[pv].Kind == TokKind.Word || t[pv].Kind == TokKind.Quoted) && !t[pv].Is("as"))
                            {
                                o.Append("citext");
                                if (Table && m1 >= 0 && !t[m1].Is("max"))
                                    o.Append(" check (char_length(" + (t[pv].Kind == TokKind.Quoted ? QuotedName(t[pv].Text) : t[pv].Text) + ") <= " + t[m1].Text + ")");
                                if (call) i = Match(t, nx, to);
                            }
                            else if (m1 >= 0 && t[m1].Is("max")) { o.Append("text"); i = NextSig(t, m1 + 1, to); }
                            else o.Append("varchar");
                            break;
                        case "identity":
                            o.Append("generated by default as identity");
                            if (call) i = Match(t, nx, to);
                            break;
                        case "clustered": case "nonclustered": break;
                        default:
                            o.Append(w[0] == '@' ? w : k.Text);
                            break;
                    }
                }
                while (fs.Count > 0) Close(fs.Pop(), o);
                return o.ToString();
            }

            static void Flush(Frame f, StringBuilder o)
            {
                if (f.Alias != null) { o.Append(" as ").Append(f.Alias).Append(' '); f.Alias = null; }
            }

            static void Close(Frame f, StringBuilder o)
            {
                Flush(f, o);
                if (f.Limit != null) { o.Append(" limit ").Append(f.Limit); f.Limit = null; }
            }

            /// <summary>convert(type, expr[, style]) starting at the "(" token; returns the ")" index.</summary>
            int Convert(int open, int to, StringBuilder o)
            {
                int close = Match(t, open, to);
                List<int> commas = new List<int>();
                int d = 0;
                for (int i = open + 1; i < close; i++)
                {
                    if (t[i].Kind != TokKind.Sym) continue;
                    if (t[i].Text == "(") d++;
                    else if (t[i].Text == ")") d--;
                    else if (t[i].Text == "," && d == 0) commas.Add(i);
                }
                string type = Range(open + 1, commas[0]).Trim().ToLowerInvariant();
                int exprEnd = commas.Count > 1 ? commas[1] : close;
                string expr = Range(commas[0] + 1, exprEnd).Trim();
                string style = commas.Count > 1 ? Range(commas[1] + 1, close).Trim() : "";
                string len = null;
                int lp = type.IndexOf('(');
                if (lp > 0) len = type.Substring(lp + 1, type.IndexOf(')') - lp - 1).Trim();
                bool text = type.StartsWith("varchar") || type.StartsWith("char") || type == "text";
                if (text && style != "")
                {
                    string fmt;
                    // Only styles 120, 20 and 23 are rendered for a text target, and any other
                    // style throws, although SQL Server accepts many more. With a non-text target
                    // the style is dropped by the cast below, whereas SQL Server uses it when
                    // parsing.
                    if (style == "120" || style == "20") fmt = "YYYY-MM-DD HH24:MI:SS";
                    else if (style == "23") fmt = "YYYY-MM-DD";
                    else throw new NotSupportedException("convert style " + style);
                    string s = "to_char(" + expr + ",'" + fmt + "')";
                    o.Append(len == null ? s : "left(" + s + "," + len + ")");
                }
                else o.Append("cast(" + expr + " as " + type + ")");
                return close;
            }

            static string QuotedName(string name)
            {
                bool plain = name.Length > 0 && WordStart(name[0]) && name[0] != '@';
                foreach (char c in name) if (!WordChar(c)) plain = false;
                return plain ? name : "\"" + name.ToLowerInvariant().Replace("\"", "\"\"") + "\"";
            }
        }
    }
}
