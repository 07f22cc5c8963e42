/*
 * Loads, checks and saves a mechanical calculation data set (.mec) for the form, and keeps the
 * pipe drawing in step with user edits. A file is a serialized object array read by position:
 * project references, tube, mode of pose, then operating loads. Enregistrer writes the slots in
 * that order and OuvrirUnJeuDeDonnees reads them back the same way. Loading fills the controls and
 * the shared fields (_modeDePose, GetTube, soil, shoring and compaction choices), then calls
 * GetFactory with the loaded mode. The control handlers copy edited values into the shared
 * Canalisation object and repaint ucDessinCanalisation1.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Fic.FileSystem;
using ALBELOR.Divers.Conversion;
using ALBELOR.Dialogue;
using ALBELOR.Fichiers;
using ALBELOR.GlobalProjet;
using ALBELOR.Mecanique.ChargesDexploitation;
using ALBELOR.Mecanique.ModeDePose;
using ALBELOR.References;
using ALBELOR.Tubes;

namespace ALBELOR.Forms
{
    public partial class FormMecanique : Form
    {
        #region Attributs

        #region Methodes

        /// <summary>
        /// Vérification des objets si vides
        /// </summary>
        /// <returns></returns>
        private bool VerifierLesChamps()
        {
            // The checks run in a fixed order and stop at the first empty field, so each call
            // shows at most one warning. The message goes both to the _info panel and to a warning
            // box.
            if (ClsTextBox.TesterSiChampVide(tBoxFabricant, ThemeColor.FailColor, ThemeColor.SuccessColor, Color.Empty))
            {
                const string message = "Le Tube pour ce projet est requis.\nVeuillez sélectionner un Tube.";
                _info.EditText(message, FormDialog.eNotificationType.Warning);
                Avertissement.MessageWarning(message);
                return false;
            }
            else if (ClsTextBox.TesterSiChampVide(nUpPoidsVolumique, ThemeColor.FailColor, ThemeColor.SuccessColor, Color.Empty))
            {
                const string message = "Le Poids volumique pour ce projet est requis.\nVeuillez fournir un Poids volumique.";
                _info.EditText(message, FormDialog.eNotificationType.Warning);
                Avertissement.MessageWarning(message);
                return false;
            }
            else if (ClsTextBox.TesterSiChampVide(nUpEpaisseurLitDePose, ThemeColor.FailColor, ThemeColor.SuccessColor, Color.Empty))
            {
                const string message = "L'Epaisseur de lit de pose pour ce projet est requis.\nVeuillez fournir une épaisseur.";
                _info.EditText(message, FormDialog.eNotificationType.Warning);
                Avertissement.MessageWarning(message);
                return false;
            }
            else if (ClsTextBox.TesterSiChampVide(nUpHauteurDeCouverture, ThemeColor.FailColor, ThemeColor.SuccessColor, Color.Empty))
            {
                const string message = "La hauteur de couverture est requise.\nVeuillez fournir une hauteur.";
                _info.EditText(message, FormDialog.eNotificationType.Warning);
                Avertissement.MessageWarning(message);
                return false;
            }
            else if (ClsTextBox.TesterSiChampVide(nUpB, ThemeColor.FailColor, ThemeColor.SuccessColor, Color.Empty))
            {
                // For nUpB the message cites the minimum trench-width rule and tells the user to
                // raise the cover height or enter the width by hand.
                const string message = "La largeur de tranchée minimale ne respecte pas la norme 70.1.\n" +
                                       "Veuillez fournir une hauteur suffisante ou saisir manuellement la largeur.";
                _info.EditText(message, FormDialog.eNotificationType.Warning);
                Avertissement.MessageWarning(message);
                return false;
            }
            else if (ClsTextBox.TesterSiChampVide(nUpHauteurNappePhreatique, ThemeColor.FailColor, ThemeColor.SuccessColor, Color.Empty))
            {
                const string message = "La Hauteur de la Nappe Phreatique est requise.\nVeuillez fournir une hauteur.";
                _info.EditText(message, FormDialog.eNotificationType.Warning);
                Avertissement.MessageWarning(message);
                return false;
            }
            else if (ClsTextBox.TesterSiChampVide(nUpBlindageEpaisseur, ThemeColor.FailColor, ThemeColor.SuccessColor, Color.Empty))
            {
                const string message = "L'Epaisseur de blindage est requise.\nVeuillez fournir une hauteur.";
                _info.EditText(message, FormDialog.eNotificationType.Warning);
                Avertissement.MessageWarning(message);
                return false;
            }

            // Reached only when all seven fields pass. Enregistrer relies on this result before it
            // asks for a file name.
            return true;
        }

        /// <summary>
        /// Vérification des champs vides
        /// On empêche l'enregistrement si une case est vide
        /// </summary>
        private static bool VerifierLesChamps(Control parent)
        {
            // ReSharper disable once TooWideLocalVariableScope
            bool bRv = false;
            // ReSharper disable once LoopCanBeConvertedToQuery
            foreach (Control c in parent.Controls)
                if (bRv)
                    {
                        Avertissement.MessageWarning("Tous les champs  sont requis...");
                        c.Focus();
                        return bRv;
                    }

            return bRv;
        }


        /// <summary>
        /// bouton ouvrir
        /// </summary>
        private void OuvrirUnJeuDeDonnees()
        {
            // The filter matches the one in Enregistrer, so the files written there are the ones
            // offered here.
            const string filter = "Note de calcul mécanique (*.mec)|*.mec";
            string[] file = ClsFile.GetFile("Selection du fichier à charger", filter, true);

            // A null result means no file was chosen. Only the first returned path is loaded
            // afterwards.
            if (file == null)
                return;

            try
            {
                // Slots are read by position (0 references, 1 tube, 2 mode of pose, 3 charges),
                // matching the order Enregistrer writes. A null slot leaves the matching controls
                // as they were.
                object[] array = Serialisation.DeSerialiserFichierObjet(file[0]);

                // These early returns also skip the GetFactory call after the try block.
                if (array == null)
                    return;

                if (array[0] != null)
                {
                    ReferencesDuProjet reference = (ReferencesDuProjet)array[0];
                    tBoxEntreprise.Text = reference.Entreprise;
                    tBoxMaitreOeuvre.Text = reference.MaitreOeuvre;
                    tBoxNomProjet.Text = reference.NomProjet;
                    tBoxNomUtilisateur.Text = reference.NomUtilisateur;
                    dateTmPicDate.Value = reference.Date;
                }

                if (array[1] != null)
                {
                    Tube tube = (Tube)array[1];
                    tBoxFabricant.Text = tube.Fabricant;
                    tBoxGamme.Text = tube.GammeProduit;
                    tBoxType.Text = tube.Type;
                    tBoxDN.Text = tube.DiametreNominal.ToString();
                    tBoxSN.Text = tube.ClasseDeRigidite.ToString();
                    tBoxDext.Text = tube.DiametreExterieur.ToString();
                    tBoxDint.Text = tube.DiametreInterieur.ToString();
                    tBoxCertificat.Text = tube.Certificat;
                }

                if (array[2] != null)
                {
                    IModeDePose pose = (IModeDePose)array[2];
                    // GetTube and _modeDePose come from the loaded pose object, so the GetFactory
                    // call at the end uses the file's mode.
                    GetTube = pose.GetTube;
                    _modeDePose = pose.ModeDePose;

                    // Only Tranchee has its own branch. Any other mode value is handled as
                    // Remblai.
                    switch (pose.ModeDePose)
                    {
                        case eModeDePose.Tranchee:
                            {
                                Tranchee tranchee = (Tranchee)pose;

                                if (tranchee != null)
                                {
                                    rButPoseTranchee.Checked = true;
                                    // NumericUpDown.Value throws ArgumentOutOfRangeException
                                    // outside Minimum..Maximum. Such a value jumps to the catch
                                    // and leaves the later fields unfilled.
                                    nUpPoidsVolumique.Value = (decimal)tranchee.PoidsVolumique;
                                    nUpHauteurDeCouverture.Value = Convert.ToDecimal(tranchee.HauteurDeCouverture);
                                    nUpEpaisseurLitDePose.Value = Convert.ToDecimal(tranchee.EpaisseurLitDePose);
                                    tBoxProfondeurTranchee.Text = tranchee.ProfondeurDeTranchee.ToString();
                                    chkLargeurDeTRanchee.Checked = tranchee.IsLargeurDeTranchee;
                                    nUpB.Value = Convert.ToDecimal(tranchee.LargeurDeTranchee);
                                    chkBoxNappePhreatique.Checked = tranchee.IsNappePhreatique;
                                    chkBoxGeotextile.Checked = tranchee.IsGeotextile;
                                    chkBoxDejaugeage.Checked = tranchee.IsDejaugeage;
                                    nUpHauteurNappePhreatique.Value = Convert.ToDecimal(tranchee.HauteurNappePhreatique);
                                    _groupeDeSolEnPlace = tranchee.GroupeDeSolEnPlace;
                                    _blindage = tranchee.TypeDeBlindage;
                                    _groupeDeSolEnrobage = tranchee.GroupeDeSolDenrobage;
                                    nUpBlindageEpaisseur.Value = Convert.ToDecimal(tranchee.EpaisseurDeBlindage);
                                    _qualiteCompactage = tranchee.QualiteDeCompactage;
                                    _retrait = tranchee.ModeDeRetraitDuBlindage;
                                }
                                break;
                            }

                        default:
                            {
                                // The Remblai branch sets no trench width, shoring type, shoring
                                // thickness, native soil group or removal mode. Those controls and
                                // fields keep their previous values.
                                Remblai remblai = (Remblai)array[2];

                                if (remblai != null)
                                {
                                    rButPoseRemblai.Checked = true;
                                    nUpPoidsVolumique.Value = (decimal)remblai.PoidsVolumique;
                                    nUpHauteurDeCouverture.Value = Convert.ToDecimal(remblai.HauteurDeCouverture);
                                    nUpEpaisseurLitDePose.Value = Convert.ToDecimal(remblai.EpaisseurLitDePose);
                                    tBoxProfondeurTranchee.Text = remblai.ProfondeurDeTranchee.ToString();
                                    chkBoxNappePhreatique.Checked = remblai.IsNappePhreatique;
                                    chkBoxGeotextile.Checked = remblai.IsGeotextile;
                                    chkBoxDejaugeage.Checked = remblai.IsDejaugeage;
                                    nUpHauteurNappePhreatique.Value = Convert.ToDecimal(remblai.HauteurNappePhreatique);
                                    _groupeDeSolEnrobage = remblai.GroupeDeSolDenrobage;
                                    _qualiteCompactage = remblai.QualiteDeCompactage;
                                }
                                break;
                            }
                    }
                }

                if (array[3] != null)
                {
                    Charges charges = (Charges)array[3];
                    chkBoxConvoiBC.Checked = charges.IsChargesRoulantes;
                    tBoxChargesPermanentes.Text = charges.ChargesPermanentes.ToString();
                    tBoxChargesDeChantiers.Text = charges.ChargesDeChantier.ToString();
                }
            }
            catch (Exception ex)
            {
                // Exceptions from deserialization, casts and control setters end up here. Controls
                // filled before the failure keep their new values.
                Avertissement.MessageDException(ex.Message, MethodBase.GetCurrentMethod().Name);
            }

            // Runs after a full load and after a caught exception, but not after the early returns
            // for no file or a null array.
            GetFactory(_modeDePose);
        }

        private void Enregistrer()
        {
            // The project name is checked on its own and first. When it is empty,
            // VerifierLesChamps is not called and nothing is saved.
            if (ClsTextBox.TesterSiChampVide(tBoxNomProjet, ThemeColor.FailColor, ThemeColor.SuccessColor, Color.Empty))
                Avertissement.MessageWarning("Le nom du projet est requis.\nVeuillez saisir le nom du projet.");
            else
            {
                if (VerifierLesChamps() == false)
                    return;

                string file = "";
                const string filter = "Note de calcul mécanique (*.mec)|*.mec";
                // The empty initial value is always overwritten by the dialog result.
                file = ClsFile.SaveFile("Saisir le nom du fichier à enregistrer", filter);
                ReferencesDuProjet reference = RecupererLesDonneesReferencesDuProjet();
                Charges charges = RecupererLesChargesDexploitation();
                // This array order is the file format that OuvrirUnJeuDeDonnees reads back. Slot 2
                // holds _getProduct, which loading casts to IModeDePose, and slot 0 is null when
                // RecupererLesDonneesReferencesDuProjet failed.
                Serialisation.SerialiserObjetFichier(file, new object[] { reference, GetTube, _getProduct, charges });
            }
        }

        private Tube RecupererLesDonneesTube(out Tube _tube)
        {
            // The numeric text boxes are converted with ClsNumeric.ConvertirEnDouble. The same
            // instance is given back both through the out parameter and as the return value.
            Tube tube = new Tube
            {
                Fabricant = tBoxFabricant.Text,
                GammeProduit = tBoxGamme.Text,
                Type = tBoxType.Text,
                DiametreNominal = ClsNumeric.ConvertirEnDouble(tBoxDN.Text),
                ClasseDeRigidite = ClsNumeric.ConvertirEnDouble(tBoxSN.Text),
                DiametreExterieur = ClsNumeric.ConvertirEnDouble(tBoxDext.Text),
                DiametreInterieur = ClsNumeric.ConvertirEnDouble(tBoxDint.Text),
                Certificat = tBoxCertificat.Text
            };
            _tube = tube;
            return tube;
        }

        private ReferencesDuProjet RecupererLesDonneesReferencesDuProjet()
        {
            // Stays null if the constructor throws. The exception is reported and the null is
            // returned, so the saved slot 0 is null and a later load skips it.
            ReferencesDuProjet reference = null;
            try
            {
                reference = new ReferencesDuProjet(tBoxNomProjet.Text, tBoxNomUtilisateur.Text,
                    tBoxEntreprise.Text, tBoxMaitreOeuvre.Text, dateTmPicDate.Value);
            }
            catch (Exception ex)
            {
                Avertissement.MessageDException(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
            return reference;
        }

        #endregion

        #region Control

        /// <summary>
        /// Like the handlers below, this does nothing until one of the pose radio buttons is
        /// checked.
        /// </summary>
        private void tBoxDext_TextChanged(object sender, EventArgs e)
        {
            if (rButPoseTranchee.Checked != true && rButPoseRemblai.Checked != true)
                return;

            try
            {
                Canalisation.ParamCana.Epaisseur = Convert.ToDouble(nUpBlindageEpaisseur.Text);
                // The external diameter is recomputed from the internal one plus twice the
                // thickness. For example, DiamInt 500 and Epaisseur 20 give DiamExt 540.
                Canalisation.ParamCana.DiamExt = Canalisation.ParamCana.DiamInt + 2 * Canalisation.ParamCana.Epaisseur;
                // The same Canalisation object is assigned to the drawing again, and Refresh
                // forces an immediate repaint with the new values.
                ucDessinCanalisation1.ClasseDonnées = Canalisation;
                ucDessinCanalisation1.Refresh();
            }
            catch (Exception ex)
            {
                // MethodBase.GetCurrentMethod().ToString() reports the full signature, whereas
                // OuvrirUnJeuDeDonnees reports only .Name.
                Avertissement.MessageDException(ex.Message,MethodBase.GetCurrentMethod().ToString());
            }

        }

        private void tBoxDint_TextChanged(object sender, EventArgs e)
        {
            if (rButPoseTranchee.Checked != true && rButPoseRemblai.Checked != true)
                return;
            try
            {
                Canalisation.ParamCana.DiamInt = Convert.ToDouble(tBoxDint.Text);
                Canalisation.ParamCana.DiamExt = Canalisation.ParamCana.DiamInt + 2 * Canalisation.ParamCana.Epaisseur;
                ucDessinCanalisation1.ClasseDonnées = Canalisation;
                ucDessinCanalisation1.Refresh();
            }
            catch (Exception ex)
            {
                Avertissement.MessageDException(ex.Message, MethodBase.GetCurrentMethod().ToString());
            }

        }

        private void nUpHauteurDeCouverture_ValueChanged(object sender, EventArgs e)
        {
            if (rButPoseTranchee.Checked != true && rButPoseRemblai.Checked != true)
                return;
            try
            {
                // The decimal Value converts without a format error. The catch only guards the
                // assignment and the repaint.
                Canalisation.ParamPose.Hauteur = Convert.ToDouble(nUpHauteurDeCouverture.Value);
                ucDessinCanalisation1.ClasseDonnées = Canalisation;
                ucDessinCanalisation1.Refresh();
            }
            catch (Exception ex)
            {
                Avertissement.MessageDException(ex.Message, MethodBase.GetCurrentMethod().ToString());
            }

        }
        private void nUpHauteurNappePhreatique_ValueChanged(object sender, EventArgs e)
        {
            if (rButPoseTranchee.Checked != true && rButPoseRemblai.Checked != true)
                return;
            try
            {
                Canalisation.ParamNappe.Hauteur = Convert.ToDouble(nUpHauteurNappePhreatique.Value);
                ucDessinCanalisation1.ClasseDonnées = Canalisation;
                ucDessinCanalisation1.Refresh();
            }
            catch (Exception ex)
            {
                Avertissement.MessageDException(ex.Message, MethodBase.GetCurrentMethod().ToString());
            }

        }

        /// <summary>
        /// Reacts only in trench mode, while the cover-height and water-table handlers also react
        /// in embankment mode.
        /// </summary>
        private void nUpEpaisseurLitDePose_ValueChanged(object sender, EventArgs e)
        {
            if (rButPoseTranchee.Checked != true)
                return;
            try
            {
                // Changes the same ParamCana.Epaisseur used by tBoxDext_TextChanged, and then
                // recomputes DiamExt the same way.
                Canalisation.ParamCana.Epaisseur = Convert.ToDouble(nUpEpaisseurLitDePose.Value);
                Canalisation.ParamCana.DiamExt = Canalisation.ParamCana.DiamInt + 2 * Canalisation.ParamCana.Epaisseur;
                ucDessinCanalisation1.ClasseDonnées = Canalisation;
                ucDessinCanalisation1.Refresh();
            }
            catch (Exception ex)
            {
                Avertissement.MessageDException(ex.Message, MethodBase.GetCurrentMethod().ToString());
            }

        }

        private void nUpB_ValueChanged(object sender, EventArgs e)
        {
            // The trench width is sent to the drawing only for Tranchee pose. In Remblai mode,
            // edits to nUpB are not drawn.
            if (rButPoseTranchee.Checked != true)
                return;

            try
            {
                // ParamPose.Largeur holds the trench width, next to ParamPose.Hauteur, which
                // nUpHauteurDeCouverture_ValueChanged sets.
                Canalisation.ParamPose.Largeur = Convert.ToDouble(nUpB.Value);
                ucDessinCanalisation1.ClasseDonnées = Canalisation;
                ucDessinCanalisation1.Refresh();
            }
            catch (Exception ex)
            {
                Avertissement.MessageDException(ex.Message, MethodBase.GetCurrentMethod().ToString());
            }


        }
        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Process.Start with a web address hands it to the system's default handler.
            Process.Start("http://bugtracker.example/Mantis/login_page.php");
        }
        private void butAjouter_Click(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// components holds the designer-created components. They are disposed only on explicit
        /// disposal (disposing true), and the base Form is always disposed afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
