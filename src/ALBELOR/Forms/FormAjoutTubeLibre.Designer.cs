namespace ALBELOR.Forms
{
    partial class FormAjoutTubeLibre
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
            this.lblLibreFabricant = new System.Windows.Forms.Label();
            this.tBoxLibreFabricant = new System.Windows.Forms.TextBox();
            this.lblLibreGammeProduit = new System.Windows.Forms.Label();
            this.tBoxLibreGammeProduit = new System.Windows.Forms.TextBox();
            this.lblLibreType = new System.Windows.Forms.Label();
            this.tBoxLibreType = new System.Windows.Forms.TextBox();
            this.lblLibreDiametreNominal = new System.Windows.Forms.Label();
            this.tBoxLibreDiametreNominal = new System.Windows.Forms.TextBox();
            this.lblLibreClasseDeRigidite = new System.Windows.Forms.Label();
            this.tBoxLibreClasseDeRigidite = new System.Windows.Forms.TextBox();
            this.lblLibreDiametreExterieur = new System.Windows.Forms.Label();
            this.tBoxLibreDiametreExterieur = new System.Windows.Forms.TextBox();
            this.lblLibreDiametreInterieur = new System.Windows.Forms.Label();
            this.tBoxLibreDiametreInterieur = new System.Windows.Forms.TextBox();
            this.lblLibreCertificat = new System.Windows.Forms.Label();
            this.tBoxLibreCertificat = new System.Windows.Forms.TextBox();
            this.lblLibreDiametreAxeNeutre = new System.Windows.Forms.Label();
            this.tBoxLibreDiametreAxeNeutre = new System.Windows.Forms.TextBox();
            this.lblLibreEpaisseurDeCalcul = new System.Windows.Forms.Label();
            this.tBoxLibreEpaisseurDeCalcul = new System.Windows.Forms.TextBox();
            this.lblLibreDefautInitialDeForme = new System.Windows.Forms.Label();
            this.tBoxLibreDefautInitialDeForme = new System.Windows.Forms.TextBox();
            this.lblLibreCoefficientDeFluage = new System.Windows.Forms.Label();
            this.tBoxLibreCoefficientDeFluage = new System.Windows.Forms.TextBox();
            this.lblLibreContrainteAdmissible = new System.Windows.Forms.Label();
            this.tBoxLibreContrainteAdmissible = new System.Windows.Forms.TextBox();
            this.lblLibreCoefficientDeConcentrationDesContraintes = new System.Windows.Forms.Label();
            this.tBoxLibreCoefficientDeConcentrationDesContraintes = new System.Windows.Forms.TextBox();
            this.lblLibreOvalisationAdmissibleCourtTerme = new System.Windows.Forms.Label();
            this.tBoxLibreOvalisationAdmissibleCourtTerme = new System.Windows.Forms.TextBox();
            this.lblLibreOvalisationAdmissibleLongTerme = new System.Windows.Forms.Label();
            this.tBoxLibreOvalisationAdmissibleLongTerme = new System.Windows.Forms.TextBox();
            this.lblLibreCoefficientDePoisson = new System.Windows.Forms.Label();
            this.tBoxLibreCoefficientDePoisson = new System.Windows.Forms.TextBox();
            this.lblLibreCoefficientDamplificationDeContrainte = new System.Windows.Forms.Label();
            this.tBoxLibreCoefficientDamplificationDeContrainte = new System.Windows.Forms.TextBox();
            this.butValider = new System.Windows.Forms.Button();
            this.butAnnuler = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblLibreFabricant
            // 
            this.lblLibreFabricant.AutoSize = true;
            this.lblLibreFabricant.Location = new System.Drawing.Point(12, 18);
            this.lblLibreFabricant.Name = "lblLibreFabricant";
            this.lblLibreFabricant.TabIndex = 0;
            this.lblLibreFabricant.Text = "Fabricant";
            // 
            // tBoxLibreFabricant
            // 
            this.tBoxLibreFabricant.Location = new System.Drawing.Point(212, 15);
            this.tBoxLibreFabricant.Name = "tBoxLibreFabricant";
            this.tBoxLibreFabricant.ReadOnly = true;
            this.tBoxLibreFabricant.Size = new System.Drawing.Size(110, 20);
            this.tBoxLibreFabricant.TabIndex = 1;
            this.tBoxLibreFabricant.Text = "Mode Libre";
            // 
            // lblLibreGammeProduit
            // 
            this.lblLibreGammeProduit.AutoSize = true;
            this.lblLibreGammeProduit.Location = new System.Drawing.Point(12, 46);
            this.lblLibreGammeProduit.Name = "lblLibreGammeProduit";
            this.lblLibreGammeProduit.TabIndex = 2;
            this.lblLibreGammeProduit.Text = "Gamme produit";
            // 
            // tBoxLibreGammeProduit
            // 
            this.tBoxLibreGammeProduit.Location = new System.Drawing.Point(212, 43);
            this.tBoxLibreGammeProduit.Name = "tBoxLibreGammeProduit";
            this.tBoxLibreGammeProduit.Size = new System.Drawing.Size(110, 20);
            this.tBoxLibreGammeProduit.TabIndex = 3;
            // 
            // lblLibreType
            // 
            this.lblLibreType.AutoSize = true;
            this.lblLibreType.Location = new System.Drawing.Point(12, 74);
            this.lblLibreType.Name = "lblLibreType";
            this.lblLibreType.TabIndex = 4;
            this.lblLibreType.Text = "Type";
            // 
            // tBoxLibreType
            // 
            this.tBoxLibreType.Location = new System.Drawing.Point(212, 71);
            this.tBoxLibreType.Name = "tBoxLibreType";
            this.tBoxLibreType.Size = new System.Drawing.Size(110, 20);
            this.tBoxLibreType.TabIndex = 5;
            // 
            // lblLibreDiametreNominal
            // 
            this.lblLibreDiametreNominal.AutoSize = true;
            this.lblLibreDiametreNominal.Location = new System.Drawing.Point(12, 102);
            this.lblLibreDiametreNominal.Name = "lblLibreDiametreNominal";
            this.lblLibreDiametreNominal.TabIndex = 6;
            this.lblLibreDiametreNominal.Text = "Diamètre nominal (mm)";
            // 
            // tBoxLibreDiametreNominal
            // 
            this.tBoxLibreDiametreNominal.Location = new System.Drawing.Point(212, 99);
            this.tBoxLibreDiametreNominal.Name = "tBoxLibreDiametreNominal";
            this.tBoxLibreDiametreNominal.Size = new System.Drawing.Size(110, 20);
            this.tBoxLibreDiametreNominal.TabIndex = 7;
            // 
            // lblLibreClasseDeRigidite
            // 
            this.lblLibreClasseDeRigidite.AutoSize = true;
            this.lblLibreClasseDeRigidite.Location = new System.Drawing.Point(12, 130);
            this.lblLibreClasseDeRigidite.Name = "lblLibreClasseDeRigidite";
            this.lblLibreClasseDeRigidite.TabIndex = 8;
            this.lblLibreClasseDeRigidite.Text = "Classe de rigidité (kN/m²)";
            // 
            // tBoxLibreClasseDeRigidite
            // 
            this.tBoxLibreClasseDeRigidite.Location = new System.Drawing.Point(212, 127);
            this.tBoxLibreClasseDeRigidite.Name = "tBoxLibreClasseDeRigidite";
            this.tBoxLibreClasseDeRigidite.Size = new System.Drawing.Size(110, 20);
            this.tBoxLibreClasseDeRigidite.TabIndex = 9;
            // 
            // lblLibreDiametreExterieur
            // 
            this.lblLibreDiametreExterieur.AutoSize = true;
            this.lblLibreDiametreExterieur.Location = new System.Drawing.Point(12, 158);
            this.lblLibreDiametreExterieur.Name = "lblLibreDiametreExterieur";
            this.lblLibreDiametreExterieur.TabIndex = 10;
            this.lblLibreDiametreExterieur.Text = "Diamètre extérieur (mm)";
            // 
            // tBoxLibreDiametreExterieur
            // 
            this.tBoxLibreDiametreExterieur.Location = new System.Drawing.Point(212, 155);
            this.tBoxLibreDiametreExterieur.Name = "tBoxLibreDiametreExterieur";
            this.tBoxLibreDiametreExterieur.Size = new System.Drawing.Size(110, 20);
            this.tBoxLibreDiametreExterieur.TabIndex = 11;
            // 
            // lblLibreDiametreInterieur
            // 
            this.lblLibreDiametreInterieur.AutoSize = true;
            this.lblLibreDiametreInterieur.Location = new System.Drawing.Point(12, 186);
            this.lblLibreDiametreInterieur.Name = "lblLibreDiametreInterieur";
            this.lblLibreDiametreInterieur.TabIndex = 12;
            this.lblLibreDiametreInterieur.Text = "Diamètre intérieur (mm)";
            // 
            // tBoxLibreDiametreInterieur
            // 
            this.tBoxLibreDiametreInterieur.Location = new System.Drawing.Point(212, 183);
            this.tBoxLibreDiametreInterieur.Name = "tBoxLibreDiametreInterieur";
            this.tBoxLibreDiametreInterieur.Size = new System.Drawing.Size(110, 20);
            this.tBoxLibreDiametreInterieur.TabIndex = 13;
            // 
            // lblLibreCertificat
            // 
            this.lblLibreCertificat.AutoSize = true;
            this.lblLibreCertificat.Location = new System.Drawing.Point(12, 214);
            this.lblLibreCertificat.Name = "lblLibreCertificat";
            this.lblLibreCertificat.TabIndex = 14;
            this.lblLibreCertificat.Text = "Certificat";
            // 
            // tBoxLibreCertificat
            // 
            this.tBoxLibreCertificat.Location = new System.Drawing.Point(212, 211);
            this.tBoxLibreCertificat.Name = "tBoxLibreCertificat";
            this.tBoxLibreCertificat.Size = new System.Drawing.Size(110, 20);
            this.tBoxLibreCertificat.TabIndex = 15;
            // 
            // lblLibreDiametreAxeNeutre
            // 
            this.lblLibreDiametreAxeNeutre.AutoSize = true;
            this.lblLibreDiametreAxeNeutre.Location = new System.Drawing.Point(12, 242);
            this.lblLibreDiametreAxeNeutre.Name = "lblLibreDiametreAxeNeutre";
            this.lblLibreDiametreAxeNeutre.TabIndex = 16;
            this.lblLibreDiametreAxeNeutre.Text = "Diamètre axe neutre (mm)";
            // 
            // tBoxLibreDiametreAxeNeutre
            // 
            this.tBoxLibreDiametreAxeNeutre.Location = new System.Drawing.Point(212, 239);
            this.tBoxLibreDiametreAxeNeutre.Name = "tBoxLibreDiametreAxeNeutre";
            this.tBoxLibreDiametreAxeNeutre.Size = new System.Drawing.Size(110, 20);
            this.tBoxLibreDiametreAxeNeutre.TabIndex = 17;
            // 
            // lblLibreEpaisseurDeCalcul
            // 
            this.lblLibreEpaisseurDeCalcul.AutoSize = true;
            this.lblLibreEpaisseurDeCalcul.Location = new System.Drawing.Point(342, 18);
            this.lblLibreEpaisseurDeCalcul.Name = "lblLibreEpaisseurDeCalcul";
            this.lblLibreEpaisseurDeCalcul.TabIndex = 18;
            this.lblLibreEpaisseurDeCalcul.Text = "Epaisseur de calcul (mm)";
            // 
            // tBoxLibreEpaisseurDeCalcul
            // 
            this.tBoxLibreEpaisseurDeCalcul.Location = new System.Drawing.Point(542, 15);
            this.tBoxLibreEpaisseurDeCalcul.Name = "tBoxLibreEpaisseurDeCalcul";
            this.tBoxLibreEpaisseurDeCalcul.Size = new System.Drawing.Size(110, 20);
            this.tBoxLibreEpaisseurDeCalcul.TabIndex = 19;
            // 
            // lblLibreDefautInitialDeForme
            // 
            this.lblLibreDefautInitialDeForme.AutoSize = true;
            this.lblLibreDefautInitialDeForme.Location = new System.Drawing.Point(342, 46);
            this.lblLibreDefautInitialDeForme.Name = "lblLibreDefautInitialDeForme";
            this.lblLibreDefautInitialDeForme.TabIndex = 20;
            this.lblLibreDefautInitialDeForme.Text = "Défaut initial de forme (mm)";
            // 
            // tBoxLibreDefautInitialDeForme
            // 
            this.tBoxLibreDefautInitialDeForme.Location = new System.Drawing.Point(542, 43);
            this.tBoxLibreDefautInitialDeForme.Name = "tBoxLibreDefautInitialDeForme";
            this.tBoxLibreDefautInitialDeForme.Size = new System.Drawing.Size(110, 20);
            this.tBoxLibreDefautInitialDeForme.TabIndex = 21;
            // 
            // lblLibreCoefficientDeFluage
            // 
            this.lblLibreCoefficientDeFluage.AutoSize = true;
            this.lblLibreCoefficientDeFluage.Location = new System.Drawing.Point(342, 74);
            this.lblLibreCoefficientDeFluage.Name = "lblLibreCoefficientDeFluage";
            this.lblLibreCoefficientDeFluage.TabIndex = 22;
            this.lblLibreCoefficientDeFluage.Text = "Coefficient de fluage";
            // 
            // tBoxLibreCoefficientDeFluage
            // 
            this.tBoxLibreCoefficientDeFluage.Location = new System.Drawing.Point(542, 71);
            this.tBoxLibreCoefficientDeFluage.Name = "tBoxLibreCoefficientDeFluage";
            this.tBoxLibreCoefficientDeFluage.Size = new System.Drawing.Size(110, 20);
            this.tBoxLibreCoefficientDeFluage.TabIndex = 23;
            // 
            // lblLibreContrainteAdmissible
            // 
            this.lblLibreContrainteAdmissible.AutoSize = true;
            this.lblLibreContrainteAdmissible.Location = new System.Drawing.Point(342, 102);
            this.lblLibreContrainteAdmissible.Name = "lblLibreContrainteAdmissible";
            this.lblLibreContrainteAdmissible.TabIndex = 24;
            this.lblLibreContrainteAdmissible.Text = "Contrainte admissible (MPa)";
            // 
            // tBoxLibreContrainteAdmissible
            // 
            this.tBoxLibreContrainteAdmissible.Location = new System.Drawing.Point(542, 99);
            this.tBoxLibreContrainteAdmissible.Name = "tBoxLibreContrainteAdmissible";
            this.tBoxLibreContrainteAdmissible.Size = new System.Drawing.Size(110, 20);
            this.tBoxLibreContrainteAdmissible.TabIndex = 25;
            // 
            // lblLibreCoefficientDeConcentrationDesContraintes
            // 
            this.lblLibreCoefficientDeConcentrationDesContraintes.AutoSize = true;
            this.lblLibreCoefficientDeConcentrationDesContraintes.Location = new System.Drawing.Point(342, 130);
            this.lblLibreCoefficientDeConcentrationDesContraintes.Name = "lblLibreCoefficientDeConcentrationDesContraintes";
            this.lblLibreCoefficientDeConcentrationDesContraintes.TabIndex = 26;
            this.lblLibreCoefficientDeConcentrationDesContraintes.Text = "Coefficient de concentration";
            // 
            // tBoxLibreCoefficientDeConcentrationDesContraintes
            // 
            this.tBoxLibreCoefficientDeConcentrationDesContraintes.Location = new System.Drawing.Point(542, 127);
            this.tBoxLibreCoefficientDeConcentrationDesContraintes.Name = "tBoxLibreCoefficientDeConcentrationDesContraintes";
            this.tBoxLibreCoefficientDeConcentrationDesContraintes.Size = new System.Drawing.Size(110, 20);
            this.tBoxLibreCoefficientDeConcentrationDesContraintes.TabIndex = 27;
            // 
            // lblLibreOvalisationAdmissibleCourtTerme
            // 
            this.lblLibreOvalisationAdmissibleCourtTerme.AutoSize = true;
            this.lblLibreOvalisationAdmissibleCourtTerme.Location = new System.Drawing.Point(342, 158);
            this.lblLibreOvalisationAdmissibleCourtTerme.Name = "lblLibreOvalisationAdmissibleCourtTerme";
            this.lblLibreOvalisationAdmissibleCourtTerme.TabIndex = 28;
            this.lblLibreOvalisationAdmissibleCourtTerme.Text = "Ovalisation adm. court terme (%)";
            // 
            // tBoxLibreOvalisationAdmissibleCourtTerme
            // 
            this.tBoxLibreOvalisationAdmissibleCourtTerme.Location = new System.Drawing.Point(542, 155);
            this.tBoxLibreOvalisationAdmissibleCourtTerme.Name = "tBoxLibreOvalisationAdmissibleCourtTerme";
            this.tBoxLibreOvalisationAdmissibleCourtTerme.Size = new System.Drawing.Size(110, 20);
            this.tBoxLibreOvalisationAdmissibleCourtTerme.TabIndex = 29;
            // 
            // lblLibreOvalisationAdmissibleLongTerme
            // 
            this.lblLibreOvalisationAdmissibleLongTerme.AutoSize = true;
            this.lblLibreOvalisationAdmissibleLongTerme.Location = new System.Drawing.Point(342, 186);
            this.lblLibreOvalisationAdmissibleLongTerme.Name = "lblLibreOvalisationAdmissibleLongTerme";
            this.lblLibreOvalisationAdmissibleLongTerme.TabIndex = 30;
            this.lblLibreOvalisationAdmissibleLongTerme.Text = "Ovalisation adm. long terme (%)";
            // 
            // tBoxLibreOvalisationAdmissibleLongTerme
            // 
            this.tBoxLibreOvalisationAdmissibleLongTerme.Location = new System.Drawing.Point(542, 183);
            this.tBoxLibreOvalisationAdmissibleLongTerme.Name = "tBoxLibreOvalisationAdmissibleLongTerme";
            this.tBoxLibreOvalisationAdmissibleLongTerme.Size = new System.Drawing.Size(110, 20);
            this.tBoxLibreOvalisationAdmissibleLongTerme.TabIndex = 31;
            // 
            // lblLibreCoefficientDePoisson
            // 
            this.lblLibreCoefficientDePoisson.AutoSize = true;
            this.lblLibreCoefficientDePoisson.Location = new System.Drawing.Point(342, 214);
            this.lblLibreCoefficientDePoisson.Name = "lblLibreCoefficientDePoisson";
            this.lblLibreCoefficientDePoisson.TabIndex = 32;
            this.lblLibreCoefficientDePoisson.Text = "Coefficient de Poisson";
            // 
            // tBoxLibreCoefficientDePoisson
            // 
            this.tBoxLibreCoefficientDePoisson.Location = new System.Drawing.Point(542, 211);
            this.tBoxLibreCoefficientDePoisson.Name = "tBoxLibreCoefficientDePoisson";
            this.tBoxLibreCoefficientDePoisson.Size = new System.Drawing.Size(110, 20);
            this.tBoxLibreCoefficientDePoisson.TabIndex = 33;
            // 
            // lblLibreCoefficientDamplificationDeContrainte
            // 
            this.lblLibreCoefficientDamplificationDeContrainte.AutoSize = true;
            this.lblLibreCoefficientDamplificationDeContrainte.Location = new System.Drawing.Point(342, 242);
            this.lblLibreCoefficientDamplificationDeContrainte.Name = "lblLibreCoefficientDamplificationDeContrainte";
            this.lblLibreCoefficientDamplificationDeContrainte.TabIndex = 34;
            this.lblLibreCoefficientDamplificationDeContrainte.Text = "Coefficient d'amplification";
            // 
            // tBoxLibreCoefficientDamplificationDeContrainte
            // 
            this.tBoxLibreCoefficientDamplificationDeContrainte.Location = new System.Drawing.Point(542, 239);
            this.tBoxLibreCoefficientDamplificationDeContrainte.Name = "tBoxLibreCoefficientDamplificationDeContrainte";
            this.tBoxLibreCoefficientDamplificationDeContrainte.Size = new System.Drawing.Size(110, 20);
            this.tBoxLibreCoefficientDamplificationDeContrainte.TabIndex = 35;
            // 
            // butValider
            // 
            this.butValider.Location = new System.Drawing.Point(477, 275);
            this.butValider.Name = "butValider";
            this.butValider.Size = new System.Drawing.Size(75, 25);
            this.butValider.TabIndex = 36;
            this.butValider.Text = "Valider";
            this.butValider.UseVisualStyleBackColor = true;
            // 
            // butAnnuler
            // 
            this.butAnnuler.Location = new System.Drawing.Point(562, 275);
            this.butAnnuler.Name = "butAnnuler";
            this.butAnnuler.Size = new System.Drawing.Size(75, 25);
            this.butAnnuler.TabIndex = 37;
            this.butAnnuler.Text = "Annuler";
            this.butAnnuler.UseVisualStyleBackColor = true;
            // 
            // FormAjoutTubeLibre
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.butAnnuler;
            this.ClientSize = new System.Drawing.Size(660, 312);
            this.Controls.Add(this.lblLibreFabricant);
            this.Controls.Add(this.tBoxLibreFabricant);
            this.Controls.Add(this.lblLibreGammeProduit);
            this.Controls.Add(this.tBoxLibreGammeProduit);
            this.Controls.Add(this.lblLibreType);
            this.Controls.Add(this.tBoxLibreType);
            this.Controls.Add(this.lblLibreDiametreNominal);
            this.Controls.Add(this.tBoxLibreDiametreNominal);
            this.Controls.Add(this.lblLibreClasseDeRigidite);
            this.Controls.Add(this.tBoxLibreClasseDeRigidite);
            this.Controls.Add(this.lblLibreDiametreExterieur);
            this.Controls.Add(this.tBoxLibreDiametreExterieur);
            this.Controls.Add(this.lblLibreDiametreInterieur);
            this.Controls.Add(this.tBoxLibreDiametreInterieur);
            this.Controls.Add(this.lblLibreCertificat);
            this.Controls.Add(this.tBoxLibreCertificat);
            this.Controls.Add(this.lblLibreDiametreAxeNeutre);
            this.Controls.Add(this.tBoxLibreDiametreAxeNeutre);
            this.Controls.Add(this.lblLibreEpaisseurDeCalcul);
            this.Controls.Add(this.tBoxLibreEpaisseurDeCalcul);
            this.Controls.Add(this.lblLibreDefautInitialDeForme);
            this.Controls.Add(this.tBoxLibreDefautInitialDeForme);
            this.Controls.Add(this.lblLibreCoefficientDeFluage);
            this.Controls.Add(this.tBoxLibreCoefficientDeFluage);
            this.Controls.Add(this.lblLibreContrainteAdmissible);
            this.Controls.Add(this.tBoxLibreContrainteAdmissible);
            this.Controls.Add(this.lblLibreCoefficientDeConcentrationDesContraintes);
            this.Controls.Add(this.tBoxLibreCoefficientDeConcentrationDesContraintes);
            this.Controls.Add(this.lblLibreOvalisationAdmissibleCourtTerme);
            this.Controls.Add(this.tBoxLibreOvalisationAdmissibleCourtTerme);
            this.Controls.Add(this.lblLibreOvalisationAdmissibleLongTerme);
            this.Controls.Add(this.tBoxLibreOvalisationAdmissibleLongTerme);
            this.Controls.Add(this.lblLibreCoefficientDePoisson);
            this.Controls.Add(this.tBoxLibreCoefficientDePoisson);
            this.Controls.Add(this.lblLibreCoefficientDamplificationDeContrainte);
            this.Controls.Add(this.tBoxLibreCoefficientDamplificationDeContrainte);
            this.Controls.Add(this.butValider);
            this.Controls.Add(this.butAnnuler);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAjoutTubeLibre";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tube libre";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblLibreFabricant;
        public System.Windows.Forms.TextBox tBoxLibreFabricant;
        private System.Windows.Forms.Label lblLibreGammeProduit;
        public System.Windows.Forms.TextBox tBoxLibreGammeProduit;
        private System.Windows.Forms.Label lblLibreType;
        public System.Windows.Forms.TextBox tBoxLibreType;
        private System.Windows.Forms.Label lblLibreDiametreNominal;
        public System.Windows.Forms.TextBox tBoxLibreDiametreNominal;
        private System.Windows.Forms.Label lblLibreClasseDeRigidite;
        public System.Windows.Forms.TextBox tBoxLibreClasseDeRigidite;
        private System.Windows.Forms.Label lblLibreDiametreExterieur;
        public System.Windows.Forms.TextBox tBoxLibreDiametreExterieur;
        private System.Windows.Forms.Label lblLibreDiametreInterieur;
        public System.Windows.Forms.TextBox tBoxLibreDiametreInterieur;
        private System.Windows.Forms.Label lblLibreCertificat;
        public System.Windows.Forms.TextBox tBoxLibreCertificat;
        private System.Windows.Forms.Label lblLibreDiametreAxeNeutre;
        public System.Windows.Forms.TextBox tBoxLibreDiametreAxeNeutre;
        private System.Windows.Forms.Label lblLibreEpaisseurDeCalcul;
        public System.Windows.Forms.TextBox tBoxLibreEpaisseurDeCalcul;
        private System.Windows.Forms.Label lblLibreDefautInitialDeForme;
        public System.Windows.Forms.TextBox tBoxLibreDefautInitialDeForme;
        private System.Windows.Forms.Label lblLibreCoefficientDeFluage;
        public System.Windows.Forms.TextBox tBoxLibreCoefficientDeFluage;
        private System.Windows.Forms.Label lblLibreContrainteAdmissible;
        public System.Windows.Forms.TextBox tBoxLibreContrainteAdmissible;
        private System.Windows.Forms.Label lblLibreCoefficientDeConcentrationDesContraintes;
        public System.Windows.Forms.TextBox tBoxLibreCoefficientDeConcentrationDesContraintes;
        private System.Windows.Forms.Label lblLibreOvalisationAdmissibleCourtTerme;
        public System.Windows.Forms.TextBox tBoxLibreOvalisationAdmissibleCourtTerme;
        private System.Windows.Forms.Label lblLibreOvalisationAdmissibleLongTerme;
        public System.Windows.Forms.TextBox tBoxLibreOvalisationAdmissibleLongTerme;
        private System.Windows.Forms.Label lblLibreCoefficientDePoisson;
        public System.Windows.Forms.TextBox tBoxLibreCoefficientDePoisson;
        private System.Windows.Forms.Label lblLibreCoefficientDamplificationDeContrainte;
        public System.Windows.Forms.TextBox tBoxLibreCoefficientDamplificationDeContrainte;
        private System.Windows.Forms.Button butValider;
        private System.Windows.Forms.Button butAnnuler;
    }
}
