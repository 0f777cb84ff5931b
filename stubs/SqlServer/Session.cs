// Stands in for a SQL Server connection: login, batches, RPC, transactions and statement execution.
using System.Net.Sockets;
using System.Text;
using Microsoft.Data.Sqlite;

class ReturnSignal : Exception { }

class Session
{
    readonly TcpClient client; TdsIO io; W w = new();
    public int Spid; public string Login, Host, App, DbName, InitialDb = "master"; public DateTime LoginTime = DateTime.Now;
    Db db; bool fmtOnly, browse, noCount, rpc; int tranCount; long tranId;
    Dictionary<string, object> vars = new(StringComparer.OrdinalIgnoreCase);
    Dictionary<string, string> tableVars = new(StringComparer.OrdinalIgnoreCase);
    long rowCount;
    public Session(TcpClient c, int spid) { client = c; Spid = spid; }

    int DoneTok => rpc ? 0xFF : 0xFD;
    void Flush() { var b = w.Bytes(); if (Environment.GetEnvironmentVariable("TDS_DUMP") != null) Console.Error.WriteLine(Convert.ToHexString(b)); io.Send(4, b); w = new W(); }

    public void Run()
    {
        try
        {
            io = new TdsIO(client.GetStream());
            while (true)
            {
                var (type, data) = io.Read();
                if ((io.LastStatus & 0x18) != 0 && type != 6) ResetConnection();
                switch (type)
                {
                    case 0x12: Prelogin(); break;
                    case 0x10: if (!DoLogin(data)) return; break;
                    case 0x01: { var r = new Rd(data); r.SkipAllHeaders(); Watch(() => Batch(Encoding.Unicode.GetString(data, r.P, data.Length - r.P))); w.Done(0xFD, 0, 0, 0); Flush(); break; }
                    case 0x03: Watch(() => Rpc(data)); Flush(); break;
                    case 0x0E: Tm(data); Flush(); break;
                    case 0x06: w.Done(0xFD, 0x20, 0, 0); Flush(); break;
                    default: return;
                }
            }
        }
        catch (Exception e) when (e is EndOfStreamException or IOException or SocketException or ObjectDisposedException) { if (Debug) Console.Error.WriteLine(e); }
        catch (Exception e) { Console.Error.WriteLine(e); }
        finally { db?.Dispose(); client.Close(); lock (Server.Lock) Server.Sessions.Remove(this); }
    }

    // Interrupts SQLite when the client sends an attention packet during a request.
    void Watch(Action a)
    {
        using var timer = new Timer(_ =>
        {
            try { var b = new byte[1]; if (client.Available > 0 && client.Client.Receive(b, 0, 1, SocketFlags.Peek) == 1 && b[0] == 6) SQLitePCL.raw.sqlite3_interrupt(db.C.Handle); } catch { }
        }, null, 200, 200);
        a();
    }

    void ResetConnection()
    {
        vars.Clear(); tableVars.Clear(); fmtOnly = browse = noCount = false;
        if (tranCount > 0) { try { db.Run("ROLLBACK"); } catch { } tranCount = 0; }
        if (!DbName.Equals(InitialDb, StringComparison.OrdinalIgnoreCase)) { db.Dispose(); db = Db.Open(InitialDb, this); DbName = db.Name; }
        w.EnvBin(18, Array.Empty<byte>(), Array.Empty<byte>());
    }

    void Prelogin()
    {
        var b = new W(); int off = 5 * 5 + 1;
        (int tok, byte[] val)[] opts = { (0, new byte[] { 13, 0, 0x0F, 0xA1, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, new byte[4]), (4, new byte[] { 0 }) };
        foreach (var (tok, val) in opts) { b.U8(tok); b.U8(off >> 8); b.U8(off & 0xFF); b.U8(0); b.U8(val.Length); off += val.Length; }
        b.U8(0xFF); foreach (var o in opts) b.B(o.val);
        io.Send(4, b.Bytes());
    }

    bool DoLogin(byte[] d)
    {
        string Field(int at, bool pw = false)
        {
            int o = BitConverter.ToUInt16(d, at), n = BitConverter.ToUInt16(d, at + 2); var bytes = new byte[n * 2]; Array.Copy(d, o, bytes, 0, n * 2);
            if (pw) for (int i = 0; i < bytes.Length; i++) { int x = bytes[i] ^ 0xA5; bytes[i] = (byte)(((x & 0x0F) << 4) | (x >> 4)); }
            return Encoding.Unicode.GetString(bytes);
        }
        int size = BitConverter.ToInt32(d, 8);
        Host = Field(36); var user = Field(40); var pw = Field(44, true); App = Field(48); var dbn = Field(68);
        if (!Server.Logins.TryGetValue(user, out var real) || real != pw)
        {
            w.Msg(true, 18456, 1, 14, $"Login failed for user '{user}'."); w.Done(0xFD, 2, 0, 0); Flush(); return false;
        }
        Login = Server.Logins.Keys.First(k => k.Equals(user, StringComparison.OrdinalIgnoreCase));
        if (string.IsNullOrEmpty(dbn)) dbn = "master";
        if (!Server.Exists(dbn))
        {
            w.Msg(true, 4060, 1, 11, $"Cannot open database \"{dbn}\" requested by the login. The login failed."); w.Msg(true, 18456, 1, 14, $"Login failed for user '{user}'.");
            w.Done(0xFD, 2, 0, 0); Flush(); return false;
        }
        db = Db.Open(dbn, this); DbName = InitialDb = db.Name;
        if (size < 512 || size > 32767) size = 4096;
        w.EnvStr(1, DbName, "master"); w.Msg(false, 5701, 2, 0, $"Changed database context to '{DbName}'.");
        w.EnvBin(7, W.Collation, Array.Empty<byte>()); w.EnvStr(2, "us_english", ""); w.Msg(false, 5703, 1, 0, "Changed language setting to us_english.");
        w.EnvStr(4, size.ToString(), "4096"); w.LoginAck(); w.Done(0xFD, 0, 0, 0); Flush();
        io.PacketSize = size; return true;
    }

    // ---- transactions
    void Begin() { if (tranCount++ == 0) { db.Run("BEGIN"); tranId++; w.EnvBin(8, BitConverter.GetBytes(tranId), Array.Empty<byte>()); } }
    void Commit()
    {
        if (tranCount == 0) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        if (--tranCount == 0) { db.Run("COMMIT"); w.EnvBin(9, Array.Empty<byte>(), BitConverter.GetBytes(tranId)); }
    }
    void Rollback()
    {
        if (tranCount == 0) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        tranCount = 0; try { db.Run("ROLLBACK"); } catch (SqliteException) { } w.EnvBin(10, Array.Empty<byte>(), BitConverter.GetBytes(tranId));
    }
    void Tm(byte[] d)
    {
        var r = new Rd(d); r.SkipAllHeaders(); int type = r.U16();
        try
        {
            if (type == 5) Begin();
            else if (type == 7) { if (tranCount > 0) { tranCount = 1; Commit(); } }
            else if (type == 8) { if (tranCount > 0) Rollback(); }
            w.Done(0xFD, 0, 0, 0);
        }
        catch (Exception e) { Error(e); w.Done(0xFD, 2, 0, 0); }
    }

    void Error(Exception e)
    {
        var (num, msg) = e switch
        {
            SqlError s => (s.Number, s.Message),
            SqliteException q => MapError(q.Message),
            _ => (50000, e.Message)
        };
        if (Debug) Console.Error.WriteLine($"[{Spid}] ERROR {num}: {msg}");
        w.Msg(true, num, 1, 16, msg);
    }
    static (int, string) MapError(string m)
    {
        var i = m.IndexOf("'", StringComparison.Ordinal); m = i >= 0 && m.StartsWith("SQLite Error") ? m[(i + 1)..].TrimEnd('.', '\'') : m;
        if (m.Contains("no such table:")) return (208, $"Invalid object name '{m[(m.IndexOf(':') + 1)..].Trim().Replace("main.", "")}'.");
        if (m.Contains("no such column:")) return (207, $"Invalid column name '{m[(m.IndexOf(':') + 1)..].Trim()}'.");
        if (m.Contains("no such function:")) return (195, $"'{m[(m.IndexOf(':') + 1)..].Trim()}' is not a recognized built-in function name.");
        if (m.Contains("UNIQUE constraint failed") || m.Contains("PRIMARY KEY")) return (2627, $"Violation of PRIMARY KEY constraint. Cannot insert duplicate key ({m}).");
        if (m.Contains("FOREIGN KEY constraint failed")) return (547, "The statement conflicted with a FOREIGN KEY constraint.");
        if (m.Contains("NOT NULL constraint failed")) return (515, $"Cannot insert the value NULL into column '{m[(m.LastIndexOf('.') + 1)..].Trim()}'; column does not allow nulls. INSERT fails.");
        if (m.Contains("already exists")) return (2714, $"There is already an object named {m.Replace("already exists", "").Replace("table ", "").Replace("view ", "").Trim()} in the database.");
        if (m.Contains("syntax error")) return (102, "Incorrect syntax: " + m);
        return (50000, m);
    }

    // ---- batches
    static readonly bool Debug = Environment.GetEnvironmentVariable("TDS_DEBUG") != null;
    void Batch(string text, bool keepVars = false)
    {
        if (Debug) Console.Error.WriteLine($"[{Spid}] {text}  {string.Join(", ", vars.Select(v => v.Key + "=" + v.Value))}");
        if (!keepVars) { vars.Clear(); fmtOnly = false; }
        try
        {
            foreach (var part in System.Text.RegularExpressions.Regex.Split(text, @"^\s*GO\s*$", System.Text.RegularExpressions.RegexOptions.Multiline | System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                foreach (var s in Sql.Parse(Sql.Lex(part))) Exec(s);
        }
        catch (ReturnSignal) { }
        catch (Exception e) { if (e is not (SqlError or SqliteException or FormatException or InvalidCastException or OverflowException or ArgumentException)) Console.Error.WriteLine(e); Error(e); w.Done(DoneTok, 2, 0, 0); }
        finally
        {
            if (!keepVars)
            {
                foreach (var t in tableVars.Values) try { db.Run($"DROP TABLE IF EXISTS temp.\"{t}\""); } catch { }
                tableVars.Clear();
            }
        }
    }

    void Exec(Stmt s)
    {
        switch (s)
        {
            case Block b: foreach (var x in b.Body) Exec(x); break;
            case IfStmt f: if (Cond(f.Cond)) Exec(f.Then); else if (f.Else != null) Exec(f.Else); break;
            case WhileStmt l: for (int n = 0; n < 100000 && Cond(l.Cond); n++) Exec(l.Body); break;
            case Simple x: ExecSimple(x.T); break;
        }
    }

    Tr NewTr() => new Tr { TableVar = n => tableVars.TryGetValue(n, out var t) ? t : null };
    bool Cond(List<Tok> t) { var tr = NewTr(); var sql = $"SELECT CASE WHEN {tr.Expr(tr.Names(t))} THEN 1 ELSE 0 END"; return Conv.ToLong(Scalar(sql, tr)) == 1; }
    object Eval(List<Tok> t) { var tr = NewTr(); return Scalar("SELECT " + tr.Expr(tr.Names(t)), tr); }

    SqliteCommand Cmd(string sql, Tr tr)
    {
        db.RefreshDynamic(sql);
        var c = db.C.CreateCommand(); c.CommandText = sql;
        foreach (var v in tr.Vars)
        {
            object val; var k = v.TrimStart('@');
            if (k.StartsWith("__")) val = k switch { "__rowcount" => rowCount, "__trancount" => (long)tranCount, "__error" => 0L, "__spid" => (long)Spid, "__version" => "Microsoft SQL Server 2016 (SQL Server stand-in on SQLite)", "__servername" => "SQLSTANDIN", "__language" => "us_english", _ => 0L };
            else if (!vars.TryGetValue(v, out val)) throw new SqlError(137, $"Must declare the scalar variable \"{v}\".");
            c.Parameters.AddWithValue("@" + k.ToLowerInvariant(), val ?? DBNull.Value);
        }
        return c;
    }
    object Scalar(string sql, Tr tr) { using var c = Cmd(sql, tr); var v = c.ExecuteScalar(); return v is DBNull ? null : v; }

    void ExecSimple(List<Tok> t)
    {
        var F = t[0].U;
        switch (F)
        {
            case "SELECT": Select(t); break;
            case "INSERT": case "UPDATE": case "DELETE": case "WITH": case "MERGE": Dml(t); break;
            case "SET": Set(t); break;
            case "DECLARE": Declare(t); break;
            case "CREATE": case "ALTER": case "DROP": if (!fmtOnly) { Ddl.Run(this, db, t); db.Invalidate(); } break;
            case "GRANT": case "REVOKE": case "DENY": Grant(t); break;
            case "EXEC": case "EXECUTE": ExecStmt(t); break;
            case "USE": Use(t[1].S); break;
            case "BACKUP": Backup(t); break;
            case "PRINT": w.Msg(false, 0, 1, 0, Conv.ToStr(Eval(t.Skip(1).ToList())) ?? ""); break;
            case "RAISERROR":
                {
                    var args = Sql.Split(t[1].K == K.LP ? t.GetRange(2, Sql.Match(t, 1) - 2) : t.Skip(1).ToList());
                    var msg = Conv.ToStr(Eval(args[0])); var sev = args.Count > 1 ? Conv.ToLong(Eval(args[1])) : 16;
                    if (sev > 10) throw new SqlError(50000, msg) { Class = (int)sev }; w.Msg(false, 50000, 1, (int)sev, msg); break;
                }
            case "RETURN": throw new ReturnSignal();
            case "BEGIN": Begin(); break;
            case "COMMIT": Commit(); break;
            case "ROLLBACK": Rollback(); break;
            case "TRUNCATE": { var tr = NewTr(); Query("DELETE FROM " + tr.Expr(tr.Names(t.Skip(2).ToList())), tr, false, 0xC4); break; }
            case "END": case "ELSE": case "SAVE": case "CHECKPOINT": case "DBCC": break;
            default: { var tr = NewTr(); Query(tr.Expr(tr.Names(t)), tr, true, 0xC1); break; }
        }
    }

    void Select(List<Tok> t)
    {
        var tr = NewTr();
        if (t.Count > 2 && t[1].K == K.Var && t[2].K == K.Op && t[2].S.EndsWith("=") && !tableVars.ContainsKey(t[1].S))
        {
            int from = Sql.FindTop(t, x => x.IsAny("FROM", "WHERE", "ORDER", "GROUP", "UNION"));
            var items = Sql.Split(t.GetRange(1, (from < 0 ? t.Count : from) - 1));
            var names = items.Select(i => i[0].S).ToList();
            var sel = new List<Tok> { t[0] }; bool first = true;
            foreach (var i in items) { if (!first) sel.Add(new Tok(K.Comma, ",")); first = false; sel.AddRange(i.Skip(2)); }
            if (from >= 0) sel.AddRange(t.Skip(from));
            var sql = tr.Expr(tr.Names(sel));
            using var c = Cmd(sql, tr); using var r = c.ExecuteReader(); long n = 0;
            while (r.Read()) { n++; for (int i = 0; i < names.Count; i++) vars[names[i]] = r.IsDBNull(i) ? null : r.GetValue(i); }
            rowCount = n; return;
        }
        int into = Sql.FindTop(t, x => x.Is("INTO")), fr = Sql.FindTop(t, x => x.Is("FROM"));
        if (into > 0 && (fr < 0 || into < fr))
        {
            var target = t[into + 1]; var rest = t.Take(into).Concat(t.Skip(into + 2)).ToList();
            var sql = (target.S.StartsWith("#") ? "CREATE TEMP TABLE " : "CREATE TABLE ") + target + " AS " + tr.Expr(tr.Names(rest));
            if (!fmtOnly) Query(sql, tr, false, 0xC1); db.Invalidate(); return;
        }
        Query(tr.Expr(tr.Names(t)), tr, true, 0xC1);
    }

    // Runs one SQLite statement; sends its rows when it returns a result set.
    public void Query(string sql, Tr tr, bool results, int curCmd, string intoTable = null, int hidden = -1)
    {
        if (fmtOnly && !sql.TrimStart().StartsWith("SELECT", StringComparison.OrdinalIgnoreCase)) return;
        using var c = Cmd(sql, tr); SqliteDataReader r0;
        try { r0 = c.ExecuteReader(); } catch (SqliteException e) when (e.Message.Contains("no such function") && db.ReloadUdfs()) { r0 = c.ExecuteReader(); }
        using var r = r0;
        if (r.FieldCount > 0 && (results || intoTable != null))
        {
            var rows = new List<object[]>();
            if (!fmtOnly || intoTable != null) while (r.Read()) { var a = new object[r.FieldCount]; r.GetValues(a); rows.Add(a); }
            if (intoTable != null)
            {
                r.Close(); int cnt = r.RecordsAffected;
                foreach (var row in rows) db.Run($"INSERT INTO \"{intoTable}\" VALUES ({string.Join(",", row.Select((_, i) => "@p" + i))})", row);
                if (!noCount) w.Done(DoneTok, 0x11, curCmd, cnt);
                rowCount = cnt; return;
            }
            var cols = Describe(r, rows, sql);
            if (browse && curCmd == 0xC1 && hidden < 0 && AddKeys(cols, sql, out int n) is string withKeys) { r.Close(); try { Query(withKeys, tr, results, curCmd, null, n); } catch (SqliteException) { Query(sql, tr, results, curCmd, null, 0); } return; }
            for (int i = 0; i < hidden; i++) cols[^(i + 1)].Hidden = true;
            var o = new W(); o.ColMeta(cols, browse);
            foreach (var row in rows) { o.U8(0xD1); for (int i = 0; i < cols.Count; i++) o.Value(cols[i], row[i]); }
            w.B(o.Bytes());
            w.Done(DoneTok, fmtOnly ? 0x01 : 0x11, 0xC1, rows.Count); rowCount = rows.Count;
            if (curCmd != 0xC1) { r.Close(); if (!noCount) w.Done(DoneTok, 0x11, curCmd, r.RecordsAffected); }
            return;
        }
        while (r.Read()) { }
        r.Close(); rowCount = Math.Max(0, r.RecordsAffected);
        if (!noCount && curCmd != 0xC1) w.Done(DoneTok, 0x11, curCmd, rowCount);
    }

    // Browse mode: the key columns of the base tables that the select list lacks, appended as hidden columns.
    string AddKeys(List<Col> cols, string sql, out int n)
    {
        n = 0; var t = Sql.Lex(sql); int from = Sql.FindTop(t, x => x.Is("FROM")); var add = new List<Tok>();
        if (from < 0 || Sql.FindTop(t, x => x.IsAny("UNION", "DISTINCT", "GROUP")) >= 0) return null;
        bool Eq(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        foreach (var bt in cols.Where(c => c.BaseTable != null).Select(c => c.BaseTable).Distinct(StringComparer.OrdinalIgnoreCase).ToList())
        {
            var keys = db.Columns(bt)?.Where(k => k.Pk > 0 && !cols.Any(c => Eq(c.BaseTable, bt) && Eq(c.BaseCol, k.Name))).ToList();
            if (keys == null || keys.Count == 0) continue;
            int i = t.FindIndex(from, x => x.IsName && Eq(x.S, bt)); if (i < 0) return null;
            string alias = bt; int j = i + 1; if (j < t.Count && t[j].Is("AS")) j++;
            if (j < t.Count && t[j].IsName && !t[j].IsAny("WHERE", "INNER", "LEFT", "RIGHT", "JOIN", "ON", "ORDER", "CROSS", "FULL", "OUTER", "LIMIT", "HAVING")) alias = t[j].S;
            foreach (var k in keys) { add.AddRange(new[] { new Tok(K.Comma, ","), new Tok(K.QId, alias), new Tok(K.Dot, "."), new Tok(K.QId, k.Name) }); n++; }
        }
        if (n == 0) return null;
        t.InsertRange(from, add); return Sql.Text(t);
    }

    // Type hints of the top-level select items: (sure, type); sure hints win over the values.
    static List<(bool, string, bool)> Guess(string sql)
    {
        var t = Sql.Lex(sql); var r = new List<(bool, string, bool)>(); int s = Sql.FindTop(t, x => x.Is("SELECT")); if (s < 0) return r;
        int st = s + 1; if (st < t.Count && t[st].IsAny("DISTINCT", "ALL")) st++;
        int f = Sql.FindTop(t, x => x.IsAny("FROM", "UNION", "WHERE", "ORDER", "GROUP", "LIMIT", "EXCEPT"), st); if (f < 0) f = t.Count;
        foreach (var it in Sql.Split(t.GetRange(st, f - st)))
        {
            var x = it.FirstOrDefault();
            if (x == null || (it[^1].S == "*" && (it.Count == 1 || it[^2].K == K.Dot))) return new();
            var l = it[^1]; bool alias = it.All(y => y.IsName || y.K == K.Dot) && !l.IsAny("NULL") || it.Count > 1 && l.IsName && !l.IsAny("END", "NULL") && (it[^2].Is("AS") || it[^2].IsName || it[^2].K is K.RP or K.Str or K.Num);
            if (x.Is("tsql_convert") && it.Count > 2 && it[2].K == K.Str) r.Add((true, it[2].S, alias));
            else if (x.IsAny("tsql_getdate", "tsql_dateadd")) r.Add((true, "datetime", alias));
            else if (x.Is("last_insert_rowid")) r.Add((true, "decimal(38,0)", alias));
            else r.Add((false, x.K == K.Num ? (x.S.Contains('.') ? "float" : "int") : x.IsAny("count", "length", "tsql_datepart", "tsql_datediff", "tsql_charindex", "NULL", "sum") ? "int" : "nvarchar", alias));
        }
        return r;
    }

    List<Col> Describe(SqliteDataReader r, List<object[]> rows, string sql)
    {
        var st = r.GetSchemaTable(); var cols = new List<Col>(); List<(bool, string, bool)> guess = null;
        for (int i = 0; i < r.FieldCount; i++)
        {
            var row = st.Rows[i]; var c = new Col { Name = r.GetName(i) };
            var bt = row["BaseTableName"] as string; var bc = row["BaseColumnName"] as string;
            var def = bt == null || bc == null ? null : db.Columns(bt)?.FirstOrDefault(x => x.Name.Equals(bc, StringComparison.OrdinalIgnoreCase));
            if (def != null)
            {
                Fn.WireType(def.Type, c); c.BaseTable = bt; c.BaseCol = def.Name; c.Nullable = !def.NotNull && def.Pk == 0;
                c.Identity = def.Ident; c.Key = def.Pk > 0; c.Updatable = !def.Ident;
                if (rows.Any(x => x[i] is null or DBNull)) c.Nullable = true;
            }
            else
            {
                c.Expr = true; var n = c.Name;
                guess ??= Guess(sql); var (sure, hint, alias) = guess.Count == r.FieldCount ? guess[i] : (false, "nvarchar", !(n.Contains('(') || n.StartsWith("'") || n.StartsWith("@")));
                if (!alias) c.Name = "";
                var vals = rows.Select(x => x[i]).Where(v => v != null && v is not DBNull).ToList();
                if (sure || vals.Count == 0) Fn.WireType(hint, c);
                else if (vals.All(v => v is long)) c.Type = vals.All(v => (long)v is >= int.MinValue and <= int.MaxValue) ? "int" : "bigint";
                else if (vals.All(v => v is long or double)) c.Type = "float";
                else if (vals.All(v => v is byte[])) { c.Type = "varbinary"; c.Len = -1; }
                else if (vals.All(v => v is string s && System.Text.RegularExpressions.Regex.IsMatch(s, @"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{3}$"))) c.Type = "datetime";
                else { c.Type = "nvarchar"; c.Len = vals.Any(v => Conv.ToStr(v).Length > 4000) ? -1 : 4000; }
            }
            cols.Add(c);
        }
        return cols;
    }

    void Dml(List<Tok> t)
    {
        var tr = NewTr(); var F = t[0].U; int cmd = F == "INSERT" ? 0xC3 : F == "UPDATE" ? 0xC5 : F == "DELETE" ? 0xC4 : 0xC1;
        t = new List<Tok>(t);
        if (F == "INSERT" && !t[1].Is("INTO")) t.Insert(1, new Tok(K.Id, "INTO"));
        if (F == "DELETE" && !t[1].Is("FROM")) t.Insert(1, new Tok(K.Id, "FROM"));
        if (F == "DELETE" && t.Count > 3 && Sql.FindTop(t, x => x.Is("FROM"), 3) is int f2 && f2 > 0) t.RemoveRange(1, f2 - 1); // DELETE FROM X FROM X ... -> DELETE FROM X ...
        int o = Sql.FindTop(t, x => x.Is("OUTPUT")); string into = null; List<Tok> ret = null;
        if (o > 0)
        {
            int e = Sql.FindTop(t, x => x.IsAny("INTO", "VALUES", "SELECT", "DEFAULT", "FROM", "WHERE"), o + 1); if (e < 0) e = t.Count;
            ret = t.GetRange(o + 1, e - o - 1);
            for (int i = ret.Count - 2; i >= 0; i--) if (ret[i].IsAny("INSERTED", "DELETED") && ret[i + 1].K == K.Dot) ret.RemoveRange(i, 2);
            int end = e;
            if (e < t.Count && t[e].Is("INTO"))
            {
                var target = t[e + 1]; end = e + 2; if (end < t.Count && t[end].K == K.LP) end = Sql.Match(t, end) + 1;
                if (target.K == K.Var) { if (!tableVars.TryGetValue(target.S, out into)) throw new SqlError(1087, $"Must declare the table variable \"{target.S}\"."); }
                else into = target.S;
            }
            t.RemoveRange(o, end - o);
        }
        var sql = tr.Expr(tr.Names(t));
        if (ret != null) sql += " RETURNING " + tr.Expr(tr.Names(ret));
        if (fmtOnly) return;
        Query(sql, tr, ret != null && into == null, cmd, into);
        db.Invalidate();
    }

    void Set(List<Tok> t)
    {
        if (t.Count > 2 && t[1].K == K.Var && t[2].K == K.Op)
        {
            var op = t[2].S; var v = Eval(t.Skip(3).ToList());
            if (op.Length == 2 && op[0] != '=') { vars["@zz_a"] = vars.GetValueOrDefault(t[1].S); vars["@zz_b"] = v; v = Scalar(op[0] == '+' ? "SELECT tsql_add(@zz_a, @zz_b)" : $"SELECT @zz_a {op[0]} @zz_b", new Tr { Vars = { "@zz_a", "@zz_b" } }); }
            if (!vars.ContainsKey(t[1].S)) throw new SqlError(137, $"Must declare the scalar variable \"{t[1].S}\".");
            vars[t[1].S] = v; return;
        }
        var opt = t.Count > 1 ? t[1].U : ""; bool on = t.Count > 2 && t[^1].Is("ON");
        if (opt == "FMTONLY") fmtOnly = on; else if (opt == "NO_BROWSETABLE") browse = on; else if (opt == "NOCOUNT") noCount = on;
    }

    void Declare(List<Tok> t)
    {
        foreach (var item in Sql.Split(t.Skip(1).ToList()))
        {
            var name = item[0].S; int k = 1; if (k < item.Count && item[k].Is("AS")) k++;
            if (k < item.Count && item[k].Is("TABLE"))
            {
                var tn = "__tv_" + name.TrimStart('@').ToLowerInvariant(); db.Run($"DROP TABLE IF EXISTS temp.\"{tn}\"");
                var ct = new List<Tok> { new(K.Id, "CREATE"), new(K.Id, "TABLE"), new(K.Id, "#" + tn) }; ct.AddRange(item.Skip(k + 1));
                Ddl.CreateTable(this, db, ct, 2, tn); tableVars[name] = tn; continue;
            }
            int eq = item.FindIndex(x => x.K == K.Op && x.S == "=");
            vars[name] = eq > 0 ? Eval(item.Skip(eq + 1).ToList()) : null;
        }
    }

    void Grant(List<Tok> t)
    {
        if (fmtOnly) return;
        var F = t[0].U; int on = Sql.FindTop(t, x => x.Is("ON")), to = Sql.FindTop(t, x => x.IsAny("TO", "FROM"), 1);
        if (to < 0) return;
        var perms = Sql.Split(t.GetRange(1, (on > 0 ? on : to) - 1)).Select(p => string.Join(" ", p.Select(x => x.S)).ToUpperInvariant()).ToList();
        string obj = "";
        if (on > 0) { var ot = t.GetRange(on + 1, to - on - 1); obj = ot.Count > 0 && ot.Any(x => x.K == K.Op && x.S == "::") ? "" : ot.Where(x => x.IsName).Select(x => x.S).LastOrDefault() ?? ""; }
        int end = Sql.FindTop(t, x => x.IsAny("WITH", "AS", "CASCADE"), to + 1); if (end < 0) end = t.Count;
        foreach (var p in Sql.Split(t.GetRange(to + 1, end - to - 1)))
            foreach (var perm in perms)
            {
                var role = p.First(x => x.IsName).S;
                if (F == "GRANT") db.Run("INSERT OR IGNORE INTO __perms VALUES (@p0, @p1, @p2)", role, obj, perm == "ALL PRIVILEGES" ? "ALL" : perm);
                else db.Run("DELETE FROM __perms WHERE role = @p0 AND obj = @p1 AND perm = @p2", role, obj, perm);
            }
    }

    public void AddMember(string role, string member, bool add)
    {
        if (add) db.Run("INSERT OR IGNORE INTO __members VALUES (@p0, @p1)", role, member);
        else db.Run("DELETE FROM __members WHERE role = @p0 AND member = @p1", role, member);
    }

    void ExecStmt(List<Tok> t)
    {
        int i = 1;
        if (i < t.Count && t[i].K == K.LP) { var sql = Conv.ToStr(Eval(t.GetRange(i + 1, Sql.Match(t, i) - i - 1))); var saved = new Dictionary<string, object>(vars, StringComparer.OrdinalIgnoreCase); Batch(sql, true); vars = saved; return; }
        string retVar = null; if (i + 1 < t.Count && t[i].K == K.Var && t[i + 1].S == "=") { retVar = t[i].S; i += 2; }
        var name = new StringBuilder(); while (i < t.Count && (t[i].IsName || t[i].K == K.Dot)) { if (t[i].IsName) name.Clear().Append(t[i].S); i++; }
        var args = new List<(string name, object val, bool output, string type)>();
        foreach (var a in Sql.Split(t.Skip(i).ToList()))
        {
            string pn = null; var at = a;
            if (a.Count > 2 && a[0].K == K.Var && a[1].S == "=") { pn = a[0].S; at = a.Skip(2).ToList(); }
            bool output = at.Count > 1 && at[^1].IsAny("OUTPUT", "OUT"); if (output) at = at.Take(at.Count - 1).ToList();
            args.Add((pn, Eval(at), output, null));
        }
        Proc(name.ToString(), args);
        if (retVar != null) vars[retVar] = 0L;
    }

    // Runs a procedure by name; returns the output values of sp_executesql.
    Dictionary<string, object> Proc(string name, List<(string name, object val, bool output, string type)> args)
    {
        object A(int i, string n) { var x = args.FirstOrDefault(a => n.Equals(a.name, StringComparison.OrdinalIgnoreCase)); return x.name != null ? x.val : i < args.Count && args[i].name == null ? args[i].val : null; }
        switch (name.ToLowerInvariant())
        {
            case "sp_executesql":
                {
                    var stmt = Conv.ToStr(args[0].val); var saved = vars; vars = new(StringComparer.OrdinalIgnoreCase);
                    foreach (var a in args.Skip(1)) if (a.name != null && a.name.StartsWith("@") && !a.name.Equals("@params", StringComparison.OrdinalIgnoreCase)) vars[a.name] = a.val;
                    var decl = args.Count > 1 && (args[1].name == null || args[1].name == "" || args[1].name.Equals("@params", StringComparison.OrdinalIgnoreCase)) ? Conv.ToStr(args[1].val) : null;
                    if (decl != null) foreach (var d in Sql.Split(Sql.Lex(decl))) if (d.Count > 0 && d[0].K == K.Var && !vars.ContainsKey(d[0].S)) vars[d[0].S] = null;
                    Batch(stmt, true);
                    var result = vars; vars = saved; return result;
                }
            case "sp_addrolemember": AddMember(Conv.ToStr(A(0, "@rolename")), Conv.ToStr(A(1, "@membername")), true); break;
            case "sp_droprolemember": AddMember(Conv.ToStr(A(0, "@rolename")), Conv.ToStr(A(1, "@membername")), false); break;
            case "sp_addrole": db.Run("INSERT OR IGNORE INTO __roles VALUES (@p0)", Conv.ToStr(A(0, "@rolename"))); break;
            case "sp_droprole": db.Run("DELETE FROM __roles WHERE name = @p0", Conv.ToStr(A(0, "@rolename"))); break;
            case "sp_adduser": case "sp_grantdbaccess": db.Run("INSERT OR IGNORE INTO __users VALUES (@p0)", Conv.ToStr(A(1, "@name_in_db") ?? A(0, "@loginame"))); break;
            case "sp_changedbowner": AddMember("db_owner", Conv.ToStr(A(0, "@loginame")), true); break;
            case "sp_addextendedproperty": case "sp_updateextendedproperty": case "sp_dropextendedproperty": case "sp_refreshview": case "sp_recompile": case "sp_reset_connection": break;
            case "sp_who": case "sp_who2": { var tr = NewTr(); Query("SELECT session_id AS spid, status, login_name AS loginame, host_name AS hostname, tsql_db_name(database_id) AS dbname FROM sys_dm_exec_sessions", tr, true, 0xC1); break; }
            default: throw new SqlError(2812, $"Could not find stored procedure '{name}'.");
        }
        return null;
    }

    void Rpc(byte[] d)
    {
        var r = new Rd(d); r.SkipAllHeaders(); rpc = true;
        try
        {
            while (r.More)
            {
                int nl = r.U16(); string proc = nl == 0xFFFF ? (r.U16() switch { 10 => "sp_executesql", var x => "proc#" + x }) : r.Str(nl);
                r.U16();
                var args = new List<(string name, object val, bool output, string type)>();
                while (r.More && r.U8() is var b && b != 0xFF && b != 0x80)
                {
                    r.P--; var pn = r.BStr(); int status = r.U8(); var (val, type) = r.TypedValue();
                    args.Add((pn == "" ? null : pn, val, (status & 1) != 0, type));
                }
                Dictionary<string, object> outs = null;
                try { outs = Proc(proc, args); }
                catch (Exception e) { if (e is not (SqlError or SqliteException)) Console.Error.WriteLine(e); Error(e); w.Done(0xFF, 2, 0, 0); }
                w.ReturnStatus(0);
                int ord = 0;
                foreach (var a in args)
                {
                    ord++; if (!a.output || a.name == null) continue;
                    var c = Fn.WireType(a.type ?? "nvarchar(4000)", new Col { Name = a.name });
                    object v = outs != null && outs.TryGetValue(a.name, out var ov) ? ov : a.val;
                    var o = new W(); o.U8(0xAC); o.U16(ord - 1); o.BStr(a.name); o.U8(1); o.I32(0); o.U16(1); o.TypeInfo(c);
                    try { o.Value(c, v); w.B(o.Bytes()); } catch (Exception e) { Error(e); }
                }
                w.Done(0xFE, r.More ? 1 : 0, 0xE0, 0);
            }
        }
        finally { rpc = false; foreach (var t in tableVars.Values) try { db.Run($"DROP TABLE IF EXISTS temp.\"{t}\""); } catch { } tableVars.Clear(); }
    }

    public void Use(string name)
    {
        if (!Server.Exists(name)) throw new SqlError(911, $"Database '{name}' does not exist. Make sure that the name is entered correctly.");
        var old = DbName; db.Dispose(); db = Db.Open(name, this); DbName = db.Name;
        w.EnvStr(1, DbName, old); w.Msg(false, 5701, 2, 0, $"Changed database context to '{DbName}'.");
    }

    public void CreateDatabase(string name)
    {
        if (Server.Exists(name)) throw new SqlError(1801, $"Database '{name}' already exists. Choose a different database name.");
        if (name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || name.Length == 0) throw new SqlError(15151, $"Invalid database name '{name}'.");
        using var d = Db.Open(name, this);
    }

    public void DropDatabase(string name)
    {
        if (!Server.Exists(name)) throw new SqlError(3701, $"Cannot drop the database '{name}', because it does not exist or you do not have permission.");
        var p = Server.DbPath(name); SqliteConnection.ClearAllPools();
        foreach (var f in new[] { p, p + "-wal", p + "-shm" }) if (File.Exists(f)) File.Delete(f);
    }

    void Backup(List<Tok> t)
    {
        var name = t[2].S; int disk = t.FindIndex(x => x.Is("DISK")); var path = disk < 0 ? null : t[disk + 2].K == K.Var ? Conv.ToStr(vars.GetValueOrDefault(t[disk + 2].S)) : t[disk + 2].S;
        if (path == null || !Server.Exists(name)) throw new SqlError(3201, "Cannot open backup device. Operating system error 2(The system cannot find the file specified.).");
        if (File.Exists(path)) File.Delete(path);
        Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
        using (var d = Db.Open(name, null)) d.Run("VACUUM INTO @p0", path);
        w.Msg(false, 3014, 1, 0, $"BACKUP DATABASE successfully processed 1 pages in 0.001 seconds.");
    }
}
