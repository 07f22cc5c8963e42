/*
 * Holds the calculation hypotheses: the fill rate, a roughness, separate roughnesses for storm
 * water and waste water, a flag for using the recommended roughness, the unknown quantity and the
 * flow unit. Both constructors first apply the defaults from Initialiser, and the full constructor
 * then overwrites every field with its arguments. Two helpers build option lists: integers from 1
 * up to a maximum, and formatted roughness steps. Errors in these helpers are shown in a warning
 * box instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace ALBELOR.Hypothese
{
    /// <summary>
    /// Définition des hypthèses de calculs
    /// </summary>
    [Serializable]
    public class HypothesesDeCalcul
    {
        #region Propriétés
        private int _tauxDeRemplissage;
        private double _rugosite;

        private double _rugositeEauxPluviales;
        private double _rugositeEauxUsees;
        private bool _rugositeRecommandeeChecked;

        private eInconnu _eInconnu;
        private eDebitUnite _eDebitUnite;

        [DisplayName("Taux de remplissage")]
        public int TauxDeRemplissage { get => _tauxDeRemplissage; set => _tauxDeRemplissage = value; }
        [DisplayName("Rugosité")]
        public double Rugosite { get => _rugosite; set => _rugosite = value; }
        public bool RugositeRecommandeeChecked { get => _rugositeRecommandeeChecked; set => _rugositeRecommandeeChecked = value; }
        public double RugositeEauxPluviales { get => _rugositeEauxPluviales; set => _rugositeEauxPluviales = value; }
        public double RugositeEauxUsees { get => _rugositeEauxUsees; set => _rugositeEauxUsees = value; }
        [DisplayName("Inconnue")]
        public eInconnu EInconnu { get => _eInconnu; set => _eInconnu = value; }
        public eDebitUnite EDebitUnite { get => _eDebitUnite; set => _eDebitUnite = value; }
        #endregion

        #region Constructeur

        public HypothesesDeCalcul()
        {
            Initialiser();
        }
        /// <summary>
        /// Every field is assigned after Initialiser, so the arguments alone decide the final
        /// state.
        /// </summary>
        public HypothesesDeCalcul(int tauxDeRemplissage, double rugosite, double rugositeEauxPluviales, double rugositeEauxUsees, bool rugositeRecommandeeChecked, eInconnu inconnu, eDebitUnite debitUnite)
        {
            Initialiser();
            this._tauxDeRemplissage = tauxDeRemplissage;
            this._rugosite = rugosite;
            this._rugositeEauxPluviales = rugositeEauxPluviales;
            this._rugositeEauxUsees = rugositeEauxUsees;
            this._rugositeRecommandeeChecked = rugositeRecommandeeChecked;
            this._eInconnu = inconnu;
            this._eDebitUnite = debitUnite;
        }

        /// <summary>
        /// Charge les valeurs par défaut
        /// </summary>
        private void Initialiser()
        {
            // Defaults: flow is the unknown in litres per second, the recommended roughness is
            // checked, the roughness and waste water roughness are 0.5, storm water roughness is
            // 0.05 and the fill rate is 70.
            this._eInconnu = eInconnu.Débit;
            this._eDebitUnite = eDebitUnite.LitreParSeconde;
            this._rugositeRecommandeeChecked = true;
            this._rugosite = 0.5;
            this._rugositeEauxUsees = 0.5;
            this._rugositeEauxPluviales = 0.05;
            this._tauxDeRemplissage = 70;
        }

        /// <summary>
        /// Charge les valeurs des taux de remplissage possibles
        /// </summary>
        public int[] ChargerLesTauxDeRemplissage(int maximun, int valeurParDefaut = 70)
        {
            // Loading the list also resets the current fill rate to valeurParDefaut (70 unless
            // given).
            this._tauxDeRemplissage = valeurParDefaut;
            int[] valeurs = new int[maximun];

            try
            {
                for (int i = 0; i < maximun; i++)
                {
                    // Each slot holds its index plus one, so maximun 3 gives {1, 2, 3} and 0 gives
                    // an empty array.
                    valeurs[i] = i + 1;
                }
            }
            catch (Exception exception)
            {

                // After the warning the array is still returned as filled so far.
                System.Windows.Forms.MessageBox.Show(exception.Message, "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

            }

            return valeurs;

        }

        /// <summary>
        /// Charge les valeurs de tau de Rugosite
        /// </summary>
        public List<String> ChargerLesValeurs(double minimun = 1.0, double maximum = 1.3, double pas = .02)
        {
            List<String> valeurs = new List<String>();

            try
            {
                // The half step added to the bound absorbs floating point drift so the maximum
                // itself is kept: with the defaults, 1.00 to 1.30 by 0.02 yields 16 entries.
                for (double i = minimun; i <= maximum + pas / 2; i += pas)
                {

                    // Formatting without a provider uses the current culture, so the decimal
                    // separator may be a comma.
                    valeurs.Add(String.Format("{0:0.00}", i));
                }
            }
            catch (Exception exception)
            {

                System.Windows.Forms.MessageBox.Show(exception.Message, "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

            }

            return valeurs;

        }


        #endregion

    }
}
