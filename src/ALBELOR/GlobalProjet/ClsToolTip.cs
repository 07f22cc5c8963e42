using System.Windows.Forms;

namespace ALBELOR.GlobalProjet
{
    /// <summary>
    /// Permet d'afficher un libellé sur certains contrôles du formulaire
    /// </summary>
    public static class ClsToolTip
    {
        /// <summary>
        /// Each call creates a new ToolTip; all controls share one title, the last control's Text,
        /// since the title applies to the whole ToolTip.
        /// </summary>
        public static void AfficherLaDescriptionDuChamp(string texte, params object [] obj)
        {
            ToolTip toolTip = new ToolTip();
            toolTip.UseFading = true;
            toolTip.UseAnimation = true;
            toolTip.ToolTipIcon = ToolTipIcon.Info;
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 100;
            toolTip.ReshowDelay = 50;
            toolTip.ShowAlways = true;

            foreach (var o in obj)
            {
                Control c = (Control)o;
                toolTip.SetToolTip(c, texte);
                toolTip.ToolTipTitle = c.Text;
            }
        }

        public static void AfficherLaDescriptionDuChamp(string titre, string texte, params object[] obj)
        {
            ToolTip toolTip = new ToolTip();
            toolTip.UseFading = true;
            toolTip.UseAnimation = true;
            toolTip.ToolTipIcon = ToolTipIcon.Info;
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 100;
            toolTip.ReshowDelay = 75;
            toolTip.ShowAlways = true;

            // Controls are handled one after another on the calling (UI) thread that owns them.
            foreach (var o in obj)
            {
                Control c = (Control)o;
                toolTip.SetToolTip(c, texte);
                toolTip.ToolTipTitle = titre;
            }
        }

        public static void AfficherLaDescriptionDuChamp(string titre, string texte, object obj)
        {
            ToolTip toolTip = new ToolTip();
            toolTip.UseFading = true;
            toolTip.UseAnimation = true;
            toolTip.ToolTipIcon = ToolTipIcon.Info;
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 100;
            toolTip.ReshowDelay = 100;
            toolTip.IsBalloon = true;
            toolTip.ShowAlways = true;

            var c = (Control)obj;
            toolTip.SetToolTip(c, texte);
            toolTip.ToolTipTitle = titre;
        }

        /// <summary>
        /// DataGridViewTextBoxColumn is not a Control: the grid itself shows the text as the tooltip
        /// of the column's header, with no ToolTip of ours and so no title.
        /// </summary>
        public static void AfficherLaDescriptionDuChamp(string titre, string texte, DataGridViewTextBoxColumn obj)
        {
            obj.ToolTipText = texte;
        }
    }
}
