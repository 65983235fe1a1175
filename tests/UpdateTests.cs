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
        /// Starts stubs/update_server.py with the given version and points the default proxy at it,
        /// as http_proxy does for the program.
        /// </summary>
        static string CheckAgainst(int server_version)
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "update_server.py");
            using (Process server = Process.Start(new ProcessStartInfo("python3", script + " " + server_version + " " + port) { UseShellExecute = false })) {
                IWebProxy default_proxy = WebRequest.DefaultWebProxy;
                try {
                    for (int tries = 0; ; tries++) {
                        try {
                            new TcpClient("127.0.0.1", port).Close();
                            break;
                        } catch (SocketException) when (tries < 50) {
                            Thread.Sleep(100);
                        }
                    }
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
