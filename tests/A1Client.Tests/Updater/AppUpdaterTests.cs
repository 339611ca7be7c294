/*
 * Runs the updater end to end against a local HTTP server that serves files from a temporary
 * folder. The server and client folders get the same manifest except for its ID and the hash of
 * changed.txt, which are 2 on the server and 1 on the client. The test checks that the updater
 * detects the newer manifest, downloads only the file whose hash differs, and replaces the client
 * manifest. It then checks that a second check finds no update.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Updater;
using Xunit;

namespace A1Client.Tests.Updater
{
    public class AppUpdaterTests
    {
        /// <summary>
        /// {0} fills both manifestId and the hash of changed.txt, while same.txt keeps hash "s" on
        /// both sides.
        /// </summary>
        const string ManifestXml = "<manifest manifestId=\"{0}\"><application applicationIdentity=\"A1Client\"><location>.</location></application>"
            + "<files base=\"files/\" totalSize=\"8\"><file source=\"same.txt\" size=\"4\" hash=\"s\"/><file source=\"changed.txt\" size=\"4\" hash=\"{0}\"/></files></manifest>";

        [Fact]
        public void NewerServerManifestDownloadsChangedFilesThenEqualManifestNeedsNoUpdate()
        {
            string root = Path.Combine(Path.GetTempPath(), "upd" + Guid.NewGuid().ToString("N"));
            string server = Path.Combine(root, "server"), client = Path.Combine(root, "client");
            Directory.CreateDirectory(Path.Combine(server, "files"));
            Directory.CreateDirectory(client);
            File.WriteAllText(Path.Combine(server, "manifest.xml"), string.Format(ManifestXml, 2));
            File.WriteAllText(Path.Combine(server, "files", "changed.txt"), "new!");
            File.WriteAllText(Path.Combine(server, "files", "same.txt"), "srv!");
            File.WriteAllText(Path.Combine(client, "manifest.xml"), string.Format(ManifestXml, 1));
            File.WriteAllText(Path.Combine(client, "changed.txt"), "old!");
            File.WriteAllText(Path.Combine(client, "same.txt"), "mine");

            // Listening on port 0 lets the system pick a free port; the probe is stopped so that
            // HttpListener can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            new Thread(() =>
            {
                // Stopping the listener in finally makes GetContext throw, which ends the loop;
                // the empty catch lets the background thread exit quietly.
                try
                {
                    while (true)
                    {
                        HttpListenerContext ctx = listener.GetContext();
                        // The request path maps straight onto the server folder:
                        // "/files/changed.txt" reads server + "/files/changed.txt".
                        byte[] body = File.ReadAllBytes(server + ctx.Request.Url.AbsolutePath);
                        ctx.Response.ContentLength64 = body.Length;
                        ctx.Response.OutputStream.Write(body, 0, body.Length);
                        ctx.Response.Close();
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();

            string cwd = Environment.CurrentDirectory;
            try
            {
                // The config paths are relative, so the client folder is made the current
                // directory and restored in finally.
                Environment.CurrentDirectory = client;
                var config = new AppLoaderConfigration { ManifestUri = "manifest.xml", ManifestPath = "manifest.xml" };
                var updater = new AppUpdater(config, "manifest.server.xml") { ServerIpEndPoint = url };
                Assert.True(updater.CheckForUpdate());
                updater.Update();
                Assert.Equal("new!", File.ReadAllText(Path.Combine(client, "changed.txt")));
                // same.txt keeps its local content, since its hash matches in both manifests.
                Assert.Equal("mine", File.ReadAllText(Path.Combine(client, "same.txt")));
                Assert.Equal(string.Format(ManifestXml, 2), File.ReadAllText(Path.Combine(client, "manifest.xml")));
                // A fresh updater reads the copied manifest, now equal to the server's, and
                // reports no update.
                Assert.False(new AppUpdater(config, "manifest.server.xml") { ServerIpEndPoint = url }.CheckForUpdate());
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
                listener.Stop();
                Directory.Delete(root, true);
            }
        }
    }
}
