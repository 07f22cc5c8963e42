/*
 * Checks the tube catalogue from file to screen: the member's sample workbook is copied into the
 * System folder, read back by both Tube loaders, downloaded by ClsFtp and loaded when the splash
 * screen starts. Lignes holds the expected 18 values of each sample row, Tubes() turns those rows
 * into Tube objects for the window tests, and Valeurs flattens a Tube back into the same order so
 * rows compare value by value. Tests that delete or overwrite the copy under System each prepare
 * that copy themselves before relying on it.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using ALBELOR.Ftp;
using ALBELOR.Tubes;
using Xunit;

namespace ALBELOR.Tests
{
    public class CatalogueTests
    {
        /// <summary>
        /// Echantillon is the reference workbook and is only ever read; DansSystem is the copy the
        /// loaders and the download work on, so only it is overwritten or deleted.
        /// </summary>
        private static readonly string Echantillon = Path.Combine(Ui.Dossier, "Catalogue", "MEMBRE06_CYREZA.xlsx");
        private static readonly string DansSystem = Path.Combine(Ui.Dossier, "System", "MEMBRE06_CYREZA.xlsx");

        // The sample catalogue, row by row, in Tube's 18 columns.
        private static readonly object[][] Lignes =
        {
            new object[] { "PLASTUBO", "ANNELO", "PP", 300.0, 8.0, 294.0, 343.0, "NF 442", 318.0, 15.0, 1.5, 0.5, 24.0, 1.0, 5.0, 8.0, 0.4, 1.0 },
            new object[] { "PLASTUBO", "ANNELO", "PP", 400.0, 8.0, 392.0, 458.0, "NF 442", 425.0, 18.0, 2.0, 0.5, 24.0, 1.0, 5.0, 8.0, 0.4, 1.0 },
            new object[] { "PLASTUBO", "ANNELO", "PP", 500.0, 8.0, 490.0, 572.0, "NF 442", 531.0, 22.0, 2.5, 0.5, 24.0, 1.0, 5.0, 8.0, 0.4, 1.0 },
            new object[] { "TUBOREX", "CORRUGA", "PEHD", 315.0, 4.0, 271.0, 315.0, "NF 442", 293.0, 12.0, 1.5, 0.4, 18.0, 1.0, 5.0, 8.0, 0.4, 1.0 },
            new object[] { "TUBOREX", "CORRUGA", "PEHD", 400.0, 4.0, 343.0, 400.0, "NF 442", 371.0, 15.0, 2.0, 0.4, 18.0, 1.0, 5.0, 8.0, 0.4, 1.0 },
        };

        /// <summary>
        /// The sample catalogue as Tube reads it.
        /// </summary>
        internal static List<Tube> Tubes() => Lignes.Select(l => new Tube
        {
            Fabricant = (string)l[0], GammeProduit = (string)l[1], Type = (string)l[2], DiametreNominal = (double)l[3],
            ClasseDeRigidite = (double)l[4], DiametreInterieur = (double)l[5], DiametreExterieur = (double)l[6], Certificat = (string)l[7],
            DiametreAxeNeutre = (double)l[8], EpaisseurDeCalcul = (double)l[9], DefautInitialDeForme = (double)l[10],
            CoefficientDeFluage = (double)l[11], ContrainteAdmissible = (double)l[12], CoefficientDeConcentrationDesContraintes = (double)l[13],
            OvalisationAdmissibleCourtTerme = (double)l[14], OvalisationAdmissibleLongTerme = (double)l[15], CoefficientDePoisson = (double)l[16],
            CoefficientDamplificationDeContrainte = (double)l[17]
        }).ToList();

        /// <summary>
        /// Lists the properties in exactly the order Tubes() reads them from Lignes (interior
        /// diameter at index 5, exterior at 6), so Valeurs(Tubes()[i]) equals Lignes[i] value for
        /// value.
        /// </summary>
        private static object[] Valeurs(Tube t) => new object[]
        {
            t.Fabricant, t.GammeProduit, t.Type, t.DiametreNominal, t.ClasseDeRigidite, t.DiametreInterieur, t.DiametreExterieur,
            t.Certificat, t.DiametreAxeNeutre, t.EpaisseurDeCalcul, t.DefautInitialDeForme, t.CoefficientDeFluage,
            t.ContrainteAdmissible, t.CoefficientDeConcentrationDesContraintes, t.OvalisationAdmissibleCourtTerme,
            t.OvalisationAdmissibleLongTerme, t.CoefficientDePoisson, t.CoefficientDamplificationDeContrainte
        };

        [Fact]
        public void LeCatalogueDuMembreEstLuAvecSonMotDePasseJusquALaDerniereLigne()
        {
            // Overwrite is allowed so the copy is in place whether an earlier test deleted it or
            // left it there.
            File.Copy(Echantillon, DansSystem, true);
            using (var splash = new FormSplashScreen())
            {
                // Reading Handle makes WinForms create the splash's window while the form stays
                // hidden.
                _ = splash.Handle;
                // Reads the workbook just copied to System; the five sample rows must all come
                // back, down to the last one.
                List<Tube> tubes = Ui.Attendre(new Tube(splash).ChargerLesDonneesAsync());

                // Assert.Equal compares the arrays row by row and value by value, so row order,
                // value types (string or double) and row count must all match.
                Assert.Equal(Lignes, tubes.Select(Valeurs).ToArray());

                // The other loader, file by file in parallel, reads the same values (in any order).
                List<Tube> enParallele = Ui.Attendre(Task.Run(() => new Tube(splash).ChargerLesDonnees()));
                // Sorting both sides by their joined text makes the check independent of the order
                // in which the parallel reads finish; both sides format their doubles the same
                // way.
                Assert.Equal(Lignes.Select(l => string.Join(";", l)).OrderBy(l => l),
                             enParallele.Select(t => string.Join(";", Valeurs(t))).OrderBy(l => l));
            }
        }

        [Fact]
        public void UnFichierQuiNePortePasLeNomDUnMembreNEstPasOuvert()
        {
            // Same content as the sample under a name that matches no member, so only the file
            // name can make the loader skip it.
            string autre = Path.Combine(Path.GetTempPath(), "AUTRE_CYREZA.xlsx");
            File.Copy(Echantillon, autre, true);
            using (var splash = new FormSplashScreen())
            {
                _ = splash.Handle;
                // An empty list means the file was not opened at all.
                Assert.Empty(Ui.Attendre(new Tube(splash).ChargerLesTubesAsync(autre)));
            }
        }

        [Fact]
        public void LesFichiersDesMembresSontTelechargesParFtpEtRienSansServeur()
        {
            using (var splash = new FormSplashScreen())
            {
                _ = splash.Handle;
                // Deleting first proves that the file compared below was written by this download.
                File.Delete(DansSystem);
                Task telechargement = Task.Run(() => new ClsFtp(splash).TelechargerFichiersFtp());
                Ui.Attendre(() => telechargement.IsCompleted);
                // Byte-for-byte equality with the reference workbook.
                Assert.Equal(File.ReadAllBytes(Echantillon), File.ReadAllBytes(DansSystem));

                string pid = Path.Combine(Ui.Depot, "stubs", "ftp", "ftp.pid");
                // The pid file holds the FTP server's process id.
                Process serveur = Process.GetProcessById(int.Parse(File.ReadAllText(pid).Trim()));
                serveur.Kill();
                // Waiting for exit ensures the second download really runs with no server
                // listening.
                serveur.WaitForExit();
                try
                {
                    File.Delete(DansSystem);
                    telechargement = Task.Run(() => new ClsFtp(splash).TelechargerFichiersFtp());
                    Ui.Attendre(() => telechargement.IsCompleted);
                    // With no server, the download must finish without a fault and simply write
                    // nothing.
                    Assert.Null(telechargement.Exception);
                    Assert.False(File.Exists(DansSystem));
                }
                finally
                {
                    // The server is restarted even if an assertion fails, so later tests find it
                    // running.
                    Process.Start("bash", Path.Combine(Ui.Depot, "stubs", "ftp", "demarrer.sh")).WaitForExit();
                }
            }
        }

        [Fact]
        public void LeDemarrageTelechargeEtAnnonceLesTubesCharges()
        {
            // With the copy gone, the splash has to download it before it can report any tubes.
            File.Delete(DansSystem);
            using (var splash = new FormSplashScreen())
            {
                // Showing the splash starts its download and load.
                splash.Show();
                Ui.Attendre(() => splash.label_Progress.Text.EndsWith("tubes chargés"));

                // Five is the number of rows in Lignes.
                Assert.Equal("5 tubes chargés", splash.label_Progress.Text);
                Assert.Equal(5, splash.Tubes.Count);
                Assert.True(File.Exists(DansSystem));

                // Each module opens from its button with the loaded lists; closing the last ends the start.
                splash.butHydraulique.PerformClick();
                // Opening a module hides the splash.
                Assert.False(splash.Visible);
                System.Windows.Forms.Application.OpenForms.OfType<ALBELOR.Forms.FormHydraulique>().Single().Close();
                // Closing the module's window either disposes the splash or leaves it hidden.
                Assert.True(splash.IsDisposed || !splash.Visible);
            }
        }
    }
}
