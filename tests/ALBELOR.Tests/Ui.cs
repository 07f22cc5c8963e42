using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace ALBELOR.Tests
{
    /// <summary>
    /// The test thread is the forms' UI thread: it pumps their messages while the program's worker
    /// tasks run, as Application.Run does.
    /// </summary>
    internal static class Ui
    {
        internal static string Dossier => Path.GetDirectoryName(typeof(FormSplashScreen).Assembly.Location);

        /// <summary>
        /// Under dotnet test, Application.StartupPath is the test host's folder, not the one of
        /// ALBELOR.exe: the System folder that the program reads and writes there is pointed at
        /// the one beside ALBELOR.exe, as when the program runs.
        /// </summary>
        static Ui()
        {
            string lien = Path.Combine(Application.StartupPath, "System");
            if (Application.StartupPath == Dossier || Directory.Exists(lien) && !new FileInfo(lien).Attributes.HasFlag(FileAttributes.ReparsePoint))
                return;
            if (new FileInfo(lien).Attributes.HasFlag(FileAttributes.ReparsePoint) || File.Exists(lien))
                File.Delete(lien);
            System.Diagnostics.Process.Start("ln", $"-s \"{Path.Combine(Dossier, "System")}\" \"{lien}\"").WaitForExit();
        }

        internal static string Depot => Path.GetFullPath(Path.Combine(Dossier, "..", "..", "..", "..", ".."));

        internal static void Attendre(Func<bool> condition, int secondes = 60)
        {
            DateTime fin = DateTime.Now.AddSeconds(secondes);
            while (!condition() && DateTime.Now < fin)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(condition(), "délai dépassé");
        }

        internal static T Attendre<T>(Task<T> tache)
        {
            Attendre(() => tache.IsCompleted);
            return tache.Result;
        }
    }
}
