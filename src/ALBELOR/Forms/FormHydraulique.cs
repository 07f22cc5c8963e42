/*
 * Sizes pipe sections in a grid. For every row it builds a CCanalisation from the row's diameter,
 * slope and flow, then writes the chosen unknown and the speed back into that row. One
 * HypothesesDeCalcul object supplies the defaults and is overwritten from the controls whenever a
 * calculation or a print reads the hypotheses. Help and tooltip texts come from the XmlHydraulique
 * list, matched by control name. User, company and manufacturer filter are kept in the registry
 * between sessions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Fic.FormControls;
using Fic.Version;
using ALBELOR.Dialogue;
using ALBELOR.Divers.Conversion;
using ALBELOR.Données.Hydraulique;
using ALBELOR.Fichiers;
using ALBELOR.GlobalProjet;
using ALBELOR.Hypothese;
using ALBELOR.Impression;
using ALBELOR.Impression.Forms;
using ALBELOR.Mecanique.Xml;
using ALBELOR.References;
using ALBELOR.Tubes;

namespace ALBELOR.Forms
{
    /// <summary>
    /// Dimensionnement hydraulique tronçon par tronçon : chaque ligne de la grille est un Calcul,
    /// l'inconnue choisie dans les hypothèses est calculée par CCanalisation.
    /// </summary>
    public partial class FormHydraulique : Form
    {
        #region Attributs privés
        /// <summary>
        /// Replaced in the constructor by the caller's list; the sort handlers only read sorted
        /// copies of it.
        /// </summary>
        private List<Tube> _listeDeTube = new List<Tube>();
        private List<XmlHydraulique> _xmlHydrauliques = new List<XmlHydraulique>();
        /// <summary>
        /// Gives the defaults in InitHypotheses, then is overwritten by RecupererLesHypotheses, so
        /// every caller gets this same instance back.
        /// </summary>
        private HypothesesDeCalcul _hypotheses = new HypothesesDeCalcul();
        #endregion

        #region Attributs publics
        public FormDialog _help { get; set; }
        public FormDialog _info { get; set; }
        public FormDialog _tooltip { get; set; }
        #endregion

        public FormHydraulique(List<Tube> tubes, List<XmlHydraulique> xmlHydrauliques)
        {
            FormDialog.NumberFormToShow = 4;
            _help = new FormDialog(this);
            _tooltip = new FormDialog(this);
            _info = new FormDialog(this);
            // Must run before any line below, since they all reach designer controls.
            InitializeComponent();
            _listeDeTube = tubes;
            _xmlHydrauliques = xmlHydrauliques;
            ThemeColor.Initialize();
            // Runs before InitEvents, so setting the check box and radio buttons here raises none
            // of this form's handlers; ChoisirLaRugosite is therefore called directly inside.
            InitHypotheses();
            dateTmPicDate.Format = DateTimePickerFormat.Custom;
            dateTmPicDate.CustomFormat = "dd/MM/yyyy";
            dateTmPicDate.Value = new ReferencesDuProjet().Date;
            // Only the direct children of these group boxes get help handlers; controls nested
            // deeper are not subscribed.
            SouscriptionDesChampsAuxEvenements(gBoxReference, gBoxHypotheses, gBoxInconnu, gBoxUnite, gBoxTube);
            InitEvents();
        }

        /// <summary>
        /// The hypotheses' defaults: fill rate 70 %, recommended roughness for waste water, unknown
        /// flow in l/s.
        /// </summary>
        private void InitHypotheses()
        {
            cBoxTauxDeRemplissage.DataSource = _hypotheses.ChargerLesTauxDeRemplissage(100);
            // The default is selected by value among the rates just loaded.
            cBoxTauxDeRemplissage.SelectedItem = _hypotheses.TauxDeRemplissage;
            chkBoxRugositeRecommandee.Checked = _hypotheses.RugositeRecommandeeChecked;
            // Waste water is checked first so the roughness filled next is the waste-water one.
            rButEauxUsees.Checked = true;
            ChoisirLaRugosite();
            // If the default unknown is not the flow, this only unchecks the flow button and
            // leaves the others as designed.
            rButInconnuDebit.Checked = _hypotheses.EInconnu == eInconnu.Débit;
            rButLitreParSeconde.Checked = _hypotheses.EDebitUnite == eDebitUnite.LitreParSeconde;
        }

        private void InitEvents()
        {
            // The CheckedChanged handler of rButTubeFabricant is attached further down in this
            // method, so checking it here already fills the combo sorted by manufacturer.
            Load += (o, e) =>
            {
                rButTubeFabricant.Checked = true;
                tBoxNomUtilisateur.Text = ClsWindows.ReadRegistry("User", "");
                tBoxEntreprise.Text = ClsWindows.ReadRegistry("Enterprise", "");
                Text += " - " + ClsVersion.GetInstance().AppVers;

                // Each dialog starts with empty text and its own notification type; EditText fills
                // them later.
                _help.MessageAccess(string.Empty, FormDialog.eNotificationType.Help, Color.White);
                _tooltip.MessageAccess(string.Empty, FormDialog.eNotificationType.ToolTip, Color.White);
                _info.MessageAccess(string.Empty, FormDialog.eNotificationType.Info, Color.White);

                // Restores the saved manufacturer filter after the combo has been refilled.
                cBoxFiltreTube.Text = ClsWindows.ReadRegistry("Fabricant", "");
            };

            // The three dialogs were built with this form as owner and are closed with it.
            FormClosed += (o, e) =>
            {
                _help.Close();
                _info.Close();
                _tooltip.Close();
            };

            // Values are saved on leaving the box, so the next Load shows them again.
            tBoxNomUtilisateur.Leave += (o, e) => ClsWindows.WriteRegistry("User", tBoxNomUtilisateur.Text);
            tBoxEntreprise.Leave += (o, e) => ClsWindows.WriteRegistry("Enterprise", tBoxEntreprise.Text);
            // Saved only while sorting by manufacturer, so a range or type text never replaces the
            // stored manufacturer.
            cBoxFiltreTube.SelectedValueChanged += (o, e) => { if (rButTubeFabricant.Checked) ClsWindows.WriteRegistry("Fabricant", cBoxFiltreTube.Text); };

            // The recommended roughness follows the kind of water; otherwise the value is typed.
            chkBoxRugositeRecommandee.CheckedChanged += (o, e) => ChoisirLaRugosite();
            rButEauxUsees.CheckedChanged += (o, e) => ChoisirLaRugosite();
            // Only decimal input is accepted; the text is converted when the hypotheses are read.
            tBoxRugosite.KeyPress += ClsTextBox.TextBoxKeyPressDecimal;

            // Each sort choice refills the combo from a sorted copy; only the manufacturer sort is
            // given the saved text.
            rButTubeFabricant.CheckedChanged += (o, e) =>
                ClsComboBox.TubeFabricant(_listeDeTube.OrderBy(l => l.Fabricant).ToList(), cBoxFiltreTube, ClsWindows.ReadRegistry("Fabricant", ""));
            rButTubeGammeProduit.CheckedChanged += (o, e) =>
                ClsComboBox.TubeGammeProduit(_listeDeTube.OrderBy(l => l.GammeProduit).ToList(), cBoxFiltreTube);
            rButTubeType.CheckedChanged += (o, e) =>
                ClsComboBox.TubeType(_listeDeTube.OrderBy(l => l.Type).ToList(), cBoxFiltreTube);
            // Opens the tube list filtered by whatever text the combo shows.
            butOuvrirListeTube.Click += (o, e) => ClsComboBox.FiltrerLaComboBox(this, cBoxFiltreTube.Text, _listeDeTube);

            butCalculer.Click += (o, e) => CalculIconnu(dGViewCalcul);
            butImprimer.Click += (o, e) => Imprimer();
            butQuitter.Click += (o, e) => Close();
        }

        private void ChoisirLaRugosite()
        {
            bool recommandee = chkBoxRugositeRecommandee.Checked;
            // The water-kind buttons only matter with recommended roughness; when unchecked, the
            // box becomes editable and keeps its last value.
            rButEauxUsees.Enabled = rButEauxPluviales.Enabled = recommandee;
            tBoxRugosite.ReadOnly = recommandee;
            if (recommandee)
                tBoxRugosite.Text = (rButEauxUsees.Checked ? _hypotheses.RugositeEauxUsees : _hypotheses.RugositeEauxPluviales).ToString();
        }

        /// <summary>
        /// The hypotheses as the window shows them.
        /// </summary>
        public HypothesesDeCalcul RecupererLesHypotheses()
        {
            // With nothing selected, the previous rate is kept.
            _hypotheses.TauxDeRemplissage = Convert.ToInt32(cBoxTauxDeRemplissage.SelectedItem ?? _hypotheses.TauxDeRemplissage);
            _hypotheses.RugositeRecommandeeChecked = chkBoxRugositeRecommandee.Checked;
            _hypotheses.Rugosite = ClsNumeric.ConvertirEnDouble(tBoxRugosite.Text);
            // Slope is tested before diameter; any other case, including no button checked, gives
            // the flow.
            _hypotheses.EInconnu = rButInconnuPente.Checked ? eInconnu.Pente : rButInconnuDiametre.Checked ? eInconnu.Diamètre : eInconnu.Débit;
            // Only m³/h is tested, so every other state means l/s.
            _hypotheses.EDebitUnite = rButMetreCubeParHeure.Checked ? eDebitUnite.MetreCubeParHeure : eDebitUnite.LitreParSeconde;
            return _hypotheses;
        }

        public ReferencesDuProjet RecupererLesDonneesReferencesDuProjet()
            => new ReferencesDuProjet(tBoxNomProjet.Text, tBoxNomUtilisateur.Text, tBoxEntreprise.Text, tBoxMaitreOeuvre.Text, dateTmPicDate.Value);

        /// <summary>
        /// Computes, for every section of the grid, the unknown chosen in the hypotheses, and puts
        /// it back in its row with the speed. An error of the calculation is shown in the info
        /// window.
        /// </summary>
        public void CalculIconnu(DataGridView grille)
        {
            // Read once, so every row of one run uses the same hypotheses.
            HypothesesDeCalcul hypotheses = RecupererLesHypotheses();
            // Same order as the unknown: slope, then diameter, and the flow as fallback.
            eModeDeCalculCanalisation mode = hypotheses.EInconnu == eInconnu.Pente ? eModeDeCalculCanalisation.mccCalculDeLaPente
                                           : hypotheses.EInconnu == eInconnu.Diamètre ? eModeDeCalculCanalisation.mccCalculDuDiamètreIntérieur
                                           : eModeDeCalculCanalisation.mccCalculDuDébit;

            foreach (DataGridViewRow row in grille.Rows)
            {
                // The grid's empty input row holds no section.
                if (row.IsNewRow) continue;

                // A projected diameter above zero wins. For example, with projected 0 and
                // calculated 300, the 300 is used.
                double diametreProjete = ClsNumeric.ConvertirEnDouble(row.Cells[dDiametreInterieurProjete.Index].Value);
                // A new object for each row. It shares _info so its own messages reach the info
                // window.
                CCanalisation canalisation = new CCanalisation(_info)
                {
                    TauxDeRemplissage = hypotheses.TauxDeRemplissage,
                    DebitUnite = hypotheses.EDebitUnite,
                    DiamètreIntérieur = diametreProjete > 0 ? diametreProjete : ClsNumeric.ConvertirEnDouble(row.Cells[dDiametreInterieurCalcule.Index].Value),
                    Pente = ClsNumeric.ConvertirEnDouble(row.Cells[dPente.Index].Value),
                    Débit = ClsNumeric.ConvertirEnDouble(row.Cells[dDebit.Index].Value),
                    ModeDeCalculCanalisation = mode
                };

                // The error is read after all inputs are set; the results below are written even
                // when it is not Ok.
                eErreurCalculCanalisation erreur = canalisation.ErreurCalculCanalisation;
                switch (hypotheses.EInconnu)
                {
                    case eInconnu.Débit:
                        // Only the flow and the speed are rounded to two decimals; slope and
                        // diameter are written as computed.
                        row.Cells[dDebit.Index].Value = Math.Round(canalisation.Débit, 2);
                        break;
                    case eInconnu.Pente:
                        row.Cells[dPente.Index].Value = canalisation.Pente;
                        break;
                    case eInconnu.Diamètre:
                        row.Cells[dDiametreInterieurCalcule.Index].Value = canalisation.DiamètreIntérieurThéorique;
                        break;
                }
                // The speed is written whatever the unknown.
                row.Cells[dVitesse.Index].Value = Math.Round(canalisation.VitesseDeLEffluent, 2);

                // The warning names the section by its Tronçon cell, so several failing rows give
                // separate messages.
                if (erreur != eErreurCalculCanalisation.eccCalculOk)
                    _info.EditText("Tronçon " + row.Cells[dTroncon.Index].Value, "Erreur de calcul : " + erreur, FormDialog.eNotificationType.Warning);
            }
        }

        /// <summary>
        /// The note prints the grid as it stands: its column headers, then one line a section, in
        /// column order (the speed third).
        /// </summary>
        private void Imprimer()
        {
            try
            {
                // The first entry is the header row, matching the column order of the data rows.
                List<string[]> statistiques = new List<string[]>
                {
                    dGViewCalcul.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray()
                };
                // Cells follow column order, and an empty cell becomes an empty string through
                // Convert.ToString.
                List<string[]> resultatCollecteur = dGViewCalcul.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                    .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()).ToList();
                // The hypotheses are read again from the controls, so the note shows the current
                // settings, which may differ from those of the last calculation.
                Form form = new FormPrint(this, "NOTE DE CALCUL", ModeImpression.ImpressionHydraulique,
                                          new object[]
                                          {
                                              RecupererLesDonneesReferencesDuProjet(), RecupererLesHypotheses(), statistiques, resultatCollecteur
                                          });
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                // Any failure while building or showing the print window is reported with this
                // method's name instead of closing the form.
                Avertissement.MessageDException(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Focus and hover on an input show its help entry, found by control name.
        /// </summary>
        private void SouscriptionDesChampsAuxEvenements(params Control[] parent)
        {
            foreach (Control ctl in parent)
            {
                foreach (Control ctrl in ctl.Controls)
                {
                    // Focus and mouse click update both dialog windows; hover only shows a local
                    // tooltip next to the control.
                    ctrl.GotFocus += (o, e) => AffichageInfo(ctrl);
                    ctrl.MouseDown += (o, e) => AffichageInfo(ctrl);
                    ctrl.MouseHover += (o, e) => AffichageToolTip(ctrl);
                }
            }
        }

        private void AffichageInfo(Control ctrl)
        {
            XmlHydraulique hydraulique = null;

            // Nothing is shown when no entry matches the control's name.
            if (ClsFormControl.ComparerLesControles(_xmlHydrauliques, ctrl.Name, ref hydraulique))
            {
                // Leading spaces are trimmed for the help window only; the tooltip window gets the
                // title unchanged.
                _help.EditText(hydraulique.Title.TrimStart(), hydraulique.Help.TrimStart(), FormDialog.eNotificationType.Help);
                _tooltip.EditText(hydraulique.Title, hydraulique.Tooltip, FormDialog.eNotificationType.ToolTip);
            }
        }

        private void AffichageToolTip(Control ctrl)
        {
            XmlHydraulique hydraulique = null;

            if (ClsFormControl.ComparerLesControles(_xmlHydrauliques, ctrl.Name, ref hydraulique))
                ClsToolTip.AfficherLaDescriptionDuChamp(hydraulique.Title, hydraulique.Tooltip, ctrl);
        }
    }
}
