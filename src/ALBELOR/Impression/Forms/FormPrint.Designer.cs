namespace ALBELOR.Impression.Forms
{
    partial class FormPrint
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPrint));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnNextPage = new System.Windows.Forms.ToolStripButton();
            this.butNextPage = new System.Windows.Forms.ToolStripButton();
            this.butSettings = new System.Windows.Forms.ToolStripButton();
            this.butPrint = new System.Windows.Forms.ToolStripButton();
            this.txtCurrentPage = new System.Windows.Forms.ToolStripTextBox();
            this.butPreviousPage = new System.Windows.Forms.ToolStripButton();
            this.butZoomPlus = new System.Windows.Forms.ToolStripButton();
            this.butZoomMoins = new System.Windows.Forms.ToolStripButton();
            this.printPreviewCtrl = new System.Windows.Forms.PrintPreviewControl();
            this.pageSetupDialog = new System.Windows.Forms.PageSetupDialog();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNextPage,
            this.butNextPage,
            this.butSettings,
            this.butPrint,
            this.txtCurrentPage,
            this.butPreviousPage,
            this.butZoomPlus,
            this.butZoomMoins});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(804, 55);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnNextPage
            // 
            this.btnNextPage.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnNextPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNextPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNextPage.Name = "btnNextPage";
            this.btnNextPage.Size = new System.Drawing.Size(23, 52);
            this.btnNextPage.Text = ">";
            this.btnNextPage.ToolTipText = "Next";
            // 
            // butNextPage
            // 
            this.butNextPage.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.butNextPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butNextPage.Image = global::ALBELOR.Properties.Resources.right_48;
            this.butNextPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butNextPage.Name = "butNextPage";
            this.butNextPage.Size = new System.Drawing.Size(52, 52);
            this.butNextPage.Text = ">";
            // 
            // butSettings
            // 
            this.butSettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butSettings.Image = global::ALBELOR.Properties.Resources.printersettings_48;
            this.butSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butSettings.Margin = new System.Windows.Forms.Padding(0, 1, 20, 2);
            this.butSettings.Name = "butSettings";
            this.butSettings.Size = new System.Drawing.Size(52, 52);
            this.butSettings.Tag = "1";
            this.butSettings.Text = "Paramètres";
            this.butSettings.Visible = false;
            // 
            // butPrint
            // 
            this.butPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butPrint.Image = global::ALBELOR.Properties.Resources.print_48;
            this.butPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butPrint.Margin = new System.Windows.Forms.Padding(0, 1, 20, 2);
            this.butPrint.Name = "butPrint";
            this.butPrint.Size = new System.Drawing.Size(52, 52);
            this.butPrint.Tag = "3";
            this.butPrint.Text = "Print";
            // 
            // txtCurrentPage
            // 
            this.txtCurrentPage.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.txtCurrentPage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCurrentPage.Name = "txtCurrentPage";
            this.txtCurrentPage.Size = new System.Drawing.Size(30, 55);
            this.txtCurrentPage.Text = "1";
            this.txtCurrentPage.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // butPreviousPage
            // 
            this.butPreviousPage.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.butPreviousPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butPreviousPage.Image = global::ALBELOR.Properties.Resources.left_48;
            this.butPreviousPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butPreviousPage.Name = "butPreviousPage";
            this.butPreviousPage.Size = new System.Drawing.Size(52, 52);
            this.butPreviousPage.Text = "<";
            // 
            // butZoomPlus
            // 
            this.butZoomPlus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butZoomPlus.Image = global::ALBELOR.Properties.Resources.zoom_in_48;
            this.butZoomPlus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butZoomPlus.Margin = new System.Windows.Forms.Padding(0, 1, 20, 2);
            this.butZoomPlus.Name = "butZoomPlus";
            this.butZoomPlus.Size = new System.Drawing.Size(52, 52);
            this.butZoomPlus.Text = "Zoom +";
            this.butZoomPlus.Click += new System.EventHandler(this.butZoomPlus_Click);
            // 
            // butZoomMoins
            // 
            this.butZoomMoins.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butZoomMoins.Image = global::ALBELOR.Properties.Resources.zoom_out_48;
            this.butZoomMoins.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butZoomMoins.Margin = new System.Windows.Forms.Padding(0, 1, 20, 2);
            this.butZoomMoins.Name = "butZoomMoins";
            this.butZoomMoins.Size = new System.Drawing.Size(52, 52);
            this.butZoomMoins.Text = "Zoom -";
            this.butZoomMoins.Click += new System.EventHandler(this.butZoomMoins_Click);
            // 
            // printPreviewCtrl
            // 
            this.printPreviewCtrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.printPreviewCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printPreviewCtrl.Location = new System.Drawing.Point(0, 55);
            this.printPreviewCtrl.Name = "printPreviewCtrl";
            this.printPreviewCtrl.Size = new System.Drawing.Size(804, 706);
            this.printPreviewCtrl.TabIndex = 6;
            this.printPreviewCtrl.UseAntiAlias = true;
            // 
            // printDialog
            // 
            this.printDialog.UseEXDialog = true;
            // 
            // printPreviewDialog
            // 
            this.printPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog.Enabled = true;
            this.printPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog.Icon")));
            this.printPreviewDialog.Name = "printPreviewDialog";
            this.printPreviewDialog.Visible = false;
            // 
            // FormPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(804, 761);
            this.Controls.Add(this.printPreviewCtrl);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(820, 800);
            this.Name = "FormPrint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Impression";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnNextPage;
        private System.Windows.Forms.ToolStripTextBox txtCurrentPage;
        private System.Windows.Forms.PrintPreviewControl printPreviewCtrl;
        private System.Windows.Forms.ToolStripButton butSettings;
        private System.Windows.Forms.ToolStripButton butPrint;
        private System.Windows.Forms.ToolStripButton butNextPage;
        private System.Windows.Forms.ToolStripButton butPreviousPage;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog;
        private System.Windows.Forms.PrintDialog printDialog;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog;
        private System.Windows.Forms.ToolStripButton butZoomPlus;
        private System.Windows.Forms.ToolStripButton butZoomMoins;
    }
}
