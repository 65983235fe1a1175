using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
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
        /// Points the default proxy at the stand-in, as http_proxy does for the program.
        /// </summary>
        static string CheckAgainst(int server_version)
        {
            int port;
            using (Process server = StartServer(server_version, out port)) {
                IWebProxy default_proxy = WebRequest.DefaultWebProxy;
                try {
                    WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
                    string answer = null;
                    Ui.Run(() => {
                        using (Ui.AnswerMessageBoxes()) {
                            answer = new ClassSysTools().check_for_updates();
                        }
                    });
                    return answer;
                } finally {
                    WebRequest.DefaultWebProxy = default_proxy;
                    server.Kill();
                }
            }
        }

        [Fact]
        public void UpdateCheckGivesNewerVersionOrNothing()
        {
            Assert.Equal("12", CheckAgainst(12));
            Assert.Equal("", CheckAgainst(11));
        }
    }
}
