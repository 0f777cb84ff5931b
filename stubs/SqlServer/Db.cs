// Stands in for one SQL Server database: a SQLite file with T-SQL functions, catalog views and permissions.
using System.Globalization;
using Microsoft.Data.Sqlite;

class ColDef { public string Name, Type; public bool NotNull, Ident; public int Pk; }

class Db : IDisposable
{
    public SqliteConnection C; public string Name; Session S;
    readonly Dictionary<string, List<ColDef>> cache = new(StringComparer.OrdinalIgnoreCase); object schemaVersion;
    static readonly string[] FixedRoles = { "public", "db_owner", "db_accessadmin", "db_securityadmin", "db_ddladmin", "db_backupoperator", "db_datareader", "db_datawriter", "db_denydatareader", "db_denydatawriter" };

    public static Db Open(string name, Session s)
    {
        var path = Server.DbPath(name); bool isNew = !File.Exists(path);
        var d = new Db { Name = Path.GetFileNameWithoutExtension(path), S = s, C = new SqliteConnection($"Data Source={path};Pooling=False;Default Timeout=30") };
        d.C.Open();
        d.Run(@"PRAGMA journal_mode=WAL; PRAGMA foreign_keys=ON; PRAGMA trusted_schema=ON;
CREATE TABLE IF NOT EXISTS __roles(name TEXT PRIMARY KEY COLLATE NOCASE);
CREATE TABLE IF NOT EXISTS __members(role TEXT COLLATE NOCASE, member TEXT COLLATE NOCASE, PRIMARY KEY(role, member));
CREATE TABLE IF NOT EXISTS __perms(role TEXT COLLATE NOCASE, obj TEXT COLLATE NOCASE, perm TEXT COLLATE NOCASE, PRIMARY KEY(role, obj, perm));
CREATE TABLE IF NOT EXISTS __users(name TEXT PRIMARY KEY COLLATE NOCASE);
CREATE TABLE IF NOT EXISTS __functions(name TEXT PRIMARY KEY COLLATE NOCASE, body TEXT, type TEXT, params TEXT);
CREATE TABLE IF NOT EXISTS __ident(tbl TEXT COLLATE NOCASE, col TEXT COLLATE NOCASE, type TEXT, pk TEXT, PRIMARY KEY(tbl, col));");
        if (isNew && s != null) { d.Run("INSERT OR IGNORE INTO __members VALUES ('db_owner', @p0)", s.Login); d.Run("INSERT OR IGNORE INTO __users VALUES (@p0)", s.Login); }
        d.Register();
        return d;
    }
    public void Dispose() { C?.Dispose(); C = null; }
    public void Invalidate() => cache.Clear();

    public int Run(string sql, params object[] ps)
    {
        using var c = C.CreateCommand(); c.CommandText = sql;
        for (int i = 0; i < ps.Length; i++) c.Parameters.AddWithValue("@p" + i, ps[i] ?? DBNull.Value);
        return c.ExecuteNonQuery();
    }
    public object Scalar(string sql, params object[] ps)
    {
        using var c = C.CreateCommand(); c.CommandText = sql;
        for (int i = 0; i < ps.Length; i++) c.Parameters.AddWithValue("@p" + i, ps[i] ?? DBNull.Value);
        var v = c.ExecuteScalar(); return v is DBNull ? null : v;
    }
    public List<object[]> Rows(string sql, params object[] ps)
    {
        using var c = C.CreateCommand(); c.CommandText = sql;
        for (int i = 0; i < ps.Length; i++) c.Parameters.AddWithValue("@p" + i, ps[i] ?? DBNull.Value);
        using var r = c.ExecuteReader(); var l = new List<object[]>();
        while (r.Read()) { var a = new object[r.FieldCount]; r.GetValues(a); for (int i = 0; i < a.Length; i++) if (a[i] is DBNull) a[i] = null; l.Add(a); }
        return l;
    }

    public List<ColDef> Columns(string table)
    {
        if (table == null) return null;
        var ver = Scalar("PRAGMA schema_version"); if (!Equals(ver, schemaVersion)) { cache.Clear(); schemaVersion = ver; }
        if (cache.TryGetValue(table, out var l)) return l;
        var id = Rows("SELECT col, type, pk FROM __ident WHERE tbl = @p0", table);
        var pk = id.Count > 0 && !string.IsNullOrEmpty((string)id[0][2]) ? ((string)id[0][2]).Split(',').ToList() : null;
        l = Rows("SELECT name, type, \"notnull\", pk FROM pragma_table_info(@p0)", table).Select(r => new ColDef
        {
            Name = (string)r[0], Type = (string)r[1], NotNull = (long)r[2] != 0, Pk = pk == null ? (int)(long)r[3] : pk.FindIndex(x => x.Equals((string)r[0], StringComparison.OrdinalIgnoreCase)) + 1
        }).ToList();
        foreach (var r in id) { var c = l.FirstOrDefault(x => x.Name.Equals((string)r[0], StringComparison.OrdinalIgnoreCase)); if (c != null) { c.Ident = true; c.Type = (string)r[1]; c.NotNull = true; } }
        if (l.Count == 0) return null;
        return cache[table] = l;
    }

    // ---- permissions
    public bool IsOwner() => S == null || (Name.Equals("master", StringComparison.OrdinalIgnoreCase) ? !Server.NonAdmins.Contains(S.Login) : Roles().Contains("db_owner"));
    public HashSet<string> Roles()
    {
        var set = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { S?.Login ?? "", "public" };
        if (Name.Equals("master", StringComparison.OrdinalIgnoreCase) && S != null && !Server.NonAdmins.Contains(S.Login)) set.Add("db_owner");
        var mem = Rows("SELECT role, member FROM __members");
        for (bool grown = true; grown;) { grown = false; foreach (var m in mem) if (set.Contains((string)m[1]) && set.Add((string)m[0])) grown = true; }
        set.Remove(S?.Login ?? ""); return set;
    }
    bool RoleExists(string r) => FixedRoles.Contains(r, StringComparer.OrdinalIgnoreCase) || Scalar("SELECT 1 FROM __roles WHERE name = @p0", r) != null;
    object IsMember(string role) => role == null ? null : !RoleExists(role) ? null : Roles().Contains(role) ? 1L : 0L;
    static string Bare(string o) { var p = Sql.Lex(o ?? "").Where(t => t.IsName).Select(t => t.S).ToList(); return p.Count == 0 ? "" : p[^1]; }
    object HasPerms(string obj, string cls, string perm)
    {
        perm = (perm ?? "").Trim().ToUpperInvariant(); cls = (cls ?? "OBJECT").ToUpperInvariant();
        string o = cls == "OBJECT" ? Bare(obj) : "";
        if (cls == "OBJECT" && Scalar("SELECT 1 FROM sqlite_master WHERE name = @p0 COLLATE NOCASE UNION SELECT 1 FROM __functions WHERE name = @p0", o) == null) return null;
        if (IsOwner()) return 1L;
        var roles = Roles();
        // The deny roles db_denydatareader and db_denydatawriter are never consulted and __perms
        // holds only grants, so nothing is ever denied here; in SQL Server a DENY or a deny role
        // overrides grants from other roles.
        if (perm == "SELECT" && roles.Contains("db_datareader")) return 1L;
        if (perm is "INSERT" or "UPDATE" or "DELETE" && roles.Contains("db_datawriter")) return 1L;
        foreach (var g in Rows("SELECT role, obj, perm FROM __perms"))
            if ((roles.Contains((string)g[0]) || ((string)g[0]).Equals(S.Login, StringComparison.OrdinalIgnoreCase)) && (((string)g[1]).Equals(o, StringComparison.OrdinalIgnoreCase) || (string)g[1] == "")
                && (((string)g[2]).Equals(perm, StringComparison.OrdinalIgnoreCase) || (string)g[2] is "ALL" or "CONTROL")) return 1L;
        return 0L;
    }

    // ---- functions, collation and catalog views
    void F(string name, Func<object[], object> f) => C.CreateFunction<object>(name, a => { for (int i = 0; i < a.Length; i++) if (a[i] is DBNull) a[i] = null; return f(a) ?? DBNull.Value; }, false);
    static string Str(object[] a, int i) => i < a.Length ? Conv.ToStr(a[i]) : null;

    void Register()
    {
        C.CreateCollation("DT", (x, y) =>
        {
            try { var a = Conv.ToDate(x); var b = Conv.ToDate(y); return Nullable.Compare(a, b); } catch { return string.Compare(x, y, StringComparison.OrdinalIgnoreCase); }
        });
        C.CreateCollation("NOCASE", (x, y) => string.Compare(x.TrimEnd(' '), y.TrimEnd(' '), StringComparison.OrdinalIgnoreCase));
        F("upper", a => Str(a, 0)?.ToUpperInvariant());
        F("lower", a => Str(a, 0)?.ToLowerInvariant());
        F("replace", a => a[0] == null || a[1] == null || a[2] == null ? null : Str(a, 1) == "" ? Str(a, 0) : System.Text.RegularExpressions.Regex.Replace(Str(a, 0), System.Text.RegularExpressions.Regex.Escape(Str(a, 1)), Str(a, 2).Replace("$", "$$"), System.Text.RegularExpressions.RegexOptions.IgnoreCase));
        F("like", a => a[0] == null || a[1] == null ? null : Like(Str(a, 0), Str(a, 1), a.Length > 2 ? Str(a, 2) : null) ? 1L : 0L);
        F("tsql_dflt", a => a[0] is not string d ? null : d == "tsql_getdate()" ? "(getdate())" : d == "tsql_user()" ? "(user_name())" : d.EndsWith("()") ? $"([dbo].[{d[..^2]}]())" : d.StartsWith("'") ? $"(N{d})" : $"(({d}))");
        F("tsql_add", a =>
        {
            if (a[0] == null || a[1] == null) return null;
            if (a[0] is string || a[1] is string || a[0] is byte[]) return Conv.ToStr(a[0]) + Conv.ToStr(a[1]);
            if (a[0] is long x && a[1] is long y) return x + y;
            return Conv.ToDouble(a[0]) + Conv.ToDouble(a[1]);
        });
        F("tsql_getdate", a => Conv.Canon(DateTime.Now));
        // Gives the login name, or dbo without a session, where SQL Server's USER gives the
        // database user name, which can differ from the login.
        F("tsql_user", a => S?.Login ?? "dbo");
        F("tsql_db_name", a => a.Length == 0 || a[0] == null ? Name : Server.DbName(Conv.ToLong(a[0])));
        F("tsql_db_id", a => (long)Server.DbId(a.Length == 0 || a[0] == null ? Name : Str(a, 0)));
        F("tsql_convert", a => Fn.Convert(Str(a, 0), a[1], a.Length > 2 && a[2] != null ? (int)Conv.ToLong(a[2]) : -1));
        F("tsql_datepart", a => Fn.DatePart(Str(a, 0), a[1]));
        F("tsql_datename", a => Fn.DateName(Str(a, 0), a[1]));
        F("tsql_dateadd", a => Fn.DateAdd(Str(a, 0), a[1], a[2]));
        F("tsql_datediff", a => Fn.DateDiff(Str(a, 0), a[1], a[2]));
        F("tsql_charindex", a =>
        {
            if (a[0] == null || a[1] == null) return null;
            int st = a.Length > 2 && a[2] != null ? Math.Max(1, (int)Conv.ToLong(a[2])) : 1; var s = Str(a, 1);
            return st > s.Length ? 0L : (long)(s.IndexOf(Str(a, 0), st - 1, StringComparison.OrdinalIgnoreCase) + 1);
        });
        // A negative length gives an empty string here, where SQL Server's RIGHT raises an error.
        F("tsql_right", a => a[0] == null ? null : Str(a, 0) is var s && (int)Conv.ToLong(a[1]) is var n && n < s.Length ? s.Substring(s.Length - Math.Max(0, n)) : Str(a, 0));
        F("tsql_replicate", a => a[0] == null ? null : string.Concat(Enumerable.Repeat(Str(a, 0), Math.Max(0, (int)Conv.ToLong(a[1])))));
        F("tsql_space", a => new string(' ', Math.Max(0, (int)Conv.ToLong(a[0]))));
        F("tsql_reverse", a => a[0] == null ? null : new string(Str(a, 0).Reverse().ToArray()));
        // A start one past the end appends the insert and a negative length repeats characters,
        // where SQL Server's STUFF returns NULL for a start beyond the string's length or a
        // negative length.
        F("tsql_stuff", a =>
        {
            var s = Str(a, 0); if (s == null) return null; int st = (int)Conv.ToLong(a[1]) - 1, n = (int)Conv.ToLong(a[2]);
            if (st < 0 || st > s.Length) return null; return s.Substring(0, st) + Str(a, 3) + s.Substring(Math.Min(s.Length, st + n));
        });
        F("tsql_isnumeric", a => a[0] is long or double || double.TryParse(Str(a, 0), NumberStyles.Float, Conv.Inv, out _) ? 1L : 0L);
        F("tsql_newid", a => Guid.NewGuid().ToString().ToUpperInvariant());
        // Every value that is neither text nor binary counts as 8 bytes, where SQL Server's
        // DATALENGTH gives the size of the type, such as 4 for int; text always counts 2 bytes per
        // character, as nvarchar would.
        F("tsql_datalength", a => a[0] == null ? null : a[0] is byte[] b ? b.Length : a[0] is string s ? s.Length * 2L : 8L);
        F("tsql_floor", a => a[0] == null ? null : a[0] is long ? a[0] : Math.Floor(Conv.ToDouble(a[0])));
        F("tsql_ceiling", a => a[0] == null ? null : a[0] is long ? a[0] : Math.Ceiling(Conv.ToDouble(a[0])));
        F("tsql_power", a => a[0] == null ? null : Math.Pow(Conv.ToDouble(a[0]), Conv.ToDouble(a[1])));
        F("tsql_square", a => a[0] == null ? null : Math.Pow(Conv.ToDouble(a[0]), 2));
        F("tsql_sqrt", a => a[0] == null ? null : Math.Sqrt(Conv.ToDouble(a[0])));
        F("tsql_sign", a => a[0] == null ? null : (long)Math.Sign(Conv.ToDouble(a[0])));
        // A number wider than the length is returned in full, where SQL Server's STR returns
        // asterisks of the given length.
        F("tsql_str", a => a[0] == null ? null : Conv.ToDouble(a[0]).ToString("F" + (a.Length > 2 ? Conv.ToLong(a[2]) : 0), Conv.Inv).PadLeft(a.Length > 1 ? (int)Conv.ToLong(a[1]) : 10));
        F("tsql_patindex", a =>
        {
            var p = Str(a, 0); var t = Str(a, 1); if (p == null || t == null) return null;
            for (int i = 0; i <= t.Length; i++) { if (Like(p.StartsWith("%") ? p[1..] : p, t[i..], null)) return i + 1L; if (!p.StartsWith("%")) break; }
            return 0L;
        });
        F("tsql_object_id", a =>
        {
            var n = Bare(Str(a, 0)); if (n.StartsWith("#")) return Scalar("SELECT rowid FROM temp.sqlite_master WHERE name = @p0", n);
            return Scalar("SELECT rowid FROM sqlite_master WHERE name = @p0 COLLATE NOCASE AND substr(name,1,2) <> '__' UNION ALL SELECT 1000000 + rowid FROM __functions WHERE name = @p0", n);
        });
        F("tsql_object_name", a => Scalar("SELECT name FROM sqlite_master WHERE rowid = @p0 UNION ALL SELECT name FROM __functions WHERE rowid + 1000000 = @p0", a[0]));
        F("tsql_is_member", a => IsMember(Str(a, 0)));
        // The optional second argument of IS_ROLEMEMBER, the principal to test, is ignored: the
        // answer is always for the current session.
        F("tsql_is_rolemember", a => IsMember(Str(a, 0)));
        F("tsql_has_perms_by_name", a => HasPerms(Str(a, 0), Str(a, 1), Str(a, 2)));
        F("tsql_permissions", a => IsOwner() ? 0x7FFFFFFFL : 0L);
        // The role argument is ignored: every login outside Server.NonAdmins counts as a member of
        // any server role, and every other login as a member of none.
        F("tsql_is_srvrolemember", a => S != null && !Server.NonAdmins.Contains(S.Login) ? 1L : 0L);
        // USER_ID and SUSER_ID give 1 for every caller and argument, and SCHEMA_NAME below gives
        // dbo for any id, where SQL Server looks the principal or schema up and gives NULL for
        // unknown ones.
        F("tsql_user_id", a => 1L);
        F("tsql_suser_id", a => 1L);
        F("tsql_schema_name", a => "dbo");
        F("tsql_host_name", a => S?.Host);
        F("tsql_app_name", a => S?.App);
        F("tsql_log", a => a[0] == null ? null : Math.Log(Conv.ToDouble(a[0])));
        F("tsql_exp", a => a[0] == null ? null : Math.Exp(Conv.ToDouble(a[0])));
        // The database name in the first argument is ignored, so every name, even of a database
        // that does not exist, gets these fixed values; SQL Server gives NULL for a database it
        // does not have.
        F("tsql_databasepropertyex", a => (Str(a, 1) ?? "").ToLowerInvariant() switch
        {
            "updateability" => "READ_WRITE", "status" => "ONLINE", "collation" => "SQL_Latin1_General_CP1_CI_AS", "useraccess" => "MULTI_USER", "recovery" => "SIMPLE", "version" => 852L, _ => null
        });
        F("tsql_serverproperty", a => (Str(a, 0) ?? "").ToLowerInvariant() switch
        {
            "productversion" => "13.0.4001.0", "edition" => "Developer Edition (64-bit)", "servername" => "SQLSTANDIN", "machinename" => "SQLSTANDIN", "collation" => "SQL_Latin1_General_CP1_CI_AS",
            "engineedition" => 3L, "productlevel" => "SP1", "isintegratedsecurityonly" => 0L, _ => null
        });
        F("tsql_typename", a => Fn.ParseType(Str(a, 0)).name);
        F("tsql_charlen", a => Fn.ParseType(Str(a, 0)) is var t && t.len != 0 ? t.len : null);
        F("tsql_pk", a => (long)(Columns(Str(a, 0))?.FirstOrDefault(c => c.Name.Equals(Str(a, 1), StringComparison.OrdinalIgnoreCase))?.Pk ?? 0));
        ReloadUdfs();
        Run(Catalog);
        Run("CREATE TEMP TABLE sys_databases(name TEXT COLLATE NOCASE, database_id INT, create_date DATETIME, state INT, state_desc TEXT, collation_name TEXT, is_read_only INT, user_access_desc TEXT, compatibility_level INT);" +
            "CREATE TEMP TABLE sys_dm_exec_sessions(session_id INT, login_name TEXT COLLATE NOCASE, host_name TEXT, program_name TEXT, status TEXT, database_id INT, login_time DATETIME, is_user_process INT, original_login_name TEXT, client_interface_name TEXT, nt_user_name TEXT)");
    }

    static readonly Dictionary<string, System.Text.RegularExpressions.Regex> likes = new();
    static bool Like(string pat, string s, string esc)
    {
        System.Text.RegularExpressions.Regex re;
        lock (likes)
            if (!likes.TryGetValue(pat + "\0" + esc, out re))
            {
                var sb = new System.Text.StringBuilder("^");
                for (int i = 0; i < pat.Length; i++)
                {
                    char c = pat[i];
                    if (esc != null && esc.Length > 0 && c == esc[0] && i + 1 < pat.Length) sb.Append(System.Text.RegularExpressions.Regex.Escape(pat[++i].ToString()));
                    else if (c == '%') sb.Append(".*"); else if (c == '_') sb.Append('.');
                    else if (c == '[') { int e = pat.IndexOf(']', i + 1); if (e < 0) sb.Append("\\["); else { var cls = pat.Substring(i + 1, e - i - 1); sb.Append('[').Append(cls.StartsWith("^") ? "^" + cls[1..].Replace("\\", "\\\\") : cls.Replace("\\", "\\\\")).Append(']'); i = e; } }
                    else sb.Append(System.Text.RegularExpressions.Regex.Escape(c.ToString()));
                }
                likes[pat + "\0" + esc] = re = new System.Text.RegularExpressions.Regex(sb.Append('$').ToString(), System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline | System.Text.RegularExpressions.RegexOptions.CultureInvariant);
            }
        return re.IsMatch(s);
    }

    readonly HashSet<string> udfs = new(StringComparer.OrdinalIgnoreCase);
    public bool ReloadUdfs() { bool any = false; foreach (var r in Rows("SELECT name FROM __functions")) if (!udfs.Contains((string)r[0])) { RegisterUdf((string)r[0]); any = true; } return any; }
    public void RegisterUdf(string name)
    {
        udfs.Add(name);
        F(name, a =>
        {
            var f = Rows("SELECT body, params FROM __functions WHERE name = @p0", name); if (f.Count == 0) return null;
            using var c = C.CreateCommand(); c.CommandText = (string)f[0][0]; var ps = ((string)f[0][1] ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < ps.Length; i++) c.Parameters.AddWithValue(ps[i], i < a.Length ? a[i] ?? DBNull.Value : DBNull.Value);
            var v = c.ExecuteScalar(); return v is DBNull ? null : v;
        });
    }

    /// <summary>
    /// sys_databases and sys_dm_exec_sessions are snapshots, refilled only when a statement's text
    /// names them, where in SQL Server they are always current; every database reports ONLINE,
    /// read-write and compatibility level 130 whatever its state.
    /// </summary>
    public void RefreshDynamic(string sql)
    {
        if (sql.Contains("sys_databases", StringComparison.OrdinalIgnoreCase))
        {
            Run("DELETE FROM temp.sys_databases");
            foreach (var n in Server.Databases())
                Run("INSERT INTO temp.sys_databases VALUES (@p0, @p1, @p2, 0, 'ONLINE', 'SQL_Latin1_General_CP1_CI_AS', 0, 'MULTI_USER', 130)", n, Server.DbId(n), Conv.Canon(File.GetCreationTime(Server.DbPath(n))));
        }
        if (sql.Contains("sys_dm_exec_sessions", StringComparison.OrdinalIgnoreCase))
        {
            Run("DELETE FROM temp.sys_dm_exec_sessions"); List<Session> l; lock (Server.Lock) l = Server.Sessions.Where(x => x.Login != null).ToList();
            foreach (var s in l)
                Run("INSERT INTO temp.sys_dm_exec_sessions VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, 1, @p1, '.Net SqlClient Data Provider', @p1)", s.Spid, s.Login, s.Host, s.App, s == S ? "running" : "sleeping", Server.DbId(s.DbName), Conv.Canon(s.LoginTime));
        }
    }

    const string Objs = "substr(m.name,1,2) <> '__' AND m.name NOT LIKE 'sqlite%'";
    const string ColsFrom = "FROM main.sqlite_master m JOIN pragma_table_info(m.name, 'main') p LEFT JOIN main.__ident i ON i.tbl = m.name AND i.col = p.name WHERE m.type IN ('table','view') AND " + Objs;
    /// <summary>
    /// sys_extended_properties never has rows, so no MS_Description is ever found; sys_schemas
    /// holds only dbo; and sys_server_principals lists this database's users, all with principal id
    /// 1, where SQL Server lists logins and server roles, each with its own id.
    /// </summary>
    static readonly string Catalog = $@"
CREATE TEMP VIEW sys_objects AS SELECT m.name AS name, m.rowid AS object_id, CASE m.type WHEN 'table' THEN 'U' WHEN 'view' THEN 'V' ELSE 'TR' END AS type,
 CASE m.type WHEN 'table' THEN 'USER_TABLE' WHEN 'view' THEN 'VIEW' ELSE 'SQL_TRIGGER' END AS type_desc, 1 AS schema_id, 0 AS parent_object_id, 0 AS is_ms_shipped
 FROM main.sqlite_master m WHERE m.type IN ('table','view','trigger') AND {Objs}
 UNION ALL SELECT name, 1000000 + rowid, 'FN', 'SQL_SCALAR_FUNCTION', 1, 0, 0 FROM main.__functions;
CREATE TEMP VIEW sys_tables AS SELECT name, object_id, type, type_desc, schema_id FROM sys_objects WHERE type = 'U';
CREATE TEMP VIEW sys_views AS SELECT name, object_id, type, type_desc, schema_id FROM sys_objects WHERE type = 'V';
CREATE TEMP VIEW sys_extended_properties AS SELECT 1 AS class, 0 AS major_id, 0 AS minor_id, 'MS_Description' AS name, NULL AS value WHERE 0;
CREATE TEMP VIEW sys_triggers AS SELECT m.name AS name, m.rowid AS object_id, (SELECT t.rowid FROM main.sqlite_master t WHERE t.name = m.tbl_name AND t.type = 'table') AS parent_id, 0 AS is_disabled FROM main.sqlite_master m WHERE m.type = 'trigger';
CREATE TEMP VIEW sys_schemas AS SELECT 'dbo' AS name, 1 AS schema_id;
CREATE TEMP VIEW sys_columns AS SELECT p.name AS name, m.rowid AS object_id, p.cid + 1 AS column_id, CASE WHEN p.""notnull"" = 1 OR i.col IS NOT NULL THEN 0 ELSE 1 END AS is_nullable,
 CASE WHEN i.col IS NULL THEN 0 ELSE 1 END AS is_identity, 0 AS is_computed, tsql_typename(coalesce(i.type, p.type)) AS type_name, tsql_charlen(coalesce(i.type, p.type)) AS max_length {ColsFrom};
CREATE TEMP VIEW INFORMATION_SCHEMA_COLUMNS AS SELECT tsql_db_name() AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, m.name AS TABLE_NAME, p.name AS COLUMN_NAME, p.cid + 1 AS ORDINAL_POSITION,
 tsql_dflt(p.dflt_value) AS COLUMN_DEFAULT, CASE WHEN p.""notnull"" = 1 OR i.col IS NOT NULL THEN 'NO' ELSE 'YES' END AS IS_NULLABLE, tsql_typename(coalesce(i.type, p.type)) AS DATA_TYPE,
 tsql_charlen(coalesce(i.type, p.type)) AS CHARACTER_MAXIMUM_LENGTH, NULL AS NUMERIC_PRECISION, NULL AS NUMERIC_SCALE, CASE WHEN p.type LIKE '%char%' OR p.type LIKE '%text%' THEN 'SQL_Latin1_General_CP1_CI_AS' END AS COLLATION_NAME {ColsFrom};
CREATE TEMP VIEW INFORMATION_SCHEMA_TABLES AS SELECT tsql_db_name() AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, m.name AS TABLE_NAME, CASE m.type WHEN 'table' THEN 'BASE TABLE' ELSE 'VIEW' END AS TABLE_TYPE
 FROM main.sqlite_master m WHERE m.type IN ('table','view') AND {Objs};
CREATE TEMP VIEW INFORMATION_SCHEMA_VIEWS AS SELECT tsql_db_name() AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, m.name AS TABLE_NAME, m.sql AS VIEW_DEFINITION, 'NONE' AS CHECK_OPTION, 'NO' AS IS_UPDATABLE
 FROM main.sqlite_master m WHERE m.type = 'view';
CREATE TEMP VIEW INFORMATION_SCHEMA_ROUTINES AS SELECT tsql_db_name() AS ROUTINE_CATALOG, 'dbo' AS ROUTINE_SCHEMA, name AS ROUTINE_NAME, 'FUNCTION' AS ROUTINE_TYPE, tsql_typename(type) AS DATA_TYPE, body AS ROUTINE_DEFINITION FROM main.__functions;
CREATE TEMP VIEW INFORMATION_SCHEMA_KEY_COLUMN_USAGE AS
 SELECT tsql_db_name() AS CONSTRAINT_CATALOG, 'dbo' AS CONSTRAINT_SCHEMA, 'PK_' || m.name AS CONSTRAINT_NAME, tsql_db_name() AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, m.name AS TABLE_NAME, p.name AS COLUMN_NAME, tsql_pk(m.name, p.name) AS ORDINAL_POSITION
 FROM main.sqlite_master m JOIN pragma_table_info(m.name, 'main') p WHERE m.type = 'table' AND {Objs} AND tsql_pk(m.name, p.name) > 0
 UNION ALL SELECT tsql_db_name(), 'dbo', 'FK_' || m.name || '_' || f.""table"" || '_' || f.id, tsql_db_name(), 'dbo', m.name, f.""from"", f.seq + 1
 FROM main.sqlite_master m JOIN pragma_foreign_key_list(m.name, 'main') f WHERE m.type = 'table' AND {Objs};
CREATE TEMP VIEW INFORMATION_SCHEMA_TABLE_CONSTRAINTS AS SELECT DISTINCT CONSTRAINT_CATALOG, CONSTRAINT_SCHEMA, CONSTRAINT_NAME, TABLE_CATALOG, TABLE_SCHEMA, TABLE_NAME,
 CASE WHEN CONSTRAINT_NAME LIKE 'PK\_%' ESCAPE '\' THEN 'PRIMARY KEY' ELSE 'FOREIGN KEY' END AS CONSTRAINT_TYPE, 'NO' AS IS_DEFERRABLE, 'NO' AS INITIALLY_DEFERRED FROM INFORMATION_SCHEMA_KEY_COLUMN_USAGE;
CREATE TEMP VIEW INFORMATION_SCHEMA_REFERENTIAL_CONSTRAINTS AS SELECT DISTINCT tsql_db_name() AS CONSTRAINT_CATALOG, 'dbo' AS CONSTRAINT_SCHEMA, 'FK_' || m.name || '_' || f.""table"" || '_' || f.id AS CONSTRAINT_NAME,
 tsql_db_name() AS UNIQUE_CONSTRAINT_CATALOG, 'dbo' AS UNIQUE_CONSTRAINT_SCHEMA, 'PK_' || f.""table"" AS UNIQUE_CONSTRAINT_NAME, 'SIMPLE' AS MATCH_OPTION, f.on_update AS UPDATE_RULE, f.on_delete AS DELETE_RULE
 FROM main.sqlite_master m JOIN pragma_foreign_key_list(m.name, 'main') f WHERE m.type = 'table' AND {Objs};
CREATE TEMP VIEW INFORMATION_SCHEMA_CONSTRAINT_COLUMN_USAGE AS SELECT TABLE_CATALOG, TABLE_SCHEMA, TABLE_NAME, COLUMN_NAME, CONSTRAINT_CATALOG, CONSTRAINT_SCHEMA, CONSTRAINT_NAME FROM INFORMATION_SCHEMA_KEY_COLUMN_USAGE;
CREATE TEMP VIEW sys_database_principals AS
 SELECT column1 AS name, column2 AS principal_id, 'R' AS type, 'DATABASE_ROLE' AS type_desc, 1 AS is_fixed_role, NULL AS default_schema_name FROM (VALUES ('public',0),('db_owner',16384),('db_accessadmin',16385),('db_securityadmin',16386),('db_ddladmin',16387),('db_backupoperator',16389),('db_datareader',16390),('db_datawriter',16391),('db_denydatareader',16392),('db_denydatawriter',16393))
 UNION ALL SELECT name, 100 + rowid, 'R', 'DATABASE_ROLE', 0, NULL FROM main.__roles
 UNION ALL SELECT 'dbo', 1, 'S', 'SQL_USER', 0, 'dbo'
 UNION ALL SELECT name, 1000 + rowid, 'S', 'SQL_USER', 0, 'dbo' FROM main.__users;
CREATE TEMP VIEW sys_database_role_members AS SELECT r.principal_id AS role_principal_id, u.principal_id AS member_principal_id FROM main.__members mm JOIN sys_database_principals r ON r.name = mm.role JOIN sys_database_principals u ON u.name = mm.member;
CREATE TEMP VIEW sys_database_permissions AS SELECT 1 AS class, 'OBJECT_OR_COLUMN' AS class_desc, o.object_id AS major_id, 0 AS minor_id, r.principal_id AS grantee_principal_id, 1 AS grantor_principal_id,
 g.perm AS permission_name, 'G' AS state, 'GRANT' AS state_desc FROM main.__perms g JOIN sys_objects o ON g.obj = o.name JOIN sys_database_principals r ON g.role = r.name;
CREATE TEMP VIEW sys_server_principals AS SELECT name, 1 AS principal_id, 'S' AS type, 'SQL_LOGIN' AS type_desc, 0 AS is_disabled FROM main.__users;
";
}

static class Fn
{
    public static (string name, long len) ParseType(string t)
    {
        if (string.IsNullOrWhiteSpace(t)) return ("sql_variant", 0);
        t = t.Trim().ToLowerInvariant(); int p = t.IndexOf('('); var n = (p < 0 ? t : t[..p]).Trim(); long len = 0;
        if (p >= 0) { var a = t[(p + 1)..].TrimEnd(')').Split(',')[0].Trim(); len = a == "max" ? -1 : long.TryParse(a, out var l) ? l : 0; }
        if (n == "integer") n = "int";
        if (n is "ntext") len = 1073741823; else if (n is "text" or "image") len = 2147483647;
        if (len == 0 && n.Contains("char")) len = n == "sysname" ? 128 : 1;
        return (n, len);
    }

    // The result column type used on the wire for a declared T-SQL type.
    public static Col WireType(string decl, Col c)
    {
        var (n, len) = ParseType(decl);
        switch (n)
        {
            case "int": case "bigint": case "smallint": case "tinyint": case "bit": case "float": case "real": case "datetime": case "smalldatetime": case "uniqueidentifier": c.Type = n; break;
            case "date": case "datetime2": c.Type = "datetime"; break;
            case "decimal": case "numeric": case "money": case "smallmoney":
                c.Type = "decimal"; var m = System.Text.RegularExpressions.Regex.Match(decl, @"\((\d+)\s*(?:,\s*(\d+))?\)");
                c.Prec = (byte)(m.Success ? int.Parse(m.Groups[1].Value) : n.Contains("money") ? 19 : 18); c.Scale = (byte)(m.Success && m.Groups[2].Success ? int.Parse(m.Groups[2].Value) : n.Contains("money") ? 4 : 0); break;
            case "varbinary": case "binary": case "image": case "timestamp": case "rowversion": c.Type = "varbinary"; c.Len = n == "image" || len < 0 ? -1 : len == 0 ? 8 : (int)len; break;
            case "nchar": case "char": c.Type = "nchar"; c.Len = (int)Math.Max(1, len); break;
            case "nvarchar": case "varchar": case "sysname": c.Type = "nvarchar"; c.Len = len < 0 || len > 4000 ? -1 : (int)Math.Max(1, len); break;
            default: c.Type = "nvarchar"; c.Len = -1; break;
        }
        return c;
    }

    static string Part(string p) => p.Trim().Trim('\'').ToLowerInvariant() switch
    {
        "yy" or "yyyy" or "year" => "year", "qq" or "q" or "quarter" => "quarter", "mm" or "m" or "month" => "month", "dy" or "y" or "dayofyear" => "dayofyear",
        "dd" or "d" or "day" => "day", "wk" or "ww" or "week" => "week", "dw" or "w" or "weekday" => "weekday", "hh" or "hour" => "hour", "mi" or "n" or "minute" => "minute",
        "ss" or "s" or "second" => "second", "ms" or "millisecond" => "millisecond", var x => x
    };
    public static object DatePart(string part, object v)
    {
        var d = v == null ? null : Conv.ToDate(v); if (d == null) return null; var t = d.Value;
        // Weekday counts Sunday as 1 and weeks start on Sunday whatever the session's SET
        // DATEFIRST, which SQL Server follows; an unknown part gives NULL here instead of an
        // error.
        return Part(part) switch
        {
            "year" => t.Year, "quarter" => (t.Month - 1) / 3 + 1, "month" => t.Month, "dayofyear" => t.DayOfYear, "day" => t.Day, "week" => CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(t, CalendarWeekRule.FirstDay, DayOfWeek.Sunday),
            "weekday" => (int)t.DayOfWeek + 1, "hour" => t.Hour, "minute" => t.Minute, "second" => t.Second, "millisecond" => t.Millisecond, _ => (object)null
        } is int i ? (long)i : null;
    }
    public static object DateName(string part, object v)
    {
        var d = v == null ? null : Conv.ToDate(v); if (d == null) return null;
        // Month and weekday names are always English, where SQL Server's DATENAME follows the
        // session language.
        return Part(part) switch { "month" => d.Value.ToString("MMMM", Conv.Inv), "weekday" => d.Value.DayOfWeek.ToString(), _ => Conv.ToStr(DatePart(part, v)) };
    }
    public static object DateAdd(string part, object n, object v)
    {
        var d = v == null ? null : Conv.ToDate(v); if (d == null || n == null) return null; var k = Conv.ToLong(n); var t = d.Value;
        // A part that is not recognized falls through to adding days, instead of the error SQL
        // Server raises for an unknown date part.
        t = Part(part) switch
        {
            "year" => t.AddYears((int)k), "quarter" => t.AddMonths(3 * (int)k), "month" => t.AddMonths((int)k), "week" => t.AddDays(7 * k), "hour" => t.AddHours(k), "minute" => t.AddMinutes(k),
            "second" => t.AddSeconds(k), "millisecond" => t.AddMilliseconds(k), _ => t.AddDays(k)
        };
        return Conv.Canon(t);
    }
    public static object DateDiff(string part, object a, object b)
    {
        var x = a == null ? null : Conv.ToDate(a); var y = b == null ? null : Conv.ToDate(b); if (x == null || y == null) return null; var p = x.Value; var q = y.Value;
        // Unknown parts count days here as well.
        return Part(part) switch
        {
            "year" => q.Year - p.Year, "quarter" => (q.Year - p.Year) * 4 + (q.Month - 1) / 3 - (p.Month - 1) / 3, "month" => (q.Year - p.Year) * 12 + q.Month - p.Month,
            "week" => (long)((q.Date.AddDays(-(int)q.DayOfWeek) - p.Date.AddDays(-(int)p.DayOfWeek)).TotalDays / 7), "hour" => (long)(Trunc(q, 36000000000) - Trunc(p, 36000000000)) / 36000000000,
            "minute" => (Trunc(q, 600000000) - Trunc(p, 600000000)) / 600000000, "second" => (Trunc(q, 10000000) - Trunc(p, 10000000)) / 10000000,
            "millisecond" => (long)(q - p).TotalMilliseconds, _ => (long)(q.Date - p.Date).TotalDays
        };
    }
    static long Trunc(DateTime d, long unit) => d.Ticks / unit * unit;

    public static object Convert(string type, object v, int style)
    {
        if (v == null) return null;
        var (n, len) = ParseType(type);
        switch (n)
        {
            case "int": case "bigint": case "smallint": case "tinyint":
                if (v is string s0 && s0.Trim().Contains('.') ) throw new SqlError(245, $"Conversion failed when converting the varchar value '{s0}' to data type int.");
                try { return Conv.ToLong(v); } catch { throw new SqlError(245, $"Conversion failed when converting the nvarchar value '{v}' to data type {n}."); }
            case "bit": return Conv.ToBool(v) ? 1L : 0L;
            case "float": case "real": case "decimal": case "numeric": case "money":
                {
                    var d = Conv.ToDouble(v); var m = System.Text.RegularExpressions.Regex.Match(type, @",\s*(\d+)");
                    // Decimal and numeric are rounded to their scale but returned as a double, not
                    // as the exact decimal SQL Server gives.
                    if (n is "decimal" or "numeric") d = Math.Round(d, m.Success ? int.Parse(m.Groups[1].Value) : 0); return d;
                }
            case "datetime": case "smalldatetime": case "date": case "datetime2":
                {
                    DateTime? d;
                    if (v is string s && style > 0) d = DateTime.ParseExact(s.Trim(), StyleFormat(style), Conv.Inv); else d = Conv.ToDate(v);
                    if (d == null) return null;
                    return n == "date" ? d.Value.Date.ToString(Conv.DateFmt, Conv.Inv) : n == "smalldatetime" ? d.Value.AddSeconds(30).ToString("yyyy-MM-dd HH:mm:00.000", Conv.Inv) : Conv.Canon(d.Value);
                }
            case "nvarchar": case "varchar": case "nchar": case "char": case "ntext": case "text": case "sysname":
                {
                    string s;
                    if (style >= 0 && v is string ds && System.Text.RegularExpressions.Regex.IsMatch(ds, @"^\d{4}-\d\d-\d\d( |$)")) s = Conv.ToDate(ds).Value.ToString(StyleFormat(style), Conv.Inv);
                    else s = Conv.ToStr(v);
                    if (len == 0 || (len == 1 && !type.Contains('('))) len = 30;
                    if (len > 0 && s.Length > len) s = s[..(int)len];
                    if (n.EndsWith("char") && n != "varchar" && n != "nvarchar" && len > 0) s = s.PadRight((int)len);
                    return s;
                }
            case "uniqueidentifier": return Conv.ToStr(v).ToUpperInvariant();
            case "varbinary": case "binary": case "image": return v is byte[] ? v : System.Text.Encoding.Unicode.GetBytes(Conv.ToStr(v));
            default: return v;
        }
    }
    static string StyleFormat(int style) => style switch
    {
        1 => "MM/dd/yy", 101 => "MM/dd/yyyy", 2 => "yy.MM.dd", 102 => "yyyy.MM.dd", 3 => "dd/MM/yy", 103 => "dd/MM/yyyy", 4 => "dd.MM.yy", 104 => "dd.MM.yyyy", 5 => "dd-MM-yy", 105 => "dd-MM-yyyy",
        6 => "dd MMM yy", 106 => "dd MMM yyyy", 8 or 108 => "HH:mm:ss", 10 => "MM-dd-yy", 110 => "MM-dd-yyyy", 11 => "yy/MM/dd", 111 => "yyyy/MM/dd", 12 => "yyMMdd", 112 => "yyyyMMdd",
        20 or 120 => "yyyy-MM-dd HH:mm:ss", 21 or 121 => "yyyy-MM-dd HH:mm:ss.fff", 23 => "yyyy-MM-dd", 126 or 127 => "yyyy-MM-ddTHH:mm:ss.fff", _ => "MMM d yyyy h:mmtt"
    };
}
