/*
 * Converts a measurement by multiplying it by the integer value of the target unit divided by that
 * of the source unit.
 */
using System;
namespace AffichageCana
{
    [Serializable]
    class CDivers
    {
        public static double ConvUnit(double dMesure, eUnit from, eUnit to)
        {
            return (dMesure * ((double)(int)to / (int)from));
        }
    }
}
