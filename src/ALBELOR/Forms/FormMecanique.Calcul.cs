/*
 * Collects pipe-laying inputs for either a trench or an embankment from the form's controls and
 * computes and shows the pipe's mechanical results. GetFactory is the central recalculation, run
 * from the radio-button handlers. It asks RecupererDonneesProduit for a freshly built product from
 * ModeDePoseFactory, filled from the controls and from the stored enum fields. It then runs
 * CalculMecanique, fills the result boxes, colours them by verdict and posts a notification.
 * GetFactory also leaves _largeurMinimale, _resultats and _listeProductImprimer behind, and
 * Imprimer sends the last two to the print form, so printing reflects the most recent calculation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ALBELOR.Dialogue;
using ALBELOR.Divers;
using ALBELOR.Divers.Conversion;
using ALBELOR.Fichiers;
using ALBELOR.GlobalProjet;
using ALBELOR.Impression;
using ALBELOR.Impression.Forms;
using ALBELOR.Mecanique.ChargesDexploitation;
using ALBELOR.Mecanique.ModeDePose;
using ALBELOR.Mecanique.Calcul;
using ALBELOR.Mecanique.ResultatsDuProjet;
using ALBELOR.References;
using ALBELOR.Tubes;
using ModeDePose = ALBELOR.Mecanique.ModeDePose;

namespace ALBELOR.Forms
{
    public partial class FormMecanique : Form
    {
        /// <summary>
        /// Attaches explanatory tooltips to the laying radio buttons; for the soil-group calls, one
        /// description is shared by every button passed in that call.
        /// </summary>
        void GenererToolTip()
        {
            ClsToolTip.AfficherLaDescriptionDuChamp("Groupe de sol en place", rButGroupeSolEnPlaceG1, rButGroupeSolEnPlaceG2, rButGroupeSolEnPlaceG3, 
                                                    rButGroupeSolEnPlaceG4, rButGroupeSolEnPlaceG5);
            ClsToolTip.AfficherLaDescriptionDuChamp("Groupe de sol en enrobage", rButGroupeSolEnrobageG1, rButGroupeSolEnrobageG2, rButGroupeSolEnrobageG3, 
                                                    rButGroupeSolEnrobageG4);
            ClsToolTip.AfficherLaDescriptionDuChamp("Sans blindage", rButBlindageSans);
            ClsToolTip.AfficherLaDescriptionDuChamp("Blindage caisson simple", rButBlindageCaisson);
            ClsToolTip.AfficherLaDescriptionDuChamp("Blindage coulissant à simple glissière", rButBlindageCSG);
            ClsToolTip.AfficherLaDescriptionDuChamp("Blindage caisson avec réhausse", rButBlindageCR);
            ClsToolTip.AfficherLaDescriptionDuChamp("Blindage coulissant à double glissière", rButBlindageCDG);
            ClsToolTip.AfficherLaDescriptionDuChamp("Sol compacté, contrôlé.\nDensification au moins 95%", rButQ4t1);
            ClsToolTip.AfficherLaDescriptionDuChamp("Sol compacté, contrôlé.\nDensification au moins 90%", rButQ5t1);
            ClsToolTip.AfficherLaDescriptionDuChamp("Sol compacté, contrôlé non validé", rButQ5t2);
            ClsToolTip.AfficherLaDescriptionDuChamp("Le relèvement du blindage est fait par couche de remblai,\n" +
                                                    "chaque couche étant compactée après relèvement.\n" +
                                                    "Ce mode de retrait est recommandé.", rButBlindageCas1);
            ClsToolTip.AfficherLaDescriptionDuChamp("Le relèvement du blindage est fait par couche de remblai,\n" +
                                                    "chaque couche étant compactée avant relèvement.\n" +
                                                    "Ce mode de retrait est non recommandé.", rButBlindageCas2);
            ClsToolTip.AfficherLaDescriptionDuChamp("Le blindage est retiré après remblaiement total de la tranchée.\n" +
                                                    "Ce mode de retrait est à éviter dans la mesure du possible.", rButBlindageCas3);
        }
        /// <summary>
        /// Handles a change in the laying-mode group. The type-of-laying value is also written into
        /// Canalisation so that the pipe drawing, which receives Canalisation before Refresh,
        /// matches the mode used for the calculation.
        /// </summary>
        private void radioButtonGroupBoxModePose_CheckedChanged(object sender, EventArgs e)
        {
            // If neither button is checked, the mode and calculation are left as they were, but
            // the drawing is still refreshed.
            if (rButPoseTranchee.Checked)
            {
                Canalisation.ParamPose.TypeDePose = AffichageCana.eTypeDePose.tpPoseEnTranchée;
                _modeDePose = ModeDePose.eModeDePose.Tranchee;
                GetFactory(_modeDePose);
            }
            else if (rButPoseRemblai.Checked)
            {
                Canalisation.ParamPose.TypeDePose = AffichageCana.eTypeDePose.tpPoseEnRemblai;
                _modeDePose = ModeDePose.eModeDePose.Remblai;
                GetFactory(_modeDePose);
            }
            ucDessinCanalisation1.ClasseDonnées = Canalisation;
            ucDessinCanalisation1.Refresh();
        }
        /// <summary>
        /// Shared handler for option groups that only trigger a recalculation in the current mode.
        /// </summary>
        private void radioButtonGroupBox_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton boton = (RadioButton)sender;
            // A radio switch raises this event for the newly checked and the newly cleared button;
            // testing Checked limits the recalculation to the newly checked one.
            if (boton.Checked)
            {
                GetFactory(_modeDePose);
            }
        }

        /// <summary>
        /// Rebuilds the product from the controls, computes all mechanical results and updates the
        /// screen, notification and print data. The product comes from the field _modeDePose while
        /// the switch casts by the parameter, so the two must name the same mode or the cast fails.
        /// </summary>
        public void GetFactory(ModeDePose.eModeDePose modeDePose)
        {
            IModeDePose product = null;
            double profondeurDeTranchee = 0.0;
            CalculMecanique calculMecanique = null;
            // Unit suffixes appended to values in the trench print list and to the limit labels.
            string unKNM2 = CUtil.Unite(Unité.unKiloNewtonParMètreCarré);
            string unM = CUtil.Unite(Unité.unMètre);
            string unMPA = CUtil.Unite(Unité.unMégaPascal);
            string unPourcent = CUtil.Unite(Unité.unPourcent);
            // Accumulates warnings and the final conclusion, which are posted together through
            // _info at the end.
            StringBuilder message = new StringBuilder();

            // Also sets _largeurMinimale and _getProduct as side effects.
            RecupererDonneesProduit<IModeDePose>(_modeDePose, out product);

            switch (modeDePose)
            {
                case ModeDePose.eModeDePose.Tranchee:
                    Tranchee tranchee = (Tranchee)product;
                    // The depth is computed from the pipe's outer diameter and the bedding
                    // thickness; the depth box is filled later from product.ProfondeurDeTranchee.
                    tranchee.CalculerProfondeurTranchee(_tube.DiametreExterieur, ClsNumeric.ConvertirEnDouble(nUpEpaisseurLitDePose.Value), out profondeurDeTranchee);
                    // Recomputes the minimum width into _largeurMinimale; the returned text, if
                    // any, is both shown and queued in the message.
                    lblMessage.Text = tranchee.CalculerLargeurMinimale(_tube.DiametreExterieur, out _largeurMinimale);
                    if (lblMessage.Text != string.Empty)
                        message.Append(lblMessage.Text + "\n\n");

                    try
                    {
                       // A zero minimum width is reported against the cover height: that field
                       // turns red, and the width field is neither updated nor checked.
                       if (_largeurMinimale == 0.0)
                        {
                            lblMessage.Text = "Attention: la largeur minimale calculée (" + _largeurMinimale.ToString() +
                                               ") est nulle. Il faut que la hauteur de couverture soit inférieur ou supérieur à (" + 
                                               nUpHauteurDeCouverture.Value.ToString() + ")";
                            nUpHauteurDeCouverture.BackColor = ThemeColor.FailColor;
                            message.Append(lblMessage.Text + "\n\n");

                        }
                        else
                        {
                            nUpHauteurDeCouverture.BackColor = ThemeColor.WhiteColor;
                            // With the width checkbox ticked, the computed minimum replaces the
                            // entered width; otherwise the user's value is kept.
                            // NumericUpDown.Value throws when the value falls outside its Minimum
                            // and Maximum, and the catch below reports that.
                            nUpB.Value = chkLargeurDeTRanchee.Checked ? Convert.ToDecimal(_largeurMinimale) : nUpB.Value;
                            double saisie = Convert.ToDouble(nUpB.Value);
                            tranchee.LargeurDeTranchee = saisie;
                            // Example: entered width 0.9 with a computed minimum of 1.1 gives a
                            // warning and a red field; 1.2 passes.
                            if (saisie < _largeurMinimale)
                            {
                                lblMessage.Text = "Attention: la largeur saisie (" + nUpB.Value.ToString() + ") est inférieure à la largeur minimale calculée  (" +
                                                    _largeurMinimale.ToString() + ")";
                                nUpB.BackColor = ThemeColor.FailColor;
                                message.Append(lblMessage.Text + "\n\n");
                            }
                            else
                            {
                                nUpB.BackColor = ThemeColor.WhiteColor;
                                // A valid width clears the whole message, including any text
                                // queued earlier from CalculerLargeurMinimale.
                                message.Clear();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is shown and processing continues, so the print list and
                        // results are still built from the current product.
                        Avertissement.MessageDException(ex.Message, MethodBase.GetCurrentMethod().ToString());
                    }
                    // The trench print list has 16 entries in fixed order, with units appended to
                    // the measured values.
                    _listeProductImprimer = new List<string>();
                    _listeProductImprimer.Add("Tranchée");
                    _listeProductImprimer.Add(tranchee.HauteurDeCouverture.ToString() + unM);
                    _listeProductImprimer.Add(tranchee.PoidsVolumique.ToString() + unKNM2);
                    _listeProductImprimer.Add(tranchee.GroupeDeSolDenrobage.ToString());
                    _listeProductImprimer.Add(tranchee.GroupeDeSolEnPlace.ToString());
                    _listeProductImprimer.Add(tranchee.RecupererDescriptionQualite().ToString());
                    _listeProductImprimer.Add(tranchee.EpaisseurLitDePose.ToString() + unM);
                    _listeProductImprimer.Add(tranchee.ProfondeurDeTranchee.ToString() + unM);
                    _listeProductImprimer.Add(tranchee.LargeurDeTranchee.ToString() + unM);
                    _listeProductImprimer.Add(tranchee.RecupererDescriptionBlindage().ToString());
                    _listeProductImprimer.Add(tranchee.EpaisseurDeBlindage.ToString() + unM);
                    _listeProductImprimer.Add(tranchee.RecupererDescriptionRetrait().ToString());
                    _listeProductImprimer.Add(tranchee.ConvertirTrueFalseEnOuiNon(tranchee.IsGeotextile).ToString());
                    _listeProductImprimer.Add(tranchee.ConvertirTrueFalseEnOuiNon(tranchee.IsNappePhreatique).ToString());
                    _listeProductImprimer.Add(tranchee.HauteurNappePhreatique.ToString() + unM);
                    _listeProductImprimer.Add(tranchee.ConvertirTrueFalseEnOuiNon(tranchee.IsDejaugeage).ToString());

                    // The results object is built from the same product used for the print list,
                    // so both describe one calculation.
                    calculMecanique = new CalculMecanique(tranchee);
                    _resultats = RecupererResultats(calculMecanique);
                    break;

                case ModeDePose.eModeDePose.Remblai:
                    // The embankment print list has 12 entries, carries no unit suffixes, leaves
                    // out the trench-only fields and ends with an empty entry.
                    Remblai remblai = (Remblai)product;
                    remblai.CalculerProfondeurTranchee(_tube.DiametreExterieur, ClsNumeric.ConvertirEnDouble(nUpEpaisseurLitDePose.Value), out profondeurDeTranchee);
                    calculMecanique = new CalculMecanique(remblai);
                    _resultats = RecupererResultats(calculMecanique);
                    _listeProductImprimer = new List<string>();
                    _listeProductImprimer.Add("Remblai");
                    _listeProductImprimer.Add(remblai.HauteurDeCouverture.ToString());
                    _listeProductImprimer.Add(remblai.PoidsVolumique.ToString());
                    _listeProductImprimer.Add(remblai.GroupeDeSolDenrobage.ToString());
                    _listeProductImprimer.Add(remblai.QualiteDeCompactage.ToString());
                    _listeProductImprimer.Add(remblai.EpaisseurLitDePose.ToString());
                    _listeProductImprimer.Add(remblai.ProfondeurDeTranchee.ToString());
                    _listeProductImprimer.Add(remblai.ConvertirTrueFalseEnOuiNon(remblai.IsGeotextile).ToString());
                    _listeProductImprimer.Add(remblai.ConvertirTrueFalseEnOuiNon(remblai.IsNappePhreatique).ToString());
                    _listeProductImprimer.Add(remblai.HauteurNappePhreatique.ToString());
                    _listeProductImprimer.Add(remblai.ConvertirTrueFalseEnOuiNon(remblai.IsDejaugeage).ToString());
                    _listeProductImprimer.Add(string.Empty);
                    break;
            }

            // The 0.8 threshold is compared against the cover height in the field's own unit;
            // below it a warning is shown and the field turns red, overriding the white set
            // earlier in the trench branch. A zero trench minimum width keeps it red too.
            pictureBoxWarningHauteurCouvInf80cm.Visible = labelWarningHauteurCouvInf80cm.Visible = (Convert.ToDouble(nUpHauteurDeCouverture.Value) < 0.8);
            // Example: cover 0.75 turns the field red; cover 1.2 in a trench with a zero minimum
            // width also turns it red; cover 1.2 otherwise turns it the success colour.
            nUpHauteurDeCouverture.BackColor = Convert.ToDouble(nUpHauteurDeCouverture.Value) < 0.8 || (modeDePose == ModeDePose.eModeDePose.Tranchee && _largeurMinimale == 0.0) ? ThemeColor.FailColor : ThemeColor.SuccessColor;
            // calculMecanique is assigned only in the two handled cases, so any other mode reaches
            // these calls with null. All displayed values are rounded to two decimals.
            tbPresssionVerticale.Text = Math.Round(calculMecanique.PressionVerticale(), 2).ToString();
            tbPressionDueAuRemblai.Text = Math.Round(calculMecanique.PressionDueAuRemblai(), 2).ToString();
            tbPressionChargesExp.Text = Math.Round(calculMecanique.PressionDueAuxChargesDExploitation(),2).ToString();
            tbPressionMoyenne.Text = Math.Round(calculMecanique.PressionMoyenneDEtreinte(), 2).ToString();
            tbPressionELU.Text = Math.Round(calculMecanique.PressionMoyenneELU(), 2).ToString();
            tbMomentFléchissant.Text = Math.Round(calculMecanique.MomentDOvalisationDeLaCanalisationELUACourtTerme(), 2).ToString();
            tbPressionCritique.Text = Math.Round(calculMecanique.PressionCritiqueDeFlambementLongTerme(), 2).ToString();
            tbPressionCritiqueCourtTerme.Text = Math.Round(calculMecanique.PressionCritiqueDeFlambementCourtTerme(),2).ToString();

            double contrainteMaximale = calculMecanique.ContrainteMaximale();
            // Math.Round keeps NaN as NaN, so a NaN result from the calculation is shown as "0"
            // rather than "NaN".
            tbContrainteMaximale.Text = double.IsNaN(Math.Round(contrainteMaximale, 2)) ? "0" : Math.Round(contrainteMaximale, 2).ToString();
            tBoxContrainteCourtTerme.Text = double.IsNaN(Math.Round(calculMecanique.ContrainteUltimeCourtTerme(), 2)) ? "0" : Math.Round(calculMecanique.ContrainteUltimeCourtTerme(), 2).ToString();
            // This box shows CoefficientDeFlambementCourtTerme, the same value RecupererResultats
            // stores as CoefficientDeSecuriteAuFlambementLongTerme.
            tBoxFlambementLongTerme.Text = double.IsNaN(Math.Round(calculMecanique.CoefficientDeFlambementCourtTerme(), 2)) ? "0" : Math.Round(calculMecanique.CoefficientDeFlambementCourtTerme(), 2).ToString();
            tBoxOvalisationCourtTerme.Text = double.IsNaN(Math.Round(calculMecanique.OvalisationCanalisationInst(), 2)) ? "0" : Math.Round(calculMecanique.OvalisationCanalisationInst(), 2).ToString();
            tBoxOvalisationLongTerme.Text = double.IsNaN(Math.Round(calculMecanique.OvalisationCanalisationD(), 2)) ? "0" : Math.Round(calculMecanique.OvalisationCanalisationD(), 2).ToString();
            // The laying angle is requested in degrees.
            tbAngle.Text = Math.Round(calculMecanique.AngleDePose(eUnitAngle.uaDegree), 2).ToString();
            tBoxProfondeurTranchee.Text = product.ProfondeurDeTranchee.ToString();

            Color couleur;
            // The overall verdict comes with its colour; a cover below 0.8 overrides both,
            // whatever the individual results say.
            var conclusion = _resultats.ConclureLesResultats(out couleur);
            if (Convert.ToDouble(nUpHauteurDeCouverture.Value) < 0.8)
            {
                couleur = ThemeColor.FailColor;
                conclusion = "La sécurité d'emploi n'est pas satisfaite.";
            }
            // The conclusion follows any warnings already queued in the message.
            message.Append(conclusion + "\n\n");
            // Each result box is coloured from a computed value and its limit. For buckling the
            // limit is passed first and the coefficient second, the reverse order of the other
            // three.
            tBoxContrainteCourtTerme.BackColor = _resultats.ConclureUnResultat(_resultats.ContrainteCourtTerme, _resultats.ContrainteAdmissibleCalcule);
            tBoxFlambementLongTerme.BackColor = _resultats.ConclureUnResultat(_resultats.FlambementAdmissibleLongTerme, _resultats.CoefficientDeSecuriteAuFlambementLongTerme);
            tBoxOvalisationCourtTerme.BackColor = _resultats.ConclureUnResultat(_resultats.OvalisationCourtTerme, _resultats.OvalisationAdmissibleCourtTerme);
            tBoxOvalisationLongTerme.BackColor = _resultats.ConclureUnResultat(_resultats.OvalisationLongTerme, _resultats.OvalisationAdmissibleLongTerme);
            // The notification type follows the overall colour, so a cover below 0.8 always yields
            // a warning.
            if (couleur == ThemeColor.FailColor)
                _info.EditText(string.Empty, message, FormDialog.eNotificationType.Warning);
            else
                _info.EditText(string.Empty, message, FormDialog.eNotificationType.Success);

            string maximum = "Maximum ";
            string minimum = "Minimum ";
            // Shows the limits next to the results: the allowed stress and ovalisations as maxima,
            // and the buckling coefficient as a minimum.
            lblContrainteAdmissible.Text = maximum + Math.Round(_resultats.ContrainteAdmissibleCalcule, 2).ToString() + unMPA;
            lblFlambementMinimum.Text = minimum + _resultats.FlambementAdmissibleLongTerme.ToString();
            lblOvalisationCourtTermeAdmissible.Text = maximum + _resultats.OvalisationAdmissibleCourtTerme.ToString() + unPourcent;
            lblOvalisationLongTermeAdmissible.Text = maximum + _resultats.OvalisationAdmissibleLongTerme.ToString() + unPourcent;
        }
        /// <summary>
        /// Seeds the stored soil, compaction, shoring and removal choices from the defaults of a
        /// newly built Tranchee, so that InitRadioButon has values to show.
        /// </summary>
        private void InitilizeTranchee()
        {
            ModeDePoseFactory modeDePoseFactory = new ModeDePoseFactory();
            IModeDePose obj = modeDePoseFactory.GetModeDePose(ModeDePose.eModeDePose.Tranchee);
            Tranchee tranchee = obj as Tranchee;
            _groupeDeSolEnPlace = tranchee.GroupeDeSolEnPlace;
            _groupeDeSolEnrobage = tranchee.GroupeDeSolDenrobage;
            _retrait = tranchee.ModeDeRetraitDuBlindage;
            _blindage = tranchee.TypeDeBlindage;
            _qualiteCompactage = tranchee.QualiteDeCompactage;
        }
        /// <summary>
        /// Recomputes the trench depth for any laying product and shows it. T must be an
        /// IModeDePose implementation; otherwise the cast through object throws
        /// InvalidCastException.
        /// </summary>
        private void Traitement<T>(T produit)
        {
            IModeDePose modeDePose = (IModeDePose)(object)produit;
            double profondeurDeTranchee;
            modeDePose.CalculerProfondeurTranchee(_tube.DiametreExterieur, ClsNumeric.ConvertirEnDouble(nUpEpaisseurLitDePose.Value),
                                       out profondeurDeTranchee);
            tBoxProfondeurTranchee.Text = modeDePose.ProfondeurDeTranchee.ToString();
        }
        /// <summary>
        /// Copies the computed values, rounded to two decimals, into a Resultats used for the
        /// verdicts and for printing. The allowed stress and ovalisations come from GetTube, and
        /// the buckling minimum is fixed at 2.5.
        /// </summary>
        private Resultats RecupererResultats(CalculMecanique calculMecanique)
        {
            Resultats resultats = new Resultats();
            resultats.PressionVerticale = Math.Round(calculMecanique.PressionVerticale(), 2);
            resultats.PressionMoyenneDetreinte = Math.Round(calculMecanique.PressionMoyenneDEtreinte(), 2);
            // The critical buckling pressure stored here is the short-term value.
            resultats.PressionCritiqueDeFlambement = Math.Round(calculMecanique.PressionCritiqueDeFlambementCourtTerme(), 2);
            resultats.MomentFlechissant = Math.Round(calculMecanique.MomentDOvalisationDeLaCanalisationELUACourtTerme(), 2);
            resultats.ContrainteCourtTerme = Math.Round(calculMecanique.ContrainteMaximale(), 2);
            resultats.ContrainteAdmissible = GetTube.ContrainteAdmissible;
            resultats.OvalisationCourtTerme = Math.Round(calculMecanique.OvalisationCanalisationInst(), 2);
            resultats.OvalisationLongTerme = Math.Round(calculMecanique.OvalisationCanalisationD(), 2);
            resultats.OvalisationAdmissibleCourtTerme = GetTube.OvalisationAdmissibleCourtTerme;
            resultats.OvalisationAdmissibleLongTerme = GetTube.OvalisationAdmissibleLongTerme;
            resultats.CoefficientDeSecuriteAuFlambementLongTerme = Math.Round(calculMecanique.CoefficientDeFlambementCourtTerme(), 2);
            resultats.FlambementAdmissibleLongTerme = 2.5;
            return resultats;
        }
        /// <summary>
        /// Builds a new product from the factory on every call and fills it from the controls and
        /// the stored enum fields. produit stays default(T) for a mode the switch does not handle.
        /// </summary>
        private void RecupererDonneesProduit<T>(ModeDePose.eModeDePose modeDePose, out T produit)
        {
            ModeDePoseFactory modeDePoseFactory = new ModeDePoseFactory();
            IModeDePose obj = modeDePoseFactory.GetModeDePose(modeDePose);
            produit = default(T);
            
            // Pushes the stored enum choices back into the radio buttons before the controls are
            // read.
            InitRadioButon(modeDePose);
            obj.ModeDePose = modeDePose;
            // Convert.ToInt32 on a decimal rounds to the nearest integer, ties to even: 18.5 gives
            // 18 and 19.5 gives 20.
            obj.PoidsVolumique = Convert.ToInt32(nUpPoidsVolumique.Value);
            obj.EpaisseurLitDePose = Convert.ToDouble(nUpEpaisseurLitDePose.Value);
            // Depth is taken from the text box, which holds the value shown by the previous
            // calculation.
            obj.ProfondeurDeTranchee = ClsNumeric.ConvertirEnDouble(tBoxProfondeurTranchee.Text);
            obj.HauteurDeCouverture = Convert.ToDouble(nUpHauteurDeCouverture.Value);
            // With the water-table box unchecked, its height is forced to 0 and buoyancy to false,
            // whatever the other controls show.
            obj.HauteurNappePhreatique = chkBoxNappePhreatique.Checked ? Convert.ToDouble(nUpHauteurNappePhreatique.Value) : 0;
            obj.IsDejaugeage = chkBoxNappePhreatique.Checked ? chkBoxDejaugeage.Checked : false;
            obj.IsGeotextile = chkBoxGeotextile.Checked;
            obj.IsNappePhreatique = chkBoxNappePhreatique.Checked;
            obj.EpaisseurLitDePose = Convert.ToDouble(nUpEpaisseurLitDePose.Value);
            obj.GroupeDeSolDenrobage = _groupeDeSolEnrobage;
            obj.QualiteDeCompactage = _qualiteCompactage;
            obj.GetTube = GetTube;
            obj.ChargesExploitation = RecupererLesChargesDexploitation();

            switch (modeDePose)
            {
                case ModeDePose.eModeDePose.Tranchee:
                    Tranchee tranchee = obj as Tranchee;
                    // Computes _largeurMinimale before the next lines use it, and shows the
                    // returned text.
                    lblMessage.Text = tranchee.CalculerLargeurMinimale(_tube.DiametreExterieur, out _largeurMinimale);
                    tranchee.GroupeDeSolEnPlace = _groupeDeSolEnPlace;
                    tranchee.IsLargeurDeTranchee = chkLargeurDeTRanchee.Checked;
                    // A ticked width box uses the computed minimum; otherwise the width comes from
                    // nUpB.
                    tranchee.LargeurDeTranchee = chkLargeurDeTRanchee.Checked ? _largeurMinimale : Convert.ToDouble(nUpB.Value);
                    tranchee.TypeDeBlindage = _blindage;
                    tranchee.EpaisseurDeBlindage = Convert.ToDouble(nUpBlindageEpaisseur.Value);
                    tranchee.ModeDeRetraitDuBlindage = _retrait;
                    // _getProduct keeps a reference to the last product built.
                    _getProduct = tranchee;
                    produit = (T)(object)tranchee;
                    break;
                case ModeDePose.eModeDePose.Remblai:
                    Remblai remblai = obj as Remblai;
                    _getProduct = remblai;
                    produit = (T)(object)remblai;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Only the trench has option groups to restore; the embankment case leaves the radio
        /// buttons untouched.
        /// </summary>
        private void InitRadioButon(ModeDePose.eModeDePose modeDePose)
        {
            switch (modeDePose)
            {
                case ModeDePose.eModeDePose.Tranchee:
                    InitGroupeDeSolEnPlace(_groupeDeSolEnPlace);
                    InitGroupeSolEnrobage(_groupeDeSolEnrobage);
                    InitTypeDeRetrait(_retrait);
                    InitTypeDeBlindage(_blindage);
                    InitQualiteCompactage(_qualiteCompactage);
                    break;
                case ModeDePose.eModeDePose.Remblai:
                    break;
            }
        }
        /// <summary>
        /// Selects the radio button for a shoring-removal case. A value with no matching case
        /// leaves the current selection unchanged, as in the other Init methods.
        /// </summary>
        private void InitTypeDeRetrait(ModeDePose.eRetrait retrait)
        {
            switch (retrait)
            {
                case ModeDePose.eRetrait.Cas1:
                    rButBlindageCas1.Checked = true;
                    break;
                case ModeDePose.eRetrait.Cas2:
                    rButBlindageCas2.Checked = true;
                    break;
                case ModeDePose.eRetrait.Cas3:
                    rButBlindageCas3.Checked = true;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Selects the radio button for the stored shoring type.
        /// </summary>
        private void InitTypeDeBlindage(ModeDePose.eBlindage blindage)
        {
            switch (blindage)
            {
                case ModeDePose.eBlindage.S:
                    rButBlindageSans.Checked = true;
                    break;
                case ModeDePose.eBlindage.C:
                    rButBlindageCaisson.Checked = true;
                    break;
                case ModeDePose.eBlindage.CSG:
                    rButBlindageCSG.Checked = true;
                    break;
                case ModeDePose.eBlindage.CR:
                    rButBlindageCR.Checked = true;
                    break;
                case ModeDePose.eBlindage.CDG:
                    rButBlindageCDG.Checked = true;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Selects the radio button for the stored compaction quality.
        /// </summary>
        private void InitQualiteCompactage(ModeDePose.eQualiteCompactage qualiteCompactage)
        {
            switch (qualiteCompactage)
            {
                case ModeDePose.eQualiteCompactage.q4_t1:
                    rButQ4t1.Checked = true;
                    break;
                case ModeDePose.eQualiteCompactage.q5_t1:
                    rButQ5t1.Checked = true;
                    break;
                case ModeDePose.eQualiteCompactage.q5_t2:
                    rButQ5t2.Checked = true;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Selects the in-place soil group button, G1 to G5.
        /// </summary>
        private void InitGroupeDeSolEnPlace(ModeDePose.eGroupeDeSol groupeDeSol)
        {
            switch (groupeDeSol)
            {
                case ModeDePose.eGroupeDeSol.G1:
                    rButGroupeSolEnPlaceG1.Checked = true;
                    break;
                case ModeDePose.eGroupeDeSol.G2:
                    rButGroupeSolEnPlaceG2.Checked = true;
                    break;
                case ModeDePose.eGroupeDeSol.G3:
                    rButGroupeSolEnPlaceG3.Checked = true;
                    break;
                case ModeDePose.eGroupeDeSol.G4:
                    rButGroupeSolEnPlaceG4.Checked = true;
                    break;
                case ModeDePose.eGroupeDeSol.G5:
                    rButGroupeSolEnPlaceG5.Checked = true;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Selects the bedding soil group button. There are only four of these buttons, so G5
        /// leaves the selection unchanged.
        /// </summary>
        private void InitGroupeSolEnrobage(ModeDePose.eGroupeDeSol groupeDeSol)
        {
            switch (groupeDeSol)
            {
                case ModeDePose.eGroupeDeSol.G1:
                    rButGroupeSolEnrobageG1.Checked = true;
                    break;

                case ModeDePose.eGroupeDeSol.G2:
                    rButGroupeSolEnrobageG2.Checked = true;
                    break;

                case ModeDePose.eGroupeDeSol.G3:
                    rButGroupeSolEnrobageG3.Checked = true;
                    break;

                case ModeDePose.eGroupeDeSol.G4:
                    rButGroupeSolEnrobageG4.Checked = true;
                    break;

                default:
                    break;
            }
        }
        /// <summary>
        /// Builds the service loads from the form. The permanent and site loads are parsed from
        /// text boxes with ClsNumeric.ConvertirEnInt32.
        /// </summary>
        private Charges RecupererLesChargesDexploitation()
        {
            Charges charges = new Charges()
            {
                IsChargesRoulantes = chkBoxConvoiBC.Checked,

                ChargesPermanentes = ClsNumeric.ConvertirEnInt32(tBoxChargesPermanentes.Text),

                ChargesDeChantier = ClsNumeric.ConvertirEnInt32(tBoxChargesDeChantiers.Text)

            };
            return charges;
        }
        /// <summary>
        /// Opens the calculation note preview after the fields are validated. References and loads
        /// are read afresh, but the product list and results are those left by the last GetFactory
        /// call.
        /// </summary>
        private void Imprimer()
        {
            if (!VerifierLesChamps())
                return;
            try
            {
                ReferencesDuProjet references = RecupererLesDonneesReferencesDuProjet();
                Charges charges = RecupererLesChargesDexploitation();
                ModeImpression modeDImpression = ModeImpression.ImpressionMecanique;
                // The print form receives its data as an object array in this order: references,
                // tube, product list, loads, results.
                Form form = new FormPrint(this, "NOTE DE CALCUL", modeDImpression,
                                          new object[]
                                          {
                                                references, GetTube, _listeProductImprimer, charges, _resultats
                                          });
                // ShowDialog blocks until the print form is closed.
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                // Unlike the calculation handler, which passes the full method signature, this
                // reports only the method name.
                Avertissement.MessageDException(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
        }
    }
}
