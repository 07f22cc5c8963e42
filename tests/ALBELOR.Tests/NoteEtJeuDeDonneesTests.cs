/*
 * Drives the mechanical and hydraulic forms through their toolbar buttons to check the printed
 * note and the saved data sets. ImprimerLaNote sets a hook on the next FormPrint before clicking
 * Imprimer, then renders that form's PrintDocument with a PreviewPrintController so each page
 * comes back as a bitmap, and Contient samples those bitmaps for a colour. Ui.FermerLesMessages
 * closes message boxes and collects their texts, so refused actions are asserted by their wording.
 * The file facts save and reopen a .mec file in both laying modes and check that a file holding
 * other types is rejected.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ALBELOR.Fichiers;
using ALBELOR.Forms;
using ALBELOR.Impression.Forms;
using ALBELOR.Mecanique.ModeDePose;
using ALBELOR.Mecanique.Xml;
using Xunit;

namespace ALBELOR.Tests
{
    public class NoteEtJeuDeDonneesTests
    {
        /// <summary>
        /// Clicks Imprimer and draws the document of the FormPrint it opens through a preview
        /// controller: the pages of the note.
        /// </summary>
        private static Bitmap[] ImprimerLaNote(Form fenetre)
        {
            // The timer is started before the click so it fires while the print window is open;
            // pages stays null if that window never appears.
            Bitmap[] pages = null;
            Ui.QuandSOuvre<FormPrint>(impression =>
            {
                PrintDocument document = Ui.Trouver<PrintPreviewControl>(impression, "printPreviewCtrl").Document;
                var controleur = new PreviewPrintController();
                document.PrintController = controleur;
                document.Print();
                // Each preview image is copied into a new Bitmap so the pages stay readable after
                // the print window is closed.
                pages = controleur.GetPreviewPageInfo().Select(p => new Bitmap(p.Image)).ToArray();
                impression.Close();
            });
            Ui.Trouver<ToolStrip>(fenetre, "toolStrip1").Items["butImprimer"].PerformClick();
            return pages;
        }

        private static bool Contient(Bitmap page, Func<Color, bool> couleur)
        {
            // Every second pixel in both directions is sampled, a quarter of the page, and the
            // loop stops at the first match; a mark one pixel wide can be missed.
            for (int x = 0; x < page.Width; x += 2)
                for (int y = 0; y < page.Height; y += 2)
                    if (couleur(page.GetPixel(x, y))) return true;
            return false;
        }

        [Fact]
        public void LaNoteMecaniqueSImprimeEtEstRefuseeSansTube()
        {
            using (FormMecanique fenetre = FormMecaniqueTests.Ouvrir())
            {
                var messages = new List<string>();
                using (Ui.FermerLesMessages(messages))
                    Ui.Trouver<ToolStrip>(fenetre, "toolStrip1").Items["butImprimer"].PerformClick();
                // Without a tube, exactly this message appears and no print window opens.
                Assert.Equal(new[] { "Le Tube pour ce projet est requis.\nVeuillez sélectionner un Tube." }, messages);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is FormPrint);

                FormMecaniqueTests.ChoisirUnTube(fenetre, "PLASTUBO", 0);
                // A member logo that is not an image is reported and left out of the note.
                string pasUneImage = Path.Combine(Path.GetTempPath(), "logo-illisible.png");
                // A text file with a .png name stands in as the logo that cannot be read.
                File.WriteAllText(pasUneImage, "pas une image");
                GlobalProjet.ClsWindows.WriteRegistry("LogoMembre", pasUneImage);
                Bitmap[] pages;
                try
                {
                    // The same list also gathers the report about the unreadable logo, so the
                    // print window's messages are closed as well.
                    using (Ui.FermerLesMessages(messages)) pages = ImprimerLaNote(fenetre);
                }
                finally
                {
                    // The registry value is reset in finally so later tests do not read the bad
                    // logo.
                    GlobalProjet.ClsWindows.WriteRegistry("LogoMembre", "");
                }

                Assert.Single(pages);
                // At least one dark pixel, each channel under 128, shows the page is not blank.
                Assert.True(Contient(pages[0], c => c.R < 128 && c.G < 128 && c.B < 128), "page blanche");
            }
        }

        [Fact]
        public void LaNoteHydrauliqueSignaleUnTronconTropRapide()
        {
            var fenetre = new FormHydraulique(CatalogueTests.Tubes(), new XmlHydraulique().LoadXml());
            using (fenetre)
            {
                fenetre.Show();
                fenetre.dGViewCalcul.Rows.Add("1", "", "", "0.5", "", "300", "");
                fenetre.dGViewCalcul.Rows.Add("2", "", "", "20", "", "500", "");
                Ui.Trouver<ToolStrip>(fenetre, "toolStrip1").Items["butCalculer"].PerformClick();
                // The second row's computed value in column 2 must exceed 5, so the note has a
                // section to flag.
                Assert.True(Convert.ToDouble(fenetre.dGViewCalcul.Rows[1].Cells[2].Value) > 5);

                Bitmap[] pages = ImprimerLaNote(fenetre);

                Assert.Single(pages);
                Color echec = ThemeColor.FailColor;
                // The flag is matched by exact RGB against the fail colour, ignoring alpha.
                Assert.True(Contient(pages[0], c => c.R == echec.R && c.G == echec.G && c.B == echec.B), "tronçon trop rapide non signalé");
            }
        }

        [Fact]
        public void UnJeuDeDonneesEnregistreSeRouvreTelQuel()
        {
            string fichier = Path.Combine(Path.GetTempPath(), "albelor-essai.mec");
            foreach (bool remblai in new[] { false, true })
            {
                // Deleting before each pass makes the File.Exists check prove that this pass saved
                // the file.
                File.Delete(fichier);
                string pression;
                using (FormMecanique fenetre = FormMecaniqueTests.Ouvrir())
                {
                    // Row 1 of the PLASTUBO list is the DN 400 tube with a 458 mm outer diameter,
                    // as asserted after reopening.
                    FormMecaniqueTests.ChoisirUnTube(fenetre, "PLASTUBO", 1);
                    fenetre.nUpHauteurDeCouverture.Value = 1.50m;
                    fenetre.rButPoseRemblai.Checked = remblai;
                    fenetre.tBoxNomProjet.Text = "Essai";
                    // The displayed pressure is captured before saving so the reopened form can be
                    // compared with it as text.
                    pression = Ui.Trouver<TextBox>(fenetre, "tbPresssionVerticale").Text;
                    // The file dialog answer is armed before the click that opens the dialog.
                    Ui.ChoisirLeFichier(fichier);
                    Ui.Trouver<ToolStrip>(fenetre, "toolStrip1").Items["butEnregistrer"].PerformClick();
                }
                Assert.True(File.Exists(fichier));

                using (FormMecanique fenetre = FormMecaniqueTests.Ouvrir())
                {
                    Ui.ChoisirLeFichier(fichier);
                    Ui.Trouver<ToolStrip>(fenetre, "toolStrip1").Items["butOuvrirUnJeuDeDonnees"].PerformClick();

                    Assert.Equal(remblai, fenetre.rButPoseRemblai.Checked);
                    Assert.Equal(remblai ? eModeDePose.Remblai : eModeDePose.Tranchee, fenetre.EModeDePose);
                    Assert.Equal(1.50m, fenetre.nUpHauteurDeCouverture.Value);
                    Assert.Equal("Essai", fenetre.tBoxNomProjet.Text);
                    Assert.Equal("400", fenetre.tBoxDN.Text);
                    Assert.Equal(458, fenetre.GetTube.DiametreExterieur);
                    Assert.Equal(pression, Ui.Trouver<TextBox>(fenetre, "tbPresssionVerticale").Text);
                }
            }
        }

        [Fact]
        public void UnFichierQuiTientDAutresTypesNEstPasLu()
        {
            string fichier = Path.Combine(Path.GetTempPath(), "albelor-autre.mec");
            using (var flux = File.Create(fichier))
                new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(flux, new object[] { new Version(1, 0) });
            var messages = new List<string>();
            using (Ui.FermerLesMessages(messages))
                Assert.Null(Serialisation.DeSerialiserFichierObjet(fichier));
            Assert.Single(messages);
        }

        [Fact]
        public void EnregistrerEstRefuseSansNomDeProjet()
        {
            using (FormMecanique fenetre = FormMecaniqueTests.Ouvrir())
            {
                var messages = new List<string>();
                using (Ui.FermerLesMessages(messages))
                    Ui.Trouver<ToolStrip>(fenetre, "toolStrip1").Items["butEnregistrer"].PerformClick();
                // Saving without a project name is refused with this single message.
                Assert.Equal(new[] { "Le nom du projet est requis.\nVeuillez saisir le nom du projet." }, messages);
            }
        }
    }
}
