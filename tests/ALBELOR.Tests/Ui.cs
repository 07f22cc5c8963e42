using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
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

        internal static T Trouver<T>(Control parent, string nom) where T : Control => (T)parent.Controls.Find(nom, true).Single();

        /// <summary>
        /// Runs the action on the first visible form of type T, once it opens (a modal dialog runs
        /// the timers of the UI thread too).
        /// </summary>
        internal static void QuandSOuvre<T>(Action<T> action) where T : Form
        {
            var minuterie = new System.Windows.Forms.Timer { Interval = 50 };
            minuterie.Tick += (o, e) =>
            {
                T fenetre = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);
                if (fenetre == null) return;
                minuterie.Stop();
                minuterie.Dispose();
                action(fenetre);
            };
            minuterie.Start();
        }

        /// <summary>
        /// Closes every message box as it opens and keeps its text, until disposed.
        /// </summary>
        internal static IDisposable FermerLesMessages(List<string> textes)
        {
            Type type = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic);
            var minuterie = new System.Windows.Forms.Timer { Interval = 50 };
            minuterie.Tick += (o, e) =>
            {
                foreach (Form boite in Application.OpenForms.Cast<Form>().Where(f => f.GetType() == type).ToList())
                {
                    textes.Add((string)type.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(boite));
                    boite.Close();
                }
            };
            minuterie.Start();
            return minuterie;
        }

        /// <summary>
        /// Answers the next file dialog (Mono's) with this path, as the user types it and confirms.
        /// </summary>
        internal static void ChoisirLeFichier(string chemin) =>
            QuandSOuvre<Form>(dialogue =>
            {
                if (dialogue.GetType().Name != "DialogForm") { ChoisirLeFichier(chemin); return; }
                dialogue.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && !c.Text.Contains("(*.")).Text = chemin;
                dialogue.Controls.OfType<Button>().Single(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            });

        /// <summary>
        /// Raises one of the control's own events (GotFocus, Leave...) as the user's action does.
        /// </summary>
        internal static void Declencher(Control controle, string evenement) =>
            typeof(Control).GetMethod("On" + evenement, BindingFlags.NonPublic | BindingFlags.Instance)
                           .Invoke(controle, new object[] { EventArgs.Empty });

        /// <summary>
        /// A click on a cell of the grid, as the user makes it.
        /// </summary>
        internal static void Cliquer(DataGridView grille, int ligne) =>
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                                .Invoke(grille, new object[] { new DataGridViewCellEventArgs(0, ligne) });

        internal static T Attendre<T>(Task<T> tache)
        {
            Attendre(() => tache.IsCompleted);
            return tache.Result;
        }
    }
}
