using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using ALBELOR.Forms;
using ALBELOR.Ftp;
using ALBELOR.Mecanique.Xml;
using ALBELOR.Tubes;

namespace ALBELOR
{
    /// <summary>
    /// Ecran de démarrage : télécharge les fichiers des membres, charge le catalogue des tubes et
    /// les aides, puis propose les deux modules.
    /// </summary>
    public partial class FormSplashScreen : Form
    {
        #region ======================== private members =====================================
        private List<Tube> _tubes = new List<Tube>();
        private List<XmlMecanique> _xmlMecaniques = new List<XmlMecanique>();
        private List<XmlHydraulique> _xmlHydrauliques = new List<XmlHydraulique>();
        #endregion

        #region ======================== public members =====================================
        public List<Tube> Tubes => _tubes;
        public List<XmlMecanique> XmlMecaniques => _xmlMecaniques;
        public List<XmlHydraulique> XmlHydrauliques => _xmlHydrauliques;
        #endregion

        #region ======================== Constructor ==========================================
        public FormSplashScreen()
        {
            InitializeComponent();
            Shown += async (o, e) => await ChargerAsync();
            butHydraulique.Click += (o, e) => OuvrirModule(new FormHydraulique(_tubes, _xmlHydrauliques));
            butMecanique.Click += (o, e) => OuvrirModule(new FormMecanique(_tubes, _xmlMecaniques));
        }
        #endregion

        #region ======================== private methods =======================================
        /// <summary>
        /// The FTP download and the catalogue run on worker tasks and are awaited, so the UI thread
        /// stays free for the Invoke calls with which ClsFtp and Tube report their progress.
        /// </summary>
        private async Task ChargerAsync()
        {
            await Task.Run(() => new ClsFtp(this).TelechargerFichiersFtp());
            // ChargerLesDonneesAsync returns null when the System folder cannot be read.
            _tubes = await new Tube(this).ChargerLesDonneesAsync() ?? new List<Tube>();
            _xmlMecaniques = new XmlMecanique().LoadXml();
            _xmlHydrauliques = new XmlHydraulique().LoadXml();
            label_Progress.Text = _tubes.Count + " tubes chargés";
            butHydraulique.Enabled = butMecanique.Enabled = true;
        }

        /// <summary>
        /// The splash hides while a module is open, so that module is the last window: closing it
        /// ends the program.
        /// </summary>
        private void OuvrirModule(Form module)
        {
            module.FormClosed += (o, e) => Close();
            Hide();
            module.Show();
        }
        #endregion
    }
}
