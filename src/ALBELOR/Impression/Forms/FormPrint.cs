/*
 * Shows a print preview of a CPrint document and lets the user page through it, zoom, open page
 * setup and print. The constructor picks the window title from the print mode, builds the CPrint
 * from the caller's arguments and hands its Document to the preview control. The page setup and
 * print dialogs are later given that same Document object. Page navigation runs through the page
 * text box: the previous and next buttons change _startPage and write it into the box, and the
 * box's TextChanged handler moves the preview. This keeps the shown page and _startPage in step,
 * within 1 and _print.MaxPage.
 */
using Fic.Version;
using ALBELOR.Properties;
using System;
using System.Windows.Forms;

namespace ALBELOR.Impression.Forms
{
    [Serializable]
    public partial class FormPrint : Form
    {
        private CPrint _print = null;
        private int _startPage = 1;

        /// <summary>
        /// Modes other than the two handled keep the designer title "Impression". On Load the
        /// application version is appended, giving for example "Impression Dimensionnement
        /// Mécanique - " followed by AppVers.
        /// </summary>
        public FormPrint(Form parent, string title, ModeImpression modeImpression, params object[] obj)
        {
            InitializeComponent();

            switch (modeImpression)
            {
                case ModeImpression.ImpressionHydraulique:
                    this.Text = "Impression Dimensionnement Hydraulique";
                    break;

                case ModeImpression.ImpressionMecanique:
                    this.Text = "Impression Dimensionnement Mécanique";
                    break;
            }

            _print = new CPrint(parent, title, modeImpression, obj);
            printPreviewCtrl.Document = _print.Document;

            // Handlers are wired only after _print exists, because the navigation handlers read
            // _print.MaxPage.
            InitEvents();
        }

        #region ---------------- private methods --------------------
        private void InitEvents()
        {
            this.Load += (o, e) => this.Text += " - " + ClsVersion.GetInstance().AppVers;
            butPreviousPage.Click += butPreviousPage_Click;
            butNextPage.Click += butNextPage_Click;
            butSettings.Click += toolStripButton_Click;
            butPrint.Click += toolStripButton_Click;
            txtCurrentPage.TextChanged += txtCurrentPage_TextChanged;
        }

        /// <summary>
        /// The settings and print buttons share this handler and are told apart by the Tag set in
        /// the designer. "1" opens page setup on the shared document, and "3" shows the print
        /// dialog and prints only on OK. Any other number does nothing.
        /// </summary>
        private void toolStripButton_Click(object sender, EventArgs e)
        {
            ToolStripButton btn = sender as ToolStripButton;

            int currentAction = 0;
            if (btn != null && int.TryParse(btn.Tag.ToString(), out currentAction))
            {
                switch (currentAction)
                {
                    //show page setup dialog
                    case 1:
                        pageSetupDialog.Document = _print.Document;
                        pageSetupDialog.ShowDialog();
                        printPreviewCtrl.Document = _print.Document;
                        break;

                    //print
                    case 3:
                        printDialog.Document = _print.Document;
                        if (printDialog.ShowDialog() == DialogResult.OK)
                            _print.Document.Print();
                        break;

                    default:
                        break;
                }
            }
        }

        private void butPreviousPage_Click(object sender, EventArgs e)
        {
            if (_startPage > 1)
            {
                _startPage--;
                txtCurrentPage.Text = _startPage.ToString();
            }
        }

        private void txtCurrentPage_TextChanged(object sender, EventArgs e)
        {
            int selectedPage = 0;
            if (int.TryParse(txtCurrentPage.Text, out selectedPage))
            {
                if (selectedPage >= 1 && selectedPage <= _print.MaxPage)
                {
                    // StartPage is zero-based. Text that is not a number or is outside 1..MaxPage
                    // is ignored. The page typed is the one the buttons then move from.
                    printPreviewCtrl.StartPage = selectedPage - 1;
                    _startPage = selectedPage;
                }
            }
        }

        private void butNextPage_Click(object sender, EventArgs e)
        {
            if (_startPage < _print.MaxPage)
            {
                _startPage++;
                txtCurrentPage.Text = _startPage.ToString();
            }
        }

        private void butZoomPlus_Click(object sender, EventArgs e)
        {
            // Each click adds 0.1, with no upper limit.
            printPreviewCtrl.Zoom += 0.1;
        }

        private void butZoomMoins_Click(object sender, EventArgs e)
        {
            // The check comes before the subtraction, so 0.3 goes to 0.2 and then further clicks
            // stop.
            if (printPreviewCtrl.Zoom > 0.25)
                printPreviewCtrl.Zoom -= 0.1;
        }
        #endregion
    }
}
