using System;
using System.IO;
using System.Windows.Forms;

namespace ZenvaZo.Tests
{
    /// <summary>
    /// The forms load their files from Application.StartupPath, which under the test host is the
    /// host's own folder: copy the program's run-time folders there, as an install would.
    /// </summary>
    static class ProgramFolder
    {
        static ProgramFolder()
        {
            // Each run starts from a local database created anew from LocalDb.sql.
            File.Delete(Path.Combine(Common.AppDir.FullName, Properties.Settings.Default.LocalDatabase));
        }

        public static void Prepare()
        {
            foreach (string folder in new[] { "images", "AlbumPreview" })
            {
                string from = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder);
                if (!Directory.Exists(from))
                    continue;
                foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
                {
                    string to = Path.Combine(Application.StartupPath, folder, file.Substring(from.Length + 1));
                    Directory.CreateDirectory(Path.GetDirectoryName(to));
                    File.Copy(file, to, true);
                }
            }
        }

        /// <summary>
        /// Pumps the forms' messages while the upload threads work. Under Mono a thread waiting in
        /// GC.WaitForPendingFinalizers (the models' Dispose) beside another such thread can sleep
        /// until the finalizer thread runs again; a finalizable object collected here runs it.
        /// </summary>
        public static void DoEvents()
        {
            Application.DoEvents();
            new Finalizable();
            GC.Collect();
        }

        private class Finalizable
        {
            ~Finalizable()
            {
            }
        }
    }
}
