/*
 * Converts loosely typed values, such as database cells, to numbers, mapping null, DBNull and
 * empty text to 0 and swapping the decimal mark to the current culture's before parsing doubles.
 */
using System;
using System.Globalization;

namespace ALBELOR.Divers.Conversion
{
    public static class ClsNumeric
    {
        public static double ConvertirEnDouble(object valeur)
        {
            return !(valeur is DBNull || valeur == null || valeur.ToString() == string.Empty) ? Convert.ToDouble(VerifierSeparateurDecimal(valeur.ToString())) : 0.0;
        }

        public static int ConvertirEnInt32(object valeur)
        {
            // No separator swap here: a string like "3.5" throws FormatException, while a double
            // 2.5 rounds to even, giving 2.
            return !(valeur is DBNull || valeur == null || valeur.ToString() == string.Empty) ? Convert.ToInt32(valeur) : 0;
        }

        public static string GetSeparateurDecimal()
        {
            return CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        }


        public static string VerifierSeparateurDecimal(string strValue)
        {
            var separateurSysteme = GetSeparateurDecimal();
            var separateurUtilisateur = separateurSysteme == "." ? "," : ".";

            var strVal = strValue;
            if (!(strVal.IndexOf(separateurUtilisateur) == -1))
            {
                strVal = strVal.Replace(separateurUtilisateur, separateurSysteme);
            }

            return strVal;
        }
    }
}
