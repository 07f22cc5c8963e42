/*
 * Shows modal warning boxes with an OK button; the exception variants put the failing function's
 * name in the title.
 */
using System.Windows.Forms;

namespace ALBELOR.Fichiers
{
    public static class Avertissement
    {


        public static void MessageDException(string message, string functionName)
        {
            MessageBox.Show(message, $"Erreur dans la fonction {functionName}", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void MessageDException(string message, string caption, string functionName)
        {
            // Caption and function name are joined by one space to form the title.
            MessageBox.Show(message, $"{caption} {functionName}", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        public static void MessageWarning(string message)
        {
            MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
