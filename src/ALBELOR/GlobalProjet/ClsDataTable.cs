using ALBELOR.Fichiers;
using System;
using System.Data;
using System.Collections.Generic;
using System.Reflection;

namespace ALBELOR.GlobalProjet
{
    public static class ClsDataTable
    {
        #region VIDER LA TABLE
        /// <summary>
        /// Méthode permettant de vider la table des données
        /// </summary>
        /// <param name="table"></param>
        public static void DataTableClear(DataTable table)
        {
            try
            {
                // Errors are reported to the user instead of propagated, so callers cannot tell
                // the clear failed.
                table.Clear();
            }
            catch (Exception ex)
            {
                Avertissement.MessageDException(ex.Message, MethodBase.GetCurrentMethod().ToString());
            }
        }
        #endregion

        #region AJOUTER UNE LIGNE DANS LE TABLEAU
        /// <summary>
        /// Méthode permettant d'ajouter une ligne dans le tableau sans rien affecter
        /// à ces colonnes (null)
        /// </summary>
        /// <param name="table"></param>
        public static void AddRow(DataTable table)
        {
            try
            {
                // The new row keeps each column's default, which is DBNull unless the column
                // defines one.
                DataRow row = table.NewRow();
                table.Rows.Add(row);
            }
            catch (Exception ex)
            {
                Avertissement.MessageDException(ex.Message, MethodBase.GetCurrentMethod().ToString());
            }
        }
        #endregion

        #region CONVERTIR UNE LISTE D'OBJETS EN UNE TABLE
        /// <summary>
        /// Méthode permettant de convertir une liste d'objets en une table
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="items"></param>
        /// <returns></returns>
        public static DataTable ToDataTable<T>(List<T> items)
        {
            // Columns are created untyped (string) and named after public instance properties;
            // values are added in the same property order, so the arrays line up with the columns.
            DataTable dataTable = new DataTable(typeof(T).Name);

            //Get all the properties
            PropertyInfo[] Props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo prop in Props)
            {
                //Setting column names as Property names
                dataTable.Columns.Add(prop.Name);
            }
            // An empty list yields a table with columns but no rows; a null list throws.
            foreach (T item in items)
            {
                object[] values = new object[Props.Length];
                for (int i = 0; i < Props.Length; i++)
                {
                    //inserting property values to datatable rows
                    values[i] = Props[i].GetValue(item, null);
                }
                dataTable.Rows.Add(values);
            }
            return dataTable;
        }
        #endregion
    }
}
