/*
 * Gives helpers over Windows Forms control trees, plus name lookups in lists of XmlMecanique and
 * XmlHydraulique entries. The lookups scan a list in parallel and pass a copy of a matching entry
 * back through a ref parameter. The collectors build name-sorted dictionaries of a container's
 * direct children of chosen types. The CheckBox helpers treat a container's child check boxes as
 * one group: they read the checked text, disable the others, or pre-check by text. The last
 * helpers embed a form or user control in a panel, fill it, and record it in the panel's Tag.
 */
using ALBELOR.Mecanique.Xml;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Fic.FormControls
{
    /// <summary>
    /// Gestion des contrôles de Windows Form
    /// </summary>
    public static class ClsFormControl
    {
        /// <summary>
        /// Compare chaque nom de la liste avec le paramètre en entrée et retourne vrai si un élément correspondant est trouvé
        /// </summary>
        /// <param name="xmlMecaniques"></param>
        /// <param name="toCompare"></param>
        /// <param name="xmlMecanique"></param>
        /// <returns></returns>
        public static bool ComparerLesControles(List<XmlMecanique> xmlMecaniques, string toCompare,
            ref XmlMecanique xmlMecanique)
        {
            // The lambda below writes trouve and mecanique as captured locals.
            var trouve = false;

            XmlMecanique mecanique = null;

            // The ref parameter is reset first, so the caller receives null when nothing matches.
            xmlMecanique = null;

            // Parallel.ForEach returns only after every iteration has finished, so both captured
            // values are final when read below.
            Parallel.ForEach(xmlMecaniques, m =>
            {
                if (m.Name == toCompare)
                {
                    // Only these eight properties are copied; any other member of XmlMecanique
                    // keeps its default in the returned object.
                    mecanique = new XmlMecanique
                    {
                        Name = m.Name,
                        Title = m.Title,
                        Help = m.Help,
                        Quality = m.Quality,
                        Information = m.Information,
                        Tooltip = m.Tooltip,
                        ValeurMinimale = m.ValeurMinimale,
                        ValeurMaximale = m.ValeurMaximale
                    };
                    trouve = true;
                }
            });

            xmlMecanique = mecanique;

            return trouve;
        }


        /// <summary>
        /// Compare chaque nom de la liste avec le paramètre en entrée et retourne vrai si un élément correspondant est trouvé
        /// </summary>
        /// <param name="xmlHydrauliques"></param>
        /// <param name="toCompare"></param>
        /// <param name="xmlHydraulique"></param>
        /// <returns></returns>
        public static bool ComparerLesControles(List<XmlHydraulique> xmlHydrauliques, string toCompare,
            ref XmlHydraulique xmlHydraulique)
        {

            var trouve = false;

            XmlHydraulique hydraulique = null;

            xmlHydraulique = null;

            // Works the same as the XmlMecanique overload, but only six properties are copied into
            // the result.
            Parallel.ForEach(xmlHydrauliques, m =>
            {
                if (m.Name == toCompare)
                {
                    hydraulique = new XmlHydraulique
                    {
                        Name = m.Name,
                        Title = m.Title,
                        Help = m.Help,
                        Quality = m.Quality,
                        Tooltip = m.Tooltip,
                        Warning = m.Warning
                    };
                    trouve = true;
                }
            });

            xmlHydraulique = hydraulique;

            return trouve;
        }



        /// <summary>
        /// Each argument is cast to Control, so a non-control throws InvalidCastException. Only
        /// direct children are visited, not controls nested in panels or group boxes. Keys are
        /// control names under the default string comparer. A name that appears twice, even under
        /// different parents, makes Add throw ArgumentException.
        /// </summary>
        public static SortedDictionary<string, Control> RecupererTousLesControles(params object[] parent)
        {
            SortedDictionary<string, Control> controles = new SortedDictionary<string, Control>();



            foreach (object objectControls in parent)
            {

                Control control = (Control) objectControls;

                foreach (object o in control.Controls)
                {
                    // GetType() is compared exactly, so classes derived from these four control
                    // types are skipped.
                    if (o.GetType() == typeof(TextBox))
                    {
                        TextBox textBox = (TextBox) o;

                        controles.Add(textBox.Name, textBox);
                    }

                    if (o.GetType() == typeof(RadioButton))
                    {
                        RadioButton radioButton = (RadioButton) o;

                        controles.Add(radioButton.Name, radioButton);
                    }

                    if (o.GetType() == typeof(CheckBox))
                    {
                        CheckBox checkBox = (CheckBox) o;
                        controles.Add(checkBox.Name, checkBox);
                    }

                    if (o.GetType() == typeof(NumericUpDown))
                    {
                        NumericUpDown numericUpDown = (NumericUpDown) o;
                        controles.Add(numericUpDown.Name, numericUpDown);
                    }
                }
            }

            return controles;
        }

        /// <summary>
        /// Collects the same way as RecupererTousLesControles, but for one parent and without
        /// NumericUpDown. Duplicate names also throw here.
        /// </summary>
        public static SortedDictionary<string, Control> RecupererLesControlesDUnParent(Control parent)
        {
            SortedDictionary<string, Control> controles = new SortedDictionary<string, Control>();

            foreach (var o in parent.Controls)
            {
                if (o.GetType() == typeof(TextBox))
                {
                    TextBox textBox = (TextBox) o;

                    controles.Add(textBox.Name, textBox);
                }

                if (o.GetType() == typeof(RadioButton))
                {
                    RadioButton radioButton = (RadioButton) o;

                    controles.Add(radioButton.Name, radioButton);
                }

                if (o.GetType() == typeof(CheckBox))
                {
                    CheckBox checkBox = (CheckBox) o;
                    controles.Add(checkBox.Name, checkBox);
                }
            }

            return controles;
        }


        /// <summary>
        /// Retourne le texte d'une checkBox choisie
        /// </summary>
        /// <param name="parent"></param>
        /// <returns></returns>
        public static string RetrieveTextOfCheckBox(object parent)
        {
            // Returns the text of the first checked CheckBox in Controls order. It returns an
            // empty string when parent is null or no box is checked.
            string elem = string.Empty;

            if (parent == null)
                return elem;

            // Throws InvalidCastException if parent is not a Control.
            Control control = (Control) parent;

            foreach (Control ctrl in control.Controls)
            {
                if (ctrl.GetType() == typeof(CheckBox))
                {
                    var test = (CheckBox) ctrl;

                    if (test.Checked)
                    {
                        elem = test.Text;
                        break;
                    }
                }
            }

            return elem;
        }

        /// <summary>
        /// Effacer toutes les autres checkboxes qui ont été sélectionnées
        /// </summary>
        /// <param name="parent"></param>
        public static void CheckOnlyOneCheckBox(object parent, CheckBox checkBox)
        {
            if (parent == null)
                return;

            Control control = (Control) parent;

            // When checkBox is checked, every other CheckBox child is disabled; when it is
            // unchecked, they are enabled again. This lets one box be selected at a time. checkBox
            // itself is never changed.
            foreach (Control ctrl in control.Controls)
            {
                if (ctrl.GetType() == typeof(CheckBox))
                {
                    var test = (CheckBox) ctrl;

                    if (test != checkBox)
                    {
                        if (checkBox.Checked) //----- au cas ou c est checked désactiver les autres checkx
                            test.Enabled = false;
                        else test.Enabled = true; //------------ activer les autres checkbox
                    }
                }
            }
        }

        /// <summary>
        /// Checks each direct CheckBox child whose Text equals extension (case-sensitive). Boxes
        /// that do not match are left as they are, so nothing is unchecked.
        /// </summary>
        public static void LoadExtensionFromIniFile(object parent, string extension)
        {
            try
            {
                if (parent == null)
                    return;

                Control control = (Control) parent;

                foreach (Control ctrl in control.Controls)
                {
                    if (ctrl.GetType() == typeof(CheckBox))
                    {
                        var test = (CheckBox) ctrl;

                        if (test.Text == extension)
                        {
                            test.Checked = true;
                        }
                    }
                }

            }

            catch (SystemException ex)
            {
                // SystemException also covers the InvalidCastException from the cast above. The
                // full exception text is shown instead of being thrown.
                MessageBox.Show(ex.ToString(), ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        public static void CenterControlInParent(object control)
        {
            if (control == null)
                return;

            Control ctrl = (Control) control;

            // Centers horizontally only, and the control must already have a parent. Example:
            // parent width 400 and control width 100 give Left = 200 - 50 = 150. Integer division
            // truncates odd widths.
            ctrl.Left = (ctrl.Parent.Width / 2) - (ctrl.Width / 2);
        }

        public static void OpenChildForm(Form childForm, Panel panel)
        {
            // A Form must stop being top-level before it can be added to another control's
            // Controls collection, or Add throws.
            childForm.TopLevel = false;
            childForm.FormBorderStyle = FormBorderStyle.None;
            childForm.Dock = DockStyle.Fill;

            panel.Controls.Add(childForm);
            // Tag holds only the most recently opened child. Earlier children stay in
            // panel.Controls, and BringToFront puts the new one on top of them.
            panel.Tag = childForm;

            childForm.BringToFront();
            childForm.Show();
        }

        public static void OpenChildUc(UserControl childForm, Panel panel)
        {
            // A UserControl is never top-level, so only docking is set here.
            childForm.Dock = DockStyle.Fill;

            panel.Controls.Add(childForm);
            panel.Tag = childForm;

            childForm.BringToFront();
            childForm.Show();
        }

        /// <summary>
        /// Same steps as the fill-docked overload, but the caller chooses the docking.
        /// </summary>
        public static void OpenChildForm(Form childForm, DockStyle dockStyle, Panel panel)
        {
            childForm.TopLevel = false;
            childForm.FormBorderStyle = FormBorderStyle.None;
            childForm.Dock = dockStyle;

            panel.Controls.Add(childForm);
            panel.Tag = childForm;

            childForm.BringToFront();
            childForm.Show();
        }
    }
}
