/*
 * Drives FormHydraulique through its grid and toolbar and checks each result against an
 * independent Manning-Strickler computation: Section gives the wetted area and hydraulic radius at
 * the 70 % fill, Debit the flow for a diameter and slope, and PentePourCent the slope for a given
 * flow. Each window test opens the window on the sample catalogue, picks the unknown with a radio
 * button, adds a row with that cell left empty, clicks Calculer and reads the cell back. Other
 * tests cover flows in m³/h, the error for a computed diameter that is too small, the
 * self-cleaning check made on CCanalisation directly, a row filled from the catalogue popup, and
 * the help panel.
 */
using System;
using System.Windows.Forms;
using ALBELOR.Dialogue;
using ALBELOR.Données.Hydraulique;
using ALBELOR.Forms;
using ALBELOR.GlobalProjet;
using ALBELOR.Hydraulique.Forms;
using ALBELOR.Mecanique.Xml;
using Xunit;

namespace ALBELOR.Tests
{
    public class FormHydrauliqueTests
    {
        /// <summary>
        /// In m^(1/3)/s, so Debit yields m³/s before its conversion to l/s.
        /// </summary>
        private const double K = 90;     // CCanalisation's Manning-Strickler coefficient
        private const double Y = 0.70;   // the window's default fill rate

        /// <summary>
        /// Wetted area (m²) and hydraulic radius (m) of a circular pipe of diameter d (mm) filled
        /// to the height Y·d: a circular segment of angle θ.
        /// </summary>
        private static (double A, double RH) Section(double diametre)
        {
            // At Y = 0.70, 1 − 2Y = −0.4, acos(−0.4) ≈ 1.982 rad, so θ ≈ 3.965 rad; for d = 0.300
            // m this gives A ≈ 0.0529 m².
            double d = diametre / 1000, theta = 2 * Math.Acos(1 - 2 * Y);
            double aire = d * d / 8 * (theta - Math.Sin(theta));
            // The hydraulic radius is the area over the wetted perimeter, the arc d·θ/2; for 300
            // mm, 0.0529 / 0.595 ≈ 0.0889 m.
            return (aire, aire / (d * theta / 2));
        }

        /// <summary>
        /// Manning-Strickler: v = K·RH^(2/3)·√i, Q = v·A, in l/s for a slope in %.
        /// </summary>
        private static double Debit(double diametre, double pentePourCent)
        {
            var (aire, rh) = Section(diametre);
            // The slope in % is divided by 100 to give m/m, and m³/s are multiplied by 1000 to
            // give l/s; for 300 mm at 0.5 %, v ≈ 90 × 0.199 × 0.0707 ≈ 1.27 m/s and Q ≈ 67 l/s.
            return K * Math.Pow(rh, 2.0 / 3.0) * Math.Sqrt(pentePourCent / 100) * aire * 1000;
        }

        /// <summary>
        /// The same formula solved for the slope of a given flow (l/s), in per mille rounded as
        /// CCanalisation rounds it; the window shows it in %.
        /// </summary>
        private static double PentePourCent(double diametre, double debit)
        {
            var (aire, rh) = Section(diametre);
            // Solves √i = Q / (A·K·RH^(2/3)), squares it, rounds to whole per mille and divides by
            // 10 to get %; for 50 l/s in 300 mm, i ≈ 0.00279, so 2.79 ‰ rounds to 3 and gives 0.3
            // %.
            return Math.Round(Math.Pow(debit / 1000 / aire / (K * Math.Pow(rh, 2.0 / 3.0)), 2) * 1000) / 10;
        }

        private static FormHydraulique Ouvrir()
        {
            // Opens on the sample catalogue and the hydraulic settings loaded from XML.
            var fenetre = new FormHydraulique(CatalogueTests.Tubes(), new XmlHydraulique().LoadXml());
            fenetre.Show();
            Ui.Attendre(() => fenetre.Visible);
            return fenetre;
        }

        private static void Choisir(FormHydraulique fenetre, string bouton) => Ui.Trouver<RadioButton>(fenetre, bouton).Checked = true;

        private static void Calculer(FormHydraulique fenetre) =>
            Ui.Trouver<ToolStrip>(fenetre, "toolStrip1").Items["butCalculer"].PerformClick();

        private static double Cellule(FormHydraulique fenetre, int ligne, DataGridViewColumn colonne) =>
            Convert.ToDouble(fenetre.dGViewCalcul.Rows[ligne].Cells[colonne.Index].Value);

        private static DataGridViewColumn Colonne(FormHydraulique fenetre, string nom) => fenetre.dGViewCalcul.Columns[nom];

        [Fact]
        public void ChaqueInconnueEstCalculeeParManningStrickler()
        {
            using (FormHydraulique fenetre = Ouvrir())
            {
                // Section, flow (l/s), speed, slope (%), computed and projected diameter (mm), tube.
                fenetre.dGViewCalcul.Rows.Add("1", "", "", "0.5", "", "300", "");
                // Only the slope and the projected diameter are filled, so the flow is the
                // unknown.
                Calculer(fenetre);
                // The window shows the flow in whole l/s: about 67 for 300 mm at 0.5 %.
                double debit = Math.Round(Debit(300, 0.5));
                Assert.Equal(debit, Cellule(fenetre, 0, Colonne(fenetre, "dDebit")));
                // Speed is the rounded flow over the wetted area, to two decimals: 0.067 / 0.0529
                // ≈ 1.27 m/s.
                Assert.Equal(Math.Round(debit / 1000 / Section(300).A, 2), Cellule(fenetre, 0, Colonne(fenetre, "dVitesse")));

                Choisir(fenetre, "rButInconnuPente");
                // Clearing the grid leaves the new row as row 0, the only one computed.
                fenetre.dGViewCalcul.Rows.Clear();
                fenetre.dGViewCalcul.Rows.Add("2", "50", "", "", "", "300", "");
                Calculer(fenetre);
                // 50 l/s in 300 mm gives 0.3 %.
                Assert.Equal(PentePourCent(300, 50), Cellule(fenetre, 0, Colonne(fenetre, "dPente")));

                Choisir(fenetre, "rButInconnuDiametre");
                fenetre.dGViewCalcul.Rows.Clear();
                fenetre.dGViewCalcul.Rows.Add("3", "50", "", "0.5", "", "", "");
                Calculer(fenetre);
                // Q is proportional to d^(8/3): the diameter that carries 50 l/s, to the millimetre.
                double diametre = Math.Round(Math.Pow(50 / Debit(1000, 0.5), 3.0 / 8.0), 3) * 1000;
                // At 1000 mm and 0.5 % the flow is about 1661 l/s, so (50 / 1661)^(3/8) ≈ 0.269 m,
                // shown as 269 mm.
                Assert.Equal(diametre, Cellule(fenetre, 0, Colonne(fenetre, "dDiametreInterieurCalcule")));
            }
        }

        [Fact]
        public void UnDebitEnMetresCubesParHeureVautTroisVirguleSixFoisLesLitresParSeconde()
        {
            using (FormHydraulique fenetre = Ouvrir())
            {
                Choisir(fenetre, "rButMetreCubeParHeure");
                fenetre.dGViewCalcul.Rows.Add("1", "", "", "0.5", "", "300", "");
                Calculer(fenetre);
                // About 67 l/s × 3.6 ≈ 241.2 m³/h; six decimals absorb the floating-point error of
                // the product.
                Assert.Equal(Math.Round(Debit(300, 0.5)) * 3.6, Cellule(fenetre, 0, Colonne(fenetre, "dDebit")), 6);

                // 180 m³/h given is 50 l/s: the same slope as 50 l/s.
                Choisir(fenetre, "rButInconnuPente");
                fenetre.dGViewCalcul.Rows.Clear();
                // 180 m³/h / 3.6 = 50 l/s, so the expected slope is again 0.3 %.
                fenetre.dGViewCalcul.Rows.Add("2", "180", "", "", "", "300", "");
                Calculer(fenetre);
                Assert.Equal(PentePourCent(300, 50), Cellule(fenetre, 0, Colonne(fenetre, "dPente")));
            }
        }

        [Fact]
        public void UnDiametreCalculeSousQuatreVingtDixMillimetresLaisseSonErreur()
        {
            using (FormHydraulique fenetre = Ouvrir())
            {
                Choisir(fenetre, "rButInconnuDiametre");
                // 0.1 l/s at 0.5 % gives about (0.1 / 1661)^(3/8) ≈ 0.026 m, far below 90 mm.
                fenetre.dGViewCalcul.Rows.Add("7", "0.1", "", "0.5", "", "", "");
                Calculer(fenetre);

                // The error code is shown in the info panel's message box, and the section number
                // in its title.
                Assert.Contains("eccDiamètreCalculéEstHorsLimite", Ui.Trouver<RichTextBox>(fenetre._info, "rtBMessage").Text);
                Assert.Contains("Tronçon 7", Ui.Trouver<RichTextBox>(fenetre._info, "rtBTitle").Text);
            }
        }

        [Fact]
        public void UnePenteSeRelitTelleQuelleEtLAutocurageVientDeLaVitesseOuDeLaPente()
        {
            // The slope set is read back unchanged, with no unit conversion.
            Assert.Equal(0.5, new CCanalisation { Pente = 0.5 }.Pente);

            // DN 200 full at 1 %: about 1.2 m/s and a slope over 1/DN, so the pipe self-cleans.
            var canalisation = new CCanalisation(new FormDialog())
            {
                DiamètreIntérieur = 200, Pente = 1, ModeDeCalculCanalisation = eModeDeCalculCanalisation.mccCalculDuDébit
            };
            Assert.True(canalisation.TestVitesse("Tronçon 1", false));
            // TestVitesse also sets AutoCurage, which is read right after it.
            Assert.True(canalisation.AutoCurage);
        }

        [Fact]
        public void UnTubeDuCatalogueRemplitLaLigneCouranteEtLaRecalcule()
        {
            using (FormHydraulique fenetre = Ouvrir())
            {
                // Only the slope is given: the diameter will come from the chosen tube.
                fenetre.dGViewCalcul.Rows.Add("1", "", "", "0.5", "", "", "");
                // The current cell decides which row the catalogue popup fills.
                fenetre.dGViewCalcul.CurrentCell = fenetre.dGViewCalcul.Rows[0].Cells[0];
                // The filter keeps only that manufacturer's two sample rows, so popup row 0 is its
                // DN 315 tube.
                fenetre.cBoxFiltreTube.Text = "TUBOREX";
                // The click on the popup's grid is set up before the button click that opens the
                // popup.
                Ui.QuandSOuvre<FormPopupFournisseur>(liste => Ui.Cliquer(Ui.Trouver<DataGridView>(liste, "dGViewFournisseur"), 0));
                Ui.Trouver<Button>(fenetre, "butOuvrirListeTube").PerformClick();

                // The label joins manufacturer, range, type, stiffness class and nominal diameter,
                // the doubles 4.0 and 315.0 printing without decimals.
                Assert.Equal("TUBOREX CORRUGA PEHD 4 315", fenetre.dGViewCalcul.Rows[0].Cells[fenetre.dTubeProjete.Index].Value);
                // The tube's interior diameter, 271 mm, becomes the projected diameter, not its
                // nominal 315.
                Assert.Equal(271.0, Cellule(fenetre, 0, fenetre.dDiametreInterieurProjete));
                // The row is recomputed at once with 271 mm, without a Calculer click.
                Assert.Equal(Math.Round(Debit(271, 0.5)), Cellule(fenetre, 0, Colonne(fenetre, "dDebit")));
            }
        }

        [Fact]
        public void LAideHydrauliqueSuitLesChamps()
        {
            using (FormHydraulique fenetre = Ouvrir())
            {
                // Raising GotFocus on the fill-rate box shows that field's help.
                Ui.Declencher(Ui.Trouver<ComboBox>(fenetre, "cBoxTauxDeRemplissage"), "GotFocus");
                Assert.Equal("Taux de remplissage", Ui.Trouver<RichTextBox>(fenetre._help, "rtBTitle").Text);
                // The default fill rate shown matches Y.
                Assert.Equal("70", Ui.Trouver<ComboBox>(fenetre, "cBoxTauxDeRemplissage").Text);

                var pente = (DataGridViewTextBoxColumn)fenetre.dGViewCalcul.Columns["dPente"];
                // The description ends up as the column's tooltip text.
                ClsToolTip.AfficherLaDescriptionDuChamp("Pente", "Pente du tronçon en %", pente);
                Assert.Equal("Pente du tronçon en %", pente.ToolTipText);
            }
        }
    }
}
