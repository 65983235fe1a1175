using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace dorsaTor.Tests
{
    public class UpdateTests
    {
        /// <summary>
        /// Starts stubs/update_server.py with the given version on a free port of 127.0.0.1 and
        /// waits until it listens.
        /// </summary>
        internal static Process StartServer(int server_version, out int port)
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "update_server.py");
            Process server = Process.Start(new ProcessStartInfo("python3", script + " " + server_version + " " + port) { UseShellExecute = false });
            for (int tries = 0; ; tries++) {
                try {
                    new TcpClient("127.0.0.1", port).Close();
                    return server;
                } catch (SocketException) when (tries < 50) {
                    Thread.Sleep(100);
                }
            }
        }

        /// <summary>
        /// Points the default proxy at the stand-in, as http_proxy does for the program, and asks
        /// it the given number of times with About open; then presses About's "Check for updates"
        /// once, whose message box must be owned by the About window.
        /// </summary>
        static string[] CheckAgainst(int server_version, int times)
        {
            int port;
            using (Process server = StartServer(server_version, out port)) {
                IWebProxy default_proxy = WebRequest.DefaultWebProxy;
                try {
                    WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
                    List<string> answers = new List<string>();
                    Form box_owner = null;
                    Ui.Run(() => {
                        Form_Main main = Ui.StartAgreed();
                        Ui.Find<Button>(main, "button_about").PerformClick();
                        FormAbout about = (FormAbout)main.OwnedForms[0];
                        using (Ui.AnswerMessageBoxes(box => box_owner = box.Owner)) {
                            for (int i = 0; i < times; i++) {
                                answers.Add(new ClassSysTools().check_for_updates());
                            }
                            Ui.Find<Button>(about, "button_update").PerformClick();
                        }
                        Assert.Same(about, box_owner);
                    });
                    return answers.ToArray();
                } finally {
                    WebRequest.DefaultWebProxy = default_proxy;
                    server.Kill();
                }
            }
        }

        [Fact]
        public void UpdateCheckGivesNewerVersionOrNothing()
        {
            Assert.Equal(new string[3] { "12", "12", "12" }, CheckAgainst(12, 3));
            Assert.Equal(new string[1] { "" }, CheckAgainst(11, 1));
        }
    }
}
