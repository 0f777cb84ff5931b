// Stands in for SQL Server's DDL: tables, views, scalar functions, log triggers, roles, users and databases.
static class Ddl
{
    static string Q(string n) => "\"" + n.Replace("\"", "\"\"") + "\"";
    static bool Texty(string b) => b is "nvarchar" or "varchar" or "nchar" or "char" or "ntext" or "text" or "sysname" or "xml";
    static bool Datey(string b) => b is "datetime" or "smalldatetime" or "date" or "datetime2";
    static string Raw(List<Tok> t) => string.Concat(t.Select(x => x.K == K.QId ? x.S : x.ToString()));

    public static void Run(Session s, Db db, List<Tok> t0)
    {
        var tr = new Tr(); var t = tr.Names(t0); var F = t[0].U; int k = 1; bool orAlter = false;
        if (t[k].Is("OR") && t[k + 1].Is("ALTER")) { orAlter = true; k += 2; }
        var what = t[k].U;
        // Altering a missing view, function or trigger just creates it here, while SQL Server
        // raises an error for ALTER on an object that does not exist.
        if (F == "ALTER" && what is "VIEW" or "FUNCTION" or "TRIGGER") { Drop(s, db, what, t[k + 1].S, true); F = "CREATE"; }
        if (orAlter && what is "VIEW" or "FUNCTION" or "TRIGGER") Drop(s, db, what, t[k + 1].S, true);
        if (F == "CREATE")
            switch (what)
            {
                case "TABLE": CreateTable(s, db, t, k + 1, null); break;
                case "VIEW":
                    {
                        int a = Sql.FindTop(t, x => x.Is("AS"), k + 2);
                        db.Run($"CREATE VIEW {Q(t[k + 1].S)} AS " + tr.Expr(t.Skip(a + 1).ToList())); break;
                    }
                case "FUNCTION": CreateFunction(db, t, k + 1); break;
                case "TRIGGER": CreateTrigger(db, t, k + 1); break;
                case "ROLE":
                    if (db.Scalar("SELECT 1 FROM __roles WHERE name = @p0", t[k + 1].S) != null) throw new SqlError(15023, $"User, group, or role '{t[k + 1].S}' already exists in the current database.");
                    db.Run("INSERT INTO __roles VALUES (@p0)", t[k + 1].S); break;
                // A duplicate CREATE USER is silently ignored, unlike SQL Server, which raises
                // error 15023.
                case "USER": db.Run("INSERT OR IGNORE INTO __users VALUES (@p0)", t[k + 1].S); break;
                case "DATABASE": s.CreateDatabase(t[k + 1].S); break;
                case "UNIQUE": case "INDEX": case "CLUSTERED": case "NONCLUSTERED":
                    {
                        // An index statement with no parenthesized column list after the table
                        // name is skipped, and only each column's first token is kept, so ASC or
                        // DESC is lost.
                        int on = t.FindIndex(x => x.Is("ON")), ix = t.FindIndex(x => x.Is("INDEX")); int lp = on + 2; if (lp >= t.Count || t[lp].K != K.LP) break;
                        var cols = Sql.Split(t.GetRange(lp + 1, Sql.Match(t, lp) - lp - 1)).Select(c => Q(c[0].S));
                        // Because of IF NOT EXISTS, reusing an index name on the same table raises
                        // no error, unlike SQL Server.
                        db.Run($"CREATE {(what == "UNIQUE" ? "UNIQUE " : "")}INDEX IF NOT EXISTS {Q(t[on + 1].S + "_" + t[ix + 1].S)} ON {Q(t[on + 1].S)} ({string.Join(", ", cols)})"); break;
                    }
            }
        else if (F == "ALTER")
        {
            if (what == "TABLE")
            {
                var tbl = t[k + 1].S; int i = k + 2; if (t[i].Is("WITH")) i += 2;
                if (t[i].Is("ADD"))
                    foreach (var d in Sql.Split(t.Skip(i + 1).ToList()))
                    {
                        // Constraints added through ALTER TABLE ADD are skipped and never
                        // enforced, unlike SQL Server.
                        if (d[0].IsAny("CONSTRAINT", "PRIMARY", "FOREIGN", "UNIQUE", "CHECK")) continue;
                        var c = Column(db, tbl, d, out _, out _, out _);
                        try { db.Run($"ALTER TABLE {Q(tbl)} ADD COLUMN {c}"); }
                        catch (Microsoft.Data.Sqlite.SqliteException e) when (e.Message.Contains("non-constant default")) { db.Run($"ALTER TABLE {Q(tbl)} ADD COLUMN {c[..c.IndexOf(" DEFAULT", StringComparison.Ordinal)]}"); }
                    }
                else if (t[i].Is("DROP") && t[i + 1].Is("COLUMN")) foreach (var d in Sql.Split(t.Skip(i + 2).ToList())) db.Run($"ALTER TABLE {Q(tbl)} DROP COLUMN {Q(d[^1].S)}");
            }
            else if (what == "ROLE" && t.Count > k + 4 && t[k + 3].Is("MEMBER")) s.AddMember(t[k + 1].S, t[k + 4].S, t[k + 2].Is("ADD"));
        }
        else if (F == "DROP")
        {
            int i = k + 1; bool ifExists = false; if (t[i].Is("IF") && t[i + 1].Is("EXISTS")) { ifExists = true; i += 2; }
            foreach (var n in Sql.Split(t.Skip(i).ToList())) Drop(s, db, what, n.Where(x => x.IsName && !x.Is("ON")).Select(x => x.S).First(), ifExists);
        }
    }

    static void Drop(Session s, Db db, string what, string name, bool ifExists)
    {
        bool exists(string type) => db.Scalar("SELECT 1 FROM sqlite_master WHERE type = @p0 AND name = @p1 COLLATE NOCASE UNION ALL SELECT 1 FROM temp.sqlite_master WHERE type = @p0 AND name = @p1", type, name) != null;
        switch (what)
        {
            case "TABLE": case "VIEW":
                if (!exists(what.ToLowerInvariant())) { if (ifExists) return; throw new SqlError(3701, $"Cannot drop the {what.ToLowerInvariant()} '{name}', because it does not exist or you do not have permission."); }
                db.Run($"DROP {what} {Q(name)}"); db.Run("DELETE FROM __ident WHERE tbl = @p0", name); break;
            // Dropping a missing trigger, function, role or user raises no error here, while SQL
            // Server raises one unless IF EXISTS is given.
            case "TRIGGER": foreach (var n in new[] { name, name + "_INSERT", name + "_UPDATE", name + "_DELETE" }) db.Run($"DROP TRIGGER IF EXISTS {Q(n)}"); break;
            case "FUNCTION": db.Run("DELETE FROM __functions WHERE name = @p0", name); break;
            case "ROLE": db.Run("DELETE FROM __roles WHERE name = @p0", name); db.Run("DELETE FROM __members WHERE role = @p0 OR member = @p0", name); db.Run("DELETE FROM __perms WHERE role = @p0", name); break;
            case "USER": db.Run("DELETE FROM __users WHERE name = @p0", name); db.Run("DELETE FROM __members WHERE member = @p0", name); break;
            case "DATABASE": if (!ifExists || Server.Exists(name)) s.DropDatabase(name); break;
            // Every index whose name ends with the given name is dropped, on any table, rather
            // than the single index SQL Server removes.
            case "INDEX": foreach (var r in db.Rows("SELECT name FROM sqlite_master WHERE type = 'index' AND name LIKE @p0", "%" + name)) db.Run($"DROP INDEX {Q((string)r[0])}"); break;
        }
    }

    // One column definition in SQLite form; reports identity, primary key and the declared type.
    static string Column(Db db, string tbl, List<Tok> d, out bool ident, out bool pk, out string type)
    {
        var tr = new Tr(); ident = pk = false; int i = 1;
        type = d[1].S; i = 2;
        if (i < d.Count && d[i].K == K.LP) { int m = Sql.Match(d, i); type += Raw(d.GetRange(i, m - i + 1)).Replace("(MAX)", "(-1)", StringComparison.OrdinalIgnoreCase).Replace("(max)", "(-1)"); i = m + 1; }
        var b = Fn.ParseType(type).name; bool notNull = false; string def = null; var extra = "";
        while (i < d.Count)
        {
            var x = d[i];
            // IDENTITY seed and increment are ignored, and the column always becomes an
            // AUTOINCREMENT key.
            if (x.Is("IDENTITY")) { ident = true; if (i + 1 < d.Count && d[i + 1].K == K.LP) i = Sql.Match(d, i + 1); }
            else if (x.Is("NOT") && i + 1 < d.Count && d[i + 1].Is("NULL")) { notNull = true; i++; }
            else if (x.Is("NOT") && i + 1 < d.Count && d[i + 1].Is("FOR")) i += 2;
            else if (x.Is("CONSTRAINT") || x.Is("COLLATE")) i++;
            else if (x.Is("PRIMARY")) { pk = true; i++; if (i + 1 < d.Count && d[i + 1].IsAny("CLUSTERED", "NONCLUSTERED")) i++; }
            else if (x.Is("UNIQUE")) { extra += " UNIQUE"; if (i + 1 < d.Count && d[i + 1].IsAny("CLUSTERED", "NONCLUSTERED")) i++; }
            else if (x.Is("CHECK") && i + 1 < d.Count && d[i + 1].K == K.LP) i = Sql.Match(d, i + 1);
            else if (x.Is("REFERENCES"))
            {
                int st = i; i += 2; if (i < d.Count && d[i].K == K.LP) i = Sql.Match(d, i) + 1;
                while (i + 2 < d.Count && d[i].Is("ON") && d[i + 1].IsAny("DELETE", "UPDATE")) i += d[i + 2].IsAny("NO", "SET") ? 4 : 3;
                extra += " " + Sql.Text(d.GetRange(st, i - st)); i--;
            }
            else if (x.Is("DEFAULT"))
            {
                int st = ++i; if (d[i].K == K.LP) i = Sql.Match(d, i); else if (d[i].K == K.Op && i + 1 < d.Count) i++; else if (i + 1 < d.Count && d[i + 1].K == K.LP) i = Sql.Match(d, i + 1);
                var dt = d.GetRange(st, i - st + 1);
                var inner = dt; while (inner.Count > 2 && inner[0].K == K.LP && Sql.Match(inner, 0) == inner.Count - 1) inner = inner.GetRange(1, inner.Count - 2);
                if (b == "bit" && inner.Count == 1 && inner[0].K == K.Str) def = Conv.ToBool(inner[0].S) ? "1" : "0";
                else def = tr.Expr(tr.Names(inner));
            }
            i++;
        }
        if (ident) return $"{Q(d[0].S)} INTEGER PRIMARY KEY AUTOINCREMENT";
        return $"{Q(d[0].S)} {type}{(Texty(b) ? " COLLATE NOCASE" : Datey(b) ? " COLLATE DT" : "")}{(notNull ? " NOT NULL" : "")}{(def != null ? $" DEFAULT ({def})" : "")}{extra}";
    }

    public static void CreateTable(Session s, Db db, List<Tok> t, int ni, string forced)
    {
        var name = forced ?? t[ni].S; bool temp = forced != null || name.StartsWith("#");
        int lp = ni + 1; while (t[lp].K != K.LP) lp++;
        var defs = Sql.Split(t.GetRange(lp + 1, Sql.Match(t, lp) - lp - 1));
        var cols = new List<string>(); var cons = new List<string>(); List<string> pk = null; string identCol = null, identType = null;
        List<string> Names(List<Tok> d, int from) { int a = d.FindIndex(from, x => x.K == K.LP); return Sql.Split(d.GetRange(a + 1, Sql.Match(d, a) - a - 1)).Select(c => c[0].S).ToList(); }
        foreach (var d in defs)
        {
            if (d.Count == 0) continue;
            int i = d[0].Is("CONSTRAINT") ? 2 : 0;
            if (d[i].Is("PRIMARY")) { pk = Names(d, i); continue; }
            if (d[i].Is("UNIQUE")) { cons.Add("UNIQUE (" + string.Join(", ", Names(d, i).Select(Q)) + ")"); continue; }
            if (d[i].Is("FOREIGN"))
            {
                int r = d.FindIndex(x => x.Is("REFERENCES")); var rt = d[r + 1].S; var rc = d.Count > r + 2 && d[r + 2].K == K.LP ? Names(d, r + 2) : null;
                var on = string.Join(" ", d.Skip(r + 2).SkipWhile(x => x.K != K.RP).Skip(1).TakeWhile(x => !x.Is("NOT")).Select(x => x.S));
                cons.Add($"FOREIGN KEY ({string.Join(", ", Names(d, i).Select(Q))}) REFERENCES {Q(rt)}{(rc != null ? " (" + string.Join(", ", rc.Select(Q)) + ")" : "")} {on}".TrimEnd()); continue;
            }
            // Table-level CHECK constraints, inline indexes and computed columns are skipped, so
            // the table gets none of them.
            if (d[i].IsAny("CHECK", "INDEX") || (d.Count > 1 && d[1].Is("AS"))) continue;
            cols.Add(Column(db, name, d, out bool ident, out bool p, out string type));
            if (ident) { identCol = d[0].S; identType = type; }
            if (p) pk = new List<string> { d[0].S };
        }
        if (identCol != null && pk != null && !(pk.Count == 1 && pk[0].Equals(identCol, StringComparison.OrdinalIgnoreCase))) cons.Insert(0, "UNIQUE (" + string.Join(", ", pk.Select(Q)) + ")");
        else if (identCol == null && pk != null) cons.Insert(0, "PRIMARY KEY (" + string.Join(", ", pk.Select(Q)) + ")");
        db.Run($"CREATE {(temp ? "TEMP " : "")}TABLE {Q(name)} ({string.Join(", ", cols.Concat(cons))})");
        if (identCol != null && !temp) db.Run("INSERT OR REPLACE INTO __ident VALUES (@p0, @p1, @p2, @p3)", name, identCol, identType, pk == null ? "" : string.Join(",", pk));
    }

    static void CreateFunction(Db db, List<Tok> t, int ni)
    {
        var name = t[ni].S; int rs = t.FindIndex(x => x.Is("RETURNS")); int asI = Sql.FindTop(t, x => x.Is("AS"), rs);
        var type = Raw(t.GetRange(rs + 1, Sql.FindTop(t, x => x.IsAny("AS", "WITH"), rs) - rs - 1));
        int ret = t.FindIndex(asI, x => x.Is("RETURN")); int end = t.Count; if (t[asI + 1].Is("BEGIN") && t[^1].Is("END")) end--;
        var tr = new Tr(); var body = "SELECT " + tr.Expr(tr.Names(t.GetRange(ret + 1, end - ret - 1)));
        var ps = t.GetRange(ni + 1, rs - ni - 1).Where(x => x.K == K.Var).Select(x => x.ToString());
        db.Run("INSERT OR REPLACE INTO __functions VALUES (@p0, @p1, @p2, @p3)", name, body, type, string.Join(",", ps)); db.RegisterUdf(name);
    }

    static void CreateTrigger(Db db, List<Tok> t, int ni)
    {
        var name = t[ni].S; var table = t[ni + 2].S; int asI = Sql.FindTop(t, x => x.Is("AS"), ni + 3);
        var evs = t.GetRange(ni + 3, asI - ni - 3).Where(x => x.IsAny("INSERT", "UPDATE", "DELETE")).Select(x => x.U).ToList();
        var body = t.Skip(asI + 1).ToList();
        if (body.Count > 1 && body[0].Is("BEGIN") && body[^1].Is("END")) body = body.GetRange(1, body.Count - 2);
        foreach (var ev in evs)
        {
            var stmts = new List<string>();
            // Only simple statements become trigger steps, and SET statements are dropped.
            foreach (var st in Sql.Parse(body).OfType<Simple>())
            {
                var s = st.T; if (s[0].Is("SET")) continue;
                stmts.Add(TriggerStmt(s, ev) + ";");
            }
            // Each trigger fires once per affected row, while SQL Server triggers fire once per
            // statement with all rows in inserted and deleted.
            db.Run($"CREATE TRIGGER {Q(evs.Count > 1 ? name + "_" + ev : name)} AFTER {ev} ON {Q(table)} FOR EACH ROW BEGIN {string.Join(" ", stmts)} END");
        }
    }

    // INSERT ... SELECT cols FROM deleted|inserted -> INSERT ... SELECT OLD.cols|NEW.cols
    static string TriggerStmt(List<Tok> s, string ev)
    {
        var tr = new Tr(); s = tr.Names(s);
        if (s[0].Is("INSERT") && !s[1].Is("INTO")) s.Insert(1, new Tok(K.Id, "INTO"));
        int sel = Sql.FindTop(s, x => x.Is("SELECT")), from = sel < 0 ? -1 : Sql.FindTop(s, x => x.Is("FROM"), sel);
        string Pseudo(string n) => n.Equals("deleted", StringComparison.OrdinalIgnoreCase) ? "OLD" : n.Equals("inserted", StringComparison.OrdinalIgnoreCase) ? "NEW" : null;
        if (from > 0 && Pseudo(s[from + 1].S) is string ps)
        {
            int end = from + 2; string alias = null;
            if (end < s.Count && (s[end].IsName && !s[end].IsAny("WHERE", "GROUP", "ORDER"))) { alias = s[end].S; end++; }
            if (end < s.Count && s[end].Is("AS")) { alias = s[end + 1].S; end += 2; }
            var rest = s.GetRange(sel + 1, from - sel - 1).Concat(s.Skip(end)).ToList(); var o = new List<Tok>();
            for (int i = 0; i < rest.Count; i++)
            {
                var x = rest[i];
                if (x.IsName && i + 1 < rest.Count && rest[i + 1].K == K.Dot && (x.S.Equals(alias ?? "\0", StringComparison.OrdinalIgnoreCase) || Pseudo(x.S) != null)) { o.Add(new Tok(K.Id, ps)); continue; }
                bool bare = x.IsName && !(x.K == K.Id && (x.IsAny("WHERE", "AND", "OR", "NOT", "NULL", "IS", "IN", "LIKE", "AS", "CASE", "WHEN", "THEN", "ELSE", "END"))) && !(i > 0 && rest[i - 1].K == K.Dot) && !(i + 1 < rest.Count && rest[i + 1].K is K.LP or K.Dot);
                if (bare) { o.Add(new Tok(K.Id, ps)); o.Add(new Tok(K.Dot, ".")); }
                o.Add(x);
            }
            return tr.Expr(s.Take(sel + 1).ToList()) + " " + tr.Expr(o);
        }
        var r = new List<Tok>();
        foreach (var x in s) r.Add(x.IsName && Pseudo(x.S) is string p2 ? new Tok(K.Id, p2) : x);
        return tr.Expr(r);
    }
}
