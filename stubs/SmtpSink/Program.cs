// Stands in for the maintainers' mail server: an SMTP sink on 127.0.0.1 that writes each message it receives to a file.
using System.Net;
using System.Net.Sockets;
using System.Text;

int port = 25;
string dir = "mail";
for (int i = 0; i + 1 < args.Length; i += 2)
    if (args[i] == "--port") port = int.Parse(args[i + 1]);
    else if (args[i] == "--dir") dir = args[i + 1];
Directory.CreateDirectory(dir);
var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"SMTP sink listening on 127.0.0.1:{port}, messages go to {Path.GetFullPath(dir)}");
int count = 0;
while (true)
{
    TcpClient client = await listener.AcceptTcpClientAsync();
    _ = Task.Run(() => Serve(client));
}

async Task Serve(TcpClient client)
{
    using (client)
    using (var stream = client.GetStream())
    {
        var reader = new StreamReader(stream, Encoding.UTF8);
        var writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true };
        await writer.WriteLineAsync("220 localhost SMTP sink");
        string line;
        while ((line = await reader.ReadLineAsync()) != null)
        {
            string command = line.Split(' ', ':')[0].ToUpperInvariant();
            // DATA is accepted even when no MAIL or RCPT came before it, unlike an SMTP server
            // following RFC 5321, which answers 503 to that order of commands.
            if (command == "DATA")
            {
                await writer.WriteLineAsync("354 End data with <CR><LF>.<CR><LF>");
                var mail = new StringBuilder();
                while ((line = await reader.ReadLineAsync()) != null && line != ".")
                    mail.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
                string file = Path.Combine(dir, $"{DateTime.Now:yyyyMMdd-HHmmss}-{Interlocked.Increment(ref count)}.eml");
                File.WriteAllText(file, mail.ToString());
                Console.WriteLine("message written to " + Path.GetFullPath(file));
                await writer.WriteLineAsync("250 OK");
            }
            else if (command == "QUIT")
            {
                await writer.WriteLineAsync("221 Bye");
                break;
            }
            else
                await writer.WriteLineAsync(command is "HELO" or "EHLO" or "MAIL" or "RCPT" or "RSET" or "NOOP" ? "250 OK" : "502 Command not implemented");
        }
    }
}
