/*
 * Builds and runs a private copy of the site for the tests. It picks a free loopback port and
 * copies the built site and the test pages into a temp folder named after that port. It adds this
 * test assembly and the xunit libraries to the copy's bin, then edits its Web.config to load
 * SignInModule and point SqlStandInLog at a fresh log file. That wiring happens before start.sh is
 * launched with the port and folder, and the constructor waits until both nginx and the FastCGI
 * server accept connections. Client hands out SiteClients, SqlLogText reads the log, and Dispose
 * stops the process tree.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using System.Xml.Linq;

namespace Tests.Harness
{
    /// <summary>
    /// Serves a copy of the built site (../site) on 127.0.0.1 through ./start.sh (fastcgi-mono-server4 behind nginx).
    /// The copy gets this assembly and its SignInModule, so a test's own request can carry the session of a signed-in
    /// user; the shipped site has no such module.
    /// </summary>
    public sealed class SiteHost : IDisposable
    {
        public string SiteDir { get; }
        public string SqlLog { get; }
        public int Port { get; }
        readonly Process server;

        public static string RepoDir
        {
            get
            {
                // Walks up from the test binaries' folder until one holds start.sh; at the file
                // system root GetDirectoryName returns null, which ends the loop and throws.
                var dir = AppDomain.CurrentDomain.BaseDirectory;
                while (dir != null && !File.Exists(Path.Combine(dir, "start.sh"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
                return dir ?? throw new InvalidOperationException("start.sh not found above " + AppDomain.CurrentDomain.BaseDirectory);
            }
        }

        public SiteHost()
        {
            Port = FreePort();
            // The port in the folder name keeps hosts apart, and a folder left from an earlier run
            // on the same port is deleted first so its old files are not served.
            var run = Path.Combine(Path.GetTempPath(), "hr-test-" + Port);
            if (Directory.Exists(run)) Directory.Delete(run, true);
            SiteDir = Path.Combine(run, "site");
            // HR_SITE names another built site to serve (for trying a build that is not the repo's site/)
            CopyDir(Environment.GetEnvironmentVariable("HR_SITE") ?? Path.Combine(RepoDir, "site"), SiteDir);
            // test pages (tests/Site) go into the copy at their virtual paths
            CopyDir(Path.Combine(RepoDir, "tests", "Site"), SiteDir);
            var self = typeof(SiteHost).Assembly.Location;
            // The site can only load SignInModule by the type name written into Web.config if this
            // assembly is in its bin; true overwrites a copy from the build.
            File.Copy(self, Path.Combine(SiteDir, "bin", Path.GetFileName(self)), true);
            // The test assembly references xunit, so those libraries go beside it for its
            // references to resolve inside the site.
            foreach (var dll in Directory.GetFiles(Path.GetDirectoryName(self), "xunit*.dll"))
                File.Copy(dll, Path.Combine(SiteDir, "bin", Path.GetFileName(dll)), true);
            SqlLog = Path.Combine(run, "sql.log");
            // The log is emptied here and nowhere else in SiteHost, so it grows across every test
            // that shares this host.
            File.WriteAllText(SqlLog, "");
            WireTestConfig(Path.Combine(SiteDir, "Web.config"));

            // start.sh gets the port and the site folder as quoted arguments, so paths with spaces
            // stay whole, while HR_RUN_DIR passes the run folder through the environment.
            var psi = new ProcessStartInfo("bash", $"\"{Path.Combine(RepoDir, "start.sh")}\" {Port} \"{SiteDir}\"")
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            psi.EnvironmentVariables["HR_RUN_DIR"] = run;
            server = Process.Start(psi);
            // Output and errors are redirected and read with empty handlers, draining both pipes
            // so the server cannot stall on a full buffer.
            server.OutputDataReceived += (s, e) => { };
            server.ErrorDataReceived += (s, e) => { };
            server.BeginOutputReadLine();
            server.BeginErrorReadLine();
            WaitReady();
        }

        void WireTestConfig(string config)
        {
            var doc = XDocument.Load(config);
            // Requires system.web/httpModules and appSettings in the copied Web.config; the type
            // attribute takes the "FullName, AssemblyName" form ASP.NET resolves from bin.
            // SqlStandInLog is only rewritten when the key already exists.
            var web = doc.Root.Element("system.web");
            web.Element("httpModules").Add(new XElement("add", new XAttribute("name", "TestSignIn"),
                new XAttribute("type", typeof(SignInModule).FullName + ", " + typeof(SignInModule).Assembly.GetName().Name)));
            var log = doc.Root.Element("appSettings").Elements("add").FirstOrDefault(e => (string)e.Attribute("key") == "SqlStandInLog");
            if (log != null) log.SetAttributeValue("value", SqlLog);
            doc.Save(config);
        }

        void WaitReady()
        {
            // Polls every 200 ms for up to 60 seconds; both ports must accept, since nginx can be
            // listening before the FastCGI server behind it is up.
            var until = DateTime.UtcNow.AddSeconds(60);
            while (DateTime.UtcNow < until)
            {
                // nginx on Port, fastcgi-mono-server4 on Port + 1000 (see start.sh)
                if (Accepts(Port) && Accepts(Port + 1000)) return;
                Thread.Sleep(200);
            }
            throw new TimeoutException("the site did not start on port " + Port);
        }

        static bool Accepts(int port)
        {
            try
            {
                // Connecting is the whole check: it succeeds only if something listens on the
                // port, and a refused connection throws SocketException.
                using (var c = new TcpClient()) { c.Connect("127.0.0.1", port); return true; }
            }
            catch (SocketException) { return false; }
        }

        public SiteClient Client(string user = null) => new SiteClient(this, user);

        public string SqlLogText => File.Exists(SqlLog) ? File.ReadAllText(SqlLog) : "";

        static int FreePort()
        {
            // Port 0 lets the OS pick a free port; the listener is stopped at once so nginx can
            // bind it.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            // Ports of 64000 and above are retried so that Port + 1000 stays valid: 64600 would
            // need 65600, above the 65535 limit.
            return port < 64000 ? port : FreePort();
        }

        static void CopyDir(string from, string to)
        {
            if (!Directory.Exists(from)) throw new DirectoryNotFoundException(from + ": build the site first");
            // Directories are created before files so every file has its folder; paths are mapped
            // by replacing the source prefix text, and 'to' is created even for an empty source.
            foreach (var d in Directory.GetDirectories(from, "*", SearchOption.AllDirectories))
                Directory.CreateDirectory(d.Replace(from, to));
            Directory.CreateDirectory(to);
            foreach (var f in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
                File.Copy(f, f.Replace(from, to), true);
        }

        public void Dispose()
        {
            try
            {
                if (!server.HasExited)
                {
                    // pkill -P sends TERM to the children of the bash process and waits up to 5 s,
                    // then the bash process itself is killed; an InvalidOperationException from a
                    // process already gone is ignored.
                    Process.Start("pkill", "-TERM -P " + server.Id)?.WaitForExit(5000);
                    server.Kill();
                }
            }
            catch (InvalidOperationException) { }
        }
    }
}
