/*
 * Shows a borderless, read-only grid of tubes and copies the tube the user clicks into the form
 * that opened it. The filtering constructor binds only tubes whose maker, product range or type
 * equals the filter, and InitEvents wires Escape to close and tints the row under the mouse. A
 * click first runs dGViewFournisseur_CellClick, which rebuilds a Tube from the row's cells and
 * writes it either into the hydraulic calculation grid or into the mechanical form's fields; the
 * second click handler then closes the popup.
 */
using ALBELOR.Divers.Conversion;
using ALBELOR.Fichiers;
using ALBELOR.Forms;
using ALBELOR.GlobalProjet;
using ALBELOR.Hydraulique.MethodeDeCalcul;
using ALBELOR.Tubes;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ALBELOR.Hydraulique.Forms
{
    public partial class FormPopupFournisseur : Form
    {
        /// <summary>
        /// Whole list passed in, kept even when the grid shows only the filtered subset.
        /// </summary>
        private List<Tube> _listDeTube;
        /// <summary>
        /// Form that opened the popup and receives the clicked tube; only the three-argument
        /// constructor sets it, and its Name decides how the tube is written back.
        /// </summary>
        Form _parent;

        #region CONSTRUCTEURS
        /// <summary>
        /// Events are wired but nothing is bound to the grid.
        /// </summary>
        public FormPopupFournisseur()
        {
            InitializeComponent();
            InitEvents();
        }

        /// <summary>
        /// Binds the whole list with no filter or frozen columns.
        /// </summary>
        public FormPopupFournisseur(List<Tube> list)
        {
            InitializeComponent();
            this._listDeTube = list;
            InitEvents();
            // Clearing the data source first makes the grid drop its previous binding before the
            // new list is bound.
            dGViewFournisseur.DataSource = null;
            dGViewFournisseur.DataSource = _listDeTube;
        }

        public FormPopupFournisseur(Form parent, List<Tube> list, string filtre)
        {
            InitializeComponent();
            Initialize(list, filtre);
            this._parent = parent;
            InitEvents();
        }
        #endregion

        private void Initialize(List<Tube> list, string filtre)
        {
            _listDeTube = list;       

            // A tube is kept if any one of its three text fields equals the filter, then sorted by
            // stiffness class, nominal, outer and inner diameter in turn; for example SN 4 / DN
            // 300 comes before SN 8 / DN 200.
            List<Tube> filterList = (from l in list where l.Fabricant == filtre ||
                                                          l.GammeProduit == filtre ||
                                                          l.Type == filtre
                                                          orderby 
                                                          l.ClasseDeRigidite,
                                                          l.DiametreNominal,
                                                          l.DiametreExterieur,
                                                          l.DiametreInterieur 
                                                          select l).ToList();
            dGViewFournisseur.DataSource = null;
            dGViewFournisseur.DataSource = filterList;

            // The first eight displayed columns are frozen.
            ClsDataGridView.FigerLesColonnes(dGViewFournisseur, new int[] { 0, 1, 2, 3, 4, 5, 6, 7 });
        }

        private void InitEvents()
        {
            // KeyPreview lets the form see Escape before the focused grid does, so Escape closes
            // the popup from any control.
            this.KeyPreview = true;
            this.KeyDown += (object o, KeyEventArgs e) => { if (e.KeyCode == Keys.Escape) Close(); };
            // Handlers run in the order they are added, so the row is copied to the parent before
            // the next line's handler calls Close.
            dGViewFournisseur.CellClick += new DataGridViewCellEventHandler(dGViewFournisseur_CellClick);
            dGViewFournisseur.CellClick += (object o, DataGridViewCellEventArgs e) => Close();
            // Header cells report RowIndex -1, which CouleurArrierePlan ignores; leaving a row
            // sets Color.Empty so the default row colour shows again.
            dGViewFournisseur.CellMouseMove += (object o, DataGridViewCellMouseEventArgs e) => ClsDataGridView.CouleurArrierePlan(dGViewFournisseur, e.RowIndex, ThemeColor.LightBlueColor);
            dGViewFournisseur.CellMouseLeave += (object o, DataGridViewCellEventArgs e) => ClsDataGridView.CouleurArrierePlan(dGViewFournisseur, e.RowIndex, Color.Empty);
        }

        private void dGViewFournisseur_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int rowSelected = e.RowIndex;
            if (rowSelected == -1) return; //Rien n'est encore sélectionné!
            try
            {
                // Cells are addressed by column index through Tube_Enum, which dragging a column
                // in the grid does not change; a null cell makes Value.ToString() throw, and the
                // catch reports it before anything reaches the parent.
                Tube tube = new Tube()
                {
                    Fabricant = dGViewFournisseur.Rows[rowSelected].Cells[(int)Tube_Enum.Fabricant].Value.ToString().Trim(),
                    GammeProduit = dGViewFournisseur.Rows[rowSelected].Cells[(int)Tube_Enum.Gamme_de_produit].Value.ToString().Trim(),
                    Type = dGViewFournisseur.Rows[rowSelected].Cells[(int)Tube_Enum.Type].Value.ToString().Trim(),
                    DiametreNominal = ClsNumeric.ConvertirEnDouble(dGViewFournisseur.Rows[rowSelected].Cells[(int)Tube_Enum.Diametre_nominal].Value),
                    ClasseDeRigidite = ClsNumeric.ConvertirEnDouble(dGViewFournisseur.Rows[rowSelected].Cells[(int)Tube_Enum.Classe_de_rigidite_annulaire].Value),
                    DiametreExterieur = ClsNumeric.ConvertirEnDouble(dGViewFournisseur.Rows[rowSelected].Cells[(int)Tube_Enum.Diametre_exterieur].Value),
                    DiametreInterieur = ClsNumeric.ConvertirEnDouble(dGViewFournisseur.Rows[rowSelected].Cells[(int)Tube_Enum.Diametre_interieur].Value),
                    Certificat = dGViewFournisseur.Rows[rowSelected].Cells[(int)Tube_Enum.Certificat].Value.ToString().Trim(),
                    DiametreAxeNeutre = ClsNumeric.ConvertirEnDouble(dGViewFournisseur.Rows[rowSelected].Cells[(int)Tube_Enum.Diametre_axe_neutre].Value),
                    EpaisseurDeCalcul = ClsNumeric.ConvertirEnDouble(dGViewFournisseur.Rows[rowSelected].Cells[(int)Tube_Enum.Epaisseur_de_calcul].Value),
                    DefautInitialDeForme = ClsNumeric.ConvertirEnDouble(dGViewFournisseur.Rows[rowSelected].Cells[(int)Tube_Enum.Defaut_initial_de_forme].Value),
                    CoefficientDeFluage = ClsNumeric.ConvertirEnDouble(dGViewFournisseur.Rows[rowSelected].Cells[(int)Tube_Enum.Coefficient_de_fluage].Value),
                    ContrainteAdmissible = ClsNumeric.ConvertirEnDouble(dGViewFournisseur.Rows[rowSelected].Cells[(int)Tube_Enum.Contrainte_admissible_debut_de_vie].Value),
                    CoefficientDeConcentrationDesContraintes = ClsNumeric.ConvertirEnDouble(dGViewFournisseur.Rows[rowSelected].Cells[(int)Tube_Enum.Coefficient_de_concentration_des_contraintes].Value),
                    OvalisationAdmissibleCourtTerme = ClsNumeric.ConvertirEnDouble(dGViewFournisseur.Rows[rowSelected].Cells[(int)Tube_Enum.Ovalisation_admissible_court_terme].Value),
                    OvalisationAdmissibleLongTerme = ClsNumeric.ConvertirEnDouble(dGViewFournisseur.Rows[rowSelected].Cells[(int)Tube_Enum.Ovalisation_admissible_long_terme].Value),
                    CoefficientDePoisson = ClsNumeric.ConvertirEnDouble(dGViewFournisseur.Rows[rowSelected].Cells[(int)Tube_Enum.Coefficient_de_poisson].Value),
                    CoefficientDamplificationDeContrainte = ClsNumeric.ConvertirEnDouble(dGViewFournisseur.Rows[rowSelected].Cells[(int)Tube_Enum.Coefficient_damplification_de_contrainte_pour_les_charges_dynamiques].Value)
                };

                // TubeProjete joins maker, range, type, stiffness and nominal diameter with
                // spaces; maker A, range B, type C, SN 8, DN 200 gives "A B C 8 200".
                Calcul calcul = new Calcul()
                {
                    DintProjete = tube.DiametreInterieur,
                    TubeProjete = tube.Fabricant + " " +
                                            tube.GammeProduit + " " +
                                            tube.Type + " " +
                                            tube.ClasseDeRigidite.ToString() + " " +
                                            tube.DiametreNominal.ToString()
                };

                if (_parent.Name == "FormHydraulique")
                {
                    FormHydraulique frmHydraulique = (FormHydraulique)_parent;
                    // The values go into the row holding the current cell of the parent's
                    // calculation grid, then CalculIconnu is given that grid and the form is
                    // repainted.
                    DataGridViewRow row = frmHydraulique.dGViewCalcul.CurrentRow;
                    row.Cells[frmHydraulique.dTubeProjete.Index].Value = calcul.TubeProjete;
                    row.Cells[frmHydraulique.dDiametreInterieurProjete.Index].Value = calcul.DintProjete;
                    frmHydraulique.CalculIconnu(frmHydraulique.dGViewCalcul);
                    frmHydraulique.Refresh();
                }
                else
                {
                    // Any parent not named FormHydraulique is cast to FormMecanique; a different
                    // form makes the cast throw into the catch.
                    FormMecanique frmMecanique = (FormMecanique)_parent;

                    frmMecanique.tBoxFabricant.Text = tube.Fabricant;
                    frmMecanique.tBoxGamme.Text = tube.GammeProduit;
                    frmMecanique.tBoxType.Text = tube.Type;
                    frmMecanique.tBoxDN.Text = tube.DiametreNominal.ToString();
                    frmMecanique.tBoxSN.Text = tube.ClasseDeRigidite.ToString();
                    frmMecanique.tBoxDext.Text = tube.DiametreExterieur.ToString();
                    frmMecanique.tBoxDint.Text = tube.DiametreInterieur.ToString();
                    frmMecanique.tBoxCertificat.Text = tube.Certificat;

                    // The full tube is stored on the parent before GetFactory is called with the
                    // parent's current EModeDePose.
                    frmMecanique.GetTube = tube;
                    frmMecanique.GetFactory(frmMecanique.EModeDePose);
                }
            }
            catch (Exception ex)
            {
                // Errors are reported with this method's name; the popup still closes through the
                // second click handler.
                Avertissement.MessageDException(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
        }
    }
}
