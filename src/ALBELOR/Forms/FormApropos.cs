/*
 * Fills the dialog's four labels from the ClsVersion instance once, at construction, and closes
 * the form when the button is clicked.
 */
using System.Windows.Forms;
using Fic.Version;

namespace ALBELOR.Forms
{
    /// <summary>
    /// Informations sur l'application : nom, version, droits et société.
    /// </summary>
    public partial class FormApropos : Form
    {
        public FormApropos()
        {
            InitializeComponent();
            ClsVersion version = ClsVersion.GetInstance();
            lblNom.Text = version.AppName;
            // Only the version label gets a prefix; the other labels show the values as returned.
            lblVersion.Text = "Version " + version.AppVers;
            lblDroits.Text = version.Rights;
            lblSociete.Text = version.Company;
            butFermer.Click += (o, e) => Close();
        }
    }
}
