/*
 * Embankment laying mode that keeps every IModeDePose setting in a private field behind plain
 * get/set overrides, with no checks on assigned values. The constructor sets the mode to Remblai
 * and gives the soil group and compaction quality their starting values. Everything else starts at
 * its type default until a caller fills it in. The inherited trench-depth and description methods
 * read and write these same fields through the overridden properties.
 */
using ALBELOR.Mecanique.ChargesDexploitation;
using ALBELOR.Mecanique.ResultatsDuProjet;
using ALBELOR.Tubes;
using System;
using System.ComponentModel;

namespace ALBELOR.Mecanique.ModeDePose
{
    [Serializable]
    public class Remblai : IModeDePose
    {
        #region ======================== private members =====================================
        /// <summary>
        /// Backing fields. Numbers start at 0 and booleans at false unless Initialize sets them.
        /// </summary>
        private eModeDePose _modeDePose;
        private double _hauteurDecouverture;
        private int _poidsVolumique;
        private eGroupeDeSol _groupeDeSolDenrobage;
        private eQualiteCompactage _qualiteDeCompactage;
        private bool _iSgeotextile;
        private bool _iSnappePhreatique;
        private double _hauteurNappePhreatique;
        private bool _iSdejaugeage;
        private double _epaisseurLitDePose;
        private double _profondeurDeTranchee;
        /// <summary>
        /// The tube, results and loads references stay null until assigned, so code that reads them
        /// from a new Remblai must expect null.
        /// </summary>
        private Tube _getTube;
        private Resultats _resultatsDesCalculs;
        private Charges _chargesExploitation;
        #endregion

        #region ======================== public members =====================================
        /// <summary>
        /// These DisplayName attributes repeat the base labels with accents and apostrophes added.
        /// </summary>
        [DisplayName("Mode de pose")]
        public override eModeDePose ModeDePose { get => _modeDePose; set => _modeDePose = value; }

        [DisplayName("Hauteur de couverture")]
        public override double HauteurDeCouverture { get => _hauteurDecouverture; set => _hauteurDecouverture = value; }

        [DisplayName("Poids volumique")]
        public override int PoidsVolumique { get => _poidsVolumique; set => _poidsVolumique = value; }

        [DisplayName("Groupe de sol d'enrobage")]
        public override eGroupeDeSol GroupeDeSolDenrobage { get => _groupeDeSolDenrobage; set => _groupeDeSolDenrobage = value; }

        [DisplayName("Qualité de compactage")]
        public override eQualiteCompactage QualiteDeCompactage { get => _qualiteDeCompactage; set => _qualiteDeCompactage = value; }

        [DisplayName("Epaisseur lit de pose")]
        public override double EpaisseurLitDePose { get => _epaisseurLitDePose; set => _epaisseurLitDePose = value; }

        [DisplayName("Profondeur de tranchée")]
        public override double ProfondeurDeTranchee { get => _profondeurDeTranchee; set => _profondeurDeTranchee = value; }

        [DisplayName("Géotextile")]
        public override bool IsGeotextile { get => _iSgeotextile; set => _iSgeotextile = value; }

        [DisplayName("Nappe phréatique")]
        public override bool IsNappePhreatique { get => _iSnappePhreatique; set => _iSnappePhreatique = value; }

        [DisplayName("Hauteur nappe phréatique")]
        public override double HauteurNappePhreatique { get => _hauteurNappePhreatique; set => _hauteurNappePhreatique = value; }

        [DisplayName("Déjaugeage")]
        public override bool IsDejaugeage { get => _iSdejaugeage; set => _iSdejaugeage = value; }

        public override Tube GetTube { get => _getTube; set => _getTube = value; }

        public override Resultats ResultatsDesCalculs { get => _resultatsDesCalculs; set => _resultatsDesCalculs = value; }

        public override Charges ChargesExploitation { get => _chargesExploitation; set => _chargesExploitation = value; }
        #endregion

        #region ======================== Constructor ==========================================
        /// <summary>
        /// Calls Initialize so that every new instance reports ModeDePose as Remblai, matching what
        /// ModeDePoseFactory returns for that value.
        /// </summary>
        public Remblai()
        {
            Initialize();
        }
        #endregion

        #region ======================== private methods =======================================
        /// <summary>
        /// The soil group starts at G1. With q5_t1 as the starting quality,
        /// RecupererDescriptionQualite on a new instance returns "Compacté, contrôlé et validé
        /// q5_t1".
        /// </summary>
        private void Initialize()
        {
            _modeDePose = eModeDePose.Remblai;
            _groupeDeSolDenrobage = eGroupeDeSol.G1;
            _qualiteDeCompactage = eQualiteCompactage.q5_t1;
        }
        #endregion
    }
}
