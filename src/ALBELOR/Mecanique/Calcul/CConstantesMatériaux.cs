/*
 * Holds five mutable calculation values for a CConstantesMatériaux instance. Each value starts
 * from its field initializer and is exposed through a property whose setter stores the value
 * without any range check. Callers may therefore write zero, negative or any other values, and
 * later reads return the last value written.
 */
using ALBELOR.Mecanique.Calcul;

namespace ALBELOR.Mecanique.Calcul
{
    public class CConstantesMatériaux
    {
        private double m_dCoefficientDeSécuritéPartiel = 1;
        private int m_iNombreDOndes = 0;
        private int m_iNombreDOndesI = 0 ; 
        /// <summary>
        /// 1.0/1000.0 is evaluated as floating-point division and gives 0.001; writing 1/1000 would
        /// be integer division and store 0.
        /// </summary>
        private double m_dDéfautInitialDeForme = 1.0/1000.0;
        private double m_dCoefficientDAmplification = 1.0;

        /// <summary>
        /// The constructor adds nothing, so a new instance reads 1, 0, 0, 0.001 and 1.0 from its
        /// five properties until a setter changes them.
        /// </summary>
        public CConstantesMatériaux()
        {
        }

        #region accesseurs
        public double CoefficientDAmplification
        {
            set
            {
                m_dCoefficientDAmplification = value ;  
            }
            get
            {
                return m_dCoefficientDAmplification;  
            }
        }
        public double CoefficientDeSécuritéPartiel
        {
            set
            {
                m_dCoefficientDeSécuritéPartiel = value;
            }
            get
            {
                return m_dCoefficientDeSécuritéPartiel;
            }
        }
        public int NombreDOndes
        {
            set
            {
                m_iNombreDOndes = value;
            }
            get
            {
                return m_iNombreDOndes;
            }
        }
        public int NombreDOndesI
        {
            set
            {
                m_iNombreDOndesI = value;
            }
            get
            {
                return m_iNombreDOndesI;
            }
        }
        public double DéfautInitialDeForme
        {
            set
            {
                m_dDéfautInitialDeForme = value;
            }
            get
            {
                return m_dDéfautInitialDeForme;
            }
        }
        #endregion
    }
}
