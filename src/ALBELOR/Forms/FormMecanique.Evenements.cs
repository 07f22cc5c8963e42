/*
 * Wires the mechanical calculation form's controls to their behaviour. The Load handler sets the
 * starting options, restores the user, company and manufacturer from the Windows registry, and
 * primes the shared help, info and tooltip windows. After that, nearly every input change calls
 * GetFactory(_modeDePose) to recompute. Option buttons store their choice in enum fields such as
 * _groupeDeSolEnPlace, _blindage or _qualiteCompactage before the shared group handler runs. Cover
 * height decides which shoring types may be chosen through ActiverLesBlindages. Empty required
 * fields are coloured and reported in the info window, whose title comes from the last control
 * looked up in _xmlMecaniques.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Fic.FormControls;
using Fic.Version;
using ALBELOR.Dialogue;
using ALBELOR.Divers.Conversion;
using ALBELOR.Fichiers;
using ALBELOR.GlobalProjet;
using ALBELOR.Mecanique;
using ALBELOR.Mecanique.Xml;
using ALBELOR.Tubes;
using ModeDePose = ALBELOR.Mecanique.ModeDePose;

namespace ALBELOR.Forms
{
    public partial class FormMecanique : Form
    {
        /// <summary>
        /// Attaches every handler once; calling it again would subscribe each handler a second
        /// time, so recalculations and registry writes would repeat.
        /// </summary>
        private void InitEvents()
        {
            pBoxLogo.Click += (sender, e) =>
            {
                // The test is for equality with Keys.Control, so only Ctrl held alone opens the
                // free-tube dialog; Ctrl+Shift does not.
                if (Form.ModifierKeys == Keys.Control)
                    AjouterTubeLibre();
            };

            Load += (o, e) =>
            {
                GenererToolTip();

                // Setting this button raises its CheckedChanged when it was unchecked, which fills
                // cBoxFiltreTube sorted by manufacturer before the registry value is applied
                // below.
                rButTubeFabricant.Checked = true;
                chkBoxConvoiBC.Checked = true;
                chkLargeurDeTRanchee.Checked = true;
                chkBoxNappePhreatique.Checked = false;

                // Récupérer l'utilisateur et l'entreprise dans les registres windows
                tBoxNomUtilisateur.Text = ClsWindows.ReadRegistry("User", "");
                // Reads "User" and "Enterprise" back with an empty default; the Leave handlers
                // further down write them, so a first launch shows blank fields.
                tBoxEntreprise.Text = ClsWindows.ReadRegistry("Enterprise", "");

                // Gets Version of Application
                this.Text += " - " + ClsVersion.GetInstance().AppVers;

                // ActiverLesBlindages runs before the first GetFactory so the initial shoring
                // choice already matches the starting cover height.
                _membre.ChargerLogoMembre();
                ActiverLesBlindages();
                GetFactory(_modeDePose);

                // Each companion window is primed with an empty message and a white colour, one
                // per notification type.
                _help.MessageAccess(string.Empty, FormDialog.eNotificationType.Help, Color.White);
                _tooltip.MessageAccess(string.Empty, FormDialog.eNotificationType.ToolTip, Color.White);
                _info.MessageAccess(string.Empty, FormDialog.eNotificationType.Info, Color.White);

                // Restores the last manufacturer saved by the SelectedValueChanged handler below.
                cBoxFiltreTube.Text = ClsWindows.ReadRegistry("Fabricant", "");
            };

            // The three companion windows are owned by this form's lifetime and are closed with
            // it.
            FormClosed += (o, e) =>
            {
                _help.Close();
                _info.Close();
                _tooltip.Close();
            };

            // Mirrors only the Normal and Minimized states; when the form is maximized, the
            // companion windows keep whatever state they had.
            ClientSizeChanged += (o, e) =>
            {
                if (WindowState == FormWindowState.Normal)
                {
                    _info.WindowState = FormWindowState.Normal;
                    _help.WindowState = FormWindowState.Normal;
                    _tooltip.WindowState = FormWindowState.Normal;
                }
                else if (WindowState == FormWindowState.Minimized)
                {
                    _info.WindowState = FormWindowState.Minimized;
                    _help.WindowState = FormWindowState.Minimized;
                    _tooltip.WindowState = FormWindowState.Minimized;
                }
            };

            // Redraws the pipe drawing on every resize so it follows the new client area.
            Resize += (o, e) => ucDessinCanalisation1.Refresh();

            ucDessinCanalisation1.Load += (o, e) =>
            {
                // Fills the shared Canalisation model from the current inputs and only then hands
                // it to the drawing control. Without that order, the first paint would use unset
                // parameters.
                Canalisation.ParamPose.TypeDePose = AffichageCana.eTypeDePose.tpPoseEnTranchée;
                Canalisation.ParamPose.Hauteur = Convert.ToDouble(nUpHauteurDeCouverture.Value);
                // When automatic trench width is ticked, the drawing uses _largeurMinimale instead
                // of the value in nUpB.
                Canalisation.ParamPose.Largeur = (chkLargeurDeTRanchee.Checked) ? _largeurMinimale : Convert.ToDouble(nUpB.Value);
                // Inner and outer diameters come from the text boxes through
                // ClsNumeric.ConvertirEnDouble, not from numeric controls.
                Canalisation.ParamCana.DiamInt = ClsNumeric.ConvertirEnDouble(tBoxDint.Text);
                Canalisation.ParamCana.DiamExt = ClsNumeric.ConvertirEnDouble(tBoxDext.Text);
                Canalisation.ParamCana.Epaisseur = Convert.ToDouble(nUpEpaisseurLitDePose.Value);
                Canalisation.ParamNappe.IsNappe = chkBoxNappePhreatique.Checked;
                Canalisation.ParamNappe.Hauteur = Convert.ToDouble(nUpHauteurNappePhreatique.Value);

                ucDessinCanalisation1.ClasseDonnées = Canalisation;
            };

            // The chosen manufacturer is saved on every selection so the next launch restores it;
            // a range or a type, chosen while sorting by them, is not a manufacturer.
            cBoxFiltreTube.SelectedValueChanged += (o, e) =>
            { if (rButTubeFabricant.Checked) ClsWindows.WriteRegistry("Fabricant", cBoxFiltreTube.Text); };

            // Closing raises FormClosed, which also closes the companion windows.
            butQuitter.Click += (o, e) => Close();

            // Ouvrir un jeu de données ( fichier XML ou XMLB );
            butOuvrirUnJeuDeDonnees.Click += (o, e) => OuvrirUnJeuDeDonnees();

            // Enregistrer le jeu de données en cours
            butEnregistrer.Click += (o, e) => Enregistrer();

            // Imprimer le formulaire principal ( Drawing : PrintDocument )
            butImprimer.Click += (o, e) => Imprimer();

            // Le formulaire d'informations de l'auteur et de l'application
            butAbout.Click += (o, e) =>
                {
                    // Shown modally, so the main form waits until the About dialog is closed.
                    var formApropos = new FormApropos();
                    formApropos.ShowDialog();
                };

            // Filters the tube list using whatever text is currently in the combo box, over the
            // full _listeDeTube.
            butOuvrirListeTube.Click += (o, e)
                => ClsComboBox.FiltrerLaComboBox(this, cBoxFiltreTube.Text, _listeDeTube);

            butAjouterTube.Click += (o, e) => AjouterTubeLibre();

            butAjouter.Click += (o, e) => _membre.AjouterLogoMembre();

            // Each sort button reloads the combo from the whole _listeDeTube ordered by its own
            // key. Only the manufacturer view receives the saved manufacturer to reselect.
            rButTubeFabricant.CheckedChanged += 
                (o, e) =>{
                    List<Tube> tuberies = _listeDeTube.OrderBy(l => l.Fabricant).ToList();
                    ClsComboBox.TubeFabricant(tuberies, cBoxFiltreTube, ClsWindows.ReadRegistry("Fabricant", ""));
                };

            rButTubeGammeProduit.CheckedChanged += 
                (o, e) => {
                    List<Tube> tuberies = _listeDeTube.OrderBy(l => l.GammeProduit).ToList();
                    ClsComboBox.TubeGammeProduit(tuberies, cBoxFiltreTube);
                };

            rButTubeType.CheckedChanged += 
                (o, e) => {
                    List<Tube> tuberies = _listeDeTube.OrderBy(l => l.Type).ToList();
                    ClsComboBox.TubeType(tuberies, cBoxFiltreTube);
                };

            // CheckedChanged is raised when a button is cleared as well as when it is checked, and
            // these setters do not test Checked.
            rButGroupeSolEnPlaceG1.CheckedChanged += (o, e) => _groupeDeSolEnPlace = ModeDePose.eGroupeDeSol.G1;
            rButGroupeSolEnPlaceG2.CheckedChanged += (o, e) => _groupeDeSolEnPlace = ModeDePose.eGroupeDeSol.G2;
            rButGroupeSolEnPlaceG3.CheckedChanged += (o, e) => _groupeDeSolEnPlace = ModeDePose.eGroupeDeSol.G3;
            rButGroupeSolEnPlaceG4.CheckedChanged += (o, e) => _groupeDeSolEnPlace = ModeDePose.eGroupeDeSol.G4;
            rButGroupeSolEnPlaceG5.CheckedChanged += (o, e) => _groupeDeSolEnPlace = ModeDePose.eGroupeDeSol.G5;

            // Added after the value setters, so radioButtonGroupBox_CheckedChanged runs once the
            // field already holds this button's value.
            rButGroupeSolEnPlaceG1.CheckedChanged += radioButtonGroupBox_CheckedChanged;
            rButGroupeSolEnPlaceG2.CheckedChanged += radioButtonGroupBox_CheckedChanged;
            rButGroupeSolEnPlaceG3.CheckedChanged += radioButtonGroupBox_CheckedChanged;
            rButGroupeSolEnPlaceG4.CheckedChanged += radioButtonGroupBox_CheckedChanged;
            rButGroupeSolEnPlaceG5.CheckedChanged += radioButtonGroupBox_CheckedChanged;

            rButGroupeSolEnrobageG1.CheckedChanged += (o, e) => _groupeDeSolEnrobage = ModeDePose.eGroupeDeSol.G1;
            rButGroupeSolEnrobageG2.CheckedChanged += (o, e) => _groupeDeSolEnrobage = ModeDePose.eGroupeDeSol.G2;
            rButGroupeSolEnrobageG3.CheckedChanged += (o, e) => _groupeDeSolEnrobage = ModeDePose.eGroupeDeSol.G3;
            rButGroupeSolEnrobageG4.CheckedChanged += (o, e) => _groupeDeSolEnrobage = ModeDePose.eGroupeDeSol.G4;
            // The compaction group is enabled from !Checked, so it is re-enabled when Gravette is
            // cleared. Choosing gravel removes the compaction quality choice.
            rButGroupeSolEnrobageGravette.CheckedChanged +=
                (o, e) =>
                {
                    _groupeDeSolEnrobage = ModeDePose.eGroupeDeSol.Gravette;
                    gBoxQualiteDeCompactage.Enabled = !rButGroupeSolEnrobageGravette.Checked;
                };

            rButGroupeSolEnrobageG1.CheckedChanged += radioButtonGroupBox_CheckedChanged;
            rButGroupeSolEnrobageG2.CheckedChanged += radioButtonGroupBox_CheckedChanged;
            rButGroupeSolEnrobageG3.CheckedChanged += radioButtonGroupBox_CheckedChanged;
            rButGroupeSolEnrobageG4.CheckedChanged += radioButtonGroupBox_CheckedChanged;
            rButGroupeSolEnrobageGravette.CheckedChanged += radioButtonGroupBox_CheckedChanged;

            rButBlindageCas1.CheckedChanged += (o, e) => _retrait = ModeDePose.eRetrait.Cas1;
            rButBlindageCas2.CheckedChanged += (o, e) => _retrait = ModeDePose.eRetrait.Cas2;
            rButBlindageCas3.CheckedChanged += (o, e) => _retrait = ModeDePose.eRetrait.Cas3;

            rButBlindageCas1.CheckedChanged += radioButtonGroupBox_CheckedChanged;
            rButBlindageCas2.CheckedChanged += radioButtonGroupBox_CheckedChanged;
            rButBlindageCas3.CheckedChanged += radioButtonGroupBox_CheckedChanged;

            // The letters stored in _blindage are used exactly as named by ModeDePose.eBlindage.
            rButBlindageCaisson.CheckedChanged += (o, e) => _blindage = ModeDePose.eBlindage.C;
            rButBlindageCDG.CheckedChanged += (o, e) => _blindage = ModeDePose.eBlindage.CDG;
            rButBlindageCR.CheckedChanged += (o, e) => _blindage = ModeDePose.eBlindage.CR;
            rButBlindageCSG.CheckedChanged += (o, e) => _blindage = ModeDePose.eBlindage.CSG;
            // With no shoring, both the thickness and withdrawal groups are switched off by the
            // chained assignment; they come back when another shoring type is chosen.
            rButBlindageSans.CheckedChanged +=
                (o, e) =>
                {
                    _blindage = ModeDePose.eBlindage.S;
                    gBoxEpaisseurBlindage.Enabled =
                    gBoxRetraitBlindage.Enabled = !rButBlindageSans.Checked;
                };

            rButBlindageCaisson.CheckedChanged += radioButtonGroupBox_CheckedChanged;
            rButBlindageCDG.CheckedChanged += radioButtonGroupBox_CheckedChanged;
            rButBlindageCR.CheckedChanged += radioButtonGroupBox_CheckedChanged;
            rButBlindageCSG.CheckedChanged += radioButtonGroupBox_CheckedChanged;
            rButBlindageSans.CheckedChanged += radioButtonGroupBox_CheckedChanged;

            rButQ4t1.CheckedChanged += (o, e) => _qualiteCompactage = ModeDePose.eQualiteCompactage.q4_t1;
            rButQ5t1.CheckedChanged += (o, e) => _qualiteCompactage = ModeDePose.eQualiteCompactage.q5_t1;
            rButQ5t2.CheckedChanged += (o, e) => _qualiteCompactage = ModeDePose.eQualiteCompactage.q5_t2;

            rButQ4t1.CheckedChanged += radioButtonGroupBox_CheckedChanged;
            rButQ5t1.CheckedChanged += radioButtonGroupBox_CheckedChanged;
            rButQ5t2.CheckedChanged += radioButtonGroupBox_CheckedChanged;

            rButPoseRemblai.CheckedChanged +=
                (o, e) =>
                {
                    // Embankment laying has no trench, so the shoring, in-place soil and trench
                    // width groups are disabled while it is selected. The mode-of-laying handler
                    // then runs.
                    bool enabled = !rButPoseRemblai.Checked;
                    gBoxTrancheeBlindage.Enabled = enabled;
                    gBoxGroupSolEnPlace.Enabled = enabled;
                    gBoxLargeurTranchee.Enabled = enabled;
                    radioButtonGroupBoxModePose_CheckedChanged(o, e);
                };

            // Every option that affects the loads or geometry calls GetFactory(_modeDePose) so the
            // results follow each change immediately.
            chkBoxConvoiBC.CheckedChanged += (o, e) => GetFactory(_modeDePose);

            chkLargeurDeTRanchee.CheckedChanged +=
                (o, e) =>
                {
                    // Automatic width locks nUpB and sets it to 0.8. That set raises nUpB's
                    // ValueChanged handlers, so GetFactory can run twice for one click.
                    nUpB.Enabled = !chkLargeurDeTRanchee.Checked;
                    if (chkLargeurDeTRanchee.Checked) nUpB.Value = Convert.ToDecimal(0.8);

                    GetFactory(_modeDePose);
                };

            chkBoxNappePhreatique.CheckedChanged +=
                (o, e) =>
                {
                    // The height input, its label and the buoyancy option are only usable while a
                    // water table is declared.
                    bool enabled = chkBoxNappePhreatique.Checked;
                    nUpHauteurNappePhreatique.Enabled = enabled;
                    lblHauteurNappePhreatique.Enabled = enabled;
                    chkBoxDejaugeage.Enabled = enabled;

                    // Keeps the drawing model in step with the checkbox before the recalculation.
                    Canalisation.ParamNappe.IsNappe = chkBoxNappePhreatique.Checked;

                    // Byte.MinValue is 0, so clearing the water table resets its height to 0. This
                    // raises that control's ValueChanged handlers when the value changes.
                    if (!chkBoxNappePhreatique.Checked) nUpHauteurNappePhreatique.Value = Byte.MinValue;

                    GetFactory(_modeDePose);
                };

            chkBoxDejaugeage.CheckedChanged += (o, e) => GetFactory(_modeDePose);
            chkBoxGeotextile.CheckedChanged += (o, e) => GetFactory(_modeDePose);

            // Only colours the project name field; unlike ValiderChamp, it posts no warning.
            tBoxNomProjet.TextChanged  
                += (o, e) => 
                ClsTextBox.TesterSiChampVide(tBoxNomProjet, ThemeColor.FailColor, ThemeColor.SuccessColor, Color.Empty);

            // Ecrire le nom de l'utilisateur dans le registre windows
            tBoxNomUtilisateur.Leave += (o, e) => ClsWindows.WriteRegistry("User", tBoxNomUtilisateur.Text);

            // Saved on Leave, not on each keystroke, so only the value present when focus moves
            // away is stored.
            tBoxEntreprise.Leave += (o, e) => ClsWindows.WriteRegistry("Enterprise", tBoxEntreprise.Text);

            tBoxFabricant.TextChanged
                += (o, e) => 
                ClsTextBox.TesterSiChampVide(tBoxFabricant, ThemeColor.FailColor, ThemeColor.SuccessColor, Color.Empty);

            // Recomputes on each keystroke. The KeyPress filters below limit typing to what
            // ClsTextBox.TextBoxKeyPressInt32 accepts.
            tBoxChargesPermanentes.TextChanged += (o, e) => GetFactory(_modeDePose);
            tBoxChargesDeChantiers.TextChanged += (o, e) => GetFactory(_modeDePose);

            tBoxChargesPermanentes.KeyPress += ClsTextBox.TextBoxKeyPressInt32;
            tBoxChargesDeChantiers.KeyPress += ClsTextBox.TextBoxKeyPressInt32;

            lblLogoMembre.MouseHover 
                += (o, e) => 
                ClsToolTip.AfficherLaDescriptionDuChamp(lblLogoMembre.Text, lblLogoMembre);

            pBoxLogoMembre.MouseHover 
                += (o, e) => 
                ClsToolTip.AfficherLaDescriptionDuChamp("Logo membre\n" + lblLogoMembre.Text, pBoxLogoMembre);

            // nUpB_ValueChanged is subscribed before the recalculation, so it runs first on each
            // value change.
            nUpB.KeyPress += ClsTextBox.TextBoxKeyPressDecimal;
            nUpB.ValueChanged += nUpB_ValueChanged;
            nUpB.ValueChanged += (o, e) => GetFactory(_modeDePose);
            // TextChanged catches a field that was emptied by typing, before any ValueChanged is
            // raised.
            nUpB.TextChanged += (o, e) => ValiderChamp(nUpB, "La largeur de tranchée est absolument requise.");

            nUpHauteurNappePhreatique.TextChanged 
                += (o, e) => 
                ValiderChamp(nUpHauteurNappePhreatique, "La hauteur de la nappe phréatique est absolument requise.");
            
            nUpHauteurNappePhreatique.KeyPress += ClsTextBox.TextBoxKeyPressDecimal;
            nUpHauteurNappePhreatique.ValueChanged += nUpHauteurNappePhreatique_ValueChanged;
            nUpHauteurNappePhreatique.ValueChanged += (o, e) => GetFactory(_modeDePose);

            nUpBlindageEpaisseur.KeyPress += ClsTextBox.TextBoxKeyPressDecimal;
            nUpBlindageEpaisseur.ValueChanged += (o, e) => GetFactory(_modeDePose);
            nUpBlindageEpaisseur.TextChanged += (o, e) => ValiderChamp(nUpBlindageEpaisseur, "L'épaisseur du blindage est absolument requise.");

            nUpEpaisseurLitDePose.KeyPress += ClsTextBox.TextBoxKeyPressDecimal;
            nUpEpaisseurLitDePose.ValueChanged += (o, e) => GetFactory(_modeDePose);
            nUpEpaisseurLitDePose.TextChanged += (o, e) => ValiderChamp(nUpEpaisseurLitDePose, "L'épaisseur du Lit de pose est absolument requise.");

            nUpHauteurDeCouverture.KeyPress += ClsTextBox.TextBoxKeyPressDecimal;
            // Only the cover height passes true, adding a modal Windows warning to the info
            // message.
            nUpHauteurDeCouverture.TextChanged += (o, e) => ValiderChamp(nUpHauteurDeCouverture, "La hauteur de couverture est absolument requise.", true);
            // Subscribed before GetFactory, so shoring buttons forced by the new height are
            // already set when the recalculation runs.
            nUpHauteurDeCouverture.ValueChanged += (o, e) => ActiverLesBlindages();
            nUpHauteurDeCouverture.ValueChanged += (o, e) => GetFactory(_modeDePose);

            nUpPoidsVolumique.KeyPress += ClsTextBox.TextBoxKeyPressDecimal;
            nUpPoidsVolumique.ValueChanged += (o, e) => GetFactory(_modeDePose);
            nUpPoidsVolumique.TextChanged += (o, e) => ValiderChamp(nUpPoidsVolumique, "Le Poids Volumique est absolument requis.");
        }

        /// <summary>
        /// Asks ClsTextBox.TesterSiChampVide to colour the control. When it reports the field as
        /// empty, the message goes to the info window under the current _title, and optionally to a
        /// modal warning.
        /// </summary>
        void ValiderChamp(Control control, string message, bool windowsWarning = false)
        {
            if (ClsTextBox.TesterSiChampVide(control, ThemeColor.FailColor, ThemeColor.SuccessColor, Color.Empty))
            {
                // AfficherInfo reads _message rather than taking a parameter, so the message must
                // be stored first.
                _message = message;
                AfficherInfo(FormDialog.eNotificationType.Warning);

                if (windowsWarning) Avertissement.MessageWarning(message);
            }
        }

        /// <summary>
        /// Only the direct children of each given container are subscribed. Controls nested deeper
        /// inside them get no help or tooltip handlers.
        /// </summary>
        private void SouscriptionDesChampsAuxEvenements(params Control[] parent)
        {
            foreach (Control ctl in parent)
            {
                foreach (Control ctrl in ctl.Controls)
                {
                    // The foreach variable is fresh on each iteration, so each lambda refers to
                    // its own control.
                    Action afficher = () => AffichageInfo(ctrl);

                    // Focus and mouse press both refresh the help and tooltip windows; hovering
                    // shows a floating tooltip.
                    ctrl.GotFocus += (o, e) => afficher();

                    ctrl.MouseDown += (o, e) => afficher();

                    ctrl.MouseHover += (o, e) => AffichageToolTip(ctrl);
                }
            }
        }

        /// <summary>
        /// Uses the _title and _message fields, which AffichageInfo and ValiderChamp set
        /// beforehand.
        /// </summary>
        private void AfficherInfo(FormDialog.eNotificationType notificationType)
        {
            _info.EditText(_title, _message, notificationType);
        }

        /// <summary>
        /// Looks up the control's XML description by its Name. Without a match, nothing changes and
        /// the windows keep showing the previous field.
        /// </summary>
        private void AffichageInfo(Control ctrl)
        {
            XmlMecanique mecanique = null;

            if (ClsFormControl.ComparerLesControles(_xmlMecaniques, ctrl.Name, ref mecanique))
            {
                // Stored for later warnings so AfficherInfo shows them under this field's title.
                _title = mecanique.Title;

                // Leading whitespace is trimmed for the help window but not for the tooltip
                // window.
                _help.EditText(mecanique.Title.TrimStart(), mecanique.Help.TrimStart(),
                    FormDialog.eNotificationType.Help);

                _tooltip.EditText(mecanique.Title, mecanique.Tooltip, FormDialog.eNotificationType.ToolTip);
            }
        }

        /// <summary>
        /// Shows a floating tooltip with the XML title and text, or nothing when the control has no
        /// XML entry.
        /// </summary>
        private void AffichageToolTip(Control ctrl)
        {
            XmlMecanique mecanique = null;

            if (ClsFormControl.ComparerLesControles(_xmlMecaniques, ctrl.Name, ref mecanique))
            {
                ClsToolTip.AfficherLaDescriptionDuChamp(mecanique.Title, mecanique.Tooltip, ctrl);
            }

        }

        /// <summary>
        /// Clears the help and tooltip windows only; the info window keeps its last message.
        /// </summary>
        private void EffacerInfo()
        {
            _help.EditText(string.Empty, FormDialog.eNotificationType.Help);
            _tooltip.EditText(string.Empty, FormDialog.eNotificationType.ToolTip);
        }

        /// <summary>
        /// Walks the boxes in ascending key order, so the key sets which empty field is reported
        /// and focused first. Returns true at the first empty one, and false when all are filled or
        /// the dictionary is empty.
        /// </summary>
        internal static bool VerifierLesChamps(SortedDictionary<int, TextBox> keyValuePairs)
        {
            bool test = false;

            foreach (KeyValuePair<int, TextBox> keyValuePair in keyValuePairs)
            {
                test = ClsTextBox.TesterSiChampVide(keyValuePair.Value, ThemeColor.FailColor, ThemeColor.SuccessColor, Color.Empty);

                if (test)
                {
                    Avertissement.MessageWarning("Tous les champs sont requis...");
                    keyValuePair.Value.Focus();
                    return test;
                }
            }

            return test;
        }

        /// <summary>
        /// Maps the cover height in metres to the allowed shoring types. Examples: 2.0 keeps
        /// Caisson and CSG and checks Caisson; 3.0 disables Caisson and checks CSG; 4.0 leaves only
        /// CDG, which it checks.
        /// </summary>
        private void ActiverLesBlindages()
        {
            double hauteurRemblai = Convert.ToDouble(ClsNumeric.VerifierSeparateurDecimal(nUpHauteurDeCouverture.Value.ToString()));

            // All four are re-enabled first, so each call starts from the same state whatever the
            // previous height disabled.
            rButBlindageCaisson.Enabled = true;
            rButBlindageCSG.Enabled = true;
            rButBlindageCR.Enabled = true;
            rButBlindageCDG.Enabled = true;

            switch (hauteurRemblai)
            {
                case var n when n <= 1:
                    rButBlindageCSG.Enabled = false;
                    rButBlindageCR.Enabled = false;
                    rButBlindageCDG.Enabled = false;
                    // Checking a button here raises its CheckedChanged, which also updates
                    // _blindage.
                    rButBlindageCaisson.Checked = true;
                    break;
                case var n when n > 1 && n <= 2.3:
                    rButBlindageCR.Enabled = false;
                    rButBlindageCDG.Enabled = false;
                    rButBlindageCaisson.Checked = true;
                    break;
                // CR and CDG stay enabled in this range, so the user can still move away from the
                // preselected CSG.
                case var n when n > 2.3 && n <= 3.3:
                    rButBlindageCaisson.Enabled = false;
                    rButBlindageCSG.Checked = true;
                    break;
                case var n when n > 3.3:
                    rButBlindageCaisson.Enabled = false;
                    rButBlindageCSG.Enabled = false;
                    rButBlindageCR.Enabled = false;
                    rButBlindageCDG.Checked = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Opens the free-tube dialog modally and passes it the shared companion windows and XML
        /// descriptions, so it uses the same help and info windows as this form.
        /// </summary>
        private void AjouterTubeLibre()
        {
            FormAjoutTubeLibre f = new FormAjoutTubeLibre(this, _info, _help, _tooltip, _xmlMecaniques);
            f.ShowDialog();
        }
    }
}
