// Stands in for a SQL Server instance: listener, logins and the list of databases.
using System.Net;
using System.Net.Sockets;

static class Server
{
    public static string Data;
    public static Dictionary<string, string> Logins = new(StringComparer.OrdinalIgnoreCase);
    public static HashSet<string> NonAdmins = new(StringComparer.OrdinalIgnoreCase);
    public static List<Session> Sessions = new();
    public static readonly object Lock = new();
    static int nextSpid = 51;

    static void Main(string[] args)
    {
        int port = 1433;
        AppDomain.CurrentDomain.UnhandledException += (_, e) => Console.Error.WriteLine(e.ExceptionObject);
        for (int i = 0; i + 1 < args.Length; i++)
        {
            if (args[i] == "--port") port = int.Parse(args[++i]);
            else if (args[i] == "--data") Data = Path.GetFullPath(args[++i]);
            else if (args[i] == "--login")
            {
                var p = args[++i]; bool user = p.EndsWith(":user") && p.Count(c => c == ':') > 1; if (user) p = p[..^5];
                int k = p.IndexOf(':'); var name = k < 0 ? p : p[..k]; Logins[name] = k < 0 ? "" : p[(k + 1)..];
                if (user) NonAdmins.Add(name);
            }
        }
        Data ??= Path.GetFullPath("data");
        Directory.CreateDirectory(Data);
        if (!File.Exists(DbPath("master"))) using (var d = Db.Open("master", null)) { }
        // Only loopback connections are accepted, while SQL Server can listen on other addresses.
        var l = new TcpListener(IPAddress.Loopback, port); l.Start();
        Console.WriteLine($"listening on 127.0.0.1:{((IPEndPoint)l.LocalEndpoint).Port}"); Console.Out.Flush();
        while (true)
        {
            var c = l.AcceptTcpClient(); c.NoDelay = true;
            Session s; lock (Lock) { s = new Session(c, nextSpid++); Sessions.Add(s); }
            new Thread(s.Run) { IsBackground = true }.Start();
        }
    }

    public static string DbPath(string name)
    {
        var f = Directory.GetFiles(Data, "*.sqlite").FirstOrDefault(x => Path.GetFileNameWithoutExtension(x).Equals(name, StringComparison.OrdinalIgnoreCase));
        return f ?? Path.Combine(Data, name + ".sqlite");
    }
    public static bool Exists(string name) => File.Exists(DbPath(name));
    public static List<string> Databases()
    {
        var l = Directory.GetFiles(Data, "*.sqlite").Select(Path.GetFileNameWithoutExtension).Where(x => !x.Equals("master", StringComparison.OrdinalIgnoreCase)).OrderBy(x => x, StringComparer.OrdinalIgnoreCase).ToList();
        l.Insert(0, "master"); return l;
    }
    /// <summary>
    /// Ids follow name order, with master as 1 and the rest from 5, so they shift when databases
    /// are added; SQL Server fixes an id at creation.
    /// </summary>
    public static int DbId(string name) { int i = Databases().FindIndex(x => x.Equals(name, StringComparison.OrdinalIgnoreCase)); return i < 0 ? -1 : i == 0 ? 1 : i + 4; }
    public static string DbName(long id) { var l = Databases(); int i = id == 1 ? 0 : (int)id - 4; return i >= 0 && i < l.Count ? l[i] : null; }
}
