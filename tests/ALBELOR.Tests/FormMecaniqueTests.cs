/*
 * Drives FormMecanique, the buried-pipe mechanical window, on the sample catalogue and compares
 * what it shows with CalculMecanique run directly through Modele on the same inputs. ChoisirUnTube
 * picks a catalogue row through the manufacturer filter and the popup; the tests then check the
 * trench and embankment results, the automatic trench width, the shallow-cover warning, free tube
 * entry, the help and info panels, the drawing, the member's logo and the fields remembered
 * between sessions. The logo path and the user, company and filter values outlive the window, so
 * the tests concerned set them in one window and read them back in a second one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALBELOR.Fichiers;
using ALBELOR.Forms;
using ALBELOR.Hydraulique.Forms;
using ALBELOR.Mecanique.Calcul;
using ALBELOR.Mecanique.ChargesDexploitation;
using ALBELOR.Mecanique.ModeDePose;
using ALBELOR.Mecanique.Xml;
using ALBELOR.Tubes;
using Xunit;

namespace ALBELOR.Tests
{
    public class FormMecaniqueTests
    {
        /// <summary>
        /// The window as the splash opens it, shown.
        /// </summary>
        internal static FormMecanique Ouvrir()
        {
            // Opens on the sample catalogue and the mechanical settings loaded from XML, then
            // waits until the window is visible.
            var fenetre = new FormMecanique(CatalogueTests.Tubes(), new XmlMecanique().LoadXml());
            fenetre.Show();
            Ui.Attendre(() => fenetre.Visible);
            return fenetre;
        }

        /// <summary>
        /// The manufacturer chosen in the filter, the list opened, a row clicked.
        /// </summary>
        internal static void ChoisirUnTube(FormMecanique fenetre, string fabricant, int ligne)
        {
            // The manufacturer filter limits the popup to that manufacturer's rows; ligne counts
            // within those rows.
            fenetre.cBoxFiltreTube.Text = fabricant;
            Ui.QuandSOuvre<FormPopupFournisseur>(liste => Ui.Cliquer(Ui.Trouver<DataGridView>(liste, "dGViewFournisseur"), ligne));
            // The handler for the popup must be in place before this click opens it.
            Ui.Trouver<Button>(fenetre, "butOuvrirListeTube").PerformClick();
        }

        /// <summary>
        /// The verdict and error texts appear in the info panel's message box.
        /// </summary>
        private static string Info(FormMecanique fenetre) => Ui.Trouver<RichTextBox>(fenetre._info, "rtBMessage").Text;

        private static string Texte(FormMecanique fenetre, string nom) => Ui.Trouver<TextBox>(fenetre, nom).Text;

        /// <summary>
        /// The same inputs computed through the model, as GetFactory fills them.
        /// </summary>
        private static CalculMecanique Modele(eModeDePose mode, Tube tube, double hauteur, double largeur)
        {
            // These inputs have to equal the window's initial fields, since the tests compare
            // against a window whose fields they leave untouched.
            IModeDePose pose = new ModeDePoseFactory().GetModeDePose(mode);
            pose.PoidsVolumique = 20;
            pose.EpaisseurLitDePose = 0.10;
            pose.HauteurDeCouverture = hauteur;
            pose.GetTube = tube;
            pose.ChargesExploitation = new Charges { IsChargesRoulantes = true };
            // A trench also needs its width and shoring.
            if (pose is Tranchee tranchee)
            {
                tranchee.LargeurDeTranchee = largeur;
                tranchee.TypeDeBlindage = eBlindage.C;
                tranchee.EpaisseurDeBlindage = 0.10;
                return new CalculMecanique(tranchee);
            }
            // Any mode other than a trench is cast to Remblai; a pose of another type would throw
            // an InvalidCastException here.
            return new CalculMecanique((Remblai)pose);
        }

        [Fact]
        public void UnTubeDuCatalogueRemplitLeTubeEtLesResultatsEnTrancheePuisEnRemblai()
        {
            using (FormMecanique fenetre = Ouvrir())
            {
                // Row 0 of the first manufacturer is the PP DN 300 SN 8 tube.
                ChoisirUnTube(fenetre, "PLASTUBO", 0);

                // The exterior diameter box comes before the interior one: 343 then 294.
                Assert.Equal(new[] { "PLASTUBO", "ANNELO", "PP", "300", "8", "343", "294", "NF 442" },
                             new[] { fenetre.tBoxFabricant, fenetre.tBoxGamme, fenetre.tBoxType, fenetre.tBoxDN, fenetre.tBoxSN, fenetre.tBoxDext, fenetre.tBoxDint, fenetre.tBoxCertificat }.Select(t => t.Text));
                // The chosen tube is kept with its exterior diameter of 343 mm.
                Assert.Equal(343, fenetre.GetTube.DiametreExterieur);

                // Trench: 1.50 m cover, automatic width 0.843 m, box shoring chosen for that cover.
                CalculMecanique tranchee = Modele(eModeDePose.Tranchee, fenetre.GetTube, 1.50, 0.843);
                // Rounded to two decimals and formatted with ToString in the current culture, as
                // the text box shows it.
                Assert.Equal(Math.Round(tranchee.PressionVerticale(), 2).ToString(), Texte(fenetre, "tbPresssionVerticale"));
                Assert.Equal(Math.Round(tranchee.OvalisationCanalisationD(), 2).ToString(), Texte(fenetre, "tBoxOvalisationLongTerme"));
                Assert.Equal("Maximum 20" + Divers.CUtil.Unite(Divers.Unité.unMégaPascal), Ui.Trouver<Label>(fenetre, "lblContrainteAdmissible").Text);
                // A satisfied short-term stress check colours its box with the success colour.
                Assert.Equal(ThemeColor.SuccessColor, fenetre.tBoxContrainteCourtTerme.BackColor);
                Assert.Contains("La sécurité d'emploi est satisfaite.", Info(fenetre));

                // Checking the embankment option recomputes at once, with no button.
                fenetre.rButPoseRemblai.Checked = true;

                // The trench-only groups, shoring, native soil and trench width, are all disabled.
                Assert.False(fenetre.gBoxTrancheeBlindage.Enabled || fenetre.gBoxGroupSolEnPlace.Enabled || fenetre.gBoxLargeurTranchee.Enabled);
                // The width passed is ignored: Modele only sets it on a trench.
                CalculMecanique remblai = Modele(eModeDePose.Remblai, fenetre.GetTube, 1.50, 0);
                Assert.Equal(Math.Round(remblai.PressionVerticale(), 2).ToString(), Texte(fenetre, "tbPresssionVerticale"));
                Assert.Equal(Math.Round(remblai.OvalisationCanalisationD(), 2).ToString(), Texte(fenetre, "tBoxOvalisationLongTerme"));
                Assert.Contains("La sécurité d'emploi est satisfaite.", Info(fenetre));
            }
        }

        [Fact]
        public void LaLargeurAutomatiqueSuitLaLargeurMinimale()
        {
            using (FormMecanique fenetre = Ouvrir())
            {
                ChoisirUnTube(fenetre, "PLASTUBO", 0);
                // NumericUpDown.Value is a decimal, hence the m suffix; 0.843 m is the 0.343 m
                // exterior diameter plus 0.50 m.
                Assert.Equal(0.843m, fenetre.nUpB.Value);

                fenetre.nUpHauteurDeCouverture.Value = 3.00m;
                // At 3.00 m of cover the automatic width rises to 0.90 m.
                Assert.Equal(0.90m, fenetre.nUpB.Value);

                // Clearing the automatic option lets the width be typed by hand.
                fenetre.chkLargeurDeTRanchee.Checked = false;
                fenetre.nUpB.Value = 0.85m;
                // 0.85 m is under the 0.90 m required at 3.00 m of cover, so the field is marked
                // as failing.
                Assert.Equal(ThemeColor.FailColor, fenetre.nUpB.BackColor);
            }
        }

        [Fact]
        public void SousHuitDecimetresDeCouvertureLAvertissementEtLeVerdictEchouent()
        {
            using (FormMecanique fenetre = Ouvrir())
            {
                ChoisirUnTube(fenetre, "PLASTUBO", 0);
                // 0.70 m of cover is under the 0.80 m limit.
                fenetre.nUpHauteurDeCouverture.Value = 0.70m;

                Assert.True(Ui.Trouver<PictureBox>(fenetre, "pictureBoxWarningHauteurCouvInf80cm").Visible);
                Assert.Equal(ThemeColor.FailColor, fenetre.nUpHauteurDeCouverture.BackColor);
                Assert.Contains("La sécurité d'emploi n'est pas satisfaite.", Info(fenetre));

                // Both warnings beside the results are shown whole, wrapped inside their panel.
                Label avertissement = Ui.Trouver<Label>(fenetre, "labelWarningHauteurCouvInf80cm"), message = Ui.Trouver<Label>(fenetre, "lblMessage");
                // With this cover the minimum width computed is zero, and the message says so
                // first.
                Assert.StartsWith("Attention: la largeur minimale calculée (0) est nulle.", message.Text);
                foreach (Label texte in new[] { avertissement, message })
                {
                    Assert.True(texte.Visible);
                    // The label ends inside its parent's client area, so no text runs past the
                    // panel's right edge.
                    Assert.InRange(texte.Right, 0, texte.Parent.ClientSize.Width);
                    // The height the wrapped text needs at the label's width fits within the
                    // label, so no line is cut off.
                    Assert.InRange(texte.GetPreferredSize(new System.Drawing.Size(texte.Width, 0)).Height, 0, texte.Height);
                }
                // Warning, then message, then the link, from top to bottom without overlap.
                Assert.True(avertissement.Bottom <= message.Top && message.Bottom <= Ui.Trouver<LinkLabel>(fenetre, "linkLabel3").Top);
            }
        }

        [Fact]
        public void UnTubeLibreDevientLeTubeDuProjetEtUnChampVideEstRefuse()
        {
            // Row 0 of the sample: the PP DN 300 tube.
            Tube pp300 = CatalogueTests.Tubes()[0];
            using (FormMecanique fenetre = Ouvrir())
            {
                var messages = new List<string>();
                // The texts of the messages shown inside this block end up in the list, as the
                // assertion after it expects.
                using (Ui.FermerLesMessages(messages))
                {
                    Ui.QuandSOuvre<FormAjoutTubeLibre>(saisie =>
                    {
                        Remplir(saisie, pp300);
                        // One required field is left blank.
                        saisie.tBoxLibreEpaisseurDeCalcul.Text = "";
                        Ui.Trouver<Button>(saisie, "butValider").PerformClick();
                        Ui.Attendre(() => messages.Count > 0);
                        // A refused entry keeps the form open, so the handler closes it itself.
                        Assert.True(saisie.Visible);
                        saisie.Close();
                    });
                    Ui.Trouver<Button>(fenetre, "butAjouterTube").PerformClick();
                }
                // Exactly one message, the required-fields notice.
                Assert.Equal(new[] { "Tous les champs sont requis..." }, messages);
                // A refused entry leaves the project's tube unset.
                Assert.Equal("", fenetre.tBoxFabricant.Text);

                Ui.QuandSOuvre<FormAjoutTubeLibre>(saisie =>
                {
                    Remplir(saisie, pp300);
                    Ui.Trouver<Button>(saisie, "butValider").PerformClick();
                });
                // This time every field is filled and the entry is accepted.
                Ui.Trouver<Button>(fenetre, "butAjouterTube").PerformClick();

                // Whatever was typed, a free tube's manufacturer is "Mode Libre"; Remplir never
                // touches that field.
                Assert.Equal("Mode Libre", fenetre.tBoxFabricant.Text);
                Assert.Equal("Mode Libre", fenetre.GetTube.Fabricant);
                // Every other value equals the catalogue's PP DN 300 tube, so the results must
                // match that tube's.
                CalculMecanique tranchee = Modele(eModeDePose.Tranchee, pp300, 1.50, 0.843);
                Assert.Equal(Math.Round(tranchee.PressionVerticale(), 2).ToString(), Texte(fenetre, "tbPresssionVerticale"));
            }
        }

        [Fact]
        public void LAideEtLesAvertissementsSuiventLesChamps()
        {
            using (FormMecanique fenetre = Ouvrir())
            {
                // Focus on the cover height shows its help title and its tooltip text.
                Ui.Declencher(fenetre.nUpHauteurDeCouverture, "GotFocus");
                Assert.Equal("Hauteur de couverture", Ui.Trouver<RichTextBox>(fenetre._help, "rtBTitle").Text);
                Assert.StartsWith("Hauteur de remblai", Ui.Trouver<RichTextBox>(fenetre._tooltip, "rtBMessage").Text);

                fenetre.nUpPoidsVolumique.Text = "";
                // Emptying the unit weight puts the required-field notice in the info panel.
                Assert.Equal("Le Poids Volumique est absolument requis.", Info(fenetre));
                // Filled again, the field is no longer marked as failing.
                fenetre.nUpPoidsVolumique.Text = "18";
                // Refilled, the field gets the success colour back.
                Assert.Equal(ThemeColor.SuccessColor, fenetre.nUpPoidsVolumique.BackColor);

                // The shortcut's dialog has no parent window to stack beside: it opens where it is.
                var messages = new List<string>();
                using (Ui.FermerLesMessages(messages))
                {
                    Dialogue.FormDialog.Message("Message", Dialogue.FormDialog.eNotificationType.Info, System.Drawing.Color.White);
                    Ui.Attendre(() => Application.OpenForms.OfType<Dialogue.FormDialog>().Any(f => Ui.Trouver<RichTextBox>(f, "rtBMessage").Text == "Message"));
                }
                // This dialog does not end up among the collected messages.
                Assert.Empty(messages);
                // The dialog is closed so it stays open for no later test.
                Application.OpenForms.OfType<Dialogue.FormDialog>().Single(f => Ui.Trouver<RichTextBox>(f, "rtBMessage").Text == "Message").Close();
            }
        }

        [Fact]
        public void LeDessinSuitLeModeDePoseEtLaNappe()
        {
            using (FormMecanique fenetre = Ouvrir())
            {
                ChoisirUnTube(fenetre, "PLASTUBO", 0);
                fenetre.chkBoxNappePhreatique.Checked = true;
                fenetre.nUpHauteurNappePhreatique.Value = 0.50m;
                // The water table's state and height are passed on to the drawing's model.
                Assert.True(fenetre.Canalisation.ParamNappe.IsNappe);
                Assert.Equal(0.50, fenetre.Canalisation.ParamNappe.Hauteur);
                // The default mode of laying is a trench.
                Assert.Equal(AffichageCana.eTypeDePose.tpPoseEnTranchée, fenetre.Canalisation.ParamPose.TypeDePose);

                fenetre.rButPoseRemblai.Checked = true;
                Assert.Equal(AffichageCana.eTypeDePose.tpPoseEnRemblai, fenetre.Canalisation.ParamPose.TypeDePose);

                // The H dimension of the embankment runs from the ground line (the red line) down
                // to the pipe top (the blue circle): black strokes stand between the two.
                fenetre.chkBoxNappePhreatique.Checked = false;
                // The bitmap takes the size of the drawing's picture box.
                using (var dessin = new System.Drawing.Bitmap(fenetre.ucDessinCanalisation1.PBTaille.Width, fenetre.ucDessinCanalisation1.PBTaille.Height))
                {
                    fenetre.ucDessinCanalisation1.GetBitmap(dessin, false);
                    Func<Func<System.Drawing.Color, bool>, IEnumerable<System.Drawing.Point>> pixels = couleur =>
                        from x in Enumerable.Range(0, dessin.Width) from y in Enumerable.Range(0, dessin.Height)
                        where couleur(dessin.GetPixel(x, y)) select new System.Drawing.Point(x, y);
                    // The ground line is the topmost strongly red pixel.
                    int sol = pixels(c => c.R > 200 && c.G < 60 && c.B < 60).Min(p => p.Y);
                    // The pipe is taken as every strongly blue pixel; its top and right edge bound
                    // the search below.
                    var tuyau = pixels(c => c.B > 200 && c.R < 60 && c.G < 60).ToList();
                    int dessusDuTuyau = tuyau.Min(p => p.Y), droiteDuTuyau = tuyau.Max(p => p.X);
                    // Some near-black pixel right of the pipe and strictly between the two lines;
                    // the 2-pixel margin keeps the lines' own edge pixels out.
                    Assert.Contains(pixels(c => c.R < 60 && c.G < 60 && c.B < 60),
                                    p => p.X > droiteDuTuyau && p.Y > sol + 2 && p.Y < dessusDuTuyau - 2);
                }
            }
        }

        [Fact]
        public void LeLogoDuMembreSAjouteSeRetireEtResteEnMemoire()
        {
            string logo = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "logo-membre.png");
            // A blank 60 × 30 image is enough for the picture box.
            using (var image = new System.Drawing.Bitmap(60, 30)) image.Save(logo);
            // An empty registry value makes the window open with no logo.
            GlobalProjet.ClsWindows.WriteRegistry("LogoMembre", "");
            using (FormMecanique fenetre = Ouvrir())
            {
                Button bouton = Ui.Trouver<Button>(fenetre, "butAjouter");
                Ui.ChoisirLeFichier(logo);
                bouton.PerformClick();
                // Once a logo is added the button turns to "X", which then removes it.
                Assert.Equal("X", bouton.Text);
                Assert.NotNull(Ui.Trouver<PictureBox>(fenetre, "pBoxLogoMembre").Image);
                // The chosen logo's path is stored in the registry.
                Assert.Equal(logo, GlobalProjet.ClsWindows.ReadRegistry("LogoMembre", ""));
            }
            using (FormMecanique fenetre = Ouvrir())
            {
                Button bouton = Ui.Trouver<Button>(fenetre, "butAjouter");
                // The second window finds the stored path and opens with the logo already in
                // place.
                Assert.Equal("X", bouton.Text);
                bouton.PerformClick();
                Assert.Equal("+", bouton.Text);
                Assert.Null(Ui.Trouver<PictureBox>(fenetre, "pBoxLogoMembre").Image);
                // Removing the logo also clears the stored path.
                Assert.Equal("", GlobalProjet.ClsWindows.ReadRegistry("LogoMembre", ""));
            }

            // The same toggle through the buttons handed in: "+" adds, "X" removes.
            var ajouter = new Button { Text = "+" };
            // Membre is driven here without the window, through buttons built on the spot.
            var membre = new Fournisseurs.Membres.Membre();
            Ui.ChoisirLeFichier(logo);
            // On "+" the logo is added and the button becomes "X".
            membre.AjouterLogoMembre(ajouter, new PictureBox(), new Label());
            Assert.Equal("X", ajouter.Text);
            // On "X" the same call removes it and puts "+" back.
            membre.AjouterLogoMembre(ajouter, new PictureBox(), new Label());
            Assert.Equal("+", ajouter.Text);
            Assert.Equal("", GlobalProjet.ClsWindows.ReadRegistry("LogoMembre", ""));
        }

        [Fact]
        public void UtilisateurEntrepriseEtFabricantSontRetenusDUneFoisALAutre()
        {
            using (FormMecanique fenetre = Ouvrir())
            {
                fenetre.tBoxNomUtilisateur.Text = "Jeanne";
                // Raising Leave commits the typed value.
                Ui.Declencher(fenetre.tBoxNomUtilisateur, "Leave");
                fenetre.tBoxEntreprise.Text = "Bureau d'études";
                Ui.Declencher(fenetre.tBoxEntreprise, "Leave");
                // FindStringExact selects the manufacturer by its exact text.
                fenetre.cBoxFiltreTube.SelectedIndex = fenetre.cBoxFiltreTube.FindStringExact("TUBOREX");
            }
            using (FormMecanique fenetre = Ouvrir())
            {
                // The second window gets back the user, the company and the filter set in the
                // first.
                Assert.Equal("Jeanne", fenetre.tBoxNomUtilisateur.Text);
                Assert.Equal("Bureau d'études", fenetre.tBoxEntreprise.Text);
                Assert.Equal("TUBOREX", fenetre.cBoxFiltreTube.Text);
            }
        }

        [Fact]
        public void LaFenetreAProposDonneLaVersion()
        {
            using (FormMecanique fenetre = Ouvrir())
            {
                string version = null;
                // The handler reads the version label, then closes the dialog.
                Ui.QuandSOuvre<FormApropos>(apropos =>
                {
                    version = Ui.Trouver<Label>(apropos, "lblVersion").Text;
                    Ui.Trouver<Button>(apropos, "butFermer").PerformClick();
                });
                Ui.Trouver<ToolStrip>(fenetre, "toolStrip1").Items["butAbout"].PerformClick();
                // The label is "Version " followed by the application's version string.
                Assert.Equal("Version " + Fic.Version.ClsVersion.GetInstance().AppVers, version);
            }
        }

        private static void Remplir(FormAjoutTubeLibre saisie, Tube tube)
        {
            // Each Tube property except Fabricant goes into the text box named "tBoxLibre" plus
            // the property name, its value formatted by ToString in the current culture.
            foreach (var propriete in typeof(Tube).GetProperties().Where(p => p.Name != "Fabricant"))
                Ui.Trouver<TextBox>(saisie, "tBoxLibre" + propriete.Name).Text = propriete.GetValue(tube).ToString();
        }
    }
}
