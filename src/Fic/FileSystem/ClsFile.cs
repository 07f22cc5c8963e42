/*
 * Opens a Windows Forms file dialog (open or save) with the caller's title and filter, shows it
 * modally and returns the chosen path or paths. Each dialog is disposed by its using block. Any
 * exception is passed with the current method's name ("GetFile" or "SaveFile") to
 * Avertissement.MessageDException and does not reach the caller.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using ALBELOR.Fichiers;

namespace Fic.FileSystem
{
    public static class ClsFile
    {
        /// <summary>
        /// Sélection des fichiers
        /// </summary>
        /// <param name="title"></param>
        /// <param name="filter"></param>
        /// <param name="allowMultipleSelection"></param>
        /// <returns></returns>
        public static string[] GetFile(string title, string filter, bool allowMultipleSelection)
        {
            // Stays null when the user cancels or an exception occurs, so callers must check for
            // null before indexing.
            string[] extractFilenames = null;
            try
            {
                using (OpenFileDialog oFDialog = new OpenFileDialog())
                {
                    oFDialog.Title = title;

                    oFDialog.Filter = filter;

                    oFDialog.Multiselect = allowMultipleSelection;

                    if (oFDialog.ShowDialog() == DialogResult.Cancel)
                        return extractFilenames;

                    // A single selection is wrapped in a one-element array so callers always
                    // receive an array.
                    if (allowMultipleSelection)
                        extractFilenames = oFDialog.FileNames;
                    else extractFilenames = new string[] {oFDialog.FileName};
                }
            }

            catch (Exception ex)
            {
                Avertissement.MessageDException(ex.Message, MethodBase.GetCurrentMethod().Name);
            }

            return extractFilenames;
        }

        /// <summary>
        /// Ouverture interface de sauvegarde de fichier
        /// </summary>
        /// <param name="title"></param>
        /// <param name="filter"></param>
        /// <returns></returns>
        public static string SaveFile(string title, string filter)
        {
            // Returned unchanged when no file name was chosen or an exception occurred.
            string fileName = string.Empty;

            try
            {
                using (SaveFileDialog sf = new SaveFileDialog())
                {
                    sf.Filter = filter;

                    sf.Title = title;

                    // The dialog result is not read; the choice is judged only by whether FileName
                    // is empty.
                    sf.ShowDialog();

                    if (sf.FileName != string.Empty)
                    {
                        fileName = sf.FileName;
                    }
                }
            }

            catch (Exception ex)
            {
                Avertissement.MessageDException(ex.Message, MethodBase.GetCurrentMethod().Name);
            }

            return fileName;
        }
    }
}
