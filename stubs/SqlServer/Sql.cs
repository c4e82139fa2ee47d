// Stand-in for SQL Server, used to run the program and its tests here: rewrites the T-SQL forms the project
// uses into SQLite SQL, token by token (no full parser).
using System.Text;

namespace SqlServerStub;

/// <summary>A token. K: w word, q quoted name ([x] or "x"), s string literal, n number, p @parameter, o operator, r raw SQLite text.</summary>
record Tok(string T, char K)
{
    public bool Is(params string[] words) => K == 'w' && words.Any(x => x.Equals(T, StringComparison.OrdinalIgnoreCase));
    public override string ToString() => K == 'q' ? "\"" + T.Replace("\"", "\"\"") + "\"" : T;
}

record Param(string Name, string Type, string Default);

static class Sql
{
    public static List<Tok> Lex(string s)
    {
        var r = new List<Tok>();
        int i = 0, n = s.Length;
        while (i < n)
        {
            char c = s[i];
            int st = i;
            if (char.IsWhiteSpace(c)) i++;
            else if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; }
            else if (c == '/' && i + 1 < n && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? n : e + 2; }
            else if (c == '\'' || (c is 'N' or 'n') && i + 1 < n && s[i + 1] == '\'')
            {
                if (c != '\'') st = ++i; // N'...' is just '...'
                for (i++; i < n && !(s[i] == '\'' && (i + 1 == n || s[i + 1] != '\'')); i++)
                    if (s[i] == '\'') i++;
                r.Add(new(s[st..Math.Min(++i, n)], 's'));
            }
            else if (c is '[' or '"')
            {
                char close = c == '[' ? ']' : '"';
                var sb = new StringBuilder();
                for (i++; i < n && !(s[i] == close && (i + 1 == n || s[i + 1] != close)); i++)
                    sb.Append(s[i] == close ? s[++i] : s[i]);
                i++;
                r.Add(new(sb.ToString(), 'q'));
            }
            else if (char.IsDigit(c) || c == '.' && i + 1 < n && char.IsDigit(s[i + 1]))
            {
                while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                if (i + 1 < n && s[i] is 'e' or 'E' && (char.IsDigit(s[i + 1]) || s[i + 1] is '+' or '-' && i + 2 < n && char.IsDigit(s[i + 2])))
                    for (i += 2; i < n && char.IsDigit(s[i]); i++) { }
                r.Add(new(s[st..i], 'n')); // "1AND" lexes as 1, AND
            }
            else if (char.IsLetter(c) || c is '_' or '#' or '@')
            {
                for (i++; i < n && (char.IsLetterOrDigit(s[i]) || s[i] is '_' or '#' or '@' or '$'); i++) { }
                r.Add(new(s[st..i], c == '@' ? 'p' : 'w'));
            }
            else
            {
                string two = i + 1 < n ? s.Substring(i, 2) : "";
                string op = two is "<=" or ">=" or "<>" or "!=" or "||" or "!<" or "!>" ? two : c.ToString();
                r.Add(new(op, 'o'));
                i += op.Length;
            }
        }
        // drop "dbo." prefixes
        for (int k = r.Count - 2; k >= 0; k--)
            if (r[k].K is 'w' or 'q' && r[k].T.Equals("dbo", StringComparison.OrdinalIgnoreCase) && r[k + 1].T == ".") r.RemoveRange(k, 2);
        // Only dbo. prefixes are removed; SQL Server's other schemas have no counterpart here.
        return r;
    }

    /// <summary>Does a CREATE [OR ALTER] / ALTER PROC[EDURE] start at i?</summary>
    public static bool IsProc(List<Tok> t, int i = 0)
    {
        int s = i;
        if (i < t.Count && t[i].Is("CREATE")) i++;
        if (i + 1 < t.Count && t[i].Is("OR") && t[i + 1].Is("ALTER")) i += 2;
        else if (i == s && i < t.Count && t[i].Is("ALTER")) i++;
        return i > s && i < t.Count && t[i].Is("PROC", "PROCEDURE");
    }

    /// <summary>Splits a batch into statements at ';' and where a new statement starts on its own (T-SQL needs no ';').
    /// CREATE PROCEDURE takes the rest of the batch, as in SQL Server.</summary>
    public static List<List<Tok>> Split(List<Tok> t)
    {
        var res = new List<List<Tok>>();
        var cur = new List<Tok>();
        int depth = 0;
        for (int i = 0; i < t.Count; i++)
        {
            var k = t[i];
            if (cur.Count == 0 && IsProc(t, i)) { cur.AddRange(t.Skip(i)); break; }
            if (k.T == "(") depth++;
            if (k.T == ")") depth--;
            if (k.K == 'o' && k.T == ";") { if (cur.Count > 0) res.Add(cur); cur = []; depth = 0; continue; }
            if (depth == 0 && cur.Count > 0 && StartsStatement(cur, k)) { res.Add(cur); cur = []; }
            cur.Add(k);
        }
        if (cur.Count > 0) res.Add(cur);
        return res;
    }

    static bool StartsStatement(List<Tok> cur, Tok k)
    {
        var prev = cur[^1];
        if (k.K != 'w' || prev.Is("ON") && k.Is("DELETE", "UPDATE")) return false; // ... ON DELETE CASCADE
        if (k.Is("INSERT", "UPDATE", "DELETE", "CREATE", "DROP", "ALTER", "EXEC", "EXECUTE", "TRUNCATE", "USE", "PRINT", "DECLARE")) return true;
        if (k.Is("SET")) return !(cur[0].Is("UPDATE") && !cur.Any(x => x.Is("SET")));
        if (k.Is("SELECT"))
            return !(prev.Is("UNION", "ALL", "EXCEPT", "INTERSECT", "AS") || cur[0].Is("WITH")
                     || cur[0].Is("INSERT") && !cur.Any(x => x.Is("SELECT", "VALUES")));
        return false;
    }

    static int Close(List<Tok> t, int open)
    {
        for (int d = 0, i = open; i < t.Count; i++)
        {
            if (t[i].T == "(") d++;
            if (t[i].T == ")" && --d == 0) return i;
        }
        return t.Count - 1;
    }

    /// <summary>Index of the first token in (from, to) at the nesting depth of 'from' that matches, else -1.</summary>
    static int Find(List<Tok> t, int from, int to, Func<Tok, bool> match)
    {
        for (int d = 0, i = from + 1; i < to; i++)
        {
            if (d == 0 && match(t[i])) return i;
            if (t[i].T == "(") d++;
            if (t[i].T == ")") d--;
        }
        return -1;
    }

    /// <summary>The items of the statement's outer SELECT list, each without its "AS alias"; null if it has none.</summary>
    public static List<List<Tok>> SelectItems(List<Tok> t)
    {
        int s = -1;
        for (int i = 0, d = 0; i < t.Count && s < 0; i++)
            if (t[i].T == "(") d++;
            else if (t[i].T == ")") d--;
            else if (d == 0 && t[i].Is("SELECT")) s = i;
        if (s < 0) return null;
        int e = Find(t, s, t.Count, x => x.Is("FROM", "INTO", "WHERE", "GROUP", "ORDER", "UNION"));
        var items = new List<List<Tok>> { new() };
        for (int i = s + 1, d = 0; i < (e < 0 ? t.Count : e); i++)
        {
            if (t[i].T == "(") d++;
            if (t[i].T == ")") d--;
            if (d == 0 && t[i].T == ",") items.Add([]);
            else items[^1].Add(t[i]);
        }
        foreach (var it in items)
            if (it.Count > 2 && it[^2].Is("AS")) it.RemoveRange(it.Count - 2, 2);
        return items;
    }

    static Tok R(string s) => new(s, 'r');
    /// <summary>
    /// SQLite's datetime() gives whole seconds, so GETDATE here has no fractional part, unlike SQL
    /// Server's value.
    /// </summary>
    const string Now = "(datetime('now','localtime'))"; // in parentheses: also valid after DEFAULT

    /// <summary>
    /// DECIMAL, NUMERIC and MONEY map to REAL, so casts to them give floating-point values rather
    /// than SQL Server's exact decimals.
    /// </summary>
    static string SqliteType(IEnumerable<Tok> type) => type.FirstOrDefault()?.T.ToUpperInvariant() switch
    {
        "DATE" => "date",
        "DATETIME" or "DATETIME2" or "SMALLDATETIME" => "datetime",
        "INT" or "BIGINT" or "SMALLINT" or "TINYINT" or "BIT" => "INTEGER",
        "DECIMAL" or "NUMERIC" or "FLOAT" or "REAL" or "MONEY" => "REAL",
        _ => "TEXT",
    };

    /// <summary>One T-SQL statement as SQLite SQL, or null for statements to ignore (SET ...).</summary>
    public static string Translate(List<Tok> src)
    {
        var t = new List<Tok>(src);
        // Every SET statement, whether an option such as NOCOUNT or a variable assignment, is
        // dropped without effect, unlike SQL Server, which applies it.
        if (t.Count == 0 || t[0].Is("SET", "GO")) return null;
        bool table = t.Count > 1 && t[0].Is("CREATE") && t[1].Is("TABLE"), identity = false;
        var returning = new List<Tok>();
        for (int i = 0; i < t.Count; i++)
        {
            var k = t[i];
            if (k.T == "(" && i + 2 < t.Count && t[i + 1].Is("MAX") && t[i + 2].T == ")") { t.RemoveRange(i--, 3); continue; } // NVARCHAR(MAX)
            if (k.K != 'w') continue;
            bool call = i + 1 < t.Count && t[i + 1].T == "(";
            int j = call ? Close(t, i + 1) : -1;
            string w = k.T.ToUpperInvariant();
            switch (w)
            {
                case "GETDATE" when call: t.RemoveRange(i, j - i + 1); t.Insert(i, R(Now)); break;
                case "ISNULL" when call: t[i] = R("ifnull"); break;
                case "CAST" when call:
                    int a = -1; // the last AS at the call's own depth
                    for (int x = i + 2, d = 0; x < j; x++)
                        if (t[x].T == "(") d++;
                        else if (t[x].T == ")") d--;
                        else if (d == 0 && t[x].Is("AS")) a = x;
                    if (a < 0) break;
                    string ct = SqliteType(t.Skip(a + 1));
                    if (ct is "date" or "datetime") { t.RemoveRange(a, j - a); t[i] = R(ct); }
                    else { t.RemoveRange(a + 1, j - a - 1); t.Insert(a + 1, R(ct)); }
                    break;
                case "SELECT": // SELECT [DISTINCT] TOP n | TOP (n) ... => SELECT ... LIMIT n
                    int p = i + 1 < t.Count && t[i + 1].Is("DISTINCT", "ALL") ? i + 2 : i + 1;
                    // Only the count after TOP is carried over to LIMIT; TOP ... PERCENT and WITH
                    // TIES, which SQL Server accepts, are not rewritten.
                    if (p + 1 >= t.Count || !t[p].Is("TOP")) break;
                    int e = t[p + 1].T == "(" ? Close(t, p + 1) : p + 1;
                    var n = t.GetRange(p + 1, e - p);
                    t.RemoveRange(p, e - p + 1);
                    int end = Find(t, i, t.Count, x => x.T == ")");
                    t.InsertRange(end < 0 ? t.Count : end, [R("LIMIT"), .. n]);
                    break;
                // INSERTED and DELETED prefixes are both dropped, and SQLite's RETURNING gives the
                // row after the change, so OUTPUT DELETED.x on an UPDATE yields the new value
                // here, whereas SQL Server yields the old one; OUTPUT ... INTO is not handled.
                case "OUTPUT" when src[0].Is("INSERT", "UPDATE", "DELETE"): // OUTPUT INSERTED.a, ... => RETURNING a, ...
                    int o = Find(t, i, t.Count, x => x.Is("VALUES", "SELECT", "FROM", "WHERE", "DEFAULT"));
                    if (o < 0) o = t.Count;
                    returning.AddRange(t.GetRange(i + 1, o - i - 1));
                    t.RemoveRange(i, o - i);
                    i--;
                    break;
                // The IDENTITY seed and increment are discarded, so keys follow SQLite
                // AUTOINCREMENT, starting at 1 and stepping by 1, whatever SQL Server would use.
                case "IDENTITY" when call && table: // col INT IDENTITY(1,1) [NOT NULL] PRIMARY KEY => col INTEGER PRIMARY KEY AUTOINCREMENT
                    int colEnd = Find(t, j, t.Count, x => x.T is "," or ")");
                    for (int x = colEnd - 1; x > j; x--)
                        if (t[x].Is("PRIMARY") && t[x + 1].Is("KEY")) t.RemoveRange(x, 2);
                    t.RemoveRange(i, j - i + 1);
                    t.Insert(i, R("PRIMARY KEY AUTOINCREMENT"));
                    int col = i - 1;
                    while (col > 0 && !(t[col - 1].T is "," or "(" && t[col].K is 'w' or 'q' && t[col + 1].K == 'w')) col--;
                    int te = t[col + 2].T == "(" ? Close(t, col + 2) : col + 1;
                    t.RemoveRange(col + 1, te - col);
                    t.Insert(col + 1, R("INTEGER"));
                    i = col + 2;
                    identity = true;
                    break;
                case "NVARCHAR" or "VARCHAR" or "NCHAR" or "CHAR" or "NTEXT" or "TEXT" when table && t[i - 2].T is "," or "(":
                    t.Insert(call ? j + 1 : i + 1, R("COLLATE NOCASE")); // SQL Server's default collation ignores case
                    break;
            }
        }
        for (int i = returning.Count - 2; i >= 0; i--)
            if (returning[i].Is("INSERTED", "DELETED") && returning[i + 1].T == ".") returning.RemoveRange(i, 2);
        if (returning.Count > 0) t.AddRange([R("RETURNING"), .. returning]);
        int pk = identity ? t.FindIndex(x => x.Is("PRIMARY")) : -1; // the IDENTITY column is the key: drop ", [CONSTRAINT n] PRIMARY KEY (...)"
        if (pk > 2 && t[pk + 1].Is("KEY") && t[pk + 2].T == "(")
        {
            int from = t[pk - 2].Is("CONSTRAINT") ? pk - 3 : pk - 1;
            t.RemoveRange(from, Close(t, pk + 2) - from + 1);
        }
        if (table && t.Count > 2 && t[^2].Is("ON") && t[^1].T.Equals("PRIMARY", StringComparison.OrdinalIgnoreCase)) t.RemoveRange(t.Count - 2, 2);
        return string.Join(" ", t);
    }

    /// <summary>CREATE PROCEDURE name [(] @p type [= default] [OUTPUT], ... [)] AS [BEGIN] body [END]</summary>
    public static (string Name, List<Param> Params, string Body) ParseProc(List<Tok> t)
    {
        int i = t.FindIndex(x => x.Is("PROC", "PROCEDURE")) + 1;
        string name = t[i++].T;
        if (i < t.Count && t[i].T == "(") i++;
        var ps = new List<Param>();
        while (i < t.Count && t[i].K == 'p')
        {
            string pn = t[i++].T;
            bool Stop(Tok x) => x.T is "," or "=" or ")" || x.Is("AS", "OUTPUT", "OUT", "READONLY");
            int e = Find(t, i - 1, t.Count, Stop);
            string type = string.Join(" ", t.GetRange(i, e - i));
            string def = null;
            if (t[e].T == "=")
            {
                int f = Find(t, e, t.Count, Stop);
                def = string.Join(" ", t.GetRange(e + 1, f - e - 1));
                e = f;
            }
            while (t[e].Is("OUTPUT", "OUT", "READONLY")) e++;
            i = t[e].T == "," ? e + 1 : e;
            ps.Add(new(pn, type, def));
        }
        i = t.FindIndex(i, x => x.Is("AS")) + 1;
        if (i == 0) throw new Exception($"CREATE PROCEDURE {name}: AS not found");
        var body = t.Skip(i).ToList();
        if (body.Count > 1 && body[0].Is("BEGIN") && body[^1].Is("END")) body = body[1..^1];
        return (name, ps, string.Join(" ", body));
    }
}
