// Stand-in for SQL Server, used to run the program and its tests here: one SQLite file per database name,
// created from schema.sql on first use; runs translated statements and stored procedures (kept in table __procs).
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStub;

/// <summary>What one statement gave: a result set (Names != null) and/or a row count for DONE (Cmd != 0).</summary>
class Result
{
    public string[] Names, Decl;
    public List<object[]> Rows = [];
    public long Count;
    public int Cmd; // DONE CurCmd: 0xC1 SELECT, 0xC3 INSERT, 0xC4 DELETE, 0xC5 UPDATE, 0 none (no count)
}

class Db
{
    public static string Dir, Schema;
    static readonly Dictionary<string, Db> open = new(StringComparer.OrdinalIgnoreCase);
    readonly SqliteConnection conn;

    public static Db Get(string name)
    {
        // Only letters, digits, underscores and hyphens are accepted as a database name here,
        // whereas SQL Server also allows other characters in delimited names.
        if (!Regex.IsMatch(name, @"^[\w\-]+$")) throw new Exception("Invalid database name.");
        lock (open)
        {
            if (!open.TryGetValue(name, out var db)) open[name] = db = new Db(Path.Combine(Dir, name + ".db"));
            return db;
        }
    }

    Db(string path)
    {
        bool fresh = !File.Exists(path);
        conn = new SqliteConnection($"Data Source={path};Pooling=False");
        conn.Open();
        Exec("PRAGMA journal_mode=WAL", null);
        Exec("PRAGMA synchronous=NORMAL", null);
        Exec("CREATE TABLE IF NOT EXISTS __procs (name TEXT PRIMARY KEY COLLATE NOCASE, params TEXT, body TEXT)", null);
        if (!fresh) return;
        try
        {
            Exec("BEGIN", null);
            int line = 1;
            foreach (var batch in Regex.Split(File.ReadAllText(Schema), @"(?<=\n|^)[ \t]*GO[ \t]*\r?(?:\n|$)", RegexOptions.IgnoreCase))
            {
                try { Run(batch, null, _ => { }); }
                catch (Exception e) { throw new Exception($"{Schema}, batch starting at line {line}: {e.Message}"); }
                line += batch.Count(ch => ch == '\n') + 1;
            }
            Exec("COMMIT", null);
        }
        catch
        {
            conn.Close();
            foreach (var f in new[] { "", "-wal", "-shm" }) File.Delete(path + f);
            throw;
        }
    }

    /// <summary>Runs a T-SQL batch.</summary>
    public void Batch(string sql, Action<Result> emit)
    {
        lock (this) Run(sql, null, emit);
    }

    /// <summary>Runs a stored procedure with the RPC's arguments (by name, or by position when unnamed).</summary>
    public void Call(string name, List<(string Name, object Value)> args, Action<Result> emit)
    {
        lock (this)
        {
            name = Sql.Lex(name).Last().T;
            var rows = Exec("SELECT params, body FROM __procs WHERE name = @n", new() { ["@n"] = name }).Rows;
            if (rows.Count == 0) throw new Exception($"Could not find stored procedure '{name}'.");
            var ps = ((string)rows[0][0]).Split('\x1e', StringSplitOptions.RemoveEmptyEntries).Select(p => p.Split('\x1f')).ToList();
            var bound = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < ps.Count; i++)
            {
                string pn = ps[i][0], type = ps[i][1], def = ps[i][2];
                int k = args.FindIndex(a => Norm(a.Name).Equals(pn, StringComparison.OrdinalIgnoreCase));
                object v = k >= 0 ? args[k].Value
                    : i < args.Count && string.IsNullOrEmpty(args[i].Name) ? args[i].Value
                    : def != "" ? Exec(Sql.Translate(Sql.Lex("SELECT " + def)), null).Rows[0][0] : null;
                if (v is string s && s.Length > 10 && Regex.IsMatch(type, @"^DATE\b", RegexOptions.IgnoreCase) && Regex.IsMatch(s, @"^\d{4}-\d\d-\d\d ")) v = s[..10];
                bound[pn] = v;
            }
            // Only named arguments are checked against the parameter list; extra positional
            // arguments are ignored here, whereas SQL Server rejects them with this same error.
            foreach (var a in args)
                if (!string.IsNullOrEmpty(a.Name) && !bound.ContainsKey(Norm(a.Name)))
                    throw new Exception($"Procedure or function {name} has too many arguments specified.");
            // OUTPUT parameters are bound as inputs only, and no value goes back to the caller,
            // unlike SQL Server, which returns them.
            Run((string)rows[0][1], bound, emit);
        }
    }

    static string Norm(string n) => string.IsNullOrEmpty(n) ? "" : n.StartsWith('@') ? n : "@" + n;

    void Run(string sql, Dictionary<string, object> args, Action<Result> emit)
    {
        foreach (var st in Sql.Split(Sql.Lex(sql)))
        {
            if (Sql.IsProc(st))
            {
                var (name, ps, body) = Sql.ParseProc(st);
                Exec("INSERT OR REPLACE INTO __procs VALUES (@n, @p, @b)", new()
                {
                    ["@n"] = name, ["@b"] = body,
                    ["@p"] = string.Join("\x1e", ps.Select(p => $"{p.Name}\x1f{p.Type}\x1f{p.Default}")),
                });
                emit(new Result());
            }
            else if (Sql.Translate(st) is { } s)
            {
                var r = Exec(s, args);
                if (r.Names != null) SumTypes(st, r);
                r.Cmd = st[0].Is("SELECT") || r.Names != null && !st[0].Is("INSERT", "UPDATE", "DELETE") ? 0xC1 : st[0].Is("INSERT") ? 0xC3 : st[0].Is("DELETE") ? 0xC4 : st[0].Is("UPDATE") ? 0xC5 : 0;
                emit(r);
            }
        }
    }

    /// <summary>SQL Server types SUM over DECIMAL(p,s) columns as DECIMAL(38,s), where SQLite declares no type:
    /// such result columns take that type, with the largest scale of the decimal columns the item reads.</summary>
    void SumTypes(List<Tok> st, Result r)
    {
        var items = Sql.SelectItems(st);
        if (items?.Count != r.Names.Length) return;
        Dictionary<string, int> scales = null;
        for (int i = 0; i < items.Count; i++)
        {
            if (r.Decl[i] != null || !items[i].Any(x => x.Is("SUM"))) continue;
            // Scales are looked up by column name across every table rather than in the table the
            // query reads, so a same-named decimal column elsewhere can raise the scale; SQL
            // Server uses the actual column's type.
            scales ??= Exec("SELECT p.name, p.type FROM sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type = 'table'", null).Rows
                .Select(c => (Name: (string)c[0], M: Regex.Match((string)c[1], @"^(?:DECIMAL|NUMERIC)\b(?:\s*\(\s*\d+\s*(?:,\s*(\d+))?)?", RegexOptions.IgnoreCase)))
                .Where(c => c.M.Success).GroupBy(c => c.Name, StringComparer.OrdinalIgnoreCase)
                .ToDictionary(g => g.Key, g => g.Max(c => c.M.Groups[1].Success ? int.Parse(c.M.Groups[1].Value) : 0), StringComparer.OrdinalIgnoreCase);
            var used = items[i].Where(x => x.K is 'w' or 'q' && scales.ContainsKey(x.T)).Select(x => scales[x.T]).ToList();
            if (used.Count > 0) r.Decl[i] = $"DECIMAL(38,{used.Max()})";
        }
    }

    /// <summary>Runs one SQLite statement, binding its @parameters from 'args' (missing ones are NULL).</summary>
    Result Exec(string sql, Dictionary<string, object> args)
    {
        var h = conn.Handle;
        if (raw.sqlite3_prepare_v2(h, sql, out sqlite3_stmt st, out _) != raw.SQLITE_OK)
            throw new Exception(raw.sqlite3_errmsg(h).utf8_to_string() + " in: " + sql);
        using (st)
        {
            var r = new Result();
            if (st.IsInvalid) return r; // nothing but comments
            for (int i = 1; i <= raw.sqlite3_bind_parameter_count(st); i++)
            {
                object v = null;
                args?.TryGetValue(raw.sqlite3_bind_parameter_name(st, i).utf8_to_string(), out v);
                _ = v switch
                {
                    null => raw.sqlite3_bind_null(st, i),
                    long l => raw.sqlite3_bind_int64(st, i, l),
                    double d => raw.sqlite3_bind_double(st, i, d),
                    decimal m => raw.sqlite3_bind_double(st, i, (double)m),
                    byte[] b => raw.sqlite3_bind_blob(st, i, b),
                    _ => raw.sqlite3_bind_text(st, i, v.ToString()),
                };
            }
            int n = raw.sqlite3_column_count(st);
            if (n > 0)
            {
                r.Names = Enumerable.Range(0, n).Select(i => raw.sqlite3_column_name(st, i).utf8_to_string()).ToArray();
                r.Decl = Enumerable.Range(0, n).Select(i => raw.sqlite3_column_decltype(st, i).utf8_to_string()).ToArray();
            }
            int rc;
            while ((rc = raw.sqlite3_step(st)) == raw.SQLITE_ROW)
                r.Rows.Add(Enumerable.Range(0, n).Select(i => raw.sqlite3_column_type(st, i) switch
                {
                    raw.SQLITE_INTEGER => raw.sqlite3_column_int64(st, i),
                    raw.SQLITE_FLOAT => raw.sqlite3_column_double(st, i),
                    raw.SQLITE_TEXT => raw.sqlite3_column_text(st, i).utf8_to_string(),
                    raw.SQLITE_BLOB => (object)raw.sqlite3_column_blob(st, i).ToArray(),
                    _ => null,
                }).ToArray());
            if (rc != raw.SQLITE_DONE) throw new Exception(raw.sqlite3_errmsg(h).utf8_to_string());
            r.Count = n > 0 ? r.Rows.Count : raw.sqlite3_changes(h);
            return r;
        }
    }
}
