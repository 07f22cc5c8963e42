namespace ALBELOR
{
    partial class FormSplashScreen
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
            this.labelTitre = new System.Windows.Forms.Label();
            this.label_Progress = new System.Windows.Forms.Label();
            this.butHydraulique = new System.Windows.Forms.Button();
            this.butMecanique = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelTitre
            // 
            this.labelTitre.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.labelTitre.Location = new System.Drawing.Point(12, 20);
            this.labelTitre.Name = "labelTitre";
            this.labelTitre.Size = new System.Drawing.Size(476, 40);
            this.labelTitre.TabIndex = 0;
            this.labelTitre.Text = "ALBELOR";
            this.labelTitre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Progress
            // 
            this.label_Progress.Location = new System.Drawing.Point(12, 80);
            this.label_Progress.Name = "label_Progress";
            this.label_Progress.Size = new System.Drawing.Size(476, 40);
            this.label_Progress.TabIndex = 1;
            this.label_Progress.Text = "Chargement...";
            this.label_Progress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // butHydraulique
            // 
            this.butHydraulique.Enabled = false;
            this.butHydraulique.Location = new System.Drawing.Point(40, 135);
            this.butHydraulique.Name = "butHydraulique";
            this.butHydraulique.Size = new System.Drawing.Size(200, 40);
            this.butHydraulique.TabIndex = 2;
            this.butHydraulique.Text = "Dimensionnement hydraulique";
            this.butHydraulique.UseVisualStyleBackColor = true;
            // 
            // butMecanique
            // 
            this.butMecanique.Enabled = false;
            this.butMecanique.Location = new System.Drawing.Point(260, 135);
            this.butMecanique.Name = "butMecanique";
            this.butMecanique.Size = new System.Drawing.Size(200, 40);
            this.butMecanique.TabIndex = 3;
            this.butMecanique.Text = "Dimensionnement mécanique";
            this.butMecanique.UseVisualStyleBackColor = true;
            // 
            // FormSplashScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 200);
            this.Controls.Add(this.labelTitre);
            this.Controls.Add(this.label_Progress);
            this.Controls.Add(this.butHydraulique);
            this.Controls.Add(this.butMecanique);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormSplashScreen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ALBELOR";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelTitre;
        public System.Windows.Forms.Label label_Progress;
        public System.Windows.Forms.Button butHydraulique;
        public System.Windows.Forms.Button butMecanique;
    }
}
