namespace ALBELOR.Hydraulique.Forms
{
    partial class FormPopupFournisseur
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            this.dGViewFournisseur = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dGViewFournisseur)).BeginInit();
            this.SuspendLayout();
            // 
            // dGViewFournisseur
            // 
            this.dGViewFournisseur.AllowUserToAddRows = false;
            this.dGViewFournisseur.AllowUserToDeleteRows = false;
            this.dGViewFournisseur.AllowUserToOrderColumns = true;
            this.dGViewFournisseur.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGViewFournisseur.Location = new System.Drawing.Point(12, 12);
            this.dGViewFournisseur.Name = "dGViewFournisseur";
            this.dGViewFournisseur.ReadOnly = true;
            this.dGViewFournisseur.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dGViewFournisseur.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dGViewFournisseur.Size = new System.Drawing.Size(854, 222);
            this.dGViewFournisseur.TabIndex = 1;
            // 
            // FormPopupFournisseur
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.ClientSize = new System.Drawing.Size(878, 247);
            this.Controls.Add(this.dGViewFournisseur);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormPopupFournisseur";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormFournisseur";
            ((System.ComponentModel.ISupportInitialize)(this.dGViewFournisseur)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dGViewFournisseur;
    }
}
