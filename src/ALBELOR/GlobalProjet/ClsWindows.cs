/*
 * Static helpers for the current user's Windows environment: P/Invoke declarations for two user32
 * functions, the current culture's decimal separators, and reading and writing settings. Every
 * registry access opens or creates the same key under HKEY_CURRENT_USER, so ReadRegistry sees what
 * WriteRegistry stored; errors are reported through Avertissement rather than thrown.
 */
using Microsoft.Win32;
using ALBELOR.Fichiers;
using System;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;

namespace ALBELOR.GlobalProjet
{
    public class ClsWindows
    {
        [DllImport("user32.DLL", EntryPoint = "ReleaseCapture")]
        public static extern void ReleaseCapture();

        [DllImport("user32.DLL", EntryPoint = "SendMessageA")]
        public static extern void SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        public static string GetNumberDecimalSeparator()
        {
            return CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        }

        public static string GetCurrencyDecimalSeparator()
        {
            return CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
        }

        #region Registry 

        /// <summary>
        /// Returns the stored value as text, or value as text when the entry is absent; when that
        /// default is null and the entry is absent, ToString throws and, as with any error, an
        /// empty string is returned after the report.
        /// </summary>
        public static string ReadRegistry(string name, object value)
        {
            string sValue = string.Empty;

            try
            {
                // CreateSubKey opens the key and creates it on first use, so a missing key does
                // not make the read fail.
                using (RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\CYREZA Assainissement\\Environment"))
                    sValue = rk.GetValue(name, value).ToString();
            }
            catch (Exception ex)
            {
                Avertissement.MessageDException(ex.Message, MethodBase.GetCurrentMethod().ToString());
            }
            return sValue;
        }

        /// <summary>
        /// Same as the overload taking a default, with an empty string as default; returning inside
        /// the using closes the key before the value leaves the method.
        /// </summary>
        public static string ReadRegistry(string name)
        {
            string sValue = string.Empty;

            try
            {
                using (RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\CYREZA Assainissement\\Environment"))
                    return rk.GetValue(name, string.Empty).ToString();
            }
            catch (Exception ex)
            {
                Avertissement.MessageDException(ex.Message, MethodBase.GetCurrentMethod().ToString());
            }
            return sValue;
        }

        /// <summary>
        /// SetValue picks the registry type from the value's runtime type, so a string is stored as
        /// a string value; a null value throws and is only reported.
        /// </summary>
        public static void WriteRegistry(string name, object value)
        {
            try
            {
                using (RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\CYREZA Assainissement\\Environment"))
                    rk.SetValue(name, value);
            }
            catch (Exception ex)
            {
                Avertissement.MessageDException(ex.Message, MethodBase.GetCurrentMethod().ToString());
            }
        }

        #endregion
    }
}
