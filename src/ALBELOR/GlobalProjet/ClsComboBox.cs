using ALBELOR.Divers.Conversion;
using ALBELOR.Hydraulique.Forms;
using ALBELOR.Tubes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ALBELOR.GlobalProjet
{
    /// <summary>
    /// Méthodes de conception des comboBox
    /// </summary>
    public static class ClsComboBox
    {
        /// <summary>
        /// Remplir la combo box du fabricant
        /// </summary>
        /// <param name="list">Liste de tubes</param>
        /// <param name="cBox">Nom de la combo box du fabricant</param>
        /// <param name="strDefault">Texte par défaut</param>
        public static void TubeFabricant(List<Tube> list, ComboBox cBox, string strDefault)
        {
            // The blank-maker tube is appended to a copy, so the caller's list is left as it is.
            if (list == null) return; // Sortir si pas de liste

            List<Tube> fabricant = new List<Tube>(list);
            fabricant.Add(new Tube() { Fabricant = "" }); // Ajouter un fabricant vide
            
            // Grouping by maker keeps the first tube of each maker, giving one entry per maker
            // plus the blank one, sorted so the blank entry comes first.
            var query = (from l in fabricant select l)
                         .GroupBy(x => x.Fabricant)
                         .Select(s => s.FirstOrDefault())
                         .OrderBy(o => o.Fabricant)
                         .ToList();

            cBox.DataSource = query;
            cBox.DisplayMember = "Fabricant";
            // Setting Text after binding shows the default prompt instead of the first item.
            cBox.Text = strDefault;
        }

        /// <summary>
        /// Remplir la combo box du Gamme de produit
        /// </summary>
        /// <param name="list">Liste de tubes</param>
        /// <param name="cBox">Nom de la combo box du Gamme de produit</param>
        public static void TubeGammeProduit(List<Tube> list, ComboBox cBox)
        {
            if (list == null) return; // Sortir si pas de liste

            // One entry per distinct range, kept in first-seen order with no sorting.
            List<Tube> GammeProduit = (from l in list select l)
                                        .GroupBy(x => x.GammeProduit)
                                        .Select(s => s.FirstOrDefault())
                                        .ToList();

            cBox.DataSource = GammeProduit;
            cBox.DisplayMember = "GammeProduit";
        }

        /// <summary>
        /// Remplir la combo box du Type
        /// </summary>
        /// <param name="list">Liste de tubes</param>
        /// <param name="cBox">Nom de la combo box du Type</param>
        public static void TubeType(List<Tube> list, ComboBox cBox)
        {
            if (list == null) return; // Sortir si pas de liste

            // One entry per distinct type, first-seen order, unsorted.
            List<Tube> Type = (from l in list select l)
                               .GroupBy(x => x.Type)
                               .Select(s => s.FirstOrDefault())
                               .ToList();

            cBox.DataSource = Type;
            cBox.DisplayMember = "Type";
        }

        #region FILTRER
        /// <summary>
        /// Filtrer la comboBox par Valeurs
        /// </summary>
        /// <param name="frm">Formulaire</param>
        /// <param name="filtre">Filtre</param>
        /// <param name="list">Liste d'objets</param>
        public static void FiltrerLaComboBox(Form frm, string filtre, List<Tube> list)
        {
            switch (filtre)
            {
                case "Fabricant":
                    MessageBox.Show("Veuillez sélectionner un Fabricant de la liste.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                case "Gamme produit":
                    MessageBox.Show("Veuillez sélectionner une Gamme produit de la liste.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                case "Type":
                    MessageBox.Show("Veuillez sélectionner un Type de la liste.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                default: 
                    // Ouvrir le formulaire vers le(tube, cerificat, ...) avec le filtre
                    FormPopupFournisseur formPopupFournisseur = new FormPopupFournisseur(frm, list, filtre);
                    formPopupFournisseur.ShowDialog();
                    break;
            }
        }
        #endregion
    }
}
