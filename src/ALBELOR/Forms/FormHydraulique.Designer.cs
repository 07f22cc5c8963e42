namespace ALBELOR.Forms
{
    partial class FormHydraulique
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
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.butCalculer = new System.Windows.Forms.ToolStripButton();
            this.butImprimer = new System.Windows.Forms.ToolStripButton();
            this.butQuitter = new System.Windows.Forms.ToolStripButton();
            this.splitContainerPrincipal = new System.Windows.Forms.SplitContainer();
            this.gBoxReference = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tBoxNomProjet = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tBoxNomUtilisateur = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tBoxEntreprise = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tBoxMaitreOeuvre = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dateTmPicDate = new System.Windows.Forms.DateTimePicker();
            this.gBoxHypotheses = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cBoxTauxDeRemplissage = new System.Windows.Forms.ComboBox();
            this.chkBoxRugositeRecommandee = new System.Windows.Forms.CheckBox();
            this.rButEauxUsees = new System.Windows.Forms.RadioButton();
            this.rButEauxPluviales = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.tBoxRugosite = new System.Windows.Forms.TextBox();
            this.gBoxInconnu = new System.Windows.Forms.GroupBox();
            this.rButInconnuDebit = new System.Windows.Forms.RadioButton();
            this.rButInconnuPente = new System.Windows.Forms.RadioButton();
            this.rButInconnuDiametre = new System.Windows.Forms.RadioButton();
            this.gBoxUnite = new System.Windows.Forms.GroupBox();
            this.rButLitreParSeconde = new System.Windows.Forms.RadioButton();
            this.rButMetreCubeParHeure = new System.Windows.Forms.RadioButton();
            this.gBoxTube = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.rButTubeFabricant = new System.Windows.Forms.RadioButton();
            this.rButTubeGammeProduit = new System.Windows.Forms.RadioButton();
            this.rButTubeType = new System.Windows.Forms.RadioButton();
            this.cBoxFiltreTube = new System.Windows.Forms.ComboBox();
            this.butOuvrirListeTube = new System.Windows.Forms.Button();
            this.dGViewCalcul = new System.Windows.Forms.DataGridView();
            this.dTroncon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dDebit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dVitesse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dPente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dDiametreInterieurCalcule = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dDiametreInterieurProjete = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dTubeProjete = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerPrincipal)).BeginInit();
            this.splitContainerPrincipal.Panel1.SuspendLayout();
            this.splitContainerPrincipal.Panel2.SuspendLayout();
            this.splitContainerPrincipal.SuspendLayout();
            this.gBoxReference.SuspendLayout();
            this.gBoxHypotheses.SuspendLayout();
            this.gBoxInconnu.SuspendLayout();
            this.gBoxUnite.SuspendLayout();
            this.gBoxTube.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGViewCalcul)).BeginInit();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.butCalculer,
            this.butImprimer,
            this.butQuitter});
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.TabIndex = 1;
            // 
            // butCalculer
            // 
            this.butCalculer.Image = global::ALBELOR.Properties.Resources.icons8_calculator_48px_1;
            this.butCalculer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butCalculer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butCalculer.Name = "butCalculer";
            this.butCalculer.Text = "Calculer";
            // 
            // butImprimer
            // 
            this.butImprimer.Image = global::ALBELOR.Properties.Resources._3_print;
            this.butImprimer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butImprimer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butImprimer.Name = "butImprimer";
            this.butImprimer.Text = "Imprimer";
            // 
            // butQuitter
            // 
            this.butQuitter.Image = global::ALBELOR.Properties.Resources.exit_48;
            this.butQuitter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butQuitter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butQuitter.Name = "butQuitter";
            this.butQuitter.Text = "Quitter";
            // 
            // splitContainerPrincipal
            // 
            this.splitContainerPrincipal.Panel1.Controls.Add(this.gBoxReference);
            this.splitContainerPrincipal.Panel1.Controls.Add(this.gBoxHypotheses);
            this.splitContainerPrincipal.Panel1.Controls.Add(this.gBoxTube);
            this.splitContainerPrincipal.Panel2.Controls.Add(this.dGViewCalcul);
            this.splitContainerPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerPrincipal.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerPrincipal.Size = new System.Drawing.Size(1140, 585);
            this.splitContainerPrincipal.SplitterDistance = 200;
            this.splitContainerPrincipal.Name = "splitContainerPrincipal";
            this.splitContainerPrincipal.TabIndex = 5;
            // 
            // gBoxReference
            // 
            this.gBoxReference.Controls.Add(this.label1);
            this.gBoxReference.Controls.Add(this.tBoxNomProjet);
            this.gBoxReference.Controls.Add(this.label2);
            this.gBoxReference.Controls.Add(this.tBoxNomUtilisateur);
            this.gBoxReference.Controls.Add(this.label4);
            this.gBoxReference.Controls.Add(this.tBoxEntreprise);
            this.gBoxReference.Controls.Add(this.label3);
            this.gBoxReference.Controls.Add(this.tBoxMaitreOeuvre);
            this.gBoxReference.Controls.Add(this.label5);
            this.gBoxReference.Controls.Add(this.dateTmPicDate);
            this.gBoxReference.Location = new System.Drawing.Point(3, 3);
            this.gBoxReference.Size = new System.Drawing.Size(340, 190);
            this.gBoxReference.Name = "gBoxReference";
            this.gBoxReference.TabIndex = 6;
            this.gBoxReference.Text = "Références du projet";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 27);
            this.label1.Name = "label1";
            this.label1.TabIndex = 7;
            this.label1.Text = "Nom du projet";
            // 
            // tBoxNomProjet
            // 
            this.tBoxNomProjet.Location = new System.Drawing.Point(110, 24);
            this.tBoxNomProjet.Size = new System.Drawing.Size(220, 20);
            this.tBoxNomProjet.Name = "tBoxNomProjet";
            this.tBoxNomProjet.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 57);
            this.label2.Name = "label2";
            this.label2.TabIndex = 9;
            this.label2.Text = "Utilisateur";
            // 
            // tBoxNomUtilisateur
            // 
            this.tBoxNomUtilisateur.Location = new System.Drawing.Point(110, 54);
            this.tBoxNomUtilisateur.Size = new System.Drawing.Size(220, 20);
            this.tBoxNomUtilisateur.Name = "tBoxNomUtilisateur";
            this.tBoxNomUtilisateur.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 87);
            this.label4.Name = "label4";
            this.label4.TabIndex = 11;
            this.label4.Text = "Entreprise";
            // 
            // tBoxEntreprise
            // 
            this.tBoxEntreprise.Location = new System.Drawing.Point(110, 84);
            this.tBoxEntreprise.Size = new System.Drawing.Size(220, 20);
            this.tBoxEntreprise.Name = "tBoxEntreprise";
            this.tBoxEntreprise.TabIndex = 12;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 117);
            this.label3.Name = "label3";
            this.label3.TabIndex = 13;
            this.label3.Text = "Maître d'oeuvre";
            // 
            // tBoxMaitreOeuvre
            // 
            this.tBoxMaitreOeuvre.Location = new System.Drawing.Point(110, 114);
            this.tBoxMaitreOeuvre.Size = new System.Drawing.Size(220, 20);
            this.tBoxMaitreOeuvre.Name = "tBoxMaitreOeuvre";
            this.tBoxMaitreOeuvre.TabIndex = 14;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 147);
            this.label5.Name = "label5";
            this.label5.TabIndex = 15;
            this.label5.Text = "Date";
            // 
            // dateTmPicDate
            // 
            this.dateTmPicDate.Location = new System.Drawing.Point(110, 144);
            this.dateTmPicDate.Size = new System.Drawing.Size(120, 20);
            this.dateTmPicDate.Name = "dateTmPicDate";
            this.dateTmPicDate.TabIndex = 16;
            // 
            // gBoxHypotheses
            // 
            this.gBoxHypotheses.Controls.Add(this.label6);
            this.gBoxHypotheses.Controls.Add(this.cBoxTauxDeRemplissage);
            this.gBoxHypotheses.Controls.Add(this.chkBoxRugositeRecommandee);
            this.gBoxHypotheses.Controls.Add(this.rButEauxUsees);
            this.gBoxHypotheses.Controls.Add(this.rButEauxPluviales);
            this.gBoxHypotheses.Controls.Add(this.label7);
            this.gBoxHypotheses.Controls.Add(this.tBoxRugosite);
            this.gBoxHypotheses.Controls.Add(this.gBoxInconnu);
            this.gBoxHypotheses.Controls.Add(this.gBoxUnite);
            this.gBoxHypotheses.Location = new System.Drawing.Point(350, 3);
            this.gBoxHypotheses.Size = new System.Drawing.Size(430, 190);
            this.gBoxHypotheses.Name = "gBoxHypotheses";
            this.gBoxHypotheses.TabIndex = 17;
            this.gBoxHypotheses.Text = "Hypothèses de calcul";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 27);
            this.label6.Name = "label6";
            this.label6.TabIndex = 18;
            this.label6.Text = "Taux de remplissage (%)";
            // 
            // cBoxTauxDeRemplissage
            // 
            this.cBoxTauxDeRemplissage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxTauxDeRemplissage.FormattingEnabled = true;
            this.cBoxTauxDeRemplissage.Location = new System.Drawing.Point(160, 24);
            this.cBoxTauxDeRemplissage.Size = new System.Drawing.Size(60, 21);
            this.cBoxTauxDeRemplissage.Name = "cBoxTauxDeRemplissage";
            this.cBoxTauxDeRemplissage.TabIndex = 19;
            // 
            // chkBoxRugositeRecommandee
            // 
            this.chkBoxRugositeRecommandee.AutoSize = true;
            this.chkBoxRugositeRecommandee.Location = new System.Drawing.Point(8, 56);
            this.chkBoxRugositeRecommandee.UseVisualStyleBackColor = true;
            this.chkBoxRugositeRecommandee.Name = "chkBoxRugositeRecommandee";
            this.chkBoxRugositeRecommandee.TabIndex = 20;
            this.chkBoxRugositeRecommandee.Text = "Rugosité recommandée";
            // 
            // rButEauxUsees
            // 
            this.rButEauxUsees.AutoSize = false;
            this.rButEauxUsees.Location = new System.Drawing.Point(170, 56);
            this.rButEauxUsees.Size = new System.Drawing.Size(95, 17);
            this.rButEauxUsees.UseVisualStyleBackColor = true;
            this.rButEauxUsees.Name = "rButEauxUsees";
            this.rButEauxUsees.TabIndex = 21;
            this.rButEauxUsees.Text = "Eaux usées";
            // 
            // rButEauxPluviales
            // 
            this.rButEauxPluviales.AutoSize = false;
            this.rButEauxPluviales.Location = new System.Drawing.Point(270, 56);
            this.rButEauxPluviales.Size = new System.Drawing.Size(120, 17);
            this.rButEauxPluviales.UseVisualStyleBackColor = true;
            this.rButEauxPluviales.Name = "rButEauxPluviales";
            this.rButEauxPluviales.TabIndex = 22;
            this.rButEauxPluviales.Text = "Eaux pluviales";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 87);
            this.label7.Name = "label7";
            this.label7.TabIndex = 23;
            this.label7.Text = "Rugosité (mm)";
            // 
            // tBoxRugosite
            // 
            this.tBoxRugosite.Location = new System.Drawing.Point(160, 84);
            this.tBoxRugosite.Size = new System.Drawing.Size(60, 20);
            this.tBoxRugosite.Name = "tBoxRugosite";
            this.tBoxRugosite.TabIndex = 24;
            // 
            // gBoxInconnu
            // 
            this.gBoxInconnu.Controls.Add(this.rButInconnuDebit);
            this.gBoxInconnu.Controls.Add(this.rButInconnuPente);
            this.gBoxInconnu.Controls.Add(this.rButInconnuDiametre);
            this.gBoxInconnu.Location = new System.Drawing.Point(8, 112);
            this.gBoxInconnu.Size = new System.Drawing.Size(250, 70);
            this.gBoxInconnu.Name = "gBoxInconnu";
            this.gBoxInconnu.TabIndex = 25;
            this.gBoxInconnu.Text = "Inconnue";
            // 
            // rButInconnuDebit
            // 
            this.rButInconnuDebit.AutoSize = false;
            this.rButInconnuDebit.Location = new System.Drawing.Point(8, 20);
            this.rButInconnuDebit.Size = new System.Drawing.Size(70, 17);
            this.rButInconnuDebit.UseVisualStyleBackColor = true;
            this.rButInconnuDebit.Name = "rButInconnuDebit";
            this.rButInconnuDebit.TabIndex = 26;
            this.rButInconnuDebit.Text = "Débit";
            // 
            // rButInconnuPente
            // 
            this.rButInconnuPente.AutoSize = false;
            this.rButInconnuPente.Location = new System.Drawing.Point(80, 20);
            this.rButInconnuPente.Size = new System.Drawing.Size(70, 17);
            this.rButInconnuPente.UseVisualStyleBackColor = true;
            this.rButInconnuPente.Name = "rButInconnuPente";
            this.rButInconnuPente.TabIndex = 27;
            this.rButInconnuPente.Text = "Pente";
            // 
            // rButInconnuDiametre
            // 
            this.rButInconnuDiametre.AutoSize = false;
            this.rButInconnuDiametre.Location = new System.Drawing.Point(152, 20);
            this.rButInconnuDiametre.Size = new System.Drawing.Size(90, 17);
            this.rButInconnuDiametre.UseVisualStyleBackColor = true;
            this.rButInconnuDiametre.Name = "rButInconnuDiametre";
            this.rButInconnuDiametre.TabIndex = 28;
            this.rButInconnuDiametre.Text = "Diamètre";
            // 
            // gBoxUnite
            // 
            this.gBoxUnite.Controls.Add(this.rButLitreParSeconde);
            this.gBoxUnite.Controls.Add(this.rButMetreCubeParHeure);
            this.gBoxUnite.Location = new System.Drawing.Point(265, 112);
            this.gBoxUnite.Size = new System.Drawing.Size(155, 70);
            this.gBoxUnite.Name = "gBoxUnite";
            this.gBoxUnite.TabIndex = 29;
            this.gBoxUnite.Text = "Unité du débit";
            // 
            // rButLitreParSeconde
            // 
            this.rButLitreParSeconde.AutoSize = false;
            this.rButLitreParSeconde.Location = new System.Drawing.Point(8, 20);
            this.rButLitreParSeconde.Size = new System.Drawing.Size(80, 17);
            this.rButLitreParSeconde.UseVisualStyleBackColor = true;
            this.rButLitreParSeconde.Name = "rButLitreParSeconde";
            this.rButLitreParSeconde.TabIndex = 30;
            this.rButLitreParSeconde.Text = "l/s";
            // 
            // rButMetreCubeParHeure
            // 
            this.rButMetreCubeParHeure.AutoSize = false;
            this.rButMetreCubeParHeure.Location = new System.Drawing.Point(8, 44);
            this.rButMetreCubeParHeure.Size = new System.Drawing.Size(80, 17);
            this.rButMetreCubeParHeure.UseVisualStyleBackColor = true;
            this.rButMetreCubeParHeure.Name = "rButMetreCubeParHeure";
            this.rButMetreCubeParHeure.TabIndex = 31;
            this.rButMetreCubeParHeure.Text = "m³/h";
            // 
            // gBoxTube
            // 
            this.gBoxTube.Controls.Add(this.label8);
            this.gBoxTube.Controls.Add(this.rButTubeFabricant);
            this.gBoxTube.Controls.Add(this.rButTubeGammeProduit);
            this.gBoxTube.Controls.Add(this.rButTubeType);
            this.gBoxTube.Controls.Add(this.cBoxFiltreTube);
            this.gBoxTube.Controls.Add(this.butOuvrirListeTube);
            this.gBoxTube.Location = new System.Drawing.Point(787, 3);
            this.gBoxTube.Size = new System.Drawing.Size(345, 100);
            this.gBoxTube.Name = "gBoxTube";
            this.gBoxTube.TabIndex = 32;
            this.gBoxTube.Text = "Tube projeté du tronçon courant";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 20);
            this.label8.Name = "label8";
            this.label8.TabIndex = 33;
            this.label8.Text = "Trier par :";
            // 
            // rButTubeFabricant
            // 
            this.rButTubeFabricant.AutoSize = false;
            this.rButTubeFabricant.Location = new System.Drawing.Point(72, 18);
            this.rButTubeFabricant.Size = new System.Drawing.Size(84, 17);
            this.rButTubeFabricant.UseVisualStyleBackColor = true;
            this.rButTubeFabricant.Name = "rButTubeFabricant";
            this.rButTubeFabricant.TabIndex = 34;
            this.rButTubeFabricant.Text = "Fabricant";
            // 
            // rButTubeGammeProduit
            // 
            this.rButTubeGammeProduit.AutoSize = false;
            this.rButTubeGammeProduit.Location = new System.Drawing.Point(158, 18);
            this.rButTubeGammeProduit.Size = new System.Drawing.Size(84, 17);
            this.rButTubeGammeProduit.UseVisualStyleBackColor = true;
            this.rButTubeGammeProduit.Name = "rButTubeGammeProduit";
            this.rButTubeGammeProduit.TabIndex = 35;
            this.rButTubeGammeProduit.Text = "Gamme";
            // 
            // rButTubeType
            // 
            this.rButTubeType.AutoSize = false;
            this.rButTubeType.Location = new System.Drawing.Point(250, 18);
            this.rButTubeType.Size = new System.Drawing.Size(70, 17);
            this.rButTubeType.UseVisualStyleBackColor = true;
            this.rButTubeType.Name = "rButTubeType";
            this.rButTubeType.TabIndex = 36;
            this.rButTubeType.Text = "Type";
            // 
            // cBoxFiltreTube
            // 
            this.cBoxFiltreTube.FormattingEnabled = true;
            this.cBoxFiltreTube.Location = new System.Drawing.Point(8, 48);
            this.cBoxFiltreTube.Size = new System.Drawing.Size(250, 21);
            this.cBoxFiltreTube.Name = "cBoxFiltreTube";
            this.cBoxFiltreTube.TabIndex = 37;
            // 
            // butOuvrirListeTube
            // 
            this.butOuvrirListeTube.Location = new System.Drawing.Point(265, 47);
            this.butOuvrirListeTube.Size = new System.Drawing.Size(40, 23);
            this.butOuvrirListeTube.UseVisualStyleBackColor = true;
            this.butOuvrirListeTube.Name = "butOuvrirListeTube";
            this.butOuvrirListeTube.TabIndex = 38;
            this.butOuvrirListeTube.Text = "...";
            // 
            // dGViewCalcul
            // 
            this.dGViewCalcul.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dTroncon,
            this.dDebit,
            this.dVitesse,
            this.dPente,
            this.dDiametreInterieurCalcule,
            this.dDiametreInterieurProjete,
            this.dTubeProjete});
            this.dGViewCalcul.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGViewCalcul.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGViewCalcul.Name = "dGViewCalcul";
            this.dGViewCalcul.TabIndex = 39;
            // 
            // dTroncon
            // 
            this.dTroncon.HeaderText = "Tronçon";
            this.dTroncon.Width = 160;
            this.dTroncon.Name = "dTroncon";
            // 
            // dDebit
            // 
            this.dDebit.HeaderText = "Débit (litre/s)";
            this.dDebit.Width = 160;
            this.dDebit.Name = "dDebit";
            // 
            // dVitesse
            // 
            this.dVitesse.HeaderText = "Vitesse (m/s)";
            this.dVitesse.ReadOnly = true;
            this.dVitesse.Width = 160;
            this.dVitesse.Name = "dVitesse";
            // 
            // dPente
            // 
            this.dPente.HeaderText = "Pente (%)";
            this.dPente.Width = 160;
            this.dPente.Name = "dPente";
            // 
            // dDiametreInterieurCalcule
            // 
            this.dDiametreInterieurCalcule.HeaderText = "Diamètre intérieur calculé (mm)";
            this.dDiametreInterieurCalcule.Width = 160;
            this.dDiametreInterieurCalcule.Name = "dDiametreInterieurCalcule";
            // 
            // dDiametreInterieurProjete
            // 
            this.dDiametreInterieurProjete.HeaderText = "Diamètre intérieur projeté (mm)";
            this.dDiametreInterieurProjete.Width = 160;
            this.dDiametreInterieurProjete.Name = "dDiametreInterieurProjete";
            // 
            // dTubeProjete
            // 
            this.dTubeProjete.HeaderText = "Tube projeté";
            this.dTubeProjete.Width = 300;
            this.dTubeProjete.Name = "dTubeProjete";
            // 
            // FormHydraulique
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1140, 640);
            this.Controls.Add(this.splitContainerPrincipal);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FormHydraulique";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dimensionnement hydraulique";
            ((System.ComponentModel.ISupportInitialize)(this.dGViewCalcul)).EndInit();
            this.gBoxTube.ResumeLayout(false);
            this.gBoxTube.PerformLayout();
            this.gBoxUnite.ResumeLayout(false);
            this.gBoxUnite.PerformLayout();
            this.gBoxInconnu.ResumeLayout(false);
            this.gBoxInconnu.PerformLayout();
            this.gBoxHypotheses.ResumeLayout(false);
            this.gBoxHypotheses.PerformLayout();
            this.gBoxReference.ResumeLayout(false);
            this.gBoxReference.PerformLayout();
            this.splitContainerPrincipal.Panel1.ResumeLayout(false);
            this.splitContainerPrincipal.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerPrincipal)).EndInit();
            this.splitContainerPrincipal.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton butCalculer;
        private System.Windows.Forms.ToolStripButton butImprimer;
        private System.Windows.Forms.ToolStripButton butQuitter;
        private System.Windows.Forms.SplitContainer splitContainerPrincipal;
        private System.Windows.Forms.GroupBox gBoxReference;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox tBoxNomProjet;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tBoxNomUtilisateur;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tBoxEntreprise;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tBoxMaitreOeuvre;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dateTmPicDate;
        private System.Windows.Forms.GroupBox gBoxHypotheses;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cBoxTauxDeRemplissage;
        private System.Windows.Forms.CheckBox chkBoxRugositeRecommandee;
        private System.Windows.Forms.RadioButton rButEauxUsees;
        private System.Windows.Forms.RadioButton rButEauxPluviales;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tBoxRugosite;
        private System.Windows.Forms.GroupBox gBoxInconnu;
        private System.Windows.Forms.RadioButton rButInconnuDebit;
        private System.Windows.Forms.RadioButton rButInconnuPente;
        private System.Windows.Forms.RadioButton rButInconnuDiametre;
        private System.Windows.Forms.GroupBox gBoxUnite;
        private System.Windows.Forms.RadioButton rButLitreParSeconde;
        private System.Windows.Forms.RadioButton rButMetreCubeParHeure;
        private System.Windows.Forms.GroupBox gBoxTube;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.RadioButton rButTubeFabricant;
        private System.Windows.Forms.RadioButton rButTubeGammeProduit;
        private System.Windows.Forms.RadioButton rButTubeType;
        public System.Windows.Forms.ComboBox cBoxFiltreTube;
        private System.Windows.Forms.Button butOuvrirListeTube;
        public System.Windows.Forms.DataGridView dGViewCalcul;
        private System.Windows.Forms.DataGridViewTextBoxColumn dTroncon;
        private System.Windows.Forms.DataGridViewTextBoxColumn dDebit;
        private System.Windows.Forms.DataGridViewTextBoxColumn dVitesse;
        private System.Windows.Forms.DataGridViewTextBoxColumn dPente;
        private System.Windows.Forms.DataGridViewTextBoxColumn dDiametreInterieurCalcule;
        public System.Windows.Forms.DataGridViewTextBoxColumn dDiametreInterieurProjete;
        public System.Windows.Forms.DataGridViewTextBoxColumn dTubeProjete;
    }
}
