/*
 * Shows borderless notification windows whose icon, header label and text colour follow a
 * notification type, and can stack them in a column to the left of a parent form. Callers build a
 * FormDialog, optionally with a parent, then call ShowDialog or the static Message shortcut. These
 * set the back colour and message text, position the window, apply the type's look and show it
 * modelessly. Placement uses the shared static NumberFormToShow and names made of "Dialog" plus an
 * index: a positioned window claims the first such name not found among the application's open
 * forms. EditText overloads change the title and message afterwards, and errors are reported
 * through Avertissement.MessageDException instead of being thrown.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using ALBELOR.Fichiers;
using ALBELOR.GlobalProjet;
using ALBELOR.Properties;

namespace ALBELOR.Dialogue
{
    /// <summary>
    /// Description résumée de FormDialog.
    /// </summary>
    public class FormDialog : Form
    {
        /// <summary>
        /// Picks, in SwicthImageNotification, the toolbar icon, the French header label and the
        /// text colour of both text boxes.
        /// </summary>
        public enum eNotificationType
        {
            Success,
            Info,
            Warning,
            Error,
            Help,
            ToolTip
        }

        /// <summary>
        /// Constantes des actions de la boite de message
        /// </summary>
        public enum eNotificationAction
        {
            /// <summary>
            /// pas d'action
            /// </summary>
            wait,
            /// <summary>
            /// activé la fenetre
            /// </summary>
            start,
            /// <summary>
            /// fermé la fenetre
            /// </summary>
            close
        }

        /// <summary>
        /// Holds the last name probed by CalculateFormPosition, whether or not that name was free;
        /// FrmName exposes it.
        /// </summary>
        private String _frmName;
        /// <summary>
        /// Static, so one count is shared by every FormDialog. It bounds how many Dialog names
        /// CalculateFormPosition probes, and 0 turns stacking off.
        /// </summary>
        private static Int32 _numberFormToShow;

        /// <summary>
        /// Position computed by CalculateFormPosition and read only inside that method.
        /// </summary>
        private Int32 _x;
        private Int32 _y;

        /// <summary>
        /// La fiche hébergeant le message
        /// </summary>
        private Form _parent;

        // ---
        public String FrmName
        {
            get => _frmName;
            set => _frmName = value;
        }

        // ---
        public static Int32 NumberFormToShow
        {
            get => _numberFormToShow;
            set => _numberFormToShow = value;
        }

        // ---
        public FormDialog()
        {
            // InitializeComponent must run first because Initialize attaches handlers to the
            // controls it creates.
            InitializeComponent();
            Initialize();
        }

        // ---
        public FormDialog(Form parent)
        {
            InitializeComponent();
            Initialize();

            // The parent is only read later, when ShowDialog positions the window.
            _parent = parent;
        }

        // ---
        private void Initialize()
        {
            // The form has no border, so pressing on the top toolstrip is how it is moved; mouse
            // capture is released before the message is sent to the form's own handle.
            tsPanel.MouseDown += delegate (Object o, MouseEventArgs e)
            {
                ClsWindows.ReleaseCapture();
                ClsWindows.SendMessage(Handle, 0x112, 0xF012, 0);
            };
            butMinimize.Click += delegate
            {
                WindowState = FormWindowState.Minimized;
            };
            // butClose is hidden by the designer; if shown, its click ends the whole application,
            // not just this window.
            butClose.Click += delegate
            {
                Application.Exit();
            };
        }

        // ---
        public void EditText(String text, eNotificationType notificationType)
        {
            // Sets icon, header and colours, then the body; the title box keeps its previous text
            // and font.
            SwicthImageNotification(notificationType);

            rtBMessage.Text = text;
        }

        // ---
        public void EditText(String title, String text, eNotificationType notificationType)
        {
            // Each call rebuilds the title font from the current one with exactly Bold and
            // Underline, so repeated calls do not add styles.
            SwicthImageNotification(notificationType);

            // Modification de la police
            rtBTitle.Font = new Font(rtBTitle.Font, FontStyle.Bold | FontStyle.Underline);
            rtBTitle.Text = title;
            rtBMessage.Text = text;
        }

        // ---
        public void EditText(StringBuilder text, eNotificationType notificationType)
        {
            // This overload styles the title box but leaves its text as it was.
            SwicthImageNotification(notificationType);

            // Modification de la police
            rtBTitle.Font = new Font(rtBTitle.Font, FontStyle.Bold | FontStyle.Underline);

            rtBMessage.Text = text.ToString();
        }

        // ---
        public void EditText(String title, StringBuilder text, eNotificationType notificationType)
        {
            SwicthImageNotification(notificationType);

            // Modification de la police
            rtBTitle.Font = new Font(rtBTitle.Font, FontStyle.Bold | FontStyle.Underline);
            rtBTitle.Text = title;
            rtBMessage.Text = text.ToString();
        }

        // ---
        public void MessageAccess(String message, eNotificationType notificationType, Color backColor)
        {
            // Instance route: the window's own parent is used, so it is stacked beside that parent
            // when NumberFormToShow allows.
            ShowDialog(message, notificationType, backColor);
        }

        // ---
        public static void Message(String message, eNotificationType notificationType, Color backColor)
        {
            // Static shortcut with no parent: there is no window to stack beside, so the dialog
            // keeps its own location.
            new FormDialog().ShowDialog(message, notificationType, backColor);
        }

        // ---
        public void ShowDialog(String message, eNotificationType notificationType, Color backColor)
        {
            Opacity = 1.0;

            // Manual start position makes the Location set by CalculateFormPosition take effect;
            // the designer default CenterParent would otherwise decide the placement.
            StartPosition = FormStartPosition.Manual;
            BackColor = backColor;
            rtBMessage.Text = message;

            try
            {
                // Position and look are both set before Show so the window appears in place with
                // its final icon. Both methods catch their own errors, so this catch reports
                // failures of Show.
                CalculateFormPosition();
                SwicthImageNotification(notificationType);

                // Afficher
                Show();
            }
            catch (Exception exception)
            {
                Avertissement.MessageDException(exception.Message, MethodBase.GetCurrentMethod().ToString());
            }
        }

        // ---
        private void CalculateFormPosition()
        {
            // With nothing to stack, or no parent to stack beside, the form keeps the location set
            // before showing, since StartPosition is switched to Manual.
            if (_numberFormToShow == 0 || _parent == null) return;

            // The X origin puts the window's right edge against the parent's left edge: a parent
            // at X 500 and a width of 283 give X 217.
            try
            {
                // Origine de la coordonnée X
                _x = _parent.Location.X - Width;

                const String FRM_NAME = "Dialog";
                // -
                for (Int32 i = 1; i < _numberFormToShow; i++)
                {
                    // Indexes run from 1 to NumberFormToShow − 1, so a count of 1 probes no name
                    // and leaves the location unchanged; with a count of 4, Dialog1 to Dialog3 are
                    // checked in order.
                    var formName = FRM_NAME + i;

                    _frmName = formName;
                    // On regarde si la fenetre est présente dans la collection des fenetres ouvertes
                    FormDialog form = (FormDialog)Application.OpenForms[formName];

                    // A free name is taken as this form's Name so later windows see it as
                    // occupied; if every probed name is in use, neither Name nor Location changes.
                    if (form == null)
                    {
                        // On oriente la fenetre
                        Name = formName;

                        // Origine de la coordonnée Y
                        _y = _parent.Location.Y - Height + (Height * i);

                        // Slot i sits i − 1 heights below the parent's top edge: with a parent at
                        // Y 300 and a height of 260, Dialog1 goes to Y 300 and Dialog2 to Y 560.
                        Location = new Point(_x, _y);
                        // Stopping at the first free slot leaves the higher names for windows
                        // opened afterwards.
                        break;
                    }
                }
            }
            catch (Exception exception)
            {
                Avertissement.MessageDException(exception.Message, MethodBase.GetCurrentMethod().ToString());
            }
        }

        // ---
        public virtual void SwicthImageNotification(eNotificationType notificationType)
        {
            // Virtual so a derived dialog can replace the look per type; only butType's image
            // changes, and pictureBoxType keeps its designer image.
            try
            {
                // A value outside the six cases matches no branch and keeps the previous icon,
                // label and colours. Warning and Error share red text and differ only in icon and
                // header label.
                switch (notificationType)
                {
                    case eNotificationType.Success:
                        butType.Image = Resources.icons8_ok_32px_1;
                        lblTitle.Text = "Succès";
                        rtBMessage.ForeColor = Color.DarkGreen;
                        rtBTitle.ForeColor = Color.DarkGreen;
                        break;
                    case eNotificationType.Info:
                        butType.Image = Resources.icons8_info_32px_1;
                        lblTitle.Text = "Information";
                        rtBMessage.ForeColor = Color.Blue;
                        rtBTitle.ForeColor = Color.Blue;
                        break;
                    case eNotificationType.Warning:
                        butType.Image = Resources.icons8_brake_warning_32px_2;
                        lblTitle.Text = "Avertissement";
                        rtBMessage.ForeColor = Color.Red;
                        rtBTitle.ForeColor = Color.Red;
                        break;
                    case eNotificationType.Error:
                        butType.Image = Resources.icons8_error_32px;
                        lblTitle.Text = "Erreur";
                        rtBMessage.ForeColor = Color.Red;
                        rtBTitle.ForeColor = Color.Red;
                        break;
                    case eNotificationType.Help:
                        butType.Image = Resources.icons8_help_32px_1;
                        lblTitle.Text = "Aide";
                        rtBMessage.ForeColor = Color.Black;
                        rtBTitle.ForeColor = Color.Black;
                        break;
                    case eNotificationType.ToolTip:
                        butType.Image = Resources.icons8_comments_32px;
                        lblTitle.Text = "Info-bulle";
                        rtBMessage.ForeColor = Color.Purple;
                        rtBTitle.ForeColor = Color.Purple;
                        break;
                }
            }
            catch (Exception exception)
            {
                Avertissement.MessageDException(exception.Message, MethodBase.GetCurrentMethod().ToString());
            }
        }

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            rtBMessage = new RichTextBox();
            splitContainer = new SplitContainer();
            tsPanel = new ToolStrip();
            butClose = new ToolStripButton();
            butMinimize = new ToolStripButton();
            butType = new ToolStripButton();
            lblTitle = new ToolStripLabel();
            pictureBoxType = new PictureBox();
            rtBTitle = new RichTextBox();
            ((ISupportInitialize)splitContainer).BeginInit();
            splitContainer.Panel1.SuspendLayout();
            splitContainer.Panel2.SuspendLayout();
            splitContainer.SuspendLayout();
            tsPanel.SuspendLayout();
            ((ISupportInitialize)pictureBoxType).BeginInit();
            SuspendLayout();
            // 
            // rtBMessage
            // 
            rtBMessage.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            rtBMessage.BorderStyle = BorderStyle.None;
            rtBMessage.Font = new Font("Microsoft Sans Serif", 9F);
            rtBMessage.Location = new Point(6, 40);
            rtBMessage.Name = "rtBMessage";
            rtBMessage.ReadOnly = true;
            rtBMessage.Size = new Size(270, 161);
            rtBMessage.TabIndex = 0;
            rtBMessage.Text = "";
            // 
            // splitContainer
            // 
            splitContainer.Dock = DockStyle.Fill;
            splitContainer.Location = new Point(0, 0);
            splitContainer.Name = "splitContainer";
            splitContainer.Orientation = Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            splitContainer.Panel1.Controls.Add(tsPanel);
            splitContainer.Panel1.Controls.Add(pictureBoxType);
            // 
            // splitContainer.Panel2
            // 
            splitContainer.Panel2.Controls.Add(rtBTitle);
            splitContainer.Panel2.Controls.Add(rtBMessage);
            splitContainer.Size = new Size(283, 260);
            splitContainer.SplitterDistance = 55;
            splitContainer.SplitterWidth = 1;
            splitContainer.TabIndex = 2;
            splitContainer.TabStop = false;
            // 
            // tsPanel
            // 
            tsPanel.Dock = DockStyle.Fill;
            tsPanel.Items.AddRange(new ToolStripItem[] { butClose, butMinimize, butType, lblTitle });
            tsPanel.Location = new Point(0, 0);
            tsPanel.Name = "tsPanel";
            tsPanel.Size = new Size(283, 55);
            tsPanel.TabIndex = 2;
            tsPanel.Text = "toolStrip1";
            // 
            // butClose
            // 
            butClose.Alignment = ToolStripItemAlignment.Right;
            butClose.DisplayStyle = ToolStripItemDisplayStyle.Image;
            butClose.Image = Resources.icons8_Close_40px;
            butClose.ImageTransparentColor = Color.Magenta;
            butClose.Name = "butClose";
            butClose.Size = new Size(23, 52);
            butClose.Text = "Close";
            butClose.Visible = false;
            // 
            // butMinimize
            // 
            butMinimize.Alignment = ToolStripItemAlignment.Right;
            butMinimize.DisplayStyle = ToolStripItemDisplayStyle.Image;
            butMinimize.Image = Resources.icons8_subtract_40px;
            butMinimize.ImageTransparentColor = Color.Magenta;
            butMinimize.Name = "butMinimize";
            butMinimize.Size = new Size(23, 52);
            butMinimize.Text = "Minimize";
            // 
            // butType
            // 
            butType.AutoToolTip = false;
            butType.DisplayStyle = ToolStripItemDisplayStyle.Image;
            butType.Image = Resources.icons8_error_32px;
            butType.ImageScaling = ToolStripItemImageScaling.None;
            butType.ImageTransparentColor = Color.Magenta;
            butType.Margin = new Padding(0, 1, 10, 2);
            butType.Name = "butType";
            butType.Size = new Size(36, 52);
            // 
            // lblTitle
            // 
            lblTitle.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(0, 52);
            // 
            // pictureBoxType
            // 
            pictureBoxType.BackColor = Color.Transparent;
            pictureBoxType.Image = Resources.icons8_error_32px;
            pictureBoxType.Location = new Point(12, 5);
            pictureBoxType.Name = "pictureBoxType";
            pictureBoxType.Size = new Size(32, 32);
            pictureBoxType.TabIndex = 1;
            pictureBoxType.TabStop = false;
            // 
            // rtBTitle
            // 
            rtBTitle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            rtBTitle.BorderStyle = BorderStyle.None;
            rtBTitle.Font = new Font("Microsoft Sans Serif", 9F);
            rtBTitle.Location = new Point(6, 3);
            rtBTitle.Name = "rtBTitle";
            rtBTitle.ReadOnly = true;
            rtBTitle.Size = new Size(270, 38);
            rtBTitle.TabIndex = 1;
            rtBTitle.Text = "";
            // 
            // FormDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(283, 260);
            Controls.Add(splitContainer);
            FormBorderStyle = FormBorderStyle.None;
            Name = "FormDialog";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Notes";
            splitContainer.Panel1.ResumeLayout(false);
            splitContainer.Panel1.PerformLayout();
            splitContainer.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitContainer).EndInit();
            splitContainer.ResumeLayout(false);
            tsPanel.ResumeLayout(false);
            tsPanel.PerformLayout();
            ((ISupportInitialize)pictureBoxType).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Designer container, released in Dispose when disposing is true.
        /// </summary>
        private IContainer components = null;

        #endregion
        /// <summary>
        /// rtBMessage holds the body and rtBTitle the title, both read-only and borderless in the
        /// lower panel; butType and lblTitle show the type's icon and header in the top strip.
        /// </summary>
        private RichTextBox rtBMessage;
        private PictureBox pictureBoxType;
        private SplitContainer splitContainer;
        private ToolStrip tsPanel;
        private ToolStripButton butClose;
        private ToolStripButton butMinimize;
        private ToolStripButton butType;
        private ToolStripLabel lblTitle;
        private RichTextBox rtBTitle;
    }
}
