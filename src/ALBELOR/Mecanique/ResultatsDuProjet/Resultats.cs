/*
 * Holds the computed and admissible values of one mechanical check and turns them into a verdict
 * with a colour. ComparerLesResultats compares the stress, buckling and ovalisation pairs, and
 * ConclureLesResultats(out Color) turns its answer into a message plus ThemeColor.FailColor or
 * SuccessColor. The second overload maps a colour back to one of two caller-given messages, and
 * ConclureUnResultat judges a single value against its limit. The constructor calls
 * ThemeColor.Initialize before any conclusion reads those colours.
 */
using ALBELOR.Fichiers;
using System;
using System.ComponentModel;
using System.Drawing;

namespace ALBELOR.Mecanique.ResultatsDuProjet
{
    /// <summary>
    /// Contient les résultats à titre informatif du projet.
    /// </summary>
    [Serializable]
    public class Resultats
    {
        /// <summary>
        /// Plain storage for values set by callers. All start at 0, and with every value at 0 the
        /// overall check passes, because none of the comparisons is true on equal values.
        /// </summary>
        private double _contrainteCourtTerme;
        private double _ovalisationCourtTerme;
        private double _flambementLongTerme;
        private double _ovalisationLongTerme;
        private double _pressionVerticale;
        private double _pressionMoyenneDetreinte;
        private double _pressionCritiqueDeFlambement;
        private double _momentFlechissant;
        private double _contrainteAdmissible;
        private double _flambementAdmissibleLongTerme;
        private double _ovalisationAdmissibleCourtTerme;
        private double _ovalisationAdmissibleLongTerme;

        #region ==================== public members ===================

        [DisplayName("Pression verticale")]
        public double PressionVerticale
        {
            get { return _pressionVerticale; }
            set { _pressionVerticale = value; }
        }

        [DisplayName("Pression moyenne d'étreinte")]
        public double PressionMoyenneDetreinte
        {
            get { return _pressionMoyenneDetreinte; }
            set { _pressionMoyenneDetreinte = value; }
        }

        [DisplayName("Contrainte à court terme")]
        public double ContrainteCourtTerme
        {
            get { return _contrainteCourtTerme; }
            set { _contrainteCourtTerme = value; }
        }

        [DisplayName("Coef. de sécurité flamb. à long terme")]
        public double CoefficientDeSecuriteAuFlambementLongTerme
        {
            get { return _flambementLongTerme; }
            set { _flambementLongTerme = value; }
        }

        [DisplayName("Ovalisation à court terme")]
        public double OvalisationCourtTerme
        {
            get { return _ovalisationCourtTerme; }
            set { _ovalisationCourtTerme = value; }
        }

        [DisplayName("Ovalisation à long terme")]
        public double OvalisationLongTerme
        {
            get { return _ovalisationLongTerme; }
            set { _ovalisationLongTerme = value; }
        }

        [DisplayName("Pression critique de flambement")]
        public double PressionCritiqueDeFlambement
        {
            get { return _pressionCritiqueDeFlambement; }
            set { _pressionCritiqueDeFlambement = value; }
        }

        [DisplayName("Moment fléchissant")]
        public double MomentFlechissant
        {
            get { return _momentFlechissant; }
            set { _momentFlechissant = value; }
        }

        [DisplayName("Contrainte admissible")]
        public double ContrainteAdmissible
        {
            get { return _contrainteAdmissible; }
            set { _contrainteAdmissible = value; }
        }

        [DisplayName("Flambement admissible à long terme")]
        public double FlambementAdmissibleLongTerme
        {
            get { return _flambementAdmissibleLongTerme; }
            set { _flambementAdmissibleLongTerme = value; }
        }

        [DisplayName("Ovalisation admissible à court terme")]
        public double OvalisationAdmissibleCourtTerme
        {
            get { return _ovalisationAdmissibleCourtTerme; }
            set { _ovalisationAdmissibleCourtTerme = value; }
        }

        [DisplayName("Ovalisation admissible à long terme")]
        public double OvalisationAdmissibleLongTerme
        {
            get { return _ovalisationAdmissibleLongTerme; }
            set { _ovalisationAdmissibleLongTerme = value; }
        }

        /// <summary>
        /// The stress limit used in the check is the admissible stress divided by 1.2. For example,
        /// 24 gives 20, so a short-term stress of 21 fails.
        /// </summary>
        public double ContrainteAdmissibleCalcule
        {
            get { return _contrainteAdmissible / 1.2; }
        }
        #endregion
        #region ======================= Constructor ==========================

        public Resultats()
        {
            Initialize();
        }

        /// <summary>
        /// Initialize l'objet résultats du projet.
        /// </summary>
        private void Initialize()
        {
            // Runs on every construction, before the conclusion methods read FailColor or
            // SuccessColor.
            ThemeColor.Initialize();
        }
        #endregion
        #region ===================== public methods ======================

        /// <summary>
        /// Permet la conclusion des résultats.
        /// </summary>
        /// <param name="backColor"></param>
        /// <returns></returns>
        public string ConclureLesResultats(out Color backColor)
        {
            // Index 0 holds the success message and index 1 the failure message. The index and the
            // colour are chosen in the same branch, so they always agree.
            string[] message = new string[2];
            message[0] = "La sécurité d'emploi est satisfaite.";
            message[1] = "La sécurité d'emploi n'est pas satisfaite.";

            int index = 0;


            // A true result means at least one criterion failed, so the failure message and
            // FailColor go together.
            if (ComparerLesResultats())
            {
                index = 1;
                backColor = ThemeColor.FailColor;
            }
            else
            {
                index = 0;
                backColor = ThemeColor.SuccessColor;
            }


            return message[index];
        }

        /// <summary>
        /// Chooses message[1] only when backColor equals ThemeColor.FailColor; any other colour
        /// gives message[0]. The array must therefore hold two entries when the fail colour is
        /// passed, in the same order as the first overload.
        /// </summary>
        public string ConclureLesResultats(string[] message, Color backColor)
        {
            int index = 0;


            if (backColor == ThemeColor.FailColor)
                index = 1;
            else
                index = 0;


            return message[index];
        }

        /// <summary>
        /// Permet la conclusion d'un résultat.
        /// </summary>
        /// <param name="element1"></param>
        /// <param name="element2"></param>
        /// <returns></returns>
        public Color ConclureUnResultat(double element1, double element2)
        {
            // si moment > Mfadm = ko,
            if (element1.CompareTo(element2) == 1)
                return ThemeColor.FailColor;
            else
                return ThemeColor.SuccessColor;
        }
        #endregion

        #region ==================== private methods ======================
        /// <summary>
        /// Permet la conclusion des résultats.
        /// </summary>
        /// <returns></returns>
        private bool ComparerLesResultats()
        {
            // Tests the criteria in a fixed order and stops at the first failure. The order is:
            // short-term stress above the reduced limit, then the long-term buckling safety
            // coefficient below its admissible value, then long-term and short-term ovalisation
            // above theirs. True means failure, and values equal to a limit pass.
            bool returnValue = false;

            if (_contrainteCourtTerme > ContrainteAdmissibleCalcule)
            {
                return true;
            }
            else if (_flambementLongTerme < _flambementAdmissibleLongTerme)
            {
                return true;
            }
            else if (_ovalisationLongTerme > _ovalisationAdmissibleLongTerme)
            {
                return true;
            }
            else if (_ovalisationCourtTerme > _ovalisationAdmissibleCourtTerme)
            {
                return true;
            }

            return returnValue;
        }
        #endregion
    }
}
