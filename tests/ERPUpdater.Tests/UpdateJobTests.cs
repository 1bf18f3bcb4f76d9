/*
 * Runs FormMain's update job end to end against local servers, with a fresh temp folder as the
 * current directory. Each test writes a ProfileCatalog.xml naming the host and port; the HTTP
 * tests serve the version file and zip package from the _files map through a background
 * HttpListener thread. The FTP test instead answers one greeting on a raw TcpListener and records
 * the first command line. Dispose restores the directory, closes the listener and deletes the
 * folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ERPTool_Update;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace ERPUpdater.Tests
{
    /// <summary>
    /// The update job of FormMain against an HTTP server on 127.0.0.1: the program folder is the current directory,
    /// as when Shell.exe starts ERPUpdater.exe.
    /// </summary>
    public class UpdateJobTests : IDisposable
    {
        /// <summary>
        /// Saved before the constructor changes the process-wide current directory, so Dispose can
        /// put it back.
        /// </summary>
        private readonly string _oldDir = Environment.CurrentDirectory;
        private readonly string _appDir = Path.Combine(Path.GetTempPath(), "erpupd_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Maps a request's absolute path, such as "/ERPUpdate/Version.txt", to the body served;
        /// Setup fills it before the server thread reads it.
        /// </summary>
        private readonly Dictionary<string, byte[]> _files = new Dictionary<string, byte[]>();
        private HttpListener _listener;

        public UpdateJobTests()
        {
            Directory.CreateDirectory(_appDir);
            File.WriteAllText(Path.Combine(_appDir, "a.txt"), "old");
            Environment.CurrentDirectory = _appDir;
        }

        public void Dispose()
        {
            // Restored before the delete so later tests do not run inside a removed folder.
            Environment.CurrentDirectory = _oldDir;
            if (_listener != null) _listener.Close();
            Directory.Delete(_appDir, true);
        }

        /// <summary>
        /// Binding port 0 lets the OS pick a free port; it is released at once, so with serverUp
        /// false nothing listens there.
        /// </summary>
        private static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        private void StartServer(int port)
        {
            _listener = new HttpListener();
            _listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            _listener.Start();
            // Each request gets its mapped bytes or a 404; GetContext throws once Dispose closes
            // the listener, and the empty catch ends the loop.
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext ctx = _listener.GetContext();
                        byte[] data;
                        if (_files.TryGetValue(ctx.Request.Url.AbsolutePath, out data))
                        {
                            ctx.Response.ContentLength64 = data.Length;
                            ctx.Response.OutputStream.Write(data, 0, data.Length);
                        }
                        else
                            ctx.Response.StatusCode = 404;
                        ctx.Response.Close();
                    }
                }
                catch (Exception)
                {
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Takes name and text in pairs: Zip("a.txt", "new", "sub/b.txt", "bbb") yields entries
        /// sub/, a.txt and sub/b.txt. ToArray runs after the zip stream is disposed, so the archive
        /// is complete, and it still works on the closed MemoryStream.
        /// </summary>
        private static byte[] Zip(params string[] nameAndText)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (ZipOutputStream zip = new ZipOutputStream(ms))
                {
                    zip.PutNextEntry(new ZipEntry("sub/"));
                    for (int i = 0; i < nameAndText.Length; i += 2)
                    {
                        byte[] data = Encoding.UTF8.GetBytes(nameAndText[i + 1]);
                        zip.PutNextEntry(new ZipEntry(nameAndText[i]) { Size = data.Length });
                        zip.Write(data, 0, data.Length);
                    }
                }
                return ms.ToArray();
            }
        }

        private void Setup(string versionFile, byte[] package, bool serverUp)
        {
            int port = FreePort();
            File.WriteAllText(Path.Combine(_appDir, "ProfileCatalog.xml"), string.Format(
                "<ProfileCatalog><TQSystem LicenseKey=\"X\" UpdateHost=\"127.0.0.1\" Port=\"{0}\" UpdateFolder=\"ERPUpdate\" /></ProfileCatalog>", port));
            // The version file's second line names the package served under the next key.
            _files["/ERPUpdate/Version.txt"] = Encoding.ASCII.GetBytes(versionFile);
            _files["/ERPUpdate/ERP_1.0.0.5.zip"] = package;
            if (serverUp)
                StartServer(port);
        }

        [Fact]
        public void FormMain_DownloadsUnzipsAndPlacesFilesThenCloses()
        {
            Setup("1.0.0.5\r\nERP_1.0.0.5.zip\r\n", Zip("a.txt", "new", "sub/b.txt", "bbb"), true);
            // The shell the updater starts again once done: here a script that leaves a mark.
            File.WriteAllText(Path.Combine(_appDir, "Shell.exe"), "#!/bin/sh\necho started > started.txt\n");
            // Without the execute bit the updater could not start the script on Unix.
            System.Diagnostics.Process.Start("chmod", "+x Shell.exe").WaitForExit();

            FormMain form = new FormMain(new[] { "1.0.0.1" });
            form.Show();
            // Pumps the UI loop for up to 30 s until the form disposes itself after finishing.
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!form.IsDisposed && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }

            bool closed = form.IsDisposed;
            // Closed before asserting so a failed run leaves no form open.
            if (!closed) form.Close();
            Assert.True(closed);
            Assert.Equal("new", File.ReadAllText(Path.Combine(_appDir, "a.txt")));
            Assert.Equal("bbb", File.ReadAllText(Path.Combine(_appDir, "sub", "b.txt")));
            Assert.False(Directory.Exists(Path.Combine(_appDir, "Update")));
            // The script runs on its own, so its mark is awaited for up to 10 s (200 × 50 ms).
            for (int i = 0; i < 200 && !File.Exists(Path.Combine(_appDir, "started.txt")); i++)
                Thread.Sleep(50);
            Assert.True(File.Exists(Path.Combine(_appDir, "started.txt")));
        }

        /// <summary>
        /// The catalog as shipped names no Port: the update goes to the update host over FTP, whose
        /// server is greeted with the updater's login.
        /// </summary>
        [Fact]
        public void UpdateVersion_WithoutPort_LogsInToTheFtpServer()
        {
            TcpListener ftp = new TcpListener(IPAddress.Loopback, 0);
            ftp.Start();
            string received = null;
            Thread server = new Thread(() =>
            {
                try
                {
                    using (TcpClient client = ftp.AcceptTcpClient())
                    {
                        // Sends the FTP ready reply, then keeps only the client's first line,
                        // which should be USER.
                        byte[] hello = Encoding.ASCII.GetBytes("220 ready\r\n");
                        client.GetStream().Write(hello, 0, hello.Length);
                        received = new StreamReader(client.GetStream()).ReadLine();
                    }
                }
                catch (Exception)
                {
                }
            }) { IsBackground = true };
            server.Start();
            // The port rides in UpdateHost after a colon, with no Port attribute.
            File.WriteAllText(Path.Combine(_appDir, "ProfileCatalog.xml"), string.Format(
                "<ProfileCatalog><TQSystem LicenseKey=\"X\" UpdateHost=\"127.0.0.1:{0}\" UpdateFolder=\"ERPUpdate\" /></ProfileCatalog>", ((IPEndPoint)ftp.LocalEndpoint).Port));

            using (FormMain form = new FormMain(new[] { "1.0.0.1" }))
            {
                // False, because the fake server hangs up after that first line.
                Assert.False(form.UpdateVersion());
            }
            // Waits up to 20 s so received is set before the assertion reads it.
            server.Join(20000);
            ftp.Stop();
            Assert.StartsWith("USER ", received);
        }

        [Theory]
        [InlineData("unreachable")]
        [InlineData("badarchive")]
        [InlineData("badversionfile")]
        public void UpdateVersion_Fails_LeavesProgramFilesAlone(string fault)
        {
            // unreachable starts no server, badarchive serves bytes that are not a zip, and
            // badversionfile adds a third line to the version file.
            byte[] package = fault == "badarchive" ? Encoding.ASCII.GetBytes("this is not a zip archive") : Zip("a.txt", "new");
            string version = fault == "badversionfile" ? "1.0.0.5\r\nERP_1.0.0.5.zip\r\n2015-01-01\r\n" : "1.0.0.5\r\nERP_1.0.0.5.zip\r\n";
            Setup(version, package, fault != "unreachable");

            using (FormMain form = new FormMain(new[] { "1.0.0.1" }))
            {
                Assert.False(form.UpdateVersion());
            }
            // The program file keeps its old text whichever way the update failed.
            Assert.Equal("old", File.ReadAllText(Path.Combine(_appDir, "a.txt")));
        }
    }
}
