/*
 * Base type for a pipe laying mode. It declares the cover, soil, water table and bedding settings
 * plus the tube, results and loads tied to one laying case, and leaves their storage to subclasses
 * such as Remblai. Its shared methods compute the trench depth from these settings and turn the
 * compaction quality and booleans into display text.
 */
using ALBELOR.Mecanique.ChargesDexploitation;
using ALBELOR.Mecanique.ResultatsDuProjet;
using ALBELOR.Tubes;
using System;
using System.ComponentModel;

namespace ALBELOR.Mecanique.ModeDePose
{
    [Serializable]
    public abstract class IModeDePose
    {
        [DisplayName("Mode de pose")]
        public abstract eModeDePose ModeDePose { get; set; }

        [DisplayName("Hauteur de couverture")]
        public abstract double HauteurDeCouverture { get; set; }

        [DisplayName("Poids volumique")]
        public abstract int PoidsVolumique { get; set; }

        [DisplayName("Groupe de sol denrobage")]
        public abstract eGroupeDeSol GroupeDeSolDenrobage { get; set; }

        [DisplayName("Qualite de compactage")]
        public abstract eQualiteCompactage QualiteDeCompactage { get; set; }

        [DisplayName("Geotextile")]
        public abstract bool IsGeotextile { get; set; }

        [DisplayName("Nappe phreatique")]
        public abstract bool IsNappePhreatique { get; set; }

        [DisplayName("Hauteur nappe phreatique")]
        public abstract double HauteurNappePhreatique { get; set; }

        [DisplayName("Dejaugeage")]
        public abstract bool IsDejaugeage { get; set; }

        [DisplayName("Epaisseur lit de pose")]
        public abstract double EpaisseurLitDePose { get; set; }

        [DisplayName("Profondeur de tranchee")]
        public abstract double ProfondeurDeTranchee { get; set; }

        public abstract Tube GetTube { get; set; }

        public abstract Resultats ResultatsDesCalculs { get; set; }

        public abstract Charges ChargesExploitation { get; set; }

        #region Méthodes publics
        /// <summary>
        /// Adds the cover height, the outside diameter divided by 1000 and the bedding thickness,
        /// then rounds to two decimals. The result is stored in ProfondeurDeTranchee and also given
        /// back through both the out parameter and the return value; for example 1.0 + 250/1000 +
        /// 0.15 gives 1.4.
        /// </summary>
        public virtual double CalculerProfondeurTranchee(double diametreExterieur, double epaisseurLitDePose, out double profondeurTranchee)
        {

            profondeurTranchee = Math.Round(HauteurDeCouverture + (diametreExterieur / 1000) + epaisseurLitDePose, 2);

            ProfondeurDeTranchee = profondeurTranchee;

            return profondeurTranchee;
        }

        /// <summary>
        /// Only q4_t1, q5_t1 and q5_t2 have a text; any other compaction value yields an empty
        /// string.
        /// </summary>
        public virtual string RecupererDescriptionQualite()
        {
            string descriptionQualite = string.Empty;


            switch (QualiteDeCompactage)
            {
                case eQualiteCompactage.q4_t1:
                    descriptionQualite = "Compacté, contrôlé et validé q4_t1";
                    break;

                case eQualiteCompactage.q5_t1:
                    descriptionQualite = "Compacté, contrôlé et validé q5_t1";
                    break;

                case eQualiteCompactage.q5_t2:
                    descriptionQualite = "Compacté, contrôlé, non validé q5_t2";
                    break;
            }

            return descriptionQualite;
        }

        /// <summary>
        /// Maps true to "Oui" and false to "Non" for display.
        /// </summary>
        public virtual string ConvertirTrueFalseEnOuiNon(bool valeur)
        {
            if (valeur)
                return "Oui";
            else
                return "Non";
        }
        #endregion
    }
}
