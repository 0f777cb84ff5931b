// Stands in for SQL Server's T-SQL parser: tokens, statement splitting and translation to SQLite.
using System.Text;

enum K { Id, QId, Str, Num, Var, Op, LP, RP, Comma, Semi, Dot, Raw, Blob }

class Tok
{
    public K K; public string S;
    public Tok(K k, string s) { K = k; S = s; }
    public bool Is(string w) => K == K.Id && S.Equals(w, StringComparison.OrdinalIgnoreCase);
    public bool IsAny(params string[] w) => K == K.Id && w.Any(x => S.Equals(x, StringComparison.OrdinalIgnoreCase));
    public bool IsName => K == K.Id || K == K.QId;
    public string U => S.ToUpperInvariant();
    public override string ToString() => K switch
    {
        K.QId => "\"" + S.Replace("\"", "\"\"") + "\"", K.Str => "'" + S.Replace("'", "''") + "'", K.Var => "@" + S.TrimStart('@').ToLowerInvariant(),
        K.Id when S.StartsWith("#") => "\"" + S + "\"", K.Blob => "X'" + S + "'", _ => S
    };
}

abstract class Stmt { }
class Simple : Stmt { public List<Tok> T; public override string ToString() => Sql.Text(T); }
class IfStmt : Stmt { public List<Tok> Cond; public Stmt Then, Else; }
class Block : Stmt { public List<Stmt> Body = new(); }
class WhileStmt : Stmt { public List<Tok> Cond; public Stmt Body; }

static class Sql
{
    public static List<Tok> Lex(string s)
    {
        var r = new List<Tok>(); int i = 0, n = s.Length;
        while (i < n)
        {
            char c = s[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && s[i + 1] == '*')
            {
                int d = 0;
                while (i < n) { if (s[i] == '/' && i + 1 < n && s[i + 1] == '*') { d++; i += 2; } else if (s[i] == '*' && i + 1 < n && s[i + 1] == '/') { d--; i += 2; if (d == 0) break; } else i++; }
                continue;
            }
            if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; c = '\''; }
            if (c == '\'')
            {
                var sb = new StringBuilder(); i++;
                while (i < n) { if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; } sb.Append(s[i++]); }
                r.Add(new Tok(K.Str, sb.ToString())); continue;
            }
            // Double-quoted text always lexes as a quoted identifier here, while SQL Server reads
            // it as a string literal when QUOTED_IDENTIFIER is OFF.
            if (c == '[' || c == '"')
            {
                char e = c == '[' ? ']' : '"'; var sb = new StringBuilder(); i++;
                while (i < n) { if (s[i] == e) { if (i + 1 < n && s[i + 1] == e) { sb.Append(e); i += 2; continue; } i++; break; } sb.Append(s[i++]); }
                r.Add(new Tok(K.QId, sb.ToString())); continue;
            }
            if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
            {
                int st = i + 2; i = st; while (i < n && Uri.IsHexDigit(s[i])) i++;
                var hx = s.Substring(st, i - st); if (hx.Length % 2 == 1) hx = "0" + hx; r.Add(new Tok(K.Blob, hx)); continue;
            }
            if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
            {
                int st = i; while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+')) { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                r.Add(new Tok(K.Num, s.Substring(st, i - st))); continue;
            }
            if (c == '@' || c == '#' || c == '_' || char.IsLetter(c))
            {
                int st = i; i++; while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$')) i++;
                var w = s.Substring(st, i - st); r.Add(new Tok(c == '@' ? K.Var : K.Id, w)); continue;
            }
            i++;
            switch (c)
            {
                case '(': r.Add(new Tok(K.LP, "(")); break;
                case ')': r.Add(new Tok(K.RP, ")")); break;
                case ',': r.Add(new Tok(K.Comma, ",")); break;
                case ';': r.Add(new Tok(K.Semi, ";")); break;
                case '.': r.Add(new Tok(K.Dot, ".")); break;
                default:
                    string op = c.ToString();
                    if (i < n && ("<>!=:".Contains(c)) && "=<>:".Contains(s[i])) op += s[i++];
                    else if (i < n && "+-*/%".Contains(c) && s[i] == '=') op += s[i++];
                    r.Add(new Tok(K.Op, op)); break;
            }
        }
        return r;
    }

    public static string Text(IEnumerable<Tok> t)
    {
        var sb = new StringBuilder(); Tok prev = null;
        foreach (var x in t)
        {
            if (prev != null && !(x.K == K.Dot || x.K == K.Comma || x.K == K.RP || prev.K == K.Dot || prev.K == K.LP)) sb.Append(' ');
            sb.Append(x.ToString()); prev = x;
        }
        return sb.ToString();
    }

    static readonly HashSet<string> Starters = new(StringComparer.OrdinalIgnoreCase) {
        "SELECT","INSERT","UPDATE","DELETE","CREATE","ALTER","DROP","GRANT","REVOKE","DENY","EXEC","EXECUTE","DECLARE","SET","IF","BEGIN","END",
        "USE","BACKUP","PRINT","RETURN","COMMIT","ROLLBACK","TRUNCATE","ELSE","WHILE","RAISERROR","MERGE" };
    static bool Starter(Tok t) => t.K == K.Id && Starters.Contains(t.S);

    public static List<Stmt> Parse(List<Tok> t) { int i = 0; var l = new List<Stmt>(); while (i < t.Count) { var s = ParseStmt(t, ref i); if (s != null) l.Add(s); } return l; }

    static Stmt ParseStmt(List<Tok> t, ref int i)
    {
        while (i < t.Count && t[i].K == K.Semi) i++;
        if (i >= t.Count) return null;
        var f = t[i];
        if (f.IsAny("IF", "WHILE"))
        {
            i++; var cond = new List<Tok>(); int d = 0, cd = 0;
            while (i < t.Count)
            {
                var x = t[i];
                if (d == 0 && cd == 0 && cond.Count > 0 && Starter(x)) break;
                if (x.K == K.LP) d++; else if (x.K == K.RP) d--; else if (x.Is("CASE")) cd++; else if (x.Is("END") && cd > 0) cd--;
                cond.Add(x); i++;
            }
            var then = ParseStmt(t, ref i);
            if (f.Is("WHILE")) return new WhileStmt { Cond = cond, Body = then };
            int j = i; while (j < t.Count && t[j].K == K.Semi) j++;
            Stmt els = null; if (j < t.Count && t[j].Is("ELSE")) { i = j + 1; els = ParseStmt(t, ref i); }
            return new IfStmt { Cond = cond, Then = then, Else = els };
        }
        if (f.Is("BEGIN") && !(i + 1 < t.Count && t[i + 1].IsAny("TRAN", "TRANSACTION", "DISTRIBUTED")))
        {
            i++; var b = new Block();
            if (i < t.Count && t[i].IsAny("TRY", "CATCH")) i++;
            while (i < t.Count)
            {
                while (i < t.Count && t[i].K == K.Semi) i++;
                if (i >= t.Count) break;
                if (t[i].Is("END")) { i++; if (i < t.Count && t[i].IsAny("TRY", "CATCH")) i++; break; }
                var s = ParseStmt(t, ref i); if (s != null) b.Body.Add(s);
            }
            return b;
        }
        var l = new List<Tok> { f }; i++;
        string F = f.U; bool absorb = false, sawSet = false, sawSel = false, sawMain = false;
        if ((F == "CREATE" || F == "ALTER") && i < t.Count)
        {
            int k = i; if (t[k].Is("OR") && k + 1 < t.Count) k += 2;
            if (t[k].IsAny("VIEW", "FUNCTION", "TRIGGER", "PROCEDURE", "PROC")) absorb = true;
        }
        int dd = 0, ccd = 0;
        while (i < t.Count)
        {
            var x = t[i]; var prev = l[l.Count - 1];
            if (absorb) { l.Add(x); i++; continue; }
            if (x.K == K.LP) dd++; else if (x.K == K.RP) dd--;
            else if (x.Is("CASE")) ccd++;
            else if (x.Is("END") && ccd > 0) { ccd--; l.Add(x); i++; continue; }
            if (dd == 0 && ccd == 0)
            {
                if (x.K == K.Semi) { i++; break; }
                if (F == "INSERT" && x.Is("VALUES")) sawSel = true;
                if (Starter(x))
                {
                    bool belongs = false; string X = x.U;
                    if (prev.IsAny("UNION", "ALL", "EXCEPT", "INTERSECT", "ON", "FOR", "AFTER") || (prev.K == K.Comma && (F == "GRANT" || F == "REVOKE" || F == "DENY"))) belongs = true;
                    else if ((F == "GRANT" || F == "REVOKE" || F == "DENY") && l.Count == 1) belongs = true;
                    else if (X == "SELECT" && F == "INSERT" && !sawSel) { sawSel = true; belongs = true; }
                    else if (F == "WITH" && !sawMain && (X is "SELECT" or "INSERT" or "UPDATE" or "DELETE")) { sawMain = true; belongs = true; }
                    else if (X == "SET" && F == "UPDATE" && !sawSet) { sawSet = true; belongs = true; }
                    else if (X == "SET" && prev.IsAny("UPDATE", "DELETE")) belongs = true;
                    else if (F == "ALTER" && (X == "DROP" || X == "ALTER")) belongs = true;
                    else if (X == "IF" && prev.IsAny("TABLE", "VIEW", "FUNCTION", "TRIGGER", "PROCEDURE", "DATABASE", "ROLE", "USER", "INDEX")) belongs = true;
                    else if (F == "SET" && X == "SELECT" && prev.K == K.Op) belongs = true;
                    if (!belongs) break;
                }
            }
            l.Add(x); i++;
        }
        return new Simple { T = l };
    }

    // Splits a token list at top-level commas.
    public static List<List<Tok>> Split(List<Tok> t, Func<Tok, bool> sep = null)
    {
        sep ??= x => x.K == K.Comma;
        var r = new List<List<Tok>> { new() }; int d = 0;
        foreach (var x in t)
        {
            if (x.K == K.LP) d++; else if (x.K == K.RP) d--;
            if (d == 0 && sep(x)) { r.Add(new()); continue; }
            r[^1].Add(x);
        }
        if (r.Count == 1 && r[0].Count == 0) r.Clear();
        return r;
    }
    public static int Match(List<Tok> t, int lp) { int d = 0; for (int i = lp; i < t.Count; i++) { if (t[i].K == K.LP) d++; else if (t[i].K == K.RP && --d == 0) return i; } return t.Count - 1; }
    public static int FindTop(List<Tok> t, Func<Tok, bool> p, int from = 0)
    {
        int d = 0;
        for (int i = from; i < t.Count; i++) { if (t[i].K == K.LP) d++; else if (t[i].K == K.RP) d--; else if (d == 0 && p(t[i])) return i; }
        return -1;
    }
}

// Translation of one T-SQL statement's tokens into SQLite text.
class Tr
{
    public Func<string, string> TableVar;   // @t -> temp table name or null
    public HashSet<string> Vars = new(StringComparer.OrdinalIgnoreCase);

    static readonly HashSet<string> Kw = new(StringComparer.OrdinalIgnoreCase) {
        "SELECT","FROM","WHERE","AND","OR","NOT","IN","IS","LIKE","BETWEEN","AS","ON","JOIN","INNER","LEFT","RIGHT","OUTER","FULL","CROSS","ORDER","BY","GROUP",
        "HAVING","UNION","ALL","DISTINCT","TOP","INTO","VALUES","SET","UPDATE","DELETE","INSERT","CASE","WHEN","THEN","ELSE","END","EXISTS","ASC","DESC","WITH",
        "ESCAPE","COLLATE","OUTPUT","DEFAULT","PRIMARY","KEY","REFERENCES","TABLE","VIEW","OVER","PARTITION","EXCEPT","INTERSECT","RETURNING","LIMIT","ANY","SOME","USING","CONSTRAINT","FOREIGN","UNIQUE","CHECK","RETURN","RETURNS","BEGIN","IF" };
    static bool IsKw(Tok t) => t.K == K.Id && Kw.Contains(t.S);

    // Name-level rewrites: dbo prefixes, sys views, table variables, @@ functions.
    public List<Tok> Names(List<Tok> t)
    {
        var r = new List<Tok>();
        for (int i = 0; i < t.Count; i++)
        {
            var x = t[i];
            bool dot(int k) => k < t.Count && t[k].K == K.Dot;
            // Database and schema prefixes are dropped, so a name in another database resolves to
            // the same table as a local one, unlike SQL Server, which looks it up in the named
            // database.
            if (x.IsName && dot(i + 1) && i + 2 < t.Count && t[i + 2].IsName && t[i + 2].S.Equals("dbo", StringComparison.OrdinalIgnoreCase) && dot(i + 3)) { i += 3; continue; }
            if (x.IsName && dot(i + 1) && dot(i + 2)) { i += 2; continue; }
            if (x.IsName && x.S.Equals("dbo", StringComparison.OrdinalIgnoreCase) && dot(i + 1) && !(r.Count > 0 && r[^1].K == K.Dot)) { i++; continue; }
            if (x.IsName && (x.S.Equals("sys", StringComparison.OrdinalIgnoreCase) || x.S.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase)) && dot(i + 1) && i + 2 < t.Count && t[i + 2].IsName)
            { r.Add(new Tok(K.Id, x.S.ToLowerInvariant() == "sys" ? "sys_" + t[i + 2].S.ToLowerInvariant() : "INFORMATION_SCHEMA_" + t[i + 2].S.ToUpperInvariant())); i += 2; continue; }
            if (x.K == K.Var)
            {
                var tv = TableVar?.Invoke(x.S);
                if (tv != null) { r.Add(new Tok(K.QId, tv)); continue; }
                switch (x.S.ToUpperInvariant())
                {
                    // @@IDENTITY is read as SCOPE_IDENTITY(), which Func turns into
                    // last_insert_rowid(), so an identity created inside a trigger is never
                    // returned, whereas SQL Server's @@IDENTITY does return it.
                    case "@@IDENTITY": r.Add(new Tok(K.Id, "SCOPE_IDENTITY")); r.Add(new Tok(K.LP, "(")); r.Add(new Tok(K.RP, ")")); continue;
                    case "@@ROWCOUNT": case "@@TRANCOUNT": case "@@ERROR": case "@@VERSION": case "@@SPID": case "@@SERVERNAME": case "@@FETCH_STATUS": case "@@LANGUAGE":
                        r.Add(new Tok(K.Var, "@__" + x.S.Substring(2).ToLowerInvariant())); continue;
                }
            }
            r.Add(x);
        }
        foreach (var x in r) if (x.K == K.Var) Vars.Add(x.S);
        return r;
    }

    public string Expr(List<Tok> t) => Level(t, 0, t.Count);

    class P { public string S; public bool Operand; public string Op; public Tok T; }

    string Level(List<Tok> t, int a, int b)
    {
        var ps = new List<P>(); string limit = null;
        for (int i = a; i < b; i++)
        {
            var x = t[i];
            if (x.Is("CASE"))
            {
                int d = 0, j = i;
                for (; j < b; j++) { if (t[j].Is("CASE")) d++; else if (t[j].Is("END") && --d == 0) break; }
                ps.Add(new P { S = "CASE " + Level(t, i + 1, j) + " END", Operand = true }); i = j; continue;
            }
            if (x.Is("TOP") && ps.Count > 0 && ps[^1].T != null && ps[^1].T.IsAny("SELECT", "DISTINCT"))
            {
                int j = i + 1;
                if (j < b && t[j].K == K.LP) { int m = Sql.Match(t, j); limit = Level(t, j + 1, m); j = m; } else limit = t[j].ToString();
                // TOP with PERCENT clears the limit, so every row comes back, where SQL Server
                // returns only that percentage of the rows.
                if (j + 1 < b && t[j + 1].Is("PERCENT")) { j++; limit = null; }
                // WITH TIES is skipped, so rows tied with the last one under ORDER BY are cut off,
                // where SQL Server would include them.
                if (j + 1 < b && t[j + 1].Is("WITH") && j + 2 < b && t[j + 2].Is("TIES")) j += 2;
                i = j; continue;
            }
            if (x.Is("WITH") && i + 1 < b && t[i + 1].K == K.LP && i + 2 < b && t[i + 2].IsAny("NOLOCK", "READUNCOMMITTED", "ROWLOCK", "UPDLOCK", "HOLDLOCK", "TABLOCK", "TABLOCKX", "INDEX", "READPAST", "NOWAIT"))
            { i = Sql.Match(t, i + 1); continue; }
            // Any collation name containing _CS or BIN maps to BINARY and every other name maps to
            // NOCASE, so the accent sensitivity and sort order of the named SQL Server collation
            // are not kept.
            if (x.Is("COLLATE") && i + 1 < b) { var c = t[i + 1].S.ToUpperInvariant(); ps.Add(new P { S = "COLLATE " + (c.Contains("_CS") || c.Contains("BIN") ? "BINARY" : "NOCASE") }); i++; continue; }
            if (x.IsAny("CURRENT_TIMESTAMP")) { ps.Add(new P { S = "tsql_getdate()", Operand = true }); continue; }
            if (x.IsAny("CURRENT_USER", "SYSTEM_USER", "SESSION_USER")) { ps.Add(new P { S = "tsql_user()", Operand = true }); continue; }
            if (x.IsName && (!IsKw(x) || x.IsAny("LEFT", "RIGHT")) && i + 1 < b && t[i + 1].K == K.LP)
            {
                int m = Sql.Match(t, i + 1);
                ps.Add(new P { S = Func(x.S, t.GetRange(i + 2, m - i - 2)), Operand = true }); i = m; continue;
            }
            if (x.K == K.LP)
            {
                int m = Sql.Match(t, i);
                ps.Add(new P { S = "(" + Level(t, i + 1, m) + ")", Operand = true }); i = m; continue;
            }
            if (x.IsName && !IsKw(x))
            {
                var sb = new StringBuilder(x.ToString());
                while (i + 2 < b && t[i + 1].K == K.Dot && (t[i + 2].IsName || t[i + 2].S == "*")) { sb.Append('.').Append(t[i + 2].ToString()); i += 2; }
                ps.Add(new P { S = sb.ToString(), Operand = true, T = x }); continue;
            }
            if (x.K == K.Str && (x.S.Equals("true", StringComparison.OrdinalIgnoreCase) || x.S.Equals("false", StringComparison.OrdinalIgnoreCase)) && ps.Count > 0 && ps[^1].Op == null && ps[^1].S is "=" or "<>" or "!=")
            { ps.Add(new P { S = x.S.Equals("true", StringComparison.OrdinalIgnoreCase) ? "1" : "0", Operand = true }); continue; }
            if (x.K is K.Str or K.Num or K.Var or K.Raw or K.Blob) { ps.Add(new P { S = x.ToString(), Operand = true, T = x }); continue; }
            if (x.K == K.Op && x.S is "+" or "-" or "*" or "/" or "%")
            {
                if (x.S == "-" && (ps.Count == 0 || !ps[^1].Operand) && i + 1 < b && t[i + 1].K == K.Num) { ps.Add(new P { S = "-" + t[i + 1].S, Operand = true }); i++; continue; }
                ps.Add(new P { S = x.S, Op = x.S }); continue;
            }
            if (x.K == K.Op && x.S == "!<") { ps.Add(new P { S = ">=" }); continue; }
            if (x.K == K.Op && x.S == "!>") { ps.Add(new P { S = "<=" }); continue; }
            ps.Add(new P { S = x.ToString(), T = x });
        }
        // fold '+' chains into tsql_add so that strings concatenate and numbers add
        var o = new List<P>();
        for (int i = 0; i < ps.Count; i++)
        {
            if (!ps[i].Operand) { o.Add(ps[i]); continue; }
            int j = i; bool plus = false;
            while (j + 2 < ps.Count && ps[j + 1].Op != null && ps[j + 2].Operand) { if (ps[j + 1].Op == "+") plus = true; j += 2; }
            if (!plus) { for (int k = i; k <= j; k++) o.Add(ps[k]); i = j; continue; }
            string acc = null, term = ps[i].S; string pend = null;
            for (int k = i + 1; k <= j; k += 2)
            {
                var op = ps[k].Op;
                if (op is "*" or "/" or "%") { term += " " + op + " " + ps[k + 1].S; continue; }
                acc = acc == null ? term : pend == "+" ? $"tsql_add({acc}, {term})" : $"{acc} - {term}";
                pend = op; term = ps[k + 1].S;
            }
            acc = acc == null ? term : pend == "+" ? $"tsql_add({acc}, {term})" : $"{acc} - {term}";
            o.Add(new P { S = acc, Operand = true }); i = j;
        }
        var res = new StringBuilder();
        for (int i = 0; i < o.Count; i++)
        {
            var s = o[i].S;
            if (i > 0 && !(s == "," || s == "." || s == ")") && !(o[i - 1].S == "(" || o[i - 1].S == ".")) res.Append(' ');
            res.Append(s);
        }
        if (limit != null) res.Append(" LIMIT ").Append(limit);
        return res.ToString();
    }

    static string Raw(List<Tok> t) => string.Concat(t.Select(x => x.K == K.QId ? x.S : x.ToString()));
    static string Q(string s) => "'" + s.Replace("'", "''") + "'";

    string Func(string name, List<Tok> inner)
    {
        var args = Sql.Split(inner); var n = name.ToLowerInvariant();
        string A(int i) => i < args.Count ? Expr(args[i]) : "NULL";
        string All(int from = 0) => string.Join(", ", args.Skip(from).Select(Expr));
        switch (n)
        {
            case "isnull": return $"ifnull({A(0)}, {A(1)})";
            case "len": return $"length(rtrim({A(0)}))";
            case "substring": return $"substr({All()})";
            case "left": return $"substr({A(0)}, 1, {A(1)})";
            // getutcdate maps to the same call as getdate, whereas SQL Server returns local server
            // time for GETDATE and UTC time for GETUTCDATE.
            case "getdate": case "sysdatetime": case "getutcdate": case "current_timestamp": return "tsql_getdate()";
            case "user_name": case "suser_sname": case "suser_name": case "original_login": return "tsql_user()";
            // ident_current ignores its table argument and returns the connection's last inserted
            // rowid, while SQL Server's IDENT_CURRENT gives the last identity made for the named
            // table in any session.
            case "scope_identity": case "ident_current": return "last_insert_rowid()";
            case "convert": case "try_convert": return $"tsql_convert({Q(Raw(args[0]))}, {A(1)}{(args.Count > 2 ? ", " + A(2) : "")})";
            case "cast": case "try_cast":
                {
                    int k = Sql.FindTop(inner, x => x.Is("AS"));
                    return $"tsql_convert({Q(Raw(inner.GetRange(k + 1, inner.Count - k - 1)))}, {Expr(inner.GetRange(0, k))})";
                }
            case "datepart": case "datename": case "dateadd": case "datediff": return $"tsql_{n}({Q(Raw(args[0]))}, {All(1)})";
            case "year": case "month": case "day": return $"tsql_datepart('{n}', {A(0)})";
            case "charindex": case "right": case "replicate": case "space": case "stuff": case "reverse": case "isnumeric": case "newid": case "object_id": case "db_name":
            case "db_id": case "is_member": case "has_perms_by_name": case "databasepropertyex": case "serverproperty": case "is_srvrolemember": case "user_id": case "schema_name":
            case "object_name": case "datalength": case "floor": case "ceiling": case "power": case "str": case "patindex": case "square": case "sqrt": case "host_name": case "app_name":
            case "permissions": case "is_rolemember": case "suser_id": case "sign": case "log": case "exp":
                return $"tsql_{n}({All()})";
            default:
                if (n is "count" or "count_big") return $"count({string.Join(", ", args.Select(Expr))})";
                return $"{(name.Contains(' ') ? "\"" + name + "\"" : name)}({All()})";
        }
    }
}
