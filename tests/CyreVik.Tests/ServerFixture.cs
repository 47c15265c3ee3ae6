using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using Xunit;

// The tests share the stand-in's tables and UserLoginInfo.CurrentUserInfo, and drive forms on the test thread:
// they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CyreVik.Tests
{
    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }

    /// <summary>
    /// Starts the TransWebService stand-in from its build output (mono, port 18765) for the "server" collection
    /// and stops it afterwards. The program's proxy setting (app.config) sends the service calls there.
    /// </summary>
    public class ServerFixture : IDisposable
    {
        public const string Address = "http://127.0.0.1:18765/";
        readonly Process process;

        public ServerFixture()
        {
            EndBaseDirectoryWithSeparator();
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string configuration = new DirectoryInfo(dir).Parent.Name;
            string exe = Path.GetFullPath(Path.Combine(dir, "../../../../../stubs/TransWebService/bin", configuration, "net48/TransWebService.exe"));
            process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false });
            for (int i = 0; i < 150 && !Answers(); i++)
            {
                Thread.Sleep(200);
            }
            if (!Answers())
            {
                throw new InvalidOperationException("The TransWebService stand-in did not answer on port 18765: " + exe);
            }
        }

        /// <summary>The rows the stand-in holds in a table now.</summary>
        public DataTable Table(string name)
        {
            using (var client = new WebClient { Proxy = null, Encoding = System.Text.Encoding.UTF8 })
            {
                return JsonConvert.DeserializeObject<DataTable>(client.DownloadString(Address + "debug/table/" + name));
            }
        }

        /// <summary>
        /// The program builds paths as BaseDirectory + "CyreVik.exe.config", as .NET Framework's base directory ends
        /// with a separator. Mono keeps the test domain's application base as the runner gave it (without one): add it.
        /// </summary>
        static void EndBaseDirectoryWithSeparator()
        {
            var noCopy = typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance);
            var setup = (AppDomainSetup)noCopy?.GetValue(AppDomain.CurrentDomain);
            if (setup != null && !setup.ApplicationBase.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                setup.ApplicationBase += Path.DirectorySeparatorChar;
            }
        }

        static bool Answers()
        {
            try
            {
                using (var client = new TcpClient())
                {
                    client.Connect("127.0.0.1", 18765);
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }

        public void Dispose()
        {
            // The forms the tests left open go now, and their fonts are finalized here: libgdiplus may free a font twice when
            // Mono finalizes everything at the test domain's unload, which crashes the test host after a green run.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (!process.HasExited)
            {
                process.Kill();
                process.WaitForExit();
            }
            process.Dispose();
        }
    }
}
