/*
 * Declares the unit enumerations. Unité tags physical quantities by a code from 0 to 25, while
 * eUnitAngle, eUnit and eUnitSurface give the angle, length and area units.
 */
using System.Windows.Forms;

namespace ALBELOR.Divers
{
    public enum Unité
    {
        unAucune = 0,
        unMillimètre = 1,
        unCentimètre = 2,
        unMètre = 3,
        unMégaPascal = 4,
        unPourcent = 5,
        unKiloParMètreCube = 6,
        unKiloNewtonParMètreCube = 7,
        unKiloNewtonParMètreCarré = 8,
        unDegré = 9,
        unKiloNewtonMètreParMètre = 10,
        unKiloNewtonParMètre = 11,
        unHectare = 12,
        unAnnée = 13,
        unMillimètresParMètre = 14,
        unMinute = 15,
        unMètresCubeParSeconde = 16,
        unMètresCube = 17,
        unLitresParSecondeParHectare = 18,
        unMillimètresParHeure = 19,
        unMètreParSeconde = 20,
        unLitreParSeconde = 21,
        unCentimètreCarréParMètre = 22,
        unCentimètreCarré = 23,
        unKiloNewton = 24,
        unMètresCarréParSeconde = 25
    }

    public enum eUnitAngle
    {
        uaDegree = 1,
        uaRadian = 2
    }

    public enum eUnit
    {
        /// <summary>
        /// Each length value is the count of that unit in one meter, so unitMillimeter = 1000 means
        /// 1 m = 1000 mm.
        /// </summary>
        unitMeter = 1,
        unitDecimeter = 10,
        unitCentimeter = 100,
        unitMillimeter = 1000,
    }

    public enum eUnitSurface
    {
        /// <summary>
        /// Area values are square meters per unit, so usHectare = 10000 m².
        /// </summary>
        usMètreCarré = 1,
        usHectare = 10000
    }
}
