using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using GTA.ZENVOVEL.SERVICE.RalleMex.UserLoginService;
using Xunit;

// One test at a time: a SOAP call on one test thread can leave another without the test assembly's configuration.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

namespace GTA.ZENVOVEL.Tests
{
    /// <summary>
    /// In an AppDomain without an entry assembly (xunit's test domain), Mono's System.Web replaces the configuration
    /// system the first time a SOAP proxy is built, and the test assembly's App.config (connection strings) is gone for
    /// every test after it. Before any test runs, build one proxy and put the client configuration system back.
    /// </summary>
    internal static class ProxyConfigGuard
    {
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Init()
        {
            new UserLoginService().Dispose();
            Type client = typeof(ConfigurationManager).Assembly.GetType("System.Configuration.ClientConfigurationSystem");
            FieldInfo system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            if (client != null && system != null) system.SetValue(null, Activator.CreateInstance(client, true));
        }
    }

    /// <summary>
    /// Runs the stand-in server (stubs/Server, built to stubs/Server/bin/Release) on a free port of 127.0.0.1 for the
    /// tests of a class, against MariaDB (stubs/Database/start-db.sh, with sample-data.sql loaded).
    /// </summary>
    public class StubServerFixture : IDisposable
    {
        private readonly Process server;

        public StubServerFixture()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            BaseUrl = "http://127.0.0.1:" + port + "/ZenvovelService/";
            string exe = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../stubs/Server/bin/Release/StubServer.exe"));
            server = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + port)
            {
                UseShellExecute = false, RedirectStandardOutput = true, WorkingDirectory = Path.GetDirectoryName(exe)
            });
            ManualResetEvent listening = new ManualResetEvent(false);
            server.OutputDataReceived += (s, e) => { if (e.Data != null && e.Data.Contains("listening")) listening.Set(); };
            server.BeginOutputReadLine();
            if (!listening.WaitOne(30000))
                throw new InvalidOperationException("The stand-in server did not start: " + exe);
        }

        public string BaseUrl { get; private set; }

        public void Dispose()
        {
            if (!server.HasExited) server.Kill();
            server.Dispose();
        }
    }
}
