using ALBELOR.Divers.Conversion;
using ALBELOR.Fichiers;
using ALBELOR.Hydraulique.MethodeDeCalcul;
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ALBELOR.GlobalProjet
{
    /// <summary>
    /// Méthodes de conception des DataDridView
    /// </summary>
    public static class ClsDataGridView
    {
        /// <summary>
        /// Changer la couleur d'arrière fonds du Datagridview lors du mouseMove et mouseLeave sur la ligne du dataGridView
        /// Supprime cette couleur en utilisant la valeur Empty
        /// </summary>
        /// <param name="dGV"></param>
        /// <param name="rowIndex"></param>
        /// <param name="color"></param>
        public static void CouleurArrierePlan(DataGridView dGV, int rowIndex, System.Drawing.Color color)
        {
            // A negative index comes from header or out-of-grid mouse events and is ignored.
            if (rowIndex > -1) dGV.Rows[rowIndex].DefaultCellStyle.BackColor = color;
        }

        /// <summary>
        /// Méthode pour figer les colonnes du DataGridView
        /// </summary>
        /// <param name="dGV"></param>
        /// <param name="col"></param>
        public static void FigerLesColonnes(DataGridView dGV, int[] col)
        {
            try
            {
                // The columns whose indices are given are frozen; an index past the column count
                // throws and is reported, leaving earlier columns frozen.
                for(int i = 0; i < col.Count(); i++)
                {
                    dGV.Columns[col[i]].Frozen = true;
                }
            }
            catch (Exception ex)
            {
                Avertissement.MessageDException(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Méthodes renvoyant la ligne sélectionnée d'un type DataGridViewRow
        /// </summary>
        /// <param name="dGV"></param>
        /// <returns></returns>
        public static DataGridViewRow LigneDataGridViewSelectionnee(DataGridView dGV, DataGridViewCellEventArgs e)
        {
            // Returns null for a header click (row -1) or if reading the row fails.
            DataGridViewRow row = null;
            int rowSelected = e.RowIndex;
            try
            {
                if (rowSelected != -1)
                {
                    row = dGV.Rows[rowSelected];
                }
            }
            catch (Exception ex)
            {
                Avertissement.MessageDException(ex.Message, MethodBase.GetCurrentMethod().Name);
            }

            return row;
        }

    }
}
