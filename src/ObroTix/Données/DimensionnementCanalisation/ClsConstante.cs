using System;
using System.Windows.Forms;
using ObroTix.Données.DimensionnementCanalisation;
using ALBELOR.GlobalProjet;
using ALBELOR.Fichiers;

namespace ObroTix.Données.DimensionnementCanalisation
{
    /// <summary>
    /// Structure des voies de roulement.
    /// </summary>
    public enum eStructureDesVoies
    {
        /// <summary>
        /// Explicit values 0 to 2 keep stored or compared choices stable.
        /// </summary>
        ndvUneVoieChargée = 0,
        ndvDeuxVoiesChargées = 1,
        ndvNVoiesChargées = 2
    }

    /// <summary>
    /// Type de la charge ferroviaire.
    /// </summary>
    public enum eTypeChargeFerroviaire
    {
        /// <summary>
        /// Convoi type UIC.
        /// </summary>
        tcfConvoiTypeUIC = 0,

        /// <summary>
        /// Charge uniforme de surface.
        /// </summary>
        tcfChargeUniformeDeSurface = 1
    }
}
