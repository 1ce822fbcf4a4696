using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace DotNetFrameworkExtendClass.Tests
{
    /// <summary>Finds the stand-ins in stubs/ and starts the Python ones for a test.</summary>
    internal static class Stubs
    {
        public static readonly string Root = FindRoot(AppDomain.CurrentDomain.BaseDirectory);

        public static string Folder => Path.Combine(Root, "stubs");

        private static string FindRoot(string folder)
        {
            return Directory.Exists(Path.Combine(folder, "stubs")) ? folder : FindRoot(Path.GetDirectoryName(folder.TrimEnd(Path.DirectorySeparatorChar)));
        }

        /// <summary>Starts the SQL Server stand-in on the port with the demo's schema file.</summary>
        public static IDisposable StartSqlServer(int port)
        {
            return Start("sqlserver.py", port, "\"" + Path.Combine(Root, "003_Demo", "Demo.sql") + "\"");
        }

        /// <summary>
        /// Starts python3 with the script and arguments and waits until the port takes connections;
        /// disposing the result stops the server.
        /// </summary>
        public static IDisposable Start(string script, int port, string arguments)
        {
            Process server = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(Folder, script) + "\" " + port + " " + arguments) { UseShellExecute = false });
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", port).Close();
                    return new Running(server);
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            server.Kill();
            throw new TimeoutException(script + " did not listen on port " + port + ".");
        }

        private sealed class Running : IDisposable
        {
            private readonly Process server;

            public Running(Process server)
            {
                this.server = server;
            }

            public void Dispose()
            {
                server.Kill();
                server.Dispose();
            }
        }
    }
}
