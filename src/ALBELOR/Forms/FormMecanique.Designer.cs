namespace ALBELOR.Forms
{
    partial class FormMecanique
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.butOuvrirUnJeuDeDonnees = new System.Windows.Forms.ToolStripButton();
            this.butEnregistrer = new System.Windows.Forms.ToolStripButton();
            this.butImprimer = new System.Windows.Forms.ToolStripButton();
            this.butAbout = new System.Windows.Forms.ToolStripButton();
            this.butQuitter = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.splitContainerPrincipal = new System.Windows.Forms.SplitContainer();
            this.splitContainerTube = new System.Windows.Forms.SplitContainer();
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
            this.gBoxTube = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.rButTubeFabricant = new System.Windows.Forms.RadioButton();
            this.rButTubeGammeProduit = new System.Windows.Forms.RadioButton();
            this.rButTubeType = new System.Windows.Forms.RadioButton();
            this.cBoxFiltreTube = new System.Windows.Forms.ComboBox();
            this.butOuvrirListeTube = new System.Windows.Forms.Button();
            this.butAjouterTube = new System.Windows.Forms.Button();
            this.gBoxFournisseur = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tBoxFabricant = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tBoxGamme = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tBoxType = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tBoxCertificat = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tBoxDN = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tBoxSN = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tBoxDext = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tBoxDint = new System.Windows.Forms.TextBox();
            this.splitContainerCharges = new System.Windows.Forms.SplitContainer();
            this.gBoxChargeDexploitation = new System.Windows.Forms.GroupBox();
            this.chkBoxConvoiBC = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tBoxChargesPermanentes = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tBoxChargesDeChantiers = new System.Windows.Forms.TextBox();
            this.gBoxLogoMembre = new System.Windows.Forms.GroupBox();
            this.pBoxLogoMembre = new System.Windows.Forms.PictureBox();
            this.butAjouter = new System.Windows.Forms.Button();
            this.lblLogoMembre = new System.Windows.Forms.Label();
            this.pBoxLogo = new System.Windows.Forms.PictureBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.gBoxModeDePose = new System.Windows.Forms.GroupBox();
            this.rButPoseTranchee = new System.Windows.Forms.RadioButton();
            this.rButPoseRemblai = new System.Windows.Forms.RadioButton();
            this.gBoxPV = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.nUpPoidsVolumique = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.nUpHauteurDeCouverture = new System.Windows.Forms.NumericUpDown();
            this.gBoxProfondeur = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.nUpEpaisseurLitDePose = new System.Windows.Forms.NumericUpDown();
            this.label25 = new System.Windows.Forms.Label();
            this.tBoxProfondeurTranchee = new System.Windows.Forms.TextBox();
            this.gBoxLargeurTranchee = new System.Windows.Forms.GroupBox();
            this.chkLargeurDeTRanchee = new System.Windows.Forms.CheckBox();
            this.label23 = new System.Windows.Forms.Label();
            this.nUpB = new System.Windows.Forms.NumericUpDown();
            this.gBoxNappe = new System.Windows.Forms.GroupBox();
            this.chkBoxNappePhreatique = new System.Windows.Forms.CheckBox();
            this.chkBoxDejaugeage = new System.Windows.Forms.CheckBox();
            this.lblHauteurNappePhreatique = new System.Windows.Forms.Label();
            this.nUpHauteurNappePhreatique = new System.Windows.Forms.NumericUpDown();
            this.gBoxGeotextile = new System.Windows.Forms.GroupBox();
            this.chkBoxGeotextile = new System.Windows.Forms.CheckBox();
            this.gBoxGroupSolEnPlace = new System.Windows.Forms.GroupBox();
            this.rButGroupeSolEnPlaceG1 = new System.Windows.Forms.RadioButton();
            this.rButGroupeSolEnPlaceG2 = new System.Windows.Forms.RadioButton();
            this.rButGroupeSolEnPlaceG3 = new System.Windows.Forms.RadioButton();
            this.rButGroupeSolEnPlaceG4 = new System.Windows.Forms.RadioButton();
            this.rButGroupeSolEnPlaceG5 = new System.Windows.Forms.RadioButton();
            this.gBoxRemblaiGroupSolEnrobage = new System.Windows.Forms.GroupBox();
            this.rButGroupeSolEnrobageG1 = new System.Windows.Forms.RadioButton();
            this.rButGroupeSolEnrobageG2 = new System.Windows.Forms.RadioButton();
            this.rButGroupeSolEnrobageG3 = new System.Windows.Forms.RadioButton();
            this.rButGroupeSolEnrobageG4 = new System.Windows.Forms.RadioButton();
            this.rButGroupeSolEnrobageGravette = new System.Windows.Forms.RadioButton();
            this.gBoxQualiteDeCompactage = new System.Windows.Forms.GroupBox();
            this.rButQ4t1 = new System.Windows.Forms.RadioButton();
            this.rButQ5t1 = new System.Windows.Forms.RadioButton();
            this.rButQ5t2 = new System.Windows.Forms.RadioButton();
            this.gBoxTrancheeBlindage = new System.Windows.Forms.GroupBox();
            this.rButBlindageSans = new System.Windows.Forms.RadioButton();
            this.rButBlindageCaisson = new System.Windows.Forms.RadioButton();
            this.rButBlindageCSG = new System.Windows.Forms.RadioButton();
            this.rButBlindageCR = new System.Windows.Forms.RadioButton();
            this.rButBlindageCDG = new System.Windows.Forms.RadioButton();
            this.gBoxEpaisseurBlindage = new System.Windows.Forms.GroupBox();
            this.nUpBlindageEpaisseur = new System.Windows.Forms.NumericUpDown();
            this.gBoxRetraitBlindage = new System.Windows.Forms.GroupBox();
            this.rButBlindageCas1 = new System.Windows.Forms.RadioButton();
            this.rButBlindageCas2 = new System.Windows.Forms.RadioButton();
            this.rButBlindageCas3 = new System.Windows.Forms.RadioButton();
            this.splitContainerSecondaireBas = new System.Windows.Forms.SplitContainer();
            this.splitContainerSimulationEtResultats = new System.Windows.Forms.SplitContainer();
            this.gBoxSimulation = new System.Windows.Forms.GroupBox();
            this.ucDessinCanalisation1 = new AffichageCana.DessinCanalisation.ucDessinCanalisation();
            this.groupBoxRésultats = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label26 = new System.Windows.Forms.Label();
            this.tbPresssionVerticale = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.tbPressionDueAuRemblai = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.tbPressionChargesExp = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.tbPressionMoyenne = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.tbPressionELU = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.tbMomentFléchissant = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.tbPressionCritique = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.tbPressionCritiqueCourtTerme = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.tbContrainteMaximale = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tbCoefficientDeSécurité = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.tbAngle = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.gBoxResultatsCourtTerme = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tBoxContrainteCourtTerme = new System.Windows.Forms.TextBox();
            this.lblContrainteAdmissible = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.tBoxOvalisationCourtTerme = new System.Windows.Forms.TextBox();
            this.lblOvalisationCourtTermeAdmissible = new System.Windows.Forms.Label();
            this.gBoxResultatsLongTerme = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tBoxFlambementLongTerme = new System.Windows.Forms.TextBox();
            this.lblFlambementMinimum = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.tBoxOvalisationLongTerme = new System.Windows.Forms.TextBox();
            this.lblOvalisationLongTermeAdmissible = new System.Windows.Forms.Label();
            this.pictureBoxWarningHauteurCouvInf80cm = new System.Windows.Forms.PictureBox();
            this.labelWarningHauteurCouvInf80cm = new System.Windows.Forms.Label();
            this.lblMessage = new System.Windows.Forms.Label();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerPrincipal)).BeginInit();
            this.splitContainerPrincipal.Panel1.SuspendLayout();
            this.splitContainerPrincipal.Panel2.SuspendLayout();
            this.splitContainerPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTube)).BeginInit();
            this.splitContainerTube.Panel1.SuspendLayout();
            this.splitContainerTube.Panel2.SuspendLayout();
            this.splitContainerTube.SuspendLayout();
            this.gBoxReference.SuspendLayout();
            this.gBoxTube.SuspendLayout();
            this.gBoxFournisseur.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerCharges)).BeginInit();
            this.splitContainerCharges.Panel1.SuspendLayout();
            this.splitContainerCharges.Panel2.SuspendLayout();
            this.splitContainerCharges.SuspendLayout();
            this.gBoxChargeDexploitation.SuspendLayout();
            this.gBoxLogoMembre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxLogoMembre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxLogo)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.gBoxModeDePose.SuspendLayout();
            this.gBoxPV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUpPoidsVolumique)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpHauteurDeCouverture)).BeginInit();
            this.gBoxProfondeur.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUpEpaisseurLitDePose)).BeginInit();
            this.gBoxLargeurTranchee.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUpB)).BeginInit();
            this.gBoxNappe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUpHauteurNappePhreatique)).BeginInit();
            this.gBoxGeotextile.SuspendLayout();
            this.gBoxGroupSolEnPlace.SuspendLayout();
            this.gBoxRemblaiGroupSolEnrobage.SuspendLayout();
            this.gBoxQualiteDeCompactage.SuspendLayout();
            this.gBoxTrancheeBlindage.SuspendLayout();
            this.gBoxEpaisseurBlindage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUpBlindageEpaisseur)).BeginInit();
            this.gBoxRetraitBlindage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerSecondaireBas)).BeginInit();
            this.splitContainerSecondaireBas.Panel1.SuspendLayout();
            this.splitContainerSecondaireBas.Panel2.SuspendLayout();
            this.splitContainerSecondaireBas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerSimulationEtResultats)).BeginInit();
            this.splitContainerSimulationEtResultats.Panel1.SuspendLayout();
            this.splitContainerSimulationEtResultats.Panel2.SuspendLayout();
            this.splitContainerSimulationEtResultats.SuspendLayout();
            this.gBoxSimulation.SuspendLayout();
            this.groupBoxRésultats.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.gBoxResultatsCourtTerme.SuspendLayout();
            this.gBoxResultatsLongTerme.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWarningHauteurCouvInf80cm)).BeginInit();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.butOuvrirUnJeuDeDonnees,
            this.butEnregistrer,
            this.butImprimer,
            this.butAbout,
            this.butQuitter});
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.TabIndex = 1;
            // 
            // butOuvrirUnJeuDeDonnees
            // 
            this.butOuvrirUnJeuDeDonnees.Image = global::ALBELOR.Properties.Resources._1_open_file;
            this.butOuvrirUnJeuDeDonnees.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butOuvrirUnJeuDeDonnees.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butOuvrirUnJeuDeDonnees.Name = "butOuvrirUnJeuDeDonnees";
            this.butOuvrirUnJeuDeDonnees.Text = "Ouvrir";
            // 
            // butEnregistrer
            // 
            this.butEnregistrer.Image = global::ALBELOR.Properties.Resources._2_file_save;
            this.butEnregistrer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butEnregistrer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butEnregistrer.Name = "butEnregistrer";
            this.butEnregistrer.Text = "Enregistrer";
            // 
            // butImprimer
            // 
            this.butImprimer.Image = global::ALBELOR.Properties.Resources._3_print;
            this.butImprimer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butImprimer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butImprimer.Name = "butImprimer";
            this.butImprimer.Text = "Imprimer";
            // 
            // butAbout
            // 
            this.butAbout.Image = global::ALBELOR.Properties.Resources.x_help;
            this.butAbout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butAbout.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butAbout.Name = "butAbout";
            this.butAbout.Text = "A propos";
            // 
            // butQuitter
            // 
            this.butQuitter.Image = global::ALBELOR.Properties.Resources.exit_48;
            this.butQuitter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butQuitter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.butQuitter.Name = "butQuitter";
            this.butQuitter.Text = "Quitter";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 798);
            this.statusStrip1.Size = new System.Drawing.Size(1250, 22);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.TabIndex = 7;
            // 
            // splitContainerPrincipal
            // 
            this.splitContainerPrincipal.Panel1.Controls.Add(this.splitContainerTube);
            this.splitContainerPrincipal.Panel2.Controls.Add(this.splitContainerSecondaireBas);
            this.splitContainerPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerPrincipal.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.splitContainerPrincipal.Size = new System.Drawing.Size(1250, 743);
            this.splitContainerPrincipal.SplitterDistance = 700;
            this.splitContainerPrincipal.Name = "splitContainerPrincipal";
            this.splitContainerPrincipal.TabIndex = 8;
            // 
            // splitContainerTube
            // 
            this.splitContainerTube.Panel1.Controls.Add(this.gBoxReference);
            this.splitContainerTube.Panel1.Controls.Add(this.gBoxTube);
            this.splitContainerTube.Panel2.Controls.Add(this.splitContainerCharges);
            this.splitContainerTube.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerTube.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerTube.Size = new System.Drawing.Size(700, 743);
            this.splitContainerTube.SplitterDistance = 250;
            this.splitContainerTube.Name = "splitContainerTube";
            this.splitContainerTube.TabIndex = 9;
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
            this.gBoxReference.Size = new System.Drawing.Size(340, 240);
            this.gBoxReference.Name = "gBoxReference";
            this.gBoxReference.TabIndex = 10;
            this.gBoxReference.Text = "Références du projet";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 27);
            this.label1.Name = "label1";
            this.label1.TabIndex = 11;
            this.label1.Text = "Nom du projet";
            // 
            // tBoxNomProjet
            // 
            this.tBoxNomProjet.Location = new System.Drawing.Point(110, 24);
            this.tBoxNomProjet.Size = new System.Drawing.Size(220, 20);
            this.tBoxNomProjet.Name = "tBoxNomProjet";
            this.tBoxNomProjet.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 57);
            this.label2.Name = "label2";
            this.label2.TabIndex = 13;
            this.label2.Text = "Utilisateur";
            // 
            // tBoxNomUtilisateur
            // 
            this.tBoxNomUtilisateur.Location = new System.Drawing.Point(110, 54);
            this.tBoxNomUtilisateur.Size = new System.Drawing.Size(220, 20);
            this.tBoxNomUtilisateur.Name = "tBoxNomUtilisateur";
            this.tBoxNomUtilisateur.TabIndex = 14;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 87);
            this.label4.Name = "label4";
            this.label4.TabIndex = 15;
            this.label4.Text = "Entreprise";
            // 
            // tBoxEntreprise
            // 
            this.tBoxEntreprise.Location = new System.Drawing.Point(110, 84);
            this.tBoxEntreprise.Size = new System.Drawing.Size(220, 20);
            this.tBoxEntreprise.Name = "tBoxEntreprise";
            this.tBoxEntreprise.TabIndex = 16;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 117);
            this.label3.Name = "label3";
            this.label3.TabIndex = 17;
            this.label3.Text = "Maître d'oeuvre";
            // 
            // tBoxMaitreOeuvre
            // 
            this.tBoxMaitreOeuvre.Location = new System.Drawing.Point(110, 114);
            this.tBoxMaitreOeuvre.Size = new System.Drawing.Size(220, 20);
            this.tBoxMaitreOeuvre.Name = "tBoxMaitreOeuvre";
            this.tBoxMaitreOeuvre.TabIndex = 18;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 147);
            this.label5.Name = "label5";
            this.label5.TabIndex = 19;
            this.label5.Text = "Date";
            // 
            // dateTmPicDate
            // 
            this.dateTmPicDate.Location = new System.Drawing.Point(110, 144);
            this.dateTmPicDate.Size = new System.Drawing.Size(120, 20);
            this.dateTmPicDate.Name = "dateTmPicDate";
            this.dateTmPicDate.TabIndex = 20;
            // 
            // gBoxTube
            // 
            this.gBoxTube.Controls.Add(this.label6);
            this.gBoxTube.Controls.Add(this.rButTubeFabricant);
            this.gBoxTube.Controls.Add(this.rButTubeGammeProduit);
            this.gBoxTube.Controls.Add(this.rButTubeType);
            this.gBoxTube.Controls.Add(this.cBoxFiltreTube);
            this.gBoxTube.Controls.Add(this.butOuvrirListeTube);
            this.gBoxTube.Controls.Add(this.butAjouterTube);
            this.gBoxTube.Controls.Add(this.gBoxFournisseur);
            this.gBoxTube.Location = new System.Drawing.Point(350, 3);
            this.gBoxTube.Size = new System.Drawing.Size(345, 240);
            this.gBoxTube.Name = "gBoxTube";
            this.gBoxTube.TabIndex = 21;
            this.gBoxTube.Text = "Tube";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 20);
            this.label6.Name = "label6";
            this.label6.TabIndex = 22;
            this.label6.Text = "Trier par :";
            // 
            // rButTubeFabricant
            // 
            this.rButTubeFabricant.AutoSize = false;
            this.rButTubeFabricant.Location = new System.Drawing.Point(72, 18);
            this.rButTubeFabricant.Size = new System.Drawing.Size(84, 17);
            this.rButTubeFabricant.UseVisualStyleBackColor = true;
            this.rButTubeFabricant.Name = "rButTubeFabricant";
            this.rButTubeFabricant.TabIndex = 23;
            this.rButTubeFabricant.Text = "Fabricant";
            // 
            // rButTubeGammeProduit
            // 
            this.rButTubeGammeProduit.AutoSize = false;
            this.rButTubeGammeProduit.Location = new System.Drawing.Point(158, 18);
            this.rButTubeGammeProduit.Size = new System.Drawing.Size(84, 17);
            this.rButTubeGammeProduit.UseVisualStyleBackColor = true;
            this.rButTubeGammeProduit.Name = "rButTubeGammeProduit";
            this.rButTubeGammeProduit.TabIndex = 24;
            this.rButTubeGammeProduit.Text = "Gamme";
            // 
            // rButTubeType
            // 
            this.rButTubeType.AutoSize = false;
            this.rButTubeType.Location = new System.Drawing.Point(250, 18);
            this.rButTubeType.Size = new System.Drawing.Size(70, 17);
            this.rButTubeType.UseVisualStyleBackColor = true;
            this.rButTubeType.Name = "rButTubeType";
            this.rButTubeType.TabIndex = 25;
            this.rButTubeType.Text = "Type";
            // 
            // cBoxFiltreTube
            // 
            this.cBoxFiltreTube.FormattingEnabled = true;
            this.cBoxFiltreTube.Location = new System.Drawing.Point(8, 42);
            this.cBoxFiltreTube.Size = new System.Drawing.Size(200, 21);
            this.cBoxFiltreTube.Name = "cBoxFiltreTube";
            this.cBoxFiltreTube.TabIndex = 26;
            // 
            // butOuvrirListeTube
            // 
            this.butOuvrirListeTube.Location = new System.Drawing.Point(212, 41);
            this.butOuvrirListeTube.Size = new System.Drawing.Size(40, 23);
            this.butOuvrirListeTube.UseVisualStyleBackColor = true;
            this.butOuvrirListeTube.Name = "butOuvrirListeTube";
            this.butOuvrirListeTube.TabIndex = 27;
            this.butOuvrirListeTube.Text = "...";
            // 
            // butAjouterTube
            // 
            this.butAjouterTube.Location = new System.Drawing.Point(258, 41);
            this.butAjouterTube.Size = new System.Drawing.Size(80, 23);
            this.butAjouterTube.UseVisualStyleBackColor = true;
            this.butAjouterTube.Name = "butAjouterTube";
            this.butAjouterTube.TabIndex = 28;
            this.butAjouterTube.Text = "Tube libre";
            // 
            // gBoxFournisseur
            // 
            this.gBoxFournisseur.Controls.Add(this.label8);
            this.gBoxFournisseur.Controls.Add(this.tBoxFabricant);
            this.gBoxFournisseur.Controls.Add(this.label7);
            this.gBoxFournisseur.Controls.Add(this.tBoxGamme);
            this.gBoxFournisseur.Controls.Add(this.label10);
            this.gBoxFournisseur.Controls.Add(this.tBoxType);
            this.gBoxFournisseur.Controls.Add(this.label14);
            this.gBoxFournisseur.Controls.Add(this.tBoxCertificat);
            this.gBoxFournisseur.Controls.Add(this.label9);
            this.gBoxFournisseur.Controls.Add(this.tBoxDN);
            this.gBoxFournisseur.Controls.Add(this.label11);
            this.gBoxFournisseur.Controls.Add(this.tBoxSN);
            this.gBoxFournisseur.Controls.Add(this.label12);
            this.gBoxFournisseur.Controls.Add(this.tBoxDext);
            this.gBoxFournisseur.Controls.Add(this.label13);
            this.gBoxFournisseur.Controls.Add(this.tBoxDint);
            this.gBoxFournisseur.Location = new System.Drawing.Point(5, 68);
            this.gBoxFournisseur.Size = new System.Drawing.Size(335, 166);
            this.gBoxFournisseur.Name = "gBoxFournisseur";
            this.gBoxFournisseur.TabIndex = 29;
            this.gBoxFournisseur.Text = "Caractéristiques du tube";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 23);
            this.label8.Name = "label8";
            this.label8.TabIndex = 30;
            this.label8.Text = "Fabricant";
            // 
            // tBoxFabricant
            // 
            this.tBoxFabricant.Location = new System.Drawing.Point(65, 20);
            this.tBoxFabricant.ReadOnly = true;
            this.tBoxFabricant.Size = new System.Drawing.Size(100, 20);
            this.tBoxFabricant.Name = "tBoxFabricant";
            this.tBoxFabricant.TabIndex = 31;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 58);
            this.label7.Name = "label7";
            this.label7.TabIndex = 32;
            this.label7.Text = "Gamme";
            // 
            // tBoxGamme
            // 
            this.tBoxGamme.Location = new System.Drawing.Point(65, 55);
            this.tBoxGamme.ReadOnly = true;
            this.tBoxGamme.Size = new System.Drawing.Size(100, 20);
            this.tBoxGamme.Name = "tBoxGamme";
            this.tBoxGamme.TabIndex = 33;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 93);
            this.label10.Name = "label10";
            this.label10.TabIndex = 34;
            this.label10.Text = "Type";
            // 
            // tBoxType
            // 
            this.tBoxType.Location = new System.Drawing.Point(65, 90);
            this.tBoxType.ReadOnly = true;
            this.tBoxType.Size = new System.Drawing.Size(100, 20);
            this.tBoxType.Name = "tBoxType";
            this.tBoxType.TabIndex = 35;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 128);
            this.label14.Name = "label14";
            this.label14.TabIndex = 36;
            this.label14.Text = "Certificat";
            // 
            // tBoxCertificat
            // 
            this.tBoxCertificat.Location = new System.Drawing.Point(65, 125);
            this.tBoxCertificat.ReadOnly = true;
            this.tBoxCertificat.Size = new System.Drawing.Size(100, 20);
            this.tBoxCertificat.Name = "tBoxCertificat";
            this.tBoxCertificat.TabIndex = 37;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(172, 23);
            this.label9.Name = "label9";
            this.label9.TabIndex = 38;
            this.label9.Text = "DN (mm)";
            // 
            // tBoxDN
            // 
            this.tBoxDN.Location = new System.Drawing.Point(245, 20);
            this.tBoxDN.ReadOnly = true;
            this.tBoxDN.Size = new System.Drawing.Size(80, 20);
            this.tBoxDN.Name = "tBoxDN";
            this.tBoxDN.TabIndex = 39;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(172, 58);
            this.label11.Name = "label11";
            this.label11.TabIndex = 40;
            this.label11.Text = "SN (kN/m²)";
            // 
            // tBoxSN
            // 
            this.tBoxSN.Location = new System.Drawing.Point(245, 55);
            this.tBoxSN.ReadOnly = true;
            this.tBoxSN.Size = new System.Drawing.Size(80, 20);
            this.tBoxSN.Name = "tBoxSN";
            this.tBoxSN.TabIndex = 41;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(172, 93);
            this.label12.Name = "label12";
            this.label12.TabIndex = 42;
            this.label12.Text = "Dext (mm)";
            // 
            // tBoxDext
            // 
            this.tBoxDext.Location = new System.Drawing.Point(245, 90);
            this.tBoxDext.ReadOnly = true;
            this.tBoxDext.Size = new System.Drawing.Size(80, 20);
            this.tBoxDext.Name = "tBoxDext";
            this.tBoxDext.TabIndex = 43;
            this.tBoxDext.TextChanged += new System.EventHandler(this.tBoxDext_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(172, 128);
            this.label13.Name = "label13";
            this.label13.TabIndex = 44;
            this.label13.Text = "Dint (mm)";
            // 
            // tBoxDint
            // 
            this.tBoxDint.Location = new System.Drawing.Point(245, 125);
            this.tBoxDint.ReadOnly = true;
            this.tBoxDint.Size = new System.Drawing.Size(80, 20);
            this.tBoxDint.Name = "tBoxDint";
            this.tBoxDint.TabIndex = 45;
            this.tBoxDint.TextChanged += new System.EventHandler(this.tBoxDint_TextChanged);
            // 
            // splitContainerCharges
            // 
            this.splitContainerCharges.Panel1.Controls.Add(this.gBoxChargeDexploitation);
            this.splitContainerCharges.Panel1.Controls.Add(this.gBoxLogoMembre);
            this.splitContainerCharges.Panel1.Controls.Add(this.pBoxLogo);
            this.splitContainerCharges.Panel2.Controls.Add(this.groupBox3);
            this.splitContainerCharges.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerCharges.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerCharges.Size = new System.Drawing.Size(700, 489);
            this.splitContainerCharges.SplitterDistance = 110;
            this.splitContainerCharges.Name = "splitContainerCharges";
            this.splitContainerCharges.TabIndex = 46;
            // 
            // gBoxChargeDexploitation
            // 
            this.gBoxChargeDexploitation.Controls.Add(this.chkBoxConvoiBC);
            this.gBoxChargeDexploitation.Controls.Add(this.label20);
            this.gBoxChargeDexploitation.Controls.Add(this.tBoxChargesPermanentes);
            this.gBoxChargeDexploitation.Controls.Add(this.label15);
            this.gBoxChargeDexploitation.Controls.Add(this.tBoxChargesDeChantiers);
            this.gBoxChargeDexploitation.Location = new System.Drawing.Point(3, 3);
            this.gBoxChargeDexploitation.Size = new System.Drawing.Size(340, 100);
            this.gBoxChargeDexploitation.Name = "gBoxChargeDexploitation";
            this.gBoxChargeDexploitation.TabIndex = 47;
            this.gBoxChargeDexploitation.Text = "Charges d'exploitation";
            // 
            // chkBoxConvoiBC
            // 
            this.chkBoxConvoiBC.AutoSize = true;
            this.chkBoxConvoiBC.Location = new System.Drawing.Point(8, 20);
            this.chkBoxConvoiBC.UseVisualStyleBackColor = true;
            this.chkBoxConvoiBC.Name = "chkBoxConvoiBC";
            this.chkBoxConvoiBC.TabIndex = 48;
            this.chkBoxConvoiBC.Text = "Convoi Bc";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(8, 47);
            this.label20.Name = "label20";
            this.label20.TabIndex = 49;
            this.label20.Text = "Charges permanentes (kN/m²)";
            // 
            // tBoxChargesPermanentes
            // 
            this.tBoxChargesPermanentes.Location = new System.Drawing.Point(200, 44);
            this.tBoxChargesPermanentes.Size = new System.Drawing.Size(80, 20);
            this.tBoxChargesPermanentes.Name = "tBoxChargesPermanentes";
            this.tBoxChargesPermanentes.TabIndex = 50;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(8, 73);
            this.label15.Name = "label15";
            this.label15.TabIndex = 51;
            this.label15.Text = "Charges de chantier (kN/m²)";
            // 
            // tBoxChargesDeChantiers
            // 
            this.tBoxChargesDeChantiers.Location = new System.Drawing.Point(200, 70);
            this.tBoxChargesDeChantiers.Size = new System.Drawing.Size(80, 20);
            this.tBoxChargesDeChantiers.Name = "tBoxChargesDeChantiers";
            this.tBoxChargesDeChantiers.TabIndex = 52;
            // 
            // gBoxLogoMembre
            // 
            this.gBoxLogoMembre.Controls.Add(this.pBoxLogoMembre);
            this.gBoxLogoMembre.Controls.Add(this.butAjouter);
            this.gBoxLogoMembre.Controls.Add(this.lblLogoMembre);
            this.gBoxLogoMembre.Location = new System.Drawing.Point(350, 3);
            this.gBoxLogoMembre.Size = new System.Drawing.Size(220, 100);
            this.gBoxLogoMembre.Name = "gBoxLogoMembre";
            this.gBoxLogoMembre.TabIndex = 53;
            this.gBoxLogoMembre.Text = "Logo membre";
            // 
            // pBoxLogoMembre
            // 
            this.pBoxLogoMembre.Location = new System.Drawing.Point(8, 18);
            this.pBoxLogoMembre.Size = new System.Drawing.Size(150, 55);
            this.pBoxLogoMembre.TabStop = false;
            this.pBoxLogoMembre.Name = "pBoxLogoMembre";
            this.pBoxLogoMembre.TabIndex = 54;
            // 
            // butAjouter
            // 
            this.butAjouter.Location = new System.Drawing.Point(165, 18);
            this.butAjouter.Size = new System.Drawing.Size(45, 30);
            this.butAjouter.UseVisualStyleBackColor = true;
            this.butAjouter.Name = "butAjouter";
            this.butAjouter.TabIndex = 55;
            this.butAjouter.Text = "+";
            this.butAjouter.Click += new System.EventHandler(this.butAjouter_Click);
            // 
            // lblLogoMembre
            // 
            this.lblLogoMembre.AutoSize = false;
            this.lblLogoMembre.Location = new System.Drawing.Point(8, 78);
            this.lblLogoMembre.Size = new System.Drawing.Size(200, 13);
            this.lblLogoMembre.Name = "lblLogoMembre";
            this.lblLogoMembre.TabIndex = 56;
            this.lblLogoMembre.Text = "";
            // 
            // pBoxLogo
            // 
            this.pBoxLogo.Image = global::ALBELOR.Properties.Resources.logo_strpepp_assainissement;
            this.pBoxLogo.Location = new System.Drawing.Point(580, 10);
            this.pBoxLogo.Size = new System.Drawing.Size(110, 90);
            this.pBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pBoxLogo.TabStop = false;
            this.pBoxLogo.Name = "pBoxLogo";
            this.pBoxLogo.TabIndex = 57;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.gBoxModeDePose);
            this.groupBox3.Controls.Add(this.gBoxPV);
            this.groupBox3.Controls.Add(this.gBoxProfondeur);
            this.groupBox3.Controls.Add(this.gBoxLargeurTranchee);
            this.groupBox3.Controls.Add(this.gBoxNappe);
            this.groupBox3.Controls.Add(this.gBoxGeotextile);
            this.groupBox3.Controls.Add(this.gBoxGroupSolEnPlace);
            this.groupBox3.Controls.Add(this.gBoxRemblaiGroupSolEnrobage);
            this.groupBox3.Controls.Add(this.gBoxQualiteDeCompactage);
            this.groupBox3.Controls.Add(this.gBoxTrancheeBlindage);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabIndex = 58;
            this.groupBox3.Text = "Mise en oeuvre";
            // 
            // gBoxModeDePose
            // 
            this.gBoxModeDePose.Controls.Add(this.rButPoseTranchee);
            this.gBoxModeDePose.Controls.Add(this.rButPoseRemblai);
            this.gBoxModeDePose.Location = new System.Drawing.Point(5, 18);
            this.gBoxModeDePose.Size = new System.Drawing.Size(160, 70);
            this.gBoxModeDePose.Name = "gBoxModeDePose";
            this.gBoxModeDePose.TabIndex = 59;
            this.gBoxModeDePose.Text = "Mode de pose";
            // 
            // rButPoseTranchee
            // 
            this.rButPoseTranchee.AutoSize = false;
            this.rButPoseTranchee.Location = new System.Drawing.Point(10, 20);
            this.rButPoseTranchee.Size = new System.Drawing.Size(120, 17);
            this.rButPoseTranchee.TabStop = true;
            this.rButPoseTranchee.UseVisualStyleBackColor = true;
            this.rButPoseTranchee.Name = "rButPoseTranchee";
            this.rButPoseTranchee.TabIndex = 60;
            this.rButPoseTranchee.Text = "Tranchée";
            this.rButPoseTranchee.Checked = true;
            this.rButPoseTranchee.CheckedChanged += new System.EventHandler(this.radioButtonGroupBoxModePose_CheckedChanged);
            // 
            // rButPoseRemblai
            // 
            this.rButPoseRemblai.AutoSize = false;
            this.rButPoseRemblai.Location = new System.Drawing.Point(10, 44);
            this.rButPoseRemblai.Size = new System.Drawing.Size(120, 17);
            this.rButPoseRemblai.UseVisualStyleBackColor = true;
            this.rButPoseRemblai.Name = "rButPoseRemblai";
            this.rButPoseRemblai.TabIndex = 61;
            this.rButPoseRemblai.Text = "Remblai";
            // 
            // gBoxPV
            // 
            this.gBoxPV.Controls.Add(this.label21);
            this.gBoxPV.Controls.Add(this.nUpPoidsVolumique);
            this.gBoxPV.Controls.Add(this.label22);
            this.gBoxPV.Controls.Add(this.nUpHauteurDeCouverture);
            this.gBoxPV.Location = new System.Drawing.Point(170, 18);
            this.gBoxPV.Size = new System.Drawing.Size(255, 70);
            this.gBoxPV.Name = "gBoxPV";
            this.gBoxPV.TabIndex = 62;
            this.gBoxPV.Text = "Remblai";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(8, 22);
            this.label21.Name = "label21";
            this.label21.TabIndex = 63;
            this.label21.Text = "Poids volumique (kN/m³)";
            // 
            // nUpPoidsVolumique
            // 
            this.nUpPoidsVolumique.DecimalPlaces = 0;
            this.nUpPoidsVolumique.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nUpPoidsVolumique.Location = new System.Drawing.Point(175, 20);
            this.nUpPoidsVolumique.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.nUpPoidsVolumique.Size = new System.Drawing.Size(70, 20);
            this.nUpPoidsVolumique.Value = new decimal(new int[] { 20, 0, 0, 0 });
            this.nUpPoidsVolumique.Name = "nUpPoidsVolumique";
            this.nUpPoidsVolumique.TabIndex = 64;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(8, 46);
            this.label22.Name = "label22";
            this.label22.TabIndex = 65;
            this.label22.Text = "Hauteur de couverture (m)";
            // 
            // nUpHauteurDeCouverture
            // 
            this.nUpHauteurDeCouverture.DecimalPlaces = 2;
            this.nUpHauteurDeCouverture.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.nUpHauteurDeCouverture.Location = new System.Drawing.Point(175, 44);
            this.nUpHauteurDeCouverture.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.nUpHauteurDeCouverture.Size = new System.Drawing.Size(70, 20);
            this.nUpHauteurDeCouverture.Value = new decimal(new int[] { 150, 0, 0, 131072 });
            this.nUpHauteurDeCouverture.Name = "nUpHauteurDeCouverture";
            this.nUpHauteurDeCouverture.TabIndex = 66;
            this.nUpHauteurDeCouverture.ValueChanged += new System.EventHandler(this.nUpHauteurDeCouverture_ValueChanged);
            // 
            // gBoxProfondeur
            // 
            this.gBoxProfondeur.Controls.Add(this.label24);
            this.gBoxProfondeur.Controls.Add(this.nUpEpaisseurLitDePose);
            this.gBoxProfondeur.Controls.Add(this.label25);
            this.gBoxProfondeur.Controls.Add(this.tBoxProfondeurTranchee);
            this.gBoxProfondeur.Location = new System.Drawing.Point(430, 18);
            this.gBoxProfondeur.Size = new System.Drawing.Size(260, 70);
            this.gBoxProfondeur.Name = "gBoxProfondeur";
            this.gBoxProfondeur.TabIndex = 67;
            this.gBoxProfondeur.Text = "Profondeur";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(8, 22);
            this.label24.Name = "label24";
            this.label24.TabIndex = 68;
            this.label24.Text = "Epaisseur lit de pose (m)";
            // 
            // nUpEpaisseurLitDePose
            // 
            this.nUpEpaisseurLitDePose.DecimalPlaces = 2;
            this.nUpEpaisseurLitDePose.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.nUpEpaisseurLitDePose.Location = new System.Drawing.Point(180, 20);
            this.nUpEpaisseurLitDePose.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nUpEpaisseurLitDePose.Size = new System.Drawing.Size(70, 20);
            this.nUpEpaisseurLitDePose.Value = new decimal(new int[] { 10, 0, 0, 131072 });
            this.nUpEpaisseurLitDePose.Name = "nUpEpaisseurLitDePose";
            this.nUpEpaisseurLitDePose.TabIndex = 69;
            this.nUpEpaisseurLitDePose.ValueChanged += new System.EventHandler(this.nUpEpaisseurLitDePose_ValueChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(8, 46);
            this.label25.Name = "label25";
            this.label25.TabIndex = 70;
            this.label25.Text = "Profondeur de tranchée (m)";
            // 
            // tBoxProfondeurTranchee
            // 
            this.tBoxProfondeurTranchee.Location = new System.Drawing.Point(180, 44);
            this.tBoxProfondeurTranchee.ReadOnly = true;
            this.tBoxProfondeurTranchee.Size = new System.Drawing.Size(70, 20);
            this.tBoxProfondeurTranchee.Name = "tBoxProfondeurTranchee";
            this.tBoxProfondeurTranchee.TabIndex = 71;
            // 
            // gBoxLargeurTranchee
            // 
            this.gBoxLargeurTranchee.Controls.Add(this.chkLargeurDeTRanchee);
            this.gBoxLargeurTranchee.Controls.Add(this.label23);
            this.gBoxLargeurTranchee.Controls.Add(this.nUpB);
            this.gBoxLargeurTranchee.Location = new System.Drawing.Point(5, 92);
            this.gBoxLargeurTranchee.Size = new System.Drawing.Size(260, 70);
            this.gBoxLargeurTranchee.Name = "gBoxLargeurTranchee";
            this.gBoxLargeurTranchee.TabIndex = 72;
            this.gBoxLargeurTranchee.Text = "Largeur de tranchée";
            // 
            // chkLargeurDeTRanchee
            // 
            this.chkLargeurDeTRanchee.AutoSize = true;
            this.chkLargeurDeTRanchee.Location = new System.Drawing.Point(8, 20);
            this.chkLargeurDeTRanchee.UseVisualStyleBackColor = true;
            this.chkLargeurDeTRanchee.Name = "chkLargeurDeTRanchee";
            this.chkLargeurDeTRanchee.TabIndex = 73;
            this.chkLargeurDeTRanchee.Text = "Largeur minimale automatique";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(8, 46);
            this.label23.Name = "label23";
            this.label23.TabIndex = 74;
            this.label23.Text = "Largeur (m)";
            // 
            // nUpB
            // 
            this.nUpB.DecimalPlaces = 2;
            this.nUpB.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.nUpB.Location = new System.Drawing.Point(180, 44);
            this.nUpB.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nUpB.Size = new System.Drawing.Size(70, 20);
            this.nUpB.Value = new decimal(new int[] { 80, 0, 0, 131072 });
            this.nUpB.Name = "nUpB";
            this.nUpB.TabIndex = 75;
            // 
            // gBoxNappe
            // 
            this.gBoxNappe.Controls.Add(this.chkBoxNappePhreatique);
            this.gBoxNappe.Controls.Add(this.chkBoxDejaugeage);
            this.gBoxNappe.Controls.Add(this.lblHauteurNappePhreatique);
            this.gBoxNappe.Controls.Add(this.nUpHauteurNappePhreatique);
            this.gBoxNappe.Location = new System.Drawing.Point(270, 92);
            this.gBoxNappe.Size = new System.Drawing.Size(275, 70);
            this.gBoxNappe.Name = "gBoxNappe";
            this.gBoxNappe.TabIndex = 76;
            this.gBoxNappe.Text = "Nappe phréatique";
            // 
            // chkBoxNappePhreatique
            // 
            this.chkBoxNappePhreatique.AutoSize = true;
            this.chkBoxNappePhreatique.Location = new System.Drawing.Point(8, 20);
            this.chkBoxNappePhreatique.UseVisualStyleBackColor = true;
            this.chkBoxNappePhreatique.Name = "chkBoxNappePhreatique";
            this.chkBoxNappePhreatique.TabIndex = 77;
            this.chkBoxNappePhreatique.Text = "Nappe phréatique";
            // 
            // chkBoxDejaugeage
            // 
            this.chkBoxDejaugeage.AutoSize = true;
            this.chkBoxDejaugeage.Location = new System.Drawing.Point(150, 20);
            this.chkBoxDejaugeage.UseVisualStyleBackColor = true;
            this.chkBoxDejaugeage.Name = "chkBoxDejaugeage";
            this.chkBoxDejaugeage.TabIndex = 78;
            this.chkBoxDejaugeage.Text = "Déjaugeage";
            // 
            // lblHauteurNappePhreatique
            // 
            this.lblHauteurNappePhreatique.AutoSize = true;
            this.lblHauteurNappePhreatique.Location = new System.Drawing.Point(8, 46);
            this.lblHauteurNappePhreatique.Name = "lblHauteurNappePhreatique";
            this.lblHauteurNappePhreatique.TabIndex = 79;
            this.lblHauteurNappePhreatique.Text = "Hauteur de la nappe (m)";
            // 
            // nUpHauteurNappePhreatique
            // 
            this.nUpHauteurNappePhreatique.DecimalPlaces = 2;
            this.nUpHauteurNappePhreatique.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.nUpHauteurNappePhreatique.Location = new System.Drawing.Point(190, 44);
            this.nUpHauteurNappePhreatique.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.nUpHauteurNappePhreatique.Size = new System.Drawing.Size(70, 20);
            this.nUpHauteurNappePhreatique.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.nUpHauteurNappePhreatique.Name = "nUpHauteurNappePhreatique";
            this.nUpHauteurNappePhreatique.TabIndex = 80;
            // 
            // gBoxGeotextile
            // 
            this.gBoxGeotextile.Controls.Add(this.chkBoxGeotextile);
            this.gBoxGeotextile.Location = new System.Drawing.Point(550, 92);
            this.gBoxGeotextile.Size = new System.Drawing.Size(140, 70);
            this.gBoxGeotextile.Name = "gBoxGeotextile";
            this.gBoxGeotextile.TabIndex = 81;
            this.gBoxGeotextile.Text = "Géotextile";
            // 
            // chkBoxGeotextile
            // 
            this.chkBoxGeotextile.AutoSize = true;
            this.chkBoxGeotextile.Location = new System.Drawing.Point(8, 20);
            this.chkBoxGeotextile.UseVisualStyleBackColor = true;
            this.chkBoxGeotextile.Name = "chkBoxGeotextile";
            this.chkBoxGeotextile.TabIndex = 82;
            this.chkBoxGeotextile.Text = "Géotextile";
            // 
            // gBoxGroupSolEnPlace
            // 
            this.gBoxGroupSolEnPlace.Controls.Add(this.rButGroupeSolEnPlaceG1);
            this.gBoxGroupSolEnPlace.Controls.Add(this.rButGroupeSolEnPlaceG2);
            this.gBoxGroupSolEnPlace.Controls.Add(this.rButGroupeSolEnPlaceG3);
            this.gBoxGroupSolEnPlace.Controls.Add(this.rButGroupeSolEnPlaceG4);
            this.gBoxGroupSolEnPlace.Controls.Add(this.rButGroupeSolEnPlaceG5);
            this.gBoxGroupSolEnPlace.Location = new System.Drawing.Point(5, 166);
            this.gBoxGroupSolEnPlace.Size = new System.Drawing.Size(225, 50);
            this.gBoxGroupSolEnPlace.Name = "gBoxGroupSolEnPlace";
            this.gBoxGroupSolEnPlace.TabIndex = 83;
            this.gBoxGroupSolEnPlace.Text = "Groupe de sol en place";
            // 
            // rButGroupeSolEnPlaceG1
            // 
            this.rButGroupeSolEnPlaceG1.AutoSize = false;
            this.rButGroupeSolEnPlaceG1.Location = new System.Drawing.Point(6, 20);
            this.rButGroupeSolEnPlaceG1.Size = new System.Drawing.Size(42, 17);
            this.rButGroupeSolEnPlaceG1.UseVisualStyleBackColor = true;
            this.rButGroupeSolEnPlaceG1.Name = "rButGroupeSolEnPlaceG1";
            this.rButGroupeSolEnPlaceG1.TabIndex = 84;
            this.rButGroupeSolEnPlaceG1.Text = "G1";
            // 
            // rButGroupeSolEnPlaceG2
            // 
            this.rButGroupeSolEnPlaceG2.AutoSize = false;
            this.rButGroupeSolEnPlaceG2.Location = new System.Drawing.Point(49, 20);
            this.rButGroupeSolEnPlaceG2.Size = new System.Drawing.Size(42, 17);
            this.rButGroupeSolEnPlaceG2.UseVisualStyleBackColor = true;
            this.rButGroupeSolEnPlaceG2.Name = "rButGroupeSolEnPlaceG2";
            this.rButGroupeSolEnPlaceG2.TabIndex = 85;
            this.rButGroupeSolEnPlaceG2.Text = "G2";
            // 
            // rButGroupeSolEnPlaceG3
            // 
            this.rButGroupeSolEnPlaceG3.AutoSize = false;
            this.rButGroupeSolEnPlaceG3.Location = new System.Drawing.Point(92, 20);
            this.rButGroupeSolEnPlaceG3.Size = new System.Drawing.Size(42, 17);
            this.rButGroupeSolEnPlaceG3.UseVisualStyleBackColor = true;
            this.rButGroupeSolEnPlaceG3.Name = "rButGroupeSolEnPlaceG3";
            this.rButGroupeSolEnPlaceG3.TabIndex = 86;
            this.rButGroupeSolEnPlaceG3.Text = "G3";
            // 
            // rButGroupeSolEnPlaceG4
            // 
            this.rButGroupeSolEnPlaceG4.AutoSize = false;
            this.rButGroupeSolEnPlaceG4.Location = new System.Drawing.Point(135, 20);
            this.rButGroupeSolEnPlaceG4.Size = new System.Drawing.Size(42, 17);
            this.rButGroupeSolEnPlaceG4.UseVisualStyleBackColor = true;
            this.rButGroupeSolEnPlaceG4.Name = "rButGroupeSolEnPlaceG4";
            this.rButGroupeSolEnPlaceG4.TabIndex = 87;
            this.rButGroupeSolEnPlaceG4.Text = "G4";
            // 
            // rButGroupeSolEnPlaceG5
            // 
            this.rButGroupeSolEnPlaceG5.AutoSize = false;
            this.rButGroupeSolEnPlaceG5.Location = new System.Drawing.Point(178, 20);
            this.rButGroupeSolEnPlaceG5.Size = new System.Drawing.Size(42, 17);
            this.rButGroupeSolEnPlaceG5.UseVisualStyleBackColor = true;
            this.rButGroupeSolEnPlaceG5.Name = "rButGroupeSolEnPlaceG5";
            this.rButGroupeSolEnPlaceG5.TabIndex = 88;
            this.rButGroupeSolEnPlaceG5.Text = "G5";
            // 
            // gBoxRemblaiGroupSolEnrobage
            // 
            this.gBoxRemblaiGroupSolEnrobage.Controls.Add(this.rButGroupeSolEnrobageG1);
            this.gBoxRemblaiGroupSolEnrobage.Controls.Add(this.rButGroupeSolEnrobageG2);
            this.gBoxRemblaiGroupSolEnrobage.Controls.Add(this.rButGroupeSolEnrobageG3);
            this.gBoxRemblaiGroupSolEnrobage.Controls.Add(this.rButGroupeSolEnrobageG4);
            this.gBoxRemblaiGroupSolEnrobage.Controls.Add(this.rButGroupeSolEnrobageGravette);
            this.gBoxRemblaiGroupSolEnrobage.Location = new System.Drawing.Point(235, 166);
            this.gBoxRemblaiGroupSolEnrobage.Size = new System.Drawing.Size(260, 50);
            this.gBoxRemblaiGroupSolEnrobage.Name = "gBoxRemblaiGroupSolEnrobage";
            this.gBoxRemblaiGroupSolEnrobage.TabIndex = 89;
            this.gBoxRemblaiGroupSolEnrobage.Text = "Groupe de sol d'enrobage";
            // 
            // rButGroupeSolEnrobageG1
            // 
            this.rButGroupeSolEnrobageG1.AutoSize = false;
            this.rButGroupeSolEnrobageG1.Location = new System.Drawing.Point(6, 20);
            this.rButGroupeSolEnrobageG1.Size = new System.Drawing.Size(42, 17);
            this.rButGroupeSolEnrobageG1.UseVisualStyleBackColor = true;
            this.rButGroupeSolEnrobageG1.Name = "rButGroupeSolEnrobageG1";
            this.rButGroupeSolEnrobageG1.TabIndex = 90;
            this.rButGroupeSolEnrobageG1.Text = "G1";
            // 
            // rButGroupeSolEnrobageG2
            // 
            this.rButGroupeSolEnrobageG2.AutoSize = false;
            this.rButGroupeSolEnrobageG2.Location = new System.Drawing.Point(49, 20);
            this.rButGroupeSolEnrobageG2.Size = new System.Drawing.Size(42, 17);
            this.rButGroupeSolEnrobageG2.UseVisualStyleBackColor = true;
            this.rButGroupeSolEnrobageG2.Name = "rButGroupeSolEnrobageG2";
            this.rButGroupeSolEnrobageG2.TabIndex = 91;
            this.rButGroupeSolEnrobageG2.Text = "G2";
            // 
            // rButGroupeSolEnrobageG3
            // 
            this.rButGroupeSolEnrobageG3.AutoSize = false;
            this.rButGroupeSolEnrobageG3.Location = new System.Drawing.Point(92, 20);
            this.rButGroupeSolEnrobageG3.Size = new System.Drawing.Size(42, 17);
            this.rButGroupeSolEnrobageG3.UseVisualStyleBackColor = true;
            this.rButGroupeSolEnrobageG3.Name = "rButGroupeSolEnrobageG3";
            this.rButGroupeSolEnrobageG3.TabIndex = 92;
            this.rButGroupeSolEnrobageG3.Text = "G3";
            // 
            // rButGroupeSolEnrobageG4
            // 
            this.rButGroupeSolEnrobageG4.AutoSize = false;
            this.rButGroupeSolEnrobageG4.Location = new System.Drawing.Point(135, 20);
            this.rButGroupeSolEnrobageG4.Size = new System.Drawing.Size(42, 17);
            this.rButGroupeSolEnrobageG4.UseVisualStyleBackColor = true;
            this.rButGroupeSolEnrobageG4.Name = "rButGroupeSolEnrobageG4";
            this.rButGroupeSolEnrobageG4.TabIndex = 93;
            this.rButGroupeSolEnrobageG4.Text = "G4";
            // 
            // rButGroupeSolEnrobageGravette
            // 
            this.rButGroupeSolEnrobageGravette.AutoSize = false;
            this.rButGroupeSolEnrobageGravette.Location = new System.Drawing.Point(178, 20);
            this.rButGroupeSolEnrobageGravette.Size = new System.Drawing.Size(75, 17);
            this.rButGroupeSolEnrobageGravette.UseVisualStyleBackColor = true;
            this.rButGroupeSolEnrobageGravette.Name = "rButGroupeSolEnrobageGravette";
            this.rButGroupeSolEnrobageGravette.TabIndex = 94;
            this.rButGroupeSolEnrobageGravette.Text = "Gravette";
            // 
            // gBoxQualiteDeCompactage
            // 
            this.gBoxQualiteDeCompactage.Controls.Add(this.rButQ4t1);
            this.gBoxQualiteDeCompactage.Controls.Add(this.rButQ5t1);
            this.gBoxQualiteDeCompactage.Controls.Add(this.rButQ5t2);
            this.gBoxQualiteDeCompactage.Location = new System.Drawing.Point(500, 166);
            this.gBoxQualiteDeCompactage.Size = new System.Drawing.Size(190, 50);
            this.gBoxQualiteDeCompactage.Name = "gBoxQualiteDeCompactage";
            this.gBoxQualiteDeCompactage.TabIndex = 95;
            this.gBoxQualiteDeCompactage.Text = "Compactage";
            // 
            // rButQ4t1
            // 
            this.rButQ4t1.AutoSize = false;
            this.rButQ4t1.Location = new System.Drawing.Point(6, 20);
            this.rButQ4t1.Size = new System.Drawing.Size(58, 17);
            this.rButQ4t1.UseVisualStyleBackColor = true;
            this.rButQ4t1.Name = "rButQ4t1";
            this.rButQ4t1.TabIndex = 96;
            this.rButQ4t1.Text = "q4_t1";
            // 
            // rButQ5t1
            // 
            this.rButQ5t1.AutoSize = false;
            this.rButQ5t1.Location = new System.Drawing.Point(66, 20);
            this.rButQ5t1.Size = new System.Drawing.Size(58, 17);
            this.rButQ5t1.UseVisualStyleBackColor = true;
            this.rButQ5t1.Name = "rButQ5t1";
            this.rButQ5t1.TabIndex = 97;
            this.rButQ5t1.Text = "q5_t1";
            // 
            // rButQ5t2
            // 
            this.rButQ5t2.AutoSize = false;
            this.rButQ5t2.Location = new System.Drawing.Point(126, 20);
            this.rButQ5t2.Size = new System.Drawing.Size(58, 17);
            this.rButQ5t2.UseVisualStyleBackColor = true;
            this.rButQ5t2.Name = "rButQ5t2";
            this.rButQ5t2.TabIndex = 98;
            this.rButQ5t2.Text = "q5_t2";
            // 
            // gBoxTrancheeBlindage
            // 
            this.gBoxTrancheeBlindage.Controls.Add(this.rButBlindageSans);
            this.gBoxTrancheeBlindage.Controls.Add(this.rButBlindageCaisson);
            this.gBoxTrancheeBlindage.Controls.Add(this.rButBlindageCSG);
            this.gBoxTrancheeBlindage.Controls.Add(this.rButBlindageCR);
            this.gBoxTrancheeBlindage.Controls.Add(this.rButBlindageCDG);
            this.gBoxTrancheeBlindage.Controls.Add(this.gBoxEpaisseurBlindage);
            this.gBoxTrancheeBlindage.Controls.Add(this.gBoxRetraitBlindage);
            this.gBoxTrancheeBlindage.Location = new System.Drawing.Point(5, 220);
            this.gBoxTrancheeBlindage.Size = new System.Drawing.Size(685, 125);
            this.gBoxTrancheeBlindage.Name = "gBoxTrancheeBlindage";
            this.gBoxTrancheeBlindage.TabIndex = 99;
            this.gBoxTrancheeBlindage.Text = "Blindage";
            // 
            // rButBlindageSans
            // 
            this.rButBlindageSans.AutoSize = false;
            this.rButBlindageSans.Location = new System.Drawing.Point(8, 20);
            this.rButBlindageSans.Size = new System.Drawing.Size(180, 17);
            this.rButBlindageSans.UseVisualStyleBackColor = true;
            this.rButBlindageSans.Name = "rButBlindageSans";
            this.rButBlindageSans.TabIndex = 100;
            this.rButBlindageSans.Text = "Sans";
            // 
            // rButBlindageCaisson
            // 
            this.rButBlindageCaisson.AutoSize = false;
            this.rButBlindageCaisson.Location = new System.Drawing.Point(8, 44);
            this.rButBlindageCaisson.Size = new System.Drawing.Size(180, 17);
            this.rButBlindageCaisson.UseVisualStyleBackColor = true;
            this.rButBlindageCaisson.Name = "rButBlindageCaisson";
            this.rButBlindageCaisson.TabIndex = 101;
            this.rButBlindageCaisson.Text = "Caisson simple";
            // 
            // rButBlindageCSG
            // 
            this.rButBlindageCSG.AutoSize = false;
            this.rButBlindageCSG.Location = new System.Drawing.Point(8, 68);
            this.rButBlindageCSG.Size = new System.Drawing.Size(180, 17);
            this.rButBlindageCSG.UseVisualStyleBackColor = true;
            this.rButBlindageCSG.Name = "rButBlindageCSG";
            this.rButBlindageCSG.TabIndex = 102;
            this.rButBlindageCSG.Text = "Coulissant simple glissière";
            // 
            // rButBlindageCR
            // 
            this.rButBlindageCR.AutoSize = false;
            this.rButBlindageCR.Location = new System.Drawing.Point(195, 20);
            this.rButBlindageCR.Size = new System.Drawing.Size(180, 17);
            this.rButBlindageCR.UseVisualStyleBackColor = true;
            this.rButBlindageCR.Name = "rButBlindageCR";
            this.rButBlindageCR.TabIndex = 103;
            this.rButBlindageCR.Text = "Caisson avec réhausse";
            // 
            // rButBlindageCDG
            // 
            this.rButBlindageCDG.AutoSize = false;
            this.rButBlindageCDG.Location = new System.Drawing.Point(195, 44);
            this.rButBlindageCDG.Size = new System.Drawing.Size(180, 17);
            this.rButBlindageCDG.UseVisualStyleBackColor = true;
            this.rButBlindageCDG.Name = "rButBlindageCDG";
            this.rButBlindageCDG.TabIndex = 104;
            this.rButBlindageCDG.Text = "Coulissant double glissière";
            // 
            // gBoxEpaisseurBlindage
            // 
            this.gBoxEpaisseurBlindage.Controls.Add(this.nUpBlindageEpaisseur);
            this.gBoxEpaisseurBlindage.Location = new System.Drawing.Point(195, 70);
            this.gBoxEpaisseurBlindage.Size = new System.Drawing.Size(180, 48);
            this.gBoxEpaisseurBlindage.Name = "gBoxEpaisseurBlindage";
            this.gBoxEpaisseurBlindage.TabIndex = 105;
            this.gBoxEpaisseurBlindage.Text = "Epaisseur (m)";
            // 
            // nUpBlindageEpaisseur
            // 
            this.nUpBlindageEpaisseur.DecimalPlaces = 2;
            this.nUpBlindageEpaisseur.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nUpBlindageEpaisseur.Location = new System.Drawing.Point(8, 19);
            this.nUpBlindageEpaisseur.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nUpBlindageEpaisseur.Size = new System.Drawing.Size(70, 20);
            this.nUpBlindageEpaisseur.Value = new decimal(new int[] { 10, 0, 0, 131072 });
            this.nUpBlindageEpaisseur.Name = "nUpBlindageEpaisseur";
            this.nUpBlindageEpaisseur.TabIndex = 106;
            // 
            // gBoxRetraitBlindage
            // 
            this.gBoxRetraitBlindage.Controls.Add(this.rButBlindageCas1);
            this.gBoxRetraitBlindage.Controls.Add(this.rButBlindageCas2);
            this.gBoxRetraitBlindage.Controls.Add(this.rButBlindageCas3);
            this.gBoxRetraitBlindage.Location = new System.Drawing.Point(385, 12);
            this.gBoxRetraitBlindage.Size = new System.Drawing.Size(290, 106);
            this.gBoxRetraitBlindage.Name = "gBoxRetraitBlindage";
            this.gBoxRetraitBlindage.TabIndex = 107;
            this.gBoxRetraitBlindage.Text = "Retrait du blindage";
            // 
            // rButBlindageCas1
            // 
            this.rButBlindageCas1.AutoSize = false;
            this.rButBlindageCas1.Location = new System.Drawing.Point(8, 20);
            this.rButBlindageCas1.Size = new System.Drawing.Size(100, 17);
            this.rButBlindageCas1.UseVisualStyleBackColor = true;
            this.rButBlindageCas1.Name = "rButBlindageCas1";
            this.rButBlindageCas1.TabIndex = 108;
            this.rButBlindageCas1.Text = "Cas 1";
            // 
            // rButBlindageCas2
            // 
            this.rButBlindageCas2.AutoSize = false;
            this.rButBlindageCas2.Location = new System.Drawing.Point(8, 46);
            this.rButBlindageCas2.Size = new System.Drawing.Size(100, 17);
            this.rButBlindageCas2.UseVisualStyleBackColor = true;
            this.rButBlindageCas2.Name = "rButBlindageCas2";
            this.rButBlindageCas2.TabIndex = 109;
            this.rButBlindageCas2.Text = "Cas 2";
            // 
            // rButBlindageCas3
            // 
            this.rButBlindageCas3.AutoSize = false;
            this.rButBlindageCas3.Location = new System.Drawing.Point(8, 72);
            this.rButBlindageCas3.Size = new System.Drawing.Size(100, 17);
            this.rButBlindageCas3.UseVisualStyleBackColor = true;
            this.rButBlindageCas3.Name = "rButBlindageCas3";
            this.rButBlindageCas3.TabIndex = 110;
            this.rButBlindageCas3.Text = "Cas 3";
            // 
            // splitContainerSecondaireBas
            // 
            this.splitContainerSecondaireBas.Panel1.Controls.Add(this.splitContainerSimulationEtResultats);
            this.splitContainerSecondaireBas.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainerSecondaireBas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerSecondaireBas.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerSecondaireBas.Size = new System.Drawing.Size(546, 743);
            this.splitContainerSecondaireBas.SplitterDistance = 420;
            this.splitContainerSecondaireBas.Name = "splitContainerSecondaireBas";
            this.splitContainerSecondaireBas.TabIndex = 111;
            // 
            // splitContainerSimulationEtResultats
            // 
            this.splitContainerSimulationEtResultats.Panel1.Controls.Add(this.gBoxSimulation);
            this.splitContainerSimulationEtResultats.Panel2.Controls.Add(this.groupBoxRésultats);
            this.splitContainerSimulationEtResultats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerSimulationEtResultats.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.splitContainerSimulationEtResultats.Size = new System.Drawing.Size(546, 420);
            this.splitContainerSimulationEtResultats.SplitterDistance = 220;
            this.splitContainerSimulationEtResultats.Name = "splitContainerSimulationEtResultats";
            this.splitContainerSimulationEtResultats.TabIndex = 112;
            // 
            // gBoxSimulation
            // 
            this.gBoxSimulation.Controls.Add(this.ucDessinCanalisation1);
            this.gBoxSimulation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gBoxSimulation.Name = "gBoxSimulation";
            this.gBoxSimulation.TabIndex = 113;
            this.gBoxSimulation.Text = "Simulation";
            // 
            // ucDessinCanalisation1
            // 
            this.ucDessinCanalisation1.BackColor = System.Drawing.Color.White;
            this.ucDessinCanalisation1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDessinCanalisation1.Name = "ucDessinCanalisation1";
            this.ucDessinCanalisation1.TabIndex = 114;
            // 
            // groupBoxRésultats
            // 
            this.groupBoxRésultats.Controls.Add(this.panel1);
            this.groupBoxRésultats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxRésultats.Name = "groupBoxRésultats";
            this.groupBoxRésultats.TabIndex = 115;
            this.groupBoxRésultats.Text = "Résultats intermédiaires";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.tbPresssionVerticale);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Controls.Add(this.tbPressionDueAuRemblai);
            this.panel1.Controls.Add(this.label31);
            this.panel1.Controls.Add(this.tbPressionChargesExp);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.tbPressionMoyenne);
            this.panel1.Controls.Add(this.label34);
            this.panel1.Controls.Add(this.tbPressionELU);
            this.panel1.Controls.Add(this.label32);
            this.panel1.Controls.Add(this.tbMomentFléchissant);
            this.panel1.Controls.Add(this.label33);
            this.panel1.Controls.Add(this.tbPressionCritique);
            this.panel1.Controls.Add(this.label36);
            this.panel1.Controls.Add(this.tbPressionCritiqueCourtTerme);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.tbContrainteMaximale);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.tbCoefficientDeSécurité);
            this.panel1.Controls.Add(this.label35);
            this.panel1.Controls.Add(this.tbAngle);
            this.panel1.Controls.Add(this.label37);
            this.panel1.AutoScroll = true;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.panel1.TabIndex = 116;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(5, 8);
            this.label26.Name = "label26";
            this.label26.TabIndex = 117;
            this.label26.Text = "Pression verticale (kN/m²)";
            // 
            // tbPresssionVerticale
            // 
            this.tbPresssionVerticale.Location = new System.Drawing.Point(235, 5);
            this.tbPresssionVerticale.ReadOnly = true;
            this.tbPresssionVerticale.Size = new System.Drawing.Size(80, 20);
            this.tbPresssionVerticale.Name = "tbPresssionVerticale";
            this.tbPresssionVerticale.TabIndex = 118;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(5, 34);
            this.label30.Name = "label30";
            this.label30.TabIndex = 119;
            this.label30.Text = "Pression due au remblai (kN/m²)";
            // 
            // tbPressionDueAuRemblai
            // 
            this.tbPressionDueAuRemblai.Location = new System.Drawing.Point(235, 31);
            this.tbPressionDueAuRemblai.ReadOnly = true;
            this.tbPressionDueAuRemblai.Size = new System.Drawing.Size(80, 20);
            this.tbPressionDueAuRemblai.Name = "tbPressionDueAuRemblai";
            this.tbPressionDueAuRemblai.TabIndex = 120;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(5, 60);
            this.label31.Name = "label31";
            this.label31.TabIndex = 121;
            this.label31.Text = "Pression des charges (kN/m²)";
            // 
            // tbPressionChargesExp
            // 
            this.tbPressionChargesExp.Location = new System.Drawing.Point(235, 57);
            this.tbPressionChargesExp.ReadOnly = true;
            this.tbPressionChargesExp.Size = new System.Drawing.Size(80, 20);
            this.tbPressionChargesExp.Name = "tbPressionChargesExp";
            this.tbPressionChargesExp.TabIndex = 122;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(5, 86);
            this.label27.Name = "label27";
            this.label27.TabIndex = 123;
            this.label27.Text = "Pression moyenne d'étreinte (kN/m²)";
            // 
            // tbPressionMoyenne
            // 
            this.tbPressionMoyenne.Location = new System.Drawing.Point(235, 83);
            this.tbPressionMoyenne.ReadOnly = true;
            this.tbPressionMoyenne.Size = new System.Drawing.Size(80, 20);
            this.tbPressionMoyenne.Name = "tbPressionMoyenne";
            this.tbPressionMoyenne.TabIndex = 124;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(5, 112);
            this.label34.Name = "label34";
            this.label34.TabIndex = 125;
            this.label34.Text = "Pression moyenne ELU (kN/m²)";
            // 
            // tbPressionELU
            // 
            this.tbPressionELU.Location = new System.Drawing.Point(235, 109);
            this.tbPressionELU.ReadOnly = true;
            this.tbPressionELU.Size = new System.Drawing.Size(80, 20);
            this.tbPressionELU.Name = "tbPressionELU";
            this.tbPressionELU.TabIndex = 126;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(5, 138);
            this.label32.Name = "label32";
            this.label32.TabIndex = 127;
            this.label32.Text = "Moment fléchissant (kNm/m)";
            // 
            // tbMomentFléchissant
            // 
            this.tbMomentFléchissant.Location = new System.Drawing.Point(235, 135);
            this.tbMomentFléchissant.ReadOnly = true;
            this.tbMomentFléchissant.Size = new System.Drawing.Size(80, 20);
            this.tbMomentFléchissant.Name = "tbMomentFléchissant";
            this.tbMomentFléchissant.TabIndex = 128;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(5, 164);
            this.label33.Name = "label33";
            this.label33.TabIndex = 129;
            this.label33.Text = "Pression critique long terme (kN/m²)";
            // 
            // tbPressionCritique
            // 
            this.tbPressionCritique.Location = new System.Drawing.Point(235, 161);
            this.tbPressionCritique.ReadOnly = true;
            this.tbPressionCritique.Size = new System.Drawing.Size(80, 20);
            this.tbPressionCritique.Name = "tbPressionCritique";
            this.tbPressionCritique.TabIndex = 130;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(5, 190);
            this.label36.Name = "label36";
            this.label36.TabIndex = 131;
            this.label36.Text = "Pression critique court terme (kN/m²)";
            // 
            // tbPressionCritiqueCourtTerme
            // 
            this.tbPressionCritiqueCourtTerme.Location = new System.Drawing.Point(235, 187);
            this.tbPressionCritiqueCourtTerme.ReadOnly = true;
            this.tbPressionCritiqueCourtTerme.Size = new System.Drawing.Size(80, 20);
            this.tbPressionCritiqueCourtTerme.Name = "tbPressionCritiqueCourtTerme";
            this.tbPressionCritiqueCourtTerme.TabIndex = 132;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(5, 216);
            this.label28.Name = "label28";
            this.label28.TabIndex = 133;
            this.label28.Text = "Contrainte maximale (MPa)";
            // 
            // tbContrainteMaximale
            // 
            this.tbContrainteMaximale.Location = new System.Drawing.Point(235, 213);
            this.tbContrainteMaximale.ReadOnly = true;
            this.tbContrainteMaximale.Size = new System.Drawing.Size(80, 20);
            this.tbContrainteMaximale.Name = "tbContrainteMaximale";
            this.tbContrainteMaximale.TabIndex = 134;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(5, 242);
            this.label29.Name = "label29";
            this.label29.TabIndex = 135;
            this.label29.Text = "Coefficient de sécurité";
            // 
            // tbCoefficientDeSécurité
            // 
            this.tbCoefficientDeSécurité.Location = new System.Drawing.Point(235, 239);
            this.tbCoefficientDeSécurité.ReadOnly = true;
            this.tbCoefficientDeSécurité.Size = new System.Drawing.Size(80, 20);
            this.tbCoefficientDeSécurité.Name = "tbCoefficientDeSécurité";
            this.tbCoefficientDeSécurité.TabIndex = 136;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(5, 268);
            this.label35.Name = "label35";
            this.label35.TabIndex = 137;
            this.label35.Text = "Angle de pose (°)";
            // 
            // tbAngle
            // 
            this.tbAngle.Location = new System.Drawing.Point(235, 265);
            this.tbAngle.ReadOnly = true;
            this.tbAngle.Size = new System.Drawing.Size(80, 20);
            this.tbAngle.Name = "tbAngle";
            this.tbAngle.TabIndex = 138;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(5, 294);
            this.label37.Name = "label37";
            this.label37.TabIndex = 139;
            this.label37.Text = "Valeurs arrondies à 2 décimales";
            // 
            // splitContainer3
            // 
            this.splitContainer3.Panel1.Controls.Add(this.gBoxResultatsCourtTerme);
            this.splitContainer3.Panel1.Controls.Add(this.gBoxResultatsLongTerme);
            this.splitContainer3.Panel2.Controls.Add(this.pictureBoxWarningHauteurCouvInf80cm);
            this.splitContainer3.Panel2.Controls.Add(this.labelWarningHauteurCouvInf80cm);
            this.splitContainer3.Panel2.Controls.Add(this.lblMessage);
            this.splitContainer3.Panel2.Controls.Add(this.linkLabel3);
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.splitContainer3.Size = new System.Drawing.Size(546, 319);
            this.splitContainer3.SplitterDistance = 325;
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.TabIndex = 140;
            // 
            // gBoxResultatsCourtTerme
            // 
            this.gBoxResultatsCourtTerme.Controls.Add(this.label17);
            this.gBoxResultatsCourtTerme.Controls.Add(this.tBoxContrainteCourtTerme);
            this.gBoxResultatsCourtTerme.Controls.Add(this.lblContrainteAdmissible);
            this.gBoxResultatsCourtTerme.Controls.Add(this.label16);
            this.gBoxResultatsCourtTerme.Controls.Add(this.tBoxOvalisationCourtTerme);
            this.gBoxResultatsCourtTerme.Controls.Add(this.lblOvalisationCourtTermeAdmissible);
            this.gBoxResultatsCourtTerme.Location = new System.Drawing.Point(3, 3);
            this.gBoxResultatsCourtTerme.Size = new System.Drawing.Size(320, 80);
            this.gBoxResultatsCourtTerme.Name = "gBoxResultatsCourtTerme";
            this.gBoxResultatsCourtTerme.TabIndex = 141;
            this.gBoxResultatsCourtTerme.Text = "Court terme";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(8, 23);
            this.label17.Name = "label17";
            this.label17.TabIndex = 142;
            this.label17.Text = "Contrainte (MPa)";
            // 
            // tBoxContrainteCourtTerme
            // 
            this.tBoxContrainteCourtTerme.Location = new System.Drawing.Point(110, 20);
            this.tBoxContrainteCourtTerme.ReadOnly = true;
            this.tBoxContrainteCourtTerme.Size = new System.Drawing.Size(70, 20);
            this.tBoxContrainteCourtTerme.Name = "tBoxContrainteCourtTerme";
            this.tBoxContrainteCourtTerme.TabIndex = 143;
            // 
            // lblContrainteAdmissible
            // 
            this.lblContrainteAdmissible.AutoSize = true;
            this.lblContrainteAdmissible.Location = new System.Drawing.Point(188, 23);
            this.lblContrainteAdmissible.Name = "lblContrainteAdmissible";
            this.lblContrainteAdmissible.TabIndex = 144;
            this.lblContrainteAdmissible.Text = "Maximum";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 51);
            this.label16.Name = "label16";
            this.label16.TabIndex = 145;
            this.label16.Text = "Ovalisation (%)";
            // 
            // tBoxOvalisationCourtTerme
            // 
            this.tBoxOvalisationCourtTerme.Location = new System.Drawing.Point(110, 48);
            this.tBoxOvalisationCourtTerme.ReadOnly = true;
            this.tBoxOvalisationCourtTerme.Size = new System.Drawing.Size(70, 20);
            this.tBoxOvalisationCourtTerme.Name = "tBoxOvalisationCourtTerme";
            this.tBoxOvalisationCourtTerme.TabIndex = 146;
            // 
            // lblOvalisationCourtTermeAdmissible
            // 
            this.lblOvalisationCourtTermeAdmissible.AutoSize = true;
            this.lblOvalisationCourtTermeAdmissible.Location = new System.Drawing.Point(188, 51);
            this.lblOvalisationCourtTermeAdmissible.Name = "lblOvalisationCourtTermeAdmissible";
            this.lblOvalisationCourtTermeAdmissible.TabIndex = 147;
            this.lblOvalisationCourtTermeAdmissible.Text = "Maximum";
            // 
            // gBoxResultatsLongTerme
            // 
            this.gBoxResultatsLongTerme.Controls.Add(this.label18);
            this.gBoxResultatsLongTerme.Controls.Add(this.tBoxFlambementLongTerme);
            this.gBoxResultatsLongTerme.Controls.Add(this.lblFlambementMinimum);
            this.gBoxResultatsLongTerme.Controls.Add(this.label19);
            this.gBoxResultatsLongTerme.Controls.Add(this.tBoxOvalisationLongTerme);
            this.gBoxResultatsLongTerme.Controls.Add(this.lblOvalisationLongTermeAdmissible);
            this.gBoxResultatsLongTerme.Location = new System.Drawing.Point(3, 88);
            this.gBoxResultatsLongTerme.Size = new System.Drawing.Size(320, 80);
            this.gBoxResultatsLongTerme.Name = "gBoxResultatsLongTerme";
            this.gBoxResultatsLongTerme.TabIndex = 148;
            this.gBoxResultatsLongTerme.Text = "Long terme";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(8, 23);
            this.label18.Name = "label18";
            this.label18.TabIndex = 149;
            this.label18.Text = "Flambement";
            // 
            // tBoxFlambementLongTerme
            // 
            this.tBoxFlambementLongTerme.Location = new System.Drawing.Point(110, 20);
            this.tBoxFlambementLongTerme.ReadOnly = true;
            this.tBoxFlambementLongTerme.Size = new System.Drawing.Size(70, 20);
            this.tBoxFlambementLongTerme.Name = "tBoxFlambementLongTerme";
            this.tBoxFlambementLongTerme.TabIndex = 150;
            // 
            // lblFlambementMinimum
            // 
            this.lblFlambementMinimum.AutoSize = true;
            this.lblFlambementMinimum.Location = new System.Drawing.Point(188, 23);
            this.lblFlambementMinimum.Name = "lblFlambementMinimum";
            this.lblFlambementMinimum.TabIndex = 151;
            this.lblFlambementMinimum.Text = "Minimum";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(8, 51);
            this.label19.Name = "label19";
            this.label19.TabIndex = 152;
            this.label19.Text = "Ovalisation (%)";
            // 
            // tBoxOvalisationLongTerme
            // 
            this.tBoxOvalisationLongTerme.Location = new System.Drawing.Point(110, 48);
            this.tBoxOvalisationLongTerme.ReadOnly = true;
            this.tBoxOvalisationLongTerme.Size = new System.Drawing.Size(70, 20);
            this.tBoxOvalisationLongTerme.Name = "tBoxOvalisationLongTerme";
            this.tBoxOvalisationLongTerme.TabIndex = 153;
            // 
            // lblOvalisationLongTermeAdmissible
            // 
            this.lblOvalisationLongTermeAdmissible.AutoSize = true;
            this.lblOvalisationLongTermeAdmissible.Location = new System.Drawing.Point(188, 51);
            this.lblOvalisationLongTermeAdmissible.Name = "lblOvalisationLongTermeAdmissible";
            this.lblOvalisationLongTermeAdmissible.TabIndex = 154;
            this.lblOvalisationLongTermeAdmissible.Text = "Maximum";
            // 
            // pictureBoxWarningHauteurCouvInf80cm
            // 
            this.pictureBoxWarningHauteurCouvInf80cm.Image = global::ALBELOR.Properties.Resources.icons8_brake_warning_32px;
            this.pictureBoxWarningHauteurCouvInf80cm.Location = new System.Drawing.Point(5, 5);
            this.pictureBoxWarningHauteurCouvInf80cm.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxWarningHauteurCouvInf80cm.TabStop = false;
            this.pictureBoxWarningHauteurCouvInf80cm.Visible = false;
            this.pictureBoxWarningHauteurCouvInf80cm.Name = "pictureBoxWarningHauteurCouvInf80cm";
            this.pictureBoxWarningHauteurCouvInf80cm.TabIndex = 155;
            // 
            // labelWarningHauteurCouvInf80cm
            // 
            this.labelWarningHauteurCouvInf80cm.AutoSize = false;
            this.labelWarningHauteurCouvInf80cm.ForeColor = System.Drawing.Color.Red;
            this.labelWarningHauteurCouvInf80cm.Location = new System.Drawing.Point(42, 5);
            this.labelWarningHauteurCouvInf80cm.Size = new System.Drawing.Size(175, 32);
            this.labelWarningHauteurCouvInf80cm.Visible = false;
            this.labelWarningHauteurCouvInf80cm.Name = "labelWarningHauteurCouvInf80cm";
            this.labelWarningHauteurCouvInf80cm.TabIndex = 156;
            this.labelWarningHauteurCouvInf80cm.Text = "Attention : hauteur de couverture inférieure à 0,80 m.";
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = false;
            this.lblMessage.Location = new System.Drawing.Point(5, 45);
            this.lblMessage.Size = new System.Drawing.Size(207, 120);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.TabIndex = 157;
            this.lblMessage.Text = "";
            // 
            // linkLabel3
            // 
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Location = new System.Drawing.Point(5, 175);
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.TabIndex = 158;
            this.linkLabel3.Text = "Signaler un problème";
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            // 
            // FormMecanique
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1250, 820);
            this.Controls.Add(this.splitContainerPrincipal);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FormMecanique";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dimensionnement mécanique";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWarningHauteurCouvInf80cm)).EndInit();
            this.gBoxResultatsLongTerme.ResumeLayout(false);
            this.gBoxResultatsLongTerme.PerformLayout();
            this.gBoxResultatsCourtTerme.ResumeLayout(false);
            this.gBoxResultatsCourtTerme.PerformLayout();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBoxRésultats.ResumeLayout(false);
            this.groupBoxRésultats.PerformLayout();
            this.gBoxSimulation.ResumeLayout(false);
            this.gBoxSimulation.PerformLayout();
            this.splitContainerSimulationEtResultats.Panel1.ResumeLayout(false);
            this.splitContainerSimulationEtResultats.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerSimulationEtResultats)).EndInit();
            this.splitContainerSimulationEtResultats.ResumeLayout(false);
            this.splitContainerSecondaireBas.Panel1.ResumeLayout(false);
            this.splitContainerSecondaireBas.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerSecondaireBas)).EndInit();
            this.splitContainerSecondaireBas.ResumeLayout(false);
            this.gBoxRetraitBlindage.ResumeLayout(false);
            this.gBoxRetraitBlindage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUpBlindageEpaisseur)).EndInit();
            this.gBoxEpaisseurBlindage.ResumeLayout(false);
            this.gBoxEpaisseurBlindage.PerformLayout();
            this.gBoxTrancheeBlindage.ResumeLayout(false);
            this.gBoxTrancheeBlindage.PerformLayout();
            this.gBoxQualiteDeCompactage.ResumeLayout(false);
            this.gBoxQualiteDeCompactage.PerformLayout();
            this.gBoxRemblaiGroupSolEnrobage.ResumeLayout(false);
            this.gBoxRemblaiGroupSolEnrobage.PerformLayout();
            this.gBoxGroupSolEnPlace.ResumeLayout(false);
            this.gBoxGroupSolEnPlace.PerformLayout();
            this.gBoxGeotextile.ResumeLayout(false);
            this.gBoxGeotextile.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUpHauteurNappePhreatique)).EndInit();
            this.gBoxNappe.ResumeLayout(false);
            this.gBoxNappe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUpB)).EndInit();
            this.gBoxLargeurTranchee.ResumeLayout(false);
            this.gBoxLargeurTranchee.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUpEpaisseurLitDePose)).EndInit();
            this.gBoxProfondeur.ResumeLayout(false);
            this.gBoxProfondeur.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUpHauteurDeCouverture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpPoidsVolumique)).EndInit();
            this.gBoxPV.ResumeLayout(false);
            this.gBoxPV.PerformLayout();
            this.gBoxModeDePose.ResumeLayout(false);
            this.gBoxModeDePose.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxLogoMembre)).EndInit();
            this.gBoxLogoMembre.ResumeLayout(false);
            this.gBoxLogoMembre.PerformLayout();
            this.gBoxChargeDexploitation.ResumeLayout(false);
            this.gBoxChargeDexploitation.PerformLayout();
            this.splitContainerCharges.Panel1.ResumeLayout(false);
            this.splitContainerCharges.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerCharges)).EndInit();
            this.splitContainerCharges.ResumeLayout(false);
            this.gBoxFournisseur.ResumeLayout(false);
            this.gBoxFournisseur.PerformLayout();
            this.gBoxTube.ResumeLayout(false);
            this.gBoxTube.PerformLayout();
            this.gBoxReference.ResumeLayout(false);
            this.gBoxReference.PerformLayout();
            this.splitContainerTube.Panel1.ResumeLayout(false);
            this.splitContainerTube.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTube)).EndInit();
            this.splitContainerTube.ResumeLayout(false);
            this.splitContainerPrincipal.Panel1.ResumeLayout(false);
            this.splitContainerPrincipal.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerPrincipal)).EndInit();
            this.splitContainerPrincipal.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
