/*
 * Sets up a Windows Forms window that gathers the inputs for a buried-pipe mechanical check:
 * project references, the chosen tube, operating loads, laying mode, soil groups, compaction,
 * shoring and groundwater. It also holds the tube and result objects. Each constructor runs the
 * same steps in a fixed order: InitializeComponent, InitilizeTranchee, an Initialize overload, the
 * project date setup, then InitEvents. The overloads that take a tube list first build three
 * FormDialog helpers, then keep the caller's tube list and create a Membre bound to the logo
 * controls. The overload that also takes XML data additionally calls
 * SouscriptionDesChampsAuxEvenements on fifteen group boxes.
 */
using AffichageCana;

using ALBELOR.Dialogue;
using ALBELOR.Fournisseurs.Membres;
using ALBELOR.Fichiers;
using ALBELOR.Mecanique.ModeDePose;
using ALBELOR.Mecanique.ResultatsDuProjet;
using ALBELOR.Mecanique.Xml;
using ALBELOR.Tubes;

using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace ALBELOR.Forms
{
    public partial class FormMecanique : Form
    {
        #region Attributs privés
        /// <summary>
        /// Current laying-mode choices. These five have no initializer, so each starts at its
        /// enum's default value until something assigns it.
        /// </summary>
        private Mecanique.ModeDePose.eBlindage _blindage;
        private Mecanique.ModeDePose.eGroupeDeSol _groupeDeSolEnPlace;
        private Mecanique.ModeDePose.eGroupeDeSol _groupeDeSolEnrobage;
        private Mecanique.ModeDePose.eRetrait _retrait;
        private Mecanique.ModeDePose.eQualiteCompactage _qualiteCompactage;
        /// <summary>
        /// Unlike the enums above, the laying mode starts explicitly as Tranchee and is exposed
        /// through EModeDePose.
        /// </summary>
        private eModeDePose _modeDePose = eModeDePose.Tranchee;
        /// <summary>
        /// Private auto-properties. No value is assigned to the factory or the member in the
        /// declarations, so they hold null until code sets them.
        /// </summary>
        private Mecanique.ModeDePose.IModeDePoseFactory _modeDePoseFactory { get; set; }
        private Fournisseurs.Membres.Membre _membre { get; set; }
        private double _largeurMinimale;
        /// <summary>
        /// Created when the form is constructed, so GetTube and the results object are non-null
        /// from the start.
        /// </summary>
        private Tube _tube = new Tube();
        private Mecanique.ResultatsDuProjet.Resultats _resultats = new Mecanique.ResultatsDuProjet.Resultats();
        /// <summary>
        /// Among the shown code, only the Initialize overload that takes XML data assigns this
        /// list.
        /// </summary>
        private List<Mecanique.Xml.XmlMecanique> _xmlMecaniques { get; set; }
        private string _message;
        private string _title;
        #endregion
        #region Contrôles
        /// <summary>
        /// Designer-managed container for components that need disposing with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label label5;
        public TextBox tBoxEntreprise;
        private Label label4;
        private Label label3;
        public TextBox tBoxMaitreOeuvre;
        private Label label2;
        public TextBox tBoxNomUtilisateur;
        public TextBox tBoxNomProjet;
        private Label label1;
        public GroupBox gBoxReference;
        private ToolStrip toolStrip1;
        private ToolStripButton butOuvrirUnJeuDeDonnees;
        private ToolStripButton butEnregistrer;
        private ToolStripButton butImprimer;
        private ToolStripButton butQuitter;
        private SplitContainer splitContainerPrincipal;
        private SplitContainer splitContainerSecondaireBas;
        private SplitContainer splitContainer3;
        private StatusStrip statusStrip1;
        private SplitContainer splitContainerSimulationEtResultats;
        private SplitContainer splitContainerCharges;
        private SplitContainer splitContainerTube;
        public GroupBox gBoxTube;
        private Button butOuvrirListeTube;
        public ComboBox cBoxFiltreTube;
        public RadioButton rButTubeType;
        public RadioButton rButTubeGammeProduit;
        public RadioButton rButTubeFabricant;
        private Label label6;
        public GroupBox gBoxFournisseur;
        private Label label14;
        public TextBox tBoxCertificat;
        private Label label13;
        public TextBox tBoxDint;
        private Label label12;
        public TextBox tBoxDext;
        private Label label11;
        public TextBox tBoxSN;
        private Label label9;
        public TextBox tBoxDN;
        private Label label10;
        public TextBox tBoxType;
        private Label label7;
        public TextBox tBoxGamme;
        private Label label8;
        public TextBox tBoxFabricant;
        public DateTimePicker dateTmPicDate;
        public GroupBox gBoxChargeDexploitation;
        private Label label20;
        public TextBox tBoxChargesPermanentes;
        private Label label15;
        public TextBox tBoxChargesDeChantiers;
        public CheckBox chkBoxConvoiBC;
        public GroupBox groupBox3;
        public GroupBox gBoxNappe;
        private Label lblHauteurNappePhreatique;
        public NumericUpDown nUpHauteurNappePhreatique;
        public GroupBox gBoxTrancheeBlindage;
        public GroupBox gBoxEpaisseurBlindage;
        public NumericUpDown nUpBlindageEpaisseur;
        public GroupBox gBoxRetraitBlindage;
        public RadioButton rButBlindageCas3;
        public RadioButton rButBlindageCas2;
        public RadioButton rButBlindageCas1;
        public RadioButton rButBlindageCDG;
        public RadioButton rButBlindageCR;
        public RadioButton rButBlindageCSG;
        public RadioButton rButBlindageCaisson;
        public RadioButton rButBlindageSans;
        public GroupBox gBoxRemblaiGroupSolEnrobage;
        public RadioButton rButGroupeSolEnPlaceG5;
        public RadioButton rButGroupeSolEnrobageG4;
        public RadioButton rButGroupeSolEnrobageG3;
        public RadioButton rButGroupeSolEnrobageG2;
        public RadioButton rButGroupeSolEnrobageG1;
        public GroupBox gBoxQualiteDeCompactage;
        public RadioButton rButQ5t2;
        public RadioButton rButQ5t1;
        public RadioButton rButQ4t1;
        public RadioButton rButGroupeSolEnPlaceG4;
        public RadioButton rButGroupeSolEnPlaceG3;
        public RadioButton rButGroupeSolEnPlaceG2;
        public RadioButton rButGroupeSolEnPlaceG1;
        public GroupBox gBoxLargeurTranchee;
        private Label label22;
        public NumericUpDown nUpHauteurDeCouverture;
        public NumericUpDown nUpPoidsVolumique;
        private Label label21;
        public GroupBox gBoxModeDePose;
        public RadioButton rButPoseTranchee;
        public RadioButton rButPoseRemblai;
        public CheckBox chkBoxNappePhreatique;
        public GroupBox gBoxProfondeur;
        private Label label25;
        public TextBox tBoxProfondeurTranchee;
        private Label label24;
        public NumericUpDown nUpEpaisseurLitDePose;
        private ToolTip toolTip1;
        private ToolStripButton butAbout;
        public CheckBox chkBoxDejaugeage;
        public GroupBox gBoxGeotextile;
        public CheckBox chkBoxGeotextile;
        public GroupBox gBoxPV;
        public CheckBox chkLargeurDeTRanchee;
        private Label label23;
        public NumericUpDown nUpB;
        private Label lblMessage;
        private GroupBox groupBoxRésultats;
        private LinkLabel linkLabel3;
        public GroupBox gBoxGroupSolEnPlace;
        private PictureBox pBoxLogo;
        private PictureBox pBoxLogoMembre;
        public GroupBox gBoxLogoMembre;
        private Button butAjouter;
        private Label lblLogoMembre;
        private Button butAjouterTube;
        private Panel panel1;
        private Label label37;
        private Label label36;
        private TextBox tbPressionCritiqueCourtTerme;
        private Label label35;
        private TextBox tbAngle;
        private Label label34;
        private TextBox tbPressionELU;
        private Label label32;
        private TextBox tbMomentFléchissant;
        private Label label33;
        private TextBox tbPressionCritique;
        private Label label31;
        private TextBox tbPressionChargesExp;
        private Label label30;
        private TextBox tbPressionDueAuRemblai;
        private Label label29;
        private TextBox tbCoefficientDeSécurité;
        private Label label28;
        private TextBox tbContrainteMaximale;
        private Label label27;
        private TextBox tbPressionMoyenne;
        private Label label26;
        private TextBox tbPresssionVerticale;
        public GroupBox gBoxResultatsLongTerme;
        private Label lblOvalisationLongTermeAdmissible;
        private Label label18;
        private Label lblFlambementMinimum;
        public TextBox tBoxFlambementLongTerme;
        private Label label19;
        private TextBox tBoxOvalisationLongTerme;
        public GroupBox gBoxResultatsCourtTerme;
        private Label lblOvalisationCourtTermeAdmissible;
        private Label lblContrainteAdmissible;
        private Label label17;
        public TextBox tBoxContrainteCourtTerme;
        private Label label16;
        public TextBox tBoxOvalisationCourtTerme;
        private GroupBox gBoxSimulation;
        public AffichageCana.DessinCanalisation.ucDessinCanalisation ucDessinCanalisation1;
        public RadioButton rButGroupeSolEnrobageGravette;
        private Label labelWarningHauteurCouvInf80cm;
        private PictureBox pictureBoxWarningHauteurCouvInf80cm;
        #endregion
        #region Attributs publics
        /// <summary>
        /// Simple read/write access to _modeDePose with no validation, so any enum value can be
        /// stored.
        /// </summary>
        public eModeDePose EModeDePose
        {
            get
            {
                return _modeDePose;
            }
            set
            {
                _modeDePose = value;
            }
        }
        /// <summary>
        /// Despite its name, this is a property: the setter replaces the whole Tube instance rather
        /// than updating the existing one.
        /// </summary>
        public Tube GetTube
        {
            get
            {
                return _tube;
            }
            set { _tube = value; }
        }
        /// <summary>
        /// The product print list starts as null, but the results print list starts as an empty
        /// list, so code reading _listeProductImprimer has to allow for null.
        /// </summary>
        private object _getProduct = null;
        private List<string> _listeProductImprimer = null;
        private List<string> _listeResultatsImprimer = new List<string>();
        private SortedDictionary<string, Control> _listeControles { get; set; }
        /// <summary>
        /// Help, info and tooltip dialogs. Only the two constructors that take tubes create them;
        /// the parameterless constructor does not assign them.
        /// </summary>
        public FormDialog _help { get; set; }
        public FormDialog _info { get; set; }
        public FormDialog _tooltip { get; set; }
        /// <summary>
        /// Starts as an empty list. Initialize(tubes) replaces it with the caller's own list
        /// object, so later changes the caller makes to that list are visible here.
        /// </summary>
        private List<Tube> _listeDeTube { get; set; } = new List<Tube>();
        public CCanalisation Canalisation { get; set; } = new CCanalisation();
        #endregion
        /// <summary>
        /// Parameterless path: it creates no FormDialog helpers and no Membre, and its Initialize
        /// overload only sets up ThemeColor.
        /// </summary>
        public FormMecanique()
        {
            InitializeComponent();
            InitilizeTranchee();
            Initialize();
            InitReferenceDuProjet();
            InitEvents();
        }

        public FormMecanique(List<Tube> tubes)
        {
            // NumberFormToShow is assigned through the class rather than an instance, so the value
            // 4 is set before the three dialogs are built and applies to every FormDialog.
            FormDialog.NumberFormToShow = 4;
            _help = new FormDialog(this);
            _tooltip = new FormDialog(this);
            _info = new FormDialog(this);
            // InitializeComponent must come before Initialize(tubes), because the Membre built
            // there receives controls that InitializeComponent creates.
            InitializeComponent();
            InitilizeTranchee();
            Initialize(tubes);
            InitReferenceDuProjet();
            InitEvents();
        }
        /// <summary>
        /// Same sequence as the tube-only constructor, but the XML descriptions are also passed on
        /// so that Initialize can store them and subscribe the group boxes.
        /// </summary>
        public FormMecanique(List<Tube> tubes, List<Mecanique.Xml.XmlMecanique> xmlMecaniques)
        {
            FormDialog.NumberFormToShow = 4;
            _help = new FormDialog(this);
            _tooltip = new FormDialog(this);
            _info = new FormDialog(this);
            InitializeComponent();
            InitilizeTranchee();
            Initialize(tubes, xmlMecaniques);
            InitReferenceDuProjet();
            InitEvents();
        }
        private void Initialize()
        {
            ThemeColor.Initialize();
        }
        private void Initialize(List<Tube> tubes)
        {
            _listeDeTube = tubes;
            // butAjouter, pBoxLogoMembre and lblLogoMembre are handed to Membre here. They have
            // already been created because the constructors call InitializeComponent before this
            // method.
            _membre = new Membre(butAjouter, pBoxLogoMembre, lblLogoMembre);
            ThemeColor.Initialize();
        }
        private void Initialize(List<Tube> tubes, List<Mecanique.Xml.XmlMecanique> xmlMecaniques)
        {
            _listeDeTube = tubes;
            _membre = new Membre(butAjouter, pBoxLogoMembre, lblLogoMembre);
            // Stores the caller's list reference as-is. A null argument would leave _xmlMecaniques
            // null.
            _xmlMecaniques = xmlMecaniques;

            // Fifteen group boxes, from project references through the shoring boxes, are passed
            // to the subscription call. Only this overload does that step; the other two
            // Initialize overloads skip it.
            Control[] c = { gBoxReference, gBoxTube, gBoxChargeDexploitation, gBoxModeDePose,gBoxPV, gBoxProfondeur, gBoxLargeurTranchee, gBoxNappe,
            gBoxGeotextile, gBoxGroupSolEnPlace, gBoxRemblaiGroupSolEnrobage, gBoxQualiteDeCompactage, gBoxTrancheeBlindage, gBoxEpaisseurBlindage, gBoxRetraitBlindage};
            SouscriptionDesChampsAuxEvenements(c);
            // All three overloads call ThemeColor.Initialize, and in the tube-taking ones it runs
            // after the other setup.
            ThemeColor.Initialize();
        }
        private void InitReferenceDuProjet()
        {
            // A ReferencesDuProjet instance is built here only to read its Date for the picker.
            var referencesDuProjet = new References.ReferencesDuProjet();
            // The Format property must be Custom for CustomFormat to take effect, so it is set
            // first. The chosen pattern shows a two-digit day, a two-digit month and a four-digit
            // year, separated by slashes.
            dateTmPicDate.Format = DateTimePickerFormat.Custom;
            dateTmPicDate.CustomFormat = "dd/MM/yyyy";
            // Assigning Value last means the initial date appears in the custom format that was
            // just set.
            dateTmPicDate.Value = referencesDuProjet.Date;
        }
    }
}
