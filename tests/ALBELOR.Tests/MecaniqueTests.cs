/*
 * Runs the mechanical calculation from start to finish. Remplir fills a laying mode from the
 * factory with fixed soil, bedding and load values. Calculer builds a CalculMecanique on that mode
 * and gathers its rounded outputs into a Resultats, the way the form does, then logs them and
 * checks they are usable before each fact compares them with fixed values. Other facts check the
 * minimum trench width rule, shoring removal beyond a ratio of 26, a rigid tube's stress, and that
 * a single exceeded limit fails the verdict. The assembly attribute turns off parallel test runs
 * for every test class.
 */
using System;
using System.Drawing;
using System.Linq;
using ALBELOR.Fichiers;
using ALBELOR.Mecanique.Calcul;
using ALBELOR.Mecanique.ChargesDexploitation;
using ALBELOR.Mecanique.ModeDePose;
using ALBELOR.Mecanique.ResultatsDuProjet;
using ALBELOR.Tubes;
using Xunit;
using Xunit.Abstractions;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ALBELOR.Tests
{
    public class MecaniqueTests
    {
        private readonly ITestOutputHelper _sortie;

        public MecaniqueTests(ITestOutputHelper sortie) => _sortie = sortie;

        /// <summary>
        /// A PP corrugated SN8 DN 300 tube, the first row of the sample catalogue.
        /// </summary>
        internal static Tube TubePP300() => CatalogueTests.Tubes()[0];

        /// <summary>
        /// Fills a laying mode from the factory as FormMecanique.RecupererDonneesProduit fills it.
        /// </summary>
        private static IModeDePose Remplir(eModeDePose mode, Tube tube, double hauteurDeCouverture)
        {
            IModeDePose pose = new ModeDePoseFactory().GetModeDePose(mode);
            pose.ModeDePose = mode;
            pose.PoidsVolumique = 20;
            pose.EpaisseurLitDePose = 0.10;
            pose.HauteurDeCouverture = hauteurDeCouverture;
            pose.GetTube = tube;
            pose.ChargesExploitation = new Charges { IsChargesRoulantes = true, ChargesPermanentes = 10, ChargesDeChantier = 0 };
            // Only a trench gets a width, and it takes the computed minimum as is: for the DN 300
            // tube (outer diameter 343 mm) under 1.50 m of cover that is 0.343 + 0.50 = 0.843 m.
            if (pose is Tranchee tranchee)
            {
                tranchee.CalculerLargeurMinimale(tube.DiametreExterieur, out double largeurMinimale);
                tranchee.LargeurDeTranchee = largeurMinimale;
                tranchee.EpaisseurDeBlindage = 0.10;
            }
            // The depth is computed once the cover and bedding are set, and its out value is
            // discarded because the fact reads ProfondeurDeTranchee afterwards: 1.50 + 0.343 +
            // 0.10 gives the 1.94 m asserted below.
            pose.CalculerProfondeurTranchee(tube.DiametreExterieur, pose.EpaisseurLitDePose, out _);
            return pose;
        }

        /// <summary>
        /// The results as FormMecanique.RecupererResultats captures them.
        /// </summary>
        private static Resultats Resultats(CalculMecanique calcul, Tube tube) => new Resultats
        {
            PressionVerticale = Math.Round(calcul.PressionVerticale(), 2),
            PressionMoyenneDetreinte = Math.Round(calcul.PressionMoyenneDEtreinte(), 2),
            PressionCritiqueDeFlambement = Math.Round(calcul.PressionCritiqueDeFlambementCourtTerme(), 2),
            MomentFlechissant = Math.Round(calcul.MomentDOvalisationDeLaCanalisationELUACourtTerme(), 2),
            ContrainteCourtTerme = Math.Round(calcul.ContrainteMaximale(), 2),
            ContrainteAdmissible = tube.ContrainteAdmissible,
            OvalisationCourtTerme = Math.Round(calcul.OvalisationCanalisationInst(), 2),
            OvalisationLongTerme = Math.Round(calcul.OvalisationCanalisationD(), 2),
            OvalisationAdmissibleCourtTerme = tube.OvalisationAdmissibleCourtTerme,
            OvalisationAdmissibleLongTerme = tube.OvalisationAdmissibleLongTerme,
            CoefficientDeSecuriteAuFlambementLongTerme = Math.Round(calcul.CoefficientDeFlambementCourtTerme(), 2),
            FlambementAdmissibleLongTerme = 2.5
        };

        private Resultats Calculer(IModeDePose pose)
        {
            // A trench takes the Tranchee constructor, and any other mode is cast to Remblai, so a
            // mode of a third type would throw InvalidCastException here.
            CalculMecanique calcul = pose is Tranchee tranchee ? new CalculMecanique(tranchee) : new CalculMecanique((Remblai)pose);
            Resultats resultats = Resultats(calcul, pose.GetTube);
            // The verdict is used here only for the log line; its colour is ignored.
            string verdict = resultats.ConclureLesResultats(out Color couleur);
            _sortie.WriteLine($"{pose.ModeDePose}: Pv={resultats.PressionVerticale} kN/m² Pm={resultats.PressionMoyenneDetreinte} kN/m² " +
                              $"Pcr={resultats.PressionCritiqueDeFlambement} kN/m² M={resultats.MomentFlechissant} kNm/m " +
                              $"sigma={resultats.ContrainteCourtTerme} MPa Fs={resultats.CoefficientDeSecuriteAuFlambementLongTerme} " +
                              $"ovalCT={resultats.OvalisationCourtTerme} % ovalLT={resultats.OvalisationLongTerme} % : {verdict}");
            // Only these six values are required to be positive and finite; the bending moment and
            // the critical buckling pressure are not checked. Because of the two-decimal rounding,
            // a result below 0.005 reads as 0 and fails.
            foreach (double valeur in new[] { resultats.PressionVerticale, resultats.PressionMoyenneDetreinte, resultats.ContrainteCourtTerme,
                                              resultats.OvalisationCourtTerme, resultats.OvalisationLongTerme, resultats.CoefficientDeSecuriteAuFlambementLongTerme })
                Assert.True(valeur > 0 && !double.IsInfinity(valeur), "résultat non fini ou nul : " + valeur);
            return resultats;
        }

        [Fact]
        public void UneTrancheeSeCalculeDeBoutEnBout()
        {
            var tranchee = (Tranchee)Remplir(eModeDePose.Tranchee, TubePP300(), 1.50);
            // The width passed three decimals, and the depth two.
            Assert.Equal(0.843, tranchee.LargeurDeTranchee, 3);
            Assert.Equal(1.94, tranchee.ProfondeurDeTranchee, 2);

            Resultats resultats = Calculer(tranchee);
            // Exact equality works because Resultats already holds the values rounded to two
            // decimals.
            Assert.Equal(75.09, resultats.PressionVerticale);
            Assert.Equal(1.37, resultats.ContrainteCourtTerme);
            Assert.Equal(0.67, resultats.OvalisationLongTerme);

            // With every limit respected, the verdict is the success sentence with the success
            // colour.
            Assert.Equal("La sécurité d'emploi est satisfaite.", resultats.ConclureLesResultats(out Color couleur));
            Assert.Equal(ThemeColor.SuccessColor, couleur);
        }

        [Fact]
        public void UnRemblaiSeCalculeDeBoutEnBout()
        {
            // The factory must return a Remblai for this mode, because Calculer casts any
            // non-trench mode to it.
            IModeDePose remblai = Remplir(eModeDePose.Remblai, TubePP300(), 1.50);
            Assert.IsType<Remblai>(remblai);

            Resultats resultats = Calculer(remblai);
            // Same tube and cover as the trench case, but the vertical pressure is higher: 79.22
            // against 75.09 kN/m².
            Assert.Equal(79.22, resultats.PressionVerticale);
            Assert.Equal(1.45, resultats.ContrainteCourtTerme);
            Assert.Equal(0.71, resultats.OvalisationLongTerme);
            Assert.Equal("La sécurité d'emploi est satisfaite.", resultats.ConclureLesResultats(out _));
        }

        [Fact]
        public void AuDelaDUnRapportDeVingtSixLeRetraitDuBlindageNeReduitPlusRien()
        {
            // (0.843 - 0.343) m free width over a 0.01 m shoring: a ratio of 50, past 26.
            Resultats[] parRetrait = new[] { eRetrait.Cas1, eRetrait.Cas3 }.Select(retrait =>
            {
                // Each removal mode gets a fresh trench, so the two runs share no state apart from
                // the sample tube.
                var tranchee = (Tranchee)Remplir(eModeDePose.Tranchee, TubePP300(), 1.50);
                tranchee.TypeDeBlindage = eBlindage.C;
                tranchee.EpaisseurDeBlindage = 0.01;
                tranchee.ModeDeRetraitDuBlindage = retrait;
                return Calculer(tranchee);
            }).ToArray();
            // Cas1 and Cas3 must give identical rounded results, which shows the removal mode has
            // no effect past that ratio.
            Assert.Equal(parRetrait[0].PressionMoyenneDetreinte, parRetrait[1].PressionMoyenneDetreinte);
            Assert.Equal(parRetrait[0].ContrainteCourtTerme, parRetrait[1].ContrainteCourtTerme);
        }

        [Fact]
        public void UnTubeRigideGardeSaContrainteMaximale()
        {
            Tube rigide = TubePP300();
            rigide.ClasseDeRigidite = 500;   // the rigidity criterion is then positive
            var calcul = new CalculMecanique((Remblai)Remplir(eModeDePose.Remblai, rigide, 1.50));
            Assert.True(calcul.ContrainteMaximale() > 0);
            // The ultimate short-term stress must equal the maximum stress divided by 1.25, with
            // no rounding between them.
            Assert.Equal(calcul.ContrainteMaximale() / 1.25, calcul.ContrainteUltimeCourtTerme());
        }

        [Theory]
        [InlineData(200, 1.50, 0.80)]   // size 0.20 + 0.40 = 0.60 < depth band 0.80
        [InlineData(343, 1.50, 0.843)]  // size 0.343 + 0.50 wins over 0.80
        [InlineData(500, 1.50, 1.20)]   // size band up to 700 mm: + 0.70
        [InlineData(1000, 1.50, 1.85)]  // size band up to 1200 mm: + 0.85
        [InlineData(1400, 1.50, 2.40)]  // above 1200 mm: + 1.00
        [InlineData(200, 3.00, 0.90)]   // depth band up to 4.00 m
        [InlineData(200, 4.50, 1.00)]   // depth band above 4.00 m
        [InlineData(700, 4.50, 1.40)]   // 700 mm stays in the + 0.70 band
        public void LaLargeurMinimaleEstLaPlusGrandeDesDeuxRegles(double diametreExterieur, double hauteur, double attendue)
        {
            // A bare Tranchee with only its cover set is enough for the width rule, and an empty
            // string returned means no warning.
            var tranchee = new Tranchee { HauteurDeCouverture = hauteur };
            Assert.Equal(string.Empty, tranchee.CalculerLargeurMinimale(diametreExterieur, out double largeur));
            Assert.Equal(attendue, largeur, 3);
        }

        [Fact]
        public void SousUnMetreDeCouvertureLaNormeNeDonnePasDeLargeurMinimale()
        {
            // Below 1.00 m of cover the width stays 0 and the message names the limit with a comma
            // as the decimal separator.
            var tranchee = new Tranchee { HauteurDeCouverture = 0.90 };
            string message = tranchee.CalculerLargeurMinimale(343, out double largeur);
            Assert.Equal(0.0, largeur);
            Assert.Contains("1,00 m", message);
        }

        /// <summary>
        /// Each row exceeds exactly one limit and keeps the other three within bounds.
        /// </summary>
        [Theory]
        [InlineData(20.01, 2.5, 1, 1)]   // stress above admissible / 1.2 (24 / 1.2 = 20)
        [InlineData(1, 2.49, 1, 1)]      // buckling safety factor below 2.5
        [InlineData(1, 2.5, 8.01, 1)]    // long-term ovalisation above its limit
        [InlineData(1, 2.5, 1, 5.01)]    // short-term ovalisation above its limit
        public void UnSeulDepassementFaitEchouerLeVerdict(double contrainte, double flambement, double ovalLT, double ovalCT)
        {
            // Limits are 24 MPa, a buckling factor of 2.5, and ovalisations of 8 % long term and 5
            // % short term.
            var resultats = new Resultats
            {
                ContrainteAdmissible = 24, FlambementAdmissibleLongTerme = 2.5,
                OvalisationAdmissibleLongTerme = 8, OvalisationAdmissibleCourtTerme = 5,
                ContrainteCourtTerme = contrainte, CoefficientDeSecuriteAuFlambementLongTerme = flambement,
                OvalisationLongTerme = ovalLT, OvalisationCourtTerme = ovalCT
            };
            Assert.Equal("La sécurité d'emploi n'est pas satisfaite.", resultats.ConclureLesResultats(out Color couleur));
            Assert.Equal(ThemeColor.FailColor, couleur);
        }
    }
}
