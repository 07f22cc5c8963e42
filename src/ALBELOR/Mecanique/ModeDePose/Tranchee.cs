/*
 * Holds the inputs of a trench laying case and turns a few of them into report values. Plain
 * fields back every property with no checks, so any value, including a negative width or an unset
 * reference, is stored as given. The constructor runs Initialize, which fixes the mode to Tranchee
 * and picks default soils, compaction, shoring and withdrawal; other numbers start at 0, flags at
 * false and the tube, results and loads at null. CalculerLargeurMinimale derives a minimum trench
 * width from an outer diameter and HauteurDeCouverture, and the two Recuperer methods map the
 * shoring enums to French sentences.
 */
using ALBELOR.Mecanique.ChargesDexploitation;
using ALBELOR.Mecanique.ResultatsDuProjet;
using ALBELOR.Tubes;
using System;
using System.ComponentModel;

namespace ALBELOR.Mecanique.ModeDePose
{
    /// <summary>
    /// Laying mode created for eModeDePose.Tranchee. Beside the values shared with Remblai it holds
    /// the soil in place, the trench width and the shoring. The properties that carry a DisplayName
    /// are declared in the order the calculation note prints them.
    /// </summary>
    [Serializable]
    public class Tranchee : IModeDePose
    {
        #region ======================== private members =====================================
        private eModeDePose _modeDePose;
        private double _hauteurDecouverture;
        private int _poidsVolumique;
        private eGroupeDeSol _groupeDeSolDenrobage;
        private eGroupeDeSol _groupeDeSolEnPlace;
        private eQualiteCompactage _qualiteDeCompactage;
        private double _epaisseurLitDePose;
        private double _profondeurDeTranchee;
        /// <summary>
        /// Backs IsLargeurDeTranchee; no code in this class sets it, so it stays false until a
        /// caller does.
        /// </summary>
        private bool _iSlargeurDeTranchee;
        /// <summary>
        /// CalculerLargeurMinimale returns its width through an out parameter and never writes this
        /// field, so the caller decides whether to store the computed value here.
        /// </summary>
        private double _largeurDeTranchee;
        private eBlindage _typeDeBlindage;
        private double _epaisseurDeBlindage;
        private eRetrait _modeDeRetraitDuBlindage;
        private bool _iSgeotextile;
        private bool _iSnappePhreatique;
        private double _hauteurNappePhreatique;
        private bool _iSdejaugeage;
        /// <summary>
        /// Tube, results and loads are not set by Initialize, so reading them before a caller
        /// assigns them yields null.
        /// </summary>
        private Tube _getTube;
        private Resultats _resultatsDesCalculs;
        private Charges _chargesExploitation;
        #endregion

        #region ======================== public members =====================================
        [DisplayName("Mode de pose")]
        public override eModeDePose ModeDePose { get => _modeDePose; set => _modeDePose = value; }

        [DisplayName("Hauteur de couverture")]
        public override double HauteurDeCouverture { get => _hauteurDecouverture; set => _hauteurDecouverture = value; }

        [DisplayName("Poids volumique")]
        public override int PoidsVolumique { get => _poidsVolumique; set => _poidsVolumique = value; }

        [DisplayName("Groupe de sol d'enrobage")]
        public override eGroupeDeSol GroupeDeSolDenrobage { get => _groupeDeSolDenrobage; set => _groupeDeSolDenrobage = value; }

        [DisplayName("Groupe de sol en place")]
        public eGroupeDeSol GroupeDeSolEnPlace { get => _groupeDeSolEnPlace; set => _groupeDeSolEnPlace = value; }

        [DisplayName("Qualité de compactage")]
        public override eQualiteCompactage QualiteDeCompactage { get => _qualiteDeCompactage; set => _qualiteDeCompactage = value; }

        [DisplayName("Epaisseur lit de pose")]
        public override double EpaisseurLitDePose { get => _epaisseurLitDePose; set => _epaisseurLitDePose = value; }

        [DisplayName("Profondeur de tranchée")]
        public override double ProfondeurDeTranchee { get => _profondeurDeTranchee; set => _profondeurDeTranchee = value; }

        [DisplayName("Largeur de tranchée")]
        public double LargeurDeTranchee { get => _largeurDeTranchee; set => _largeurDeTranchee = value; }

        [DisplayName("Blindage")]
        public eBlindage TypeDeBlindage { get => _typeDeBlindage; set => _typeDeBlindage = value; }

        [DisplayName("Epaisseur de blindage")]
        public double EpaisseurDeBlindage { get => _epaisseurDeBlindage; set => _epaisseurDeBlindage = value; }

        [DisplayName("Retrait du blindage")]
        public eRetrait ModeDeRetraitDuBlindage { get => _modeDeRetraitDuBlindage; set => _modeDeRetraitDuBlindage = value; }

        [DisplayName("Géotextile")]
        public override bool IsGeotextile { get => _iSgeotextile; set => _iSgeotextile = value; }

        [DisplayName("Nappe phréatique")]
        public override bool IsNappePhreatique { get => _iSnappePhreatique; set => _iSnappePhreatique = value; }

        [DisplayName("Hauteur nappe phréatique")]
        public override double HauteurNappePhreatique { get => _hauteurNappePhreatique; set => _hauteurNappePhreatique = value; }

        [DisplayName("Déjaugeage")]
        public override bool IsDejaugeage { get => _iSdejaugeage; set => _iSdejaugeage = value; }

        /// <summary>
        /// True when the width is the computed minimum rather than the typed one.
        /// </summary>
        public bool IsLargeurDeTranchee { get => _iSlargeurDeTranchee; set => _iSlargeurDeTranchee = value; }

        public override Tube GetTube { get => _getTube; set => _getTube = value; }

        public override Resultats ResultatsDesCalculs { get => _resultatsDesCalculs; set => _resultatsDesCalculs = value; }

        public override Charges ChargesExploitation { get => _chargesExploitation; set => _chargesExploitation = value; }
        #endregion

        #region ======================== Constructor ==========================================
        /// <summary>
        /// Without this call the enum fields would keep their default zero value instead of the
        /// defaults chosen in Initialize.
        /// </summary>
        public Tranchee()
        {
            Initialize();
        }
        #endregion

        #region ======================== public methods =======================================
        /// <summary>
        /// Largeur minimale de tranchée de la norme NF EN 1610 (appliquée par le Fascicule 70) : la
        /// plus grande de la largeur selon le diamètre extérieur (en mm) et de la largeur selon la
        /// profondeur, prise sur la hauteur de couverture. Sous 1,00 m la norme ne donne pas de
        /// minimum : largeurMinimale vaut 0 et le texte rendu le dit, sinon il est vide.
        /// </summary>
        public string CalculerLargeurMinimale(double diametreExterieur, out double largeurMinimale)
        {
            // The cover test comes before any diameter check, so below 1.00 m even a large pipe
            // gets 0; a cover of exactly 1.00 m goes on to the full calculation.
            if (HauteurDeCouverture < 1.00)
            {
                // Being an out parameter, largeurMinimale must be assigned on this early path as
                // well as on the computed one.
                largeurMinimale = 0.0;
                return "La norme NF EN 1610 ne donne pas de largeur minimale pour une hauteur de couverture inférieure à 1,00 m.";
            }

            // The millimetre value is kept for the class bounds and the metre value for the sum,
            // so 300 mm becomes 0.30 m here.
            double diametre = diametreExterieur / 1000;
            double largeurSelonDiametre;
            // Bounds are inclusive: 225 mm gives 0.225 + 0.40 = 0.625 m, while 226 mm falls in the
            // next class and gives 0.226 + 0.50 = 0.726 m.
            if (diametreExterieur <= 225) largeurSelonDiametre = diametre + 0.40;
            else if (diametreExterieur <= 350) largeurSelonDiametre = diametre + 0.50;
            else if (diametreExterieur <= 700) largeurSelonDiametre = diametre + 0.70;
            else if (diametreExterieur <= 1200) largeurSelonDiametre = diametre + 0.85;
            else largeurSelonDiametre = diametre + 1.00;

            double largeurSelonProfondeur;
            // Example: a cover of 2.00 m is above 1.75 and at most 4.00, so this floor is 0.90 m.
            if (HauteurDeCouverture <= 1.75) largeurSelonProfondeur = 0.80;
            else if (HauteurDeCouverture <= 4.00) largeurSelonProfondeur = 0.90;
            else largeurSelonProfondeur = 1.00;

            // The larger value wins: 300 mm at 2.00 m cover gives max(0.80, 0.90) = 0.90 m, while
            // 1000 mm at 1.50 m gives max(1.85, 0.80) = 1.85 m; rounding to three decimals trims
            // floating-point noise left by the sums.
            largeurMinimale = Math.Round(Math.Max(largeurSelonDiametre, largeurSelonProfondeur), 3);
            // An empty text tells the caller a width was computed, while a non-empty one carries
            // the reason the width is 0.
            return string.Empty;
        }

        public string RecupererDescriptionBlindage()
        {
            // No shoring type listed below (None) gives an empty string.
            string descriptionBlindage = string.Empty;

            // Maps the selected shoring type to the label printed for it; there is no default
            // branch, so only the five listed values produce text.
            switch (TypeDeBlindage)
            {
                case eBlindage.S:
                    descriptionBlindage = "Sans blindage";
                    break;

                case eBlindage.C:
                    descriptionBlindage = "Blindage caisson simple";
                    break;

                case eBlindage.CSG:
                    descriptionBlindage = "Blindage coulissant à simple glissière";
                    break;

                case eBlindage.CR:
                    descriptionBlindage = "Blindage caisson avec réhausse";
                    break;

                case eBlindage.CDG:
                    descriptionBlindage = "Blindage coulissant à double glissière";
                    break;
            }

            return descriptionBlindage;
        }

        public string RecupererDescriptionRetrait()
        {
            string descriptionRetrait = string.Empty;

            // Each listed case yields a sentence on when the shoring is raised relative to
            // compaction of the backfill; any value other than Cas1 to Cas3 leaves the text empty.
            switch (ModeDeRetraitDuBlindage)
            {
                case eRetrait.Cas1:
                    descriptionRetrait = "Le relèvement du blindage est fait par couche de remblai, chaque couche étant compactée après relèvement.";
                    break;

                case eRetrait.Cas2:
                    descriptionRetrait = "Le relèvement du blindage est fait par couche de remblai, chaque couche étant compactée avant relèvement.";
                    break;

                case eRetrait.Cas3:
                    descriptionRetrait = "Le blindage est retiré après remblaiement total de la tranchée.";
                    break;
            }

            return descriptionRetrait;
        }
        #endregion

        #region ======================== private methods =======================================
        /// <summary>
        /// Defaults read by FormMecanique.InitilizeTranchee: both soils G1, compaction q5_t1 as in
        /// Remblai, no shoring (S) and the recommended withdrawal (Cas1).
        /// </summary>
        private void Initialize()
        {
            // The mode is fixed here so a new instance reports Tranchee without the caller having
            // to set it.
            _modeDePose = eModeDePose.Tranchee;
            _groupeDeSolDenrobage = eGroupeDeSol.G1;
            _groupeDeSolEnPlace = eGroupeDeSol.G1;
            _qualiteDeCompactage = eQualiteCompactage.q5_t1;
            // S is the value RecupererDescriptionBlindage labels as having no shoring, and Cas1 is
            // the case RecupererDescriptionRetrait describes as compaction after each raising.
            _typeDeBlindage = eBlindage.S;
            _modeDeRetraitDuBlindage = eRetrait.Cas1;
        }
        #endregion
    }
}
