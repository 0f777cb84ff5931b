using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace DiversityReferences.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in on a free loopback port with a fresh data folder and creates the
    /// database through the program's own create path.
    /// </summary>
    [SetUpFixture]
    public class ServerFixture
    {
        public const string Login = "sa", Password = "Test-Password1", DatabaseName = "DiversityReferences_Test";
        /// <summary>A login without server rights, for a user that the database grants less.</summary>
        public const string Reader = "reader", ReaderPassword = "Reader-Password1";
        public static int Port;
        private static Process _Server;

        [OneTimeSetUp]
        public void StartServer()
        {
            string dll = Environment.GetEnvironmentVariable("STANDIN_DLL") ?? Path.GetFullPath(Path.Combine(TestContext.CurrentContext.TestDirectory,
                "../../../../stubs/SqlServer/bin/Release/net10.0/SqlServer.dll"));
            string data = Path.Combine(Path.GetTempPath(), "drtest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(data);
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            Port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            _Server = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" --port {Port} --data \"{data}\" --login {Login}:{Password} --login {Reader}:{ReaderPassword}:user")
                { UseShellExecute = false, RedirectStandardOutput = true });
            string line;
            while ((line = _Server.StandardOutput.ReadLine()) != null && !line.Contains("listening")) { }
            System.Threading.Tasks.Task.Run(() => _Server.StandardOutput.ReadToEnd());
            Connect(DatabaseName);
            DiversityWorkbench.Settings.ModuleName = "DiversityReferences";
            string error = "";
            Assert.That(DiversityWorkbench.Database.CreateDatabase(DatabaseName, CreationScripts(), ref error), Is.True, error);
            DiversityWorkbench.Settings.DatabaseName = DatabaseName;
        }

        [OneTimeTearDown]
        public void StopServer()
        {
            if (_Server != null && !_Server.HasExited)
                _Server.Kill();
        }

        /// <summary>
        /// Points the settings at the stand-in as the login dialog does.
        /// </summary>
        public static void Connect(string database, string password = Password, string login = Login)
        {
            DiversityWorkbench.Settings.DatabaseServer = "127.0.0.1";
            DiversityWorkbench.Settings.DatabasePort = Port;
            DiversityWorkbench.Settings.IsTrustedConnection = false;
            DiversityWorkbench.Settings.DatabaseUser = login;
            DiversityWorkbench.Settings.Password = password;
            DiversityWorkbench.Settings.DatabaseName = database;
        }

        /// <summary>
        /// The creation scripts as the main window finds them in the resources.
        /// </summary>
        public static Dictionary<string, string> CreationScripts()
        {
            using (var f = new Forms.FormDiversityReferences())
                return (Dictionary<string, string>)typeof(Forms.FormDiversityReferences)
                    .GetMethod("createDatabase_Versions", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, null);
        }
    }

    /// <summary>
    /// Answers the modal dialogs that a test opens, so that no test hangs.
    /// </summary>
    public static class Dialogs
    {
        /// <summary>
        /// Runs the action; every dialog that opens meanwhile is handed to the answer (or closed) and its text recorded.
        /// </summary>
        public static List<string> Answer(Action action, Action<Form> answer = null)
        {
            var seen = new List<string>();
            var timer = new Timer { Interval = 100 };
            var handled = new HashSet<Form>();
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !handled.Contains(f)).ToList())
                {
                    handled.Add(f);
                    seen.Add(f.Text + ": " + string.Join(" ", AllControls(f).Select(c => c.Text)));
                    if (answer != null) answer(f); else f.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        public static IEnumerable<Control> AllControls(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(AllControls(x)));
    }
}
