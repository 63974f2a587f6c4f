using System;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Mono.Data.Sqlite;
using Xunit;

namespace ZenvaZo.Tests
{
    /// <summary>
    /// Starts the web-service stand-in (stubs/AlbumService, built beside the tests) on a free loopback port with
    /// a new database, and points the program's web-service URL setting at it. FtpPort is the free port the
    /// stand-in names as the FTP server (anonymous login) for whoever starts one there.
    /// </summary>
    public sealed class AlbumServiceFixture : IDisposable
    {
        private readonly Process server;

        public string Url { get; }
        public string DatabasePath { get; }
        public int FtpPort { get; }

        public AlbumServiceFixture()
        {
            TcpListener web = new TcpListener(IPAddress.Loopback, 0), ftp = new TcpListener(IPAddress.Loopback, 0);
            web.Start();
            ftp.Start();
            int port = ((IPEndPoint)web.LocalEndpoint).Port;
            FtpPort = ((IPEndPoint)ftp.LocalEndpoint).Port;
            web.Stop();
            ftp.Stop();

            Url = "http://localhost:" + port + "/ZenvaZoWebService.asmx";
            DatabasePath = Path.Combine(Path.GetTempPath(), "albumservice-" + Guid.NewGuid().ToString("N") + ".db");
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AlbumService.exe");
            server = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" http://localhost:" + port + "/ \"" + DatabasePath + "\" 127.0.0.1:" + FtpPort)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            Task<string> started = server.StandardOutput.ReadLineAsync();
            if (!started.Wait(TimeSpan.FromSeconds(60)) || started.Result == null)
            {
                Dispose();
                throw new InvalidOperationException("The AlbumService stand-in did not start: " + exe);
            }
            Properties.Settings.Default["ZenvaZo_weltariaservice_ZenvaZoWebService"] = Url;
            // The user settings of a fresh install: Mono saves those never set (Settings.Save on a folder choice) as empty values.
            foreach (SettingsProperty setting in Properties.Settings.Default.Properties)
                if (setting.Attributes[typeof(UserScopedSettingAttribute)] != null)
                    Properties.Settings.Default[setting.Name] = TypeDescriptor.GetConverter(setting.PropertyType).ConvertFromInvariantString((string)setting.DefaultValue);
        }

        /// <summary>
        /// The first value a statement gives on the stand-in's own database.
        /// </summary>
        public string Scalar(string sql)
        {
            using (SqliteConnection db = new SqliteConnection("Data Source=" + DatabasePath))
            using (SqliteCommand cmd = new SqliteCommand(sql, db))
            {
                db.Open();
                return Convert.ToString(cmd.ExecuteScalar());
            }
        }

        public void Dispose()
        {
            if (!server.HasExited)
                server.Kill();
            server.WaitForExit();
            server.Dispose();
            File.Delete(DatabasePath);
        }
    }

    [CollectionDefinition("AlbumService")]
    public class AlbumServiceCollection : ICollectionFixture<AlbumServiceFixture>
    {
    }
}
