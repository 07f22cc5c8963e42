/*
 * Static helpers for the forms: unit suffixes for displayed values, text-number conversion that
 * accepts '.' or ',' as decimal mark, unit and angle scaling, file path splitting, modal message
 * boxes and starting a process from a file name. The double readers pass text through SetNbrSep
 * before a current-culture parse and report unparsable text as 0 or false.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Windows.Forms;

namespace ALBELOR.Divers
{
    public class CUtil
    {
        /// <summary>
        /// Each suffix starts with a space so it can be appended straight after the number, e.g.
        /// "12" + " kN"; unAnnée and any member without a case give an empty string.
        /// </summary>
        public static string Unite(Unité un)
        {
            string strUnite = string.Empty;

            switch (un)
            {
                case Unité.unMillimètre: strUnite = " mm"; break;
                case Unité.unCentimètre: strUnite = " cm"; break;
                case Unité.unMètre: strUnite = " m"; break;
                case Unité.unMégaPascal: strUnite = " MPa"; break;
                case Unité.unPourcent: strUnite = " %"; break;
                case Unité.unKiloParMètreCube: strUnite = " kg/m³"; break;
                case Unité.unKiloNewtonParMètreCube: strUnite = " kN/m³"; break;
                case Unité.unKiloNewtonParMètreCarré: strUnite = " kN/m²"; break;
                case Unité.unDegré: strUnite = " °"; break;
                case Unité.unKiloNewton: strUnite = " kN"; break;
                case Unité.unKiloNewtonMètreParMètre: strUnite = " kNm/m"; break;
                case Unité.unKiloNewtonParMètre: strUnite = " kN/m"; break;
                case Unité.unHectare: strUnite = " ha"; break;
                case Unité.unAnnée: break;
                case Unité.unMillimètresParMètre: strUnite = " mm/m"; break;
                case Unité.unMinute: strUnite = " min."; break;
                case Unité.unMètresCubeParSeconde: strUnite = " m³/s"; break;
                case Unité.unMètresCube: strUnite = " m³"; break;
                case Unité.unLitresParSecondeParHectare: strUnite = " l/s/ha"; break;
                case Unité.unMillimètresParHeure: strUnite = " mm/h"; break;
                case Unité.unMètreParSeconde: strUnite = " m/s"; break;
                case Unité.unLitreParSeconde: strUnite = " l/s"; break;
                case Unité.unCentimètreCarréParMètre: strUnite = " cm²/m"; break;
                case Unité.unCentimètreCarré: strUnite = " cm²"; break;
                case Unité.unMètresCarréParSeconde: strUnite = " m²/s"; break;
            }

            return strUnite;
        }

        public static bool StrToDbl(string strDouble, out double dValeur)
        {
            // On failure TryParse leaves dValeur at 0 and false is returned.
            if (double.TryParse(SetNbrSep(strDouble), out dValeur))
            {
                return true;
            }
            else
                return false;
        }

        public static double StrToDbl(string strDouble)
        {
            double dValeur;
            // Failure is folded into 0, so a genuine zero and unparsable text look the same.
            if (double.TryParse(SetNbrSep(strDouble), out dValeur))
            {
                return dValeur;
            }
            else
                return 0;
        }

        public static string DblToStr(double dValeur, int iNbrDécimales)
        {
            // Rounds first, then prints up to nine decimals without trailing zeros: 5.0 with 2
            // gives "5", 1.23456 with 2 gives "1.23".
            return string.Format("{0:0.#########}", Math.Round(dValeur, iNbrDécimales));
        }

        public static string DblToStr(double dValeur)
        {
            // The N format adds group separators and the culture's default decimal count, e.g.
            // "1,234.50" for 1234.5 in an English culture.
            return string.Format("{0:N}", Math.Round(dValeur, 2));
        }

        public static int StrToInt(string strInteger)
        {
            int iValeur;
            // No separator swap here: "3.5" or null gives 0.
            if (int.TryParse(strInteger, out iValeur))
            {
                return iValeur;
            }
            else
                return 0;
        }

        public static string SetNbrSep(string strValeur)
        {
            string separateur = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
            string autreSeparateur = (separateur.Equals(".")) ? "," : ".";

            // With a ',' culture, "2.5" becomes "2,5", while "1.000,5" already holds ',' and is
            // left as is. A null string throws from Contains.
            if (!strValeur.Contains(separateur) && strValeur.Contains(autreSeparateur))
            {
                return strValeur.Replace(autreSeparateur, separateur);
            }
            else
                return strValeur;
        }

        public static double ConvUnit(double dMesure, eUnit from, eUnit to)
        {
            // Scales by the ratio of the enums' underlying values, to over from; ConvSurface uses
            // from over to.
            return dMesure * ((double)to / (double)from);
        }

        public static double ConvSurface(double dSurface, eUnitSurface from, eUnitSurface to)
        {
            return dSurface * ((double)from / (double)to);
        }

        public static double ConvAngle(double dAngle, eUnitAngle from, eUnitAngle to)
        {
            // Only degree-radian pairs change the value; any other pair keeps factor 1. Example:
            // 90 × π/180 ≈ 1.5708.
            double dAngleConverted = 1;
            if (from == eUnitAngle.uaDegree && to == eUnitAngle.uaRadian)
            {
                dAngleConverted = Math.PI / 180;
            }
            else if (from == eUnitAngle.uaRadian && to == eUnitAngle.uaDegree)
            {
                dAngleConverted = 180 / Math.PI;
            }
            return dAngle * dAngleConverted;
        }

        public static string ExtraireNomFichier(string strCompleteFilename)
        {
            // Only a backslash separates; with none the position is -1 and the whole string is
            // returned, and a trailing backslash gives an empty name.
            int iPosition = strCompleteFilename.LastIndexOf("\\");

            return strCompleteFilename.Substring(iPosition + 1, strCompleteFilename.Length - iPosition - 1);
        }

        public static string ExtraireExtensionFichier(string strCompleteFilename)
        {
            // "Rapport.PDF" gives "pdf"; with no dot the whole string comes back lowercased.
            int iPosition = strCompleteFilename.LastIndexOf(".");

            return strCompleteFilename.Substring(iPosition + 1, strCompleteFilename.Length - iPosition - 1).ToLower();
        }

        public static void Info(String strMessage)
        {
            MessageBox.Show(strMessage, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void Alerte(String strMessage)
        {
            
            MessageBox.Show(strMessage, "Avertissement", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            
        }

        public static bool OuvrirFichierParSonNom(String strFilename)
        {
            try
            {
                Process prcs = new Process();
                prcs.StartInfo.FileName = strFilename;
                // Any exception, such as a missing file, returns false; Close frees only this
                // Process object, and the started program keeps running.
                prcs.Start();
                prcs.Close();
            }
            catch
            {
                return false;
            }

            return true;
        }
    }
}
