using ALBELOR.Fichiers;
using System;
using System.Drawing;
using System.Windows.Forms;
using ALBELOR.Divers.Conversion;

namespace ALBELOR.GlobalProjet
{
    /// <summary>
    /// Conception des textbox
    /// </summary>
    public static class ClsTextBox
    {
        /// <summary>
        /// Les champs que le test ci-dessous a marqués vides, jusqu'à ce qu'ils soient remplis.
        /// </summary>
        private static readonly System.Collections.Generic.HashSet<Control> _champsVides = new System.Collections.Generic.HashSet<Control>();

        /// <summary>
        /// Méthode permettant de controler le chmp vide textbox ou numeric
        /// </summary>
        /// <param name="textBox"></param>
        /// <returns></returns>
        public static bool TesterSiChampVide(Control control, Color failBackColor, Color successBackColor, System.Drawing.Color foreColor)
        {
            // Returns true when the control is empty, so true means validation failed.
            bool lResult = false;

            if (control.Text == string.Empty)
            {
                // The empty control takes focus so the user lands on the field to fill.
                control.Focus();
                control.BackColor = failBackColor;
                control.ForeColor = foreColor;
                _champsVides.Add(control);
                lResult = true;
            }
            else
            {
                // A field already painted with the theme fail colour keeps it, so an error set
                // elsewhere is not cleared by this check; the fail colour this check set when the
                // field was empty goes once it is filled.
                bool etaitVide = _champsVides.Remove(control);
                control.BackColor = control.BackColor == ThemeColor.FailColor && !etaitVide ? control.BackColor : successBackColor;
                control.ForeColor = foreColor;
                lResult = false;
            }
            return lResult;
        }

        /// <summary>
        /// Méthode permettant de controler le champ vide TextBox
        /// </summary>
        /// <param name="textBox"></param>
        /// <returns></returns>
        public static bool TesterSiChampVide(TextBox textBox, Color failBackColor, Color successBackColor, Color foreColor)
        {
            bool lResult = false;
            if (textBox.Text == string.Empty)
            {
                textBox.BackColor = failBackColor;
                textBox.ForeColor = foreColor;
                lResult = true;
            }
            else
            {
                textBox.BackColor = successBackColor;
                textBox.ForeColor = foreColor;
                lResult = false;
            }
            return lResult;
        }

        /// <summary>
        /// Méthode permettant de controler le champ vide TextBox
        /// </summary>
        /// <param name="textBox"></param>
        /// <param name="testValue"></param>
        /// <returns></returns>
        public static bool TesterSiChampVide(TextBox textBox, string testValue, Color failBackColor, Color successBackColor, Color foreColor)
        {
            bool lResult = false;
            // testValue lets a placeholder text count as empty; e.g. a box still showing its hint
            // text fails like a blank one.
            if (textBox.Text == string.Empty || textBox.Text == testValue)
            {
                textBox.BackColor = failBackColor;
                textBox.ForeColor = foreColor;
                lResult = true;
            }
            else
            {
                textBox.BackColor = successBackColor;
                textBox.ForeColor = foreColor;
                lResult = false;
            }
            return lResult;
        }


        /// <summary>
        /// Méthode permettant de controler le champ vide textbox ou numeric
        /// </summary>
        /// <param name="control"></param>
        /// <param name="failBackColor"></param>
        /// <param name="successBackColor"></param>
        /// <param name="foreColor"></param>
        /// <param name="failMessage"></param>
        /// <param name="label"></param>
        /// <returns></returns>
        public static bool TesterSiChampVide(Control control, Color failBackColor, Color successBackColor, Color foreColor, string failMessage, Label label)
        {
            bool lResult = false;

            if (control.Text == string.Empty)
            {
                control.Focus();
                control.BackColor = failBackColor;
                control.ForeColor = foreColor;
                lResult = true;
                // The message is written only on failure; the label is not cleared on success, so
                // an old message stays until overwritten.
                label.Text = failMessage;
            }
            else
            {
                control.BackColor = successBackColor;
                control.ForeColor = foreColor;
                lResult = false;
            }
            return lResult;
        }

        /// <summary>
        /// Contrôle l'affichage absolu pour une entrée prédéfinie par l'utilisateur dans une textbox
        /// selon le format de type Double (decimal) en fonction de la langue utilisée. Empêchez aussi qu'il y ait 
        /// plus d'un seul séparateur décimal (',' ou '.') dans la chaîne de caractère.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void TextBoxKeyPressDecimal(object sender, KeyPressEventArgs e)
        {
            // Accepts digits, control keys such as Backspace, and both ',' and '.'; the separator
            // is then mapped to the user's configured one. Several separators can still be typed,
            // as nothing checks the existing text.
            if (!Char.IsNumber(e.KeyChar) &&                            //Est-ce un numérique?
                !Char.IsControl(e.KeyChar) &&                           //Est-ce un le caractère ON ou OFF du retournement de texte?
                !e.KeyChar.Equals(',') && !e.KeyChar.Equals('.'))      //Est-ce un séparateur décimal? 
            {
                e.Handled = true; // oui c'est non accepté.
            }
            else
            {
                e.KeyChar = ClsNumeric.VerifierSeparateurDecimal(e.KeyChar.ToString())[0]; // Vérifier si le séparateur décimal est celui configuré de l'utilisateur
                e.Handled = false;
            }
        }


        /// <summary>
        /// Contrôle l'affichage absolu d'un chiffre prédéfinie par l'utilisateur dans une textbox 
        /// selon le Type In32
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void TextBoxKeyPressInt32(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys pass, so minus signs and separators are rejected.
            if (!Char.IsNumber(e.KeyChar) &&                            //Est-ce un numérique?
                !Char.IsControl(e.KeyChar))                             //Est-ce un le caractère ON ou OFF du retournement de texte?
            {
                e.Handled = true; // Non!
            }
        }
    }
}
