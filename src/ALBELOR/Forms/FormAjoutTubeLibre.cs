/*
 * Lets the user type a tube's characteristics by hand and hands the result to the owning
 * FormMecanique. The constructor gathers the form's text boxes into _champs. It also wires each
 * box to show its help on focus and filters keystrokes in the numeric ones. On validation, _champs
 * is checked first. Only then are the boxes read into a Tube, whose identifying values are copied
 * into the parent's boxes before the tube is given to the parent and GetFactory is called. Cancel
 * closes the form without touching the parent.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Fic.FormControls;
using ALBELOR.Dialogue;
using ALBELOR.Divers.Conversion;
using ALBELOR.GlobalProjet;
using ALBELOR.Mecanique.Xml;
using ALBELOR.Tubes;

namespace ALBELOR.Forms
{
    /// <summary>
    /// Saisie d'un tube hors catalogue (fabricant "Mode Libre") qui devient le tube du projet.
    /// </summary>
    public partial class FormAjoutTubeLibre : Form
    {
        #region Attributs privés
        /// <summary>
        /// Receives the finished tube; Valider writes into its boxes and GetTube directly.
        /// </summary>
        private readonly FormMecanique _parent;
        private readonly FormDialog _help;
        private readonly FormDialog _tooltip;
        private readonly List<XmlMecanique> _xmlMecaniques;
        /// <summary>
        /// The boxes in the order they are checked; the first empty one is refused.
        /// </summary>
        private readonly SortedDictionary<int, TextBox> _champs = new SortedDictionary<int, TextBox>();
        #endregion

        public FormAjoutTubeLibre(FormMecanique parent, FormDialog info, FormDialog help, FormDialog tooltip, List<XmlMecanique> xmlMecaniques)
        {
            InitializeComponent();
            _parent = parent;
            _help = help;
            _tooltip = tooltip;
            _xmlMecaniques = xmlMecaniques;

            // OfType walks only this form's direct Controls, so a box placed inside a container
            // would be left out of _champs; keys 0, 1, 2… follow the collection's order.
            TextBox[] champs = Controls.OfType<TextBox>().ToArray();
            for (int i = 0; i < champs.Length; i++)
            {
                TextBox champ = champs[i];
                _champs.Add(i, champ);
                // champ is declared inside the loop, so each handler keeps its own box rather than
                // the last one.
                champ.GotFocus += (o, e) => AffichageInfo(champ);
                // Text fields stay free; every characteristic after them is a number.
                if (champ != tBoxLibreFabricant && champ != tBoxLibreGammeProduit && champ != tBoxLibreType && champ != tBoxLibreCertificat)
                    champ.KeyPress += ClsTextBox.TextBoxKeyPressDecimal;
            }

            butValider.Click += (o, e) => Valider();
            butAnnuler.Click += (o, e) => Close();
        }

        /// <summary>
        /// Shows the help entry of the field, looked up by control name as FormMecanique does.
        /// </summary>
        private void AffichageInfo(Control ctrl)
        {
            XmlMecanique mecanique = null;

            // When no entry matches the name, neither dialog is updated.
            if (ClsFormControl.ComparerLesControles(_xmlMecaniques, ctrl.Name, ref mecanique))
            {
                // The help panel gets the title and text with leading whitespace trimmed; the
                // tooltip keeps the title as stored.
                _help.EditText(mecanique.Title.TrimStart(), mecanique.Help.TrimStart(), FormDialog.eNotificationType.Help);
                _tooltip.EditText(mecanique.Title, mecanique.Tooltip, FormDialog.eNotificationType.ToolTip);
            }
        }

        /// <summary>
        /// Refuses an empty field; otherwise the tube becomes the parent's tube and its results are
        /// recomputed.
        /// </summary>
        private void Valider()
        {
            // A true result means a field was refused, so no tube is built and the form stays
            // open.
            if (FormMecanique.VerifierLesChamps(_champs))
                return;

            Tube tube = new Tube
            {
                Fabricant = tBoxLibreFabricant.Text,
                GammeProduit = tBoxLibreGammeProduit.Text,
                Type = tBoxLibreType.Text,
                DiametreNominal = ClsNumeric.ConvertirEnDouble(tBoxLibreDiametreNominal.Text),
                ClasseDeRigidite = ClsNumeric.ConvertirEnDouble(tBoxLibreClasseDeRigidite.Text),
                DiametreExterieur = ClsNumeric.ConvertirEnDouble(tBoxLibreDiametreExterieur.Text),
                DiametreInterieur = ClsNumeric.ConvertirEnDouble(tBoxLibreDiametreInterieur.Text),
                Certificat = tBoxLibreCertificat.Text,
                DiametreAxeNeutre = ClsNumeric.ConvertirEnDouble(tBoxLibreDiametreAxeNeutre.Text),
                EpaisseurDeCalcul = ClsNumeric.ConvertirEnDouble(tBoxLibreEpaisseurDeCalcul.Text),
                DefautInitialDeForme = ClsNumeric.ConvertirEnDouble(tBoxLibreDefautInitialDeForme.Text),
                CoefficientDeFluage = ClsNumeric.ConvertirEnDouble(tBoxLibreCoefficientDeFluage.Text),
                ContrainteAdmissible = ClsNumeric.ConvertirEnDouble(tBoxLibreContrainteAdmissible.Text),
                CoefficientDeConcentrationDesContraintes = ClsNumeric.ConvertirEnDouble(tBoxLibreCoefficientDeConcentrationDesContraintes.Text),
                OvalisationAdmissibleCourtTerme = ClsNumeric.ConvertirEnDouble(tBoxLibreOvalisationAdmissibleCourtTerme.Text),
                OvalisationAdmissibleLongTerme = ClsNumeric.ConvertirEnDouble(tBoxLibreOvalisationAdmissibleLongTerme.Text),
                CoefficientDePoisson = ClsNumeric.ConvertirEnDouble(tBoxLibreCoefficientDePoisson.Text),
                CoefficientDamplificationDeContrainte = ClsNumeric.ConvertirEnDouble(tBoxLibreCoefficientDamplificationDeContrainte.Text)
            };

            _parent.tBoxFabricant.Text = tube.Fabricant;
            _parent.tBoxGamme.Text = tube.GammeProduit;
            _parent.tBoxType.Text = tube.Type;
            // The parent shows the converted double, not the raw text: a typed "250.0" appears as
            // "250", formatted with the current culture.
            _parent.tBoxDN.Text = tube.DiametreNominal.ToString();
            _parent.tBoxSN.Text = tube.ClasseDeRigidite.ToString();
            _parent.tBoxDext.Text = tube.DiametreExterieur.ToString();
            _parent.tBoxDint.Text = tube.DiametreInterieur.ToString();
            _parent.tBoxCertificat.Text = tube.Certificat;

            // The tube is assigned before GetFactory runs, which receives the parent's own
            // EModeDePose unchanged; the form closes only after both.
            _parent.GetTube = tube;
            _parent.GetFactory(_parent.EModeDePose);
            Close();
        }
    }
}
