namespace ALBELOR.Forms
{
    partial class FormApropos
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblNom = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblDroits = new System.Windows.Forms.Label();
            this.lblSociete = new System.Windows.Forms.Label();
            this.butFermer = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblNom
            // 
            this.lblNom.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblNom.Location = new System.Drawing.Point(12, 15);
            this.lblNom.Name = "lblNom";
            this.lblNom.Size = new System.Drawing.Size(380, 25);
            this.lblNom.TabIndex = 0;
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new System.Drawing.Point(12, 50);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(380, 20);
            this.lblVersion.TabIndex = 1;
            // 
            // lblDroits
            // 
            this.lblDroits.Location = new System.Drawing.Point(12, 75);
            this.lblDroits.Name = "lblDroits";
            this.lblDroits.Size = new System.Drawing.Size(380, 20);
            this.lblDroits.TabIndex = 2;
            // 
            // lblSociete
            // 
            this.lblSociete.Location = new System.Drawing.Point(12, 100);
            this.lblSociete.Name = "lblSociete";
            this.lblSociete.Size = new System.Drawing.Size(380, 20);
            this.lblSociete.TabIndex = 3;
            // 
            // butFermer
            // 
            this.butFermer.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.butFermer.Location = new System.Drawing.Point(317, 130);
            this.butFermer.Name = "butFermer";
            this.butFermer.Size = new System.Drawing.Size(75, 25);
            this.butFermer.TabIndex = 4;
            this.butFermer.Text = "Fermer";
            this.butFermer.UseVisualStyleBackColor = true;
            // 
            // FormApropos
            // 
            this.AcceptButton = this.butFermer;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 167);
            this.Controls.Add(this.lblNom);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblDroits);
            this.Controls.Add(this.lblSociete);
            this.Controls.Add(this.butFermer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormApropos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "A propos";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblNom;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblDroits;
        private System.Windows.Forms.Label lblSociete;
        private System.Windows.Forms.Button butFermer;
    }
}
