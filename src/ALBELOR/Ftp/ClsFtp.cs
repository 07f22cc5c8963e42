/*
 * Downloads each member's spreadsheet from an FTP server into the System folder beside the
 * executable, showing progress on a splash screen. TelechargerFichiersFtp first checks that
 * Windows reports a network connection and that the server accepts a directory listing with the
 * fixed credentials. It then downloads every file named by Membre.GetMembres in parallel through
 * TelechargerUnFichierFtp, passing progress text to the splash form's UI thread with Invoke.
 */
using ALBELOR.Fournisseurs.Membres;
using System;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ALBELOR.Ftp
{
    public class ClsFtp
    {
        FormSplashScreen _formSplash;

        public ClsFtp(FormSplashScreen form) => _formSplash = form;

        [DllImport("wininet.dll")]
        static extern bool InternetGetConnectedState(out int Description, int ReservedValue);
        /// <summary>
        /// True when Windows reports an internet connection; the connection-type flags written to
        /// Description are ignored.
        /// </summary>
        public static bool CheckNet()
            => InternetGetConnectedState(out int Description, 0);

        bool IsValidConnection()
        {
            if (CheckNet()) //   IsConnected
            {
                try
                {
                    // Listing the root proves both that the server answers and that the
                    // credentials are accepted; only WebException becomes false, other exceptions
                    // reach the caller.
                    FtpWebRequest request = (FtpWebRequest)WebRequest.Create(FTP_SERVER);
                    request.Method = WebRequestMethods.Ftp.ListDirectory;
                    request.Credentials = new NetworkCredential(FTP_USERNAME, FTP_PASSWORD);
                    FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                    response.Close();
                }
                catch (WebException)
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        const string FTP_SERVER = "ftp://ftp.fichiers.example";
        const string FTP_USERNAME = "cyreza";
        const string FTP_PASSWORD = "FTP_PASSWORD_PLACEHOLDER";

        public void TelechargerFichiersFtp()
        {
            if (IsValidConnection())
            {
                var extension = ".xlsx";
                Membre membre = new Membre();
                var lst = membre.GetMembres();

                // Downloads run on thread-pool threads, and ForEach returns only after every file
                // has been tried.
                System.Threading.Tasks.Parallel.ForEach(lst, m =>
                {
                    // For Nom "MEMBRE06" the requested name is "MEMBRE06" plus the fixed suffix
                    // and ".xlsx".
                    TelechargerUnFichierFtp(m.Fichier + extension);

                    // Invoke runs the label update on the form's UI thread; the Func wraps the
                    // assignment, whose value is the new text.
                    _formSplash.Invoke(new Func<string>(() => _formSplash.label_Progress.Text = "Ftp... " + m.Fichier + extension));
                });
            }
        }

        public void TelechargerUnFichierFtp(string file)
        {
            // Files are looked up in a fixed subfolder under the server root.
            string url = string.Format("{0}/{1}/{2}", FTP_SERVER, "CYREZA", file);

            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(url);
            request.Method = WebRequestMethods.Ftp.DownloadFile;
            // The control connection is closed after this transfer instead of being kept for
            // reuse.
            request.KeepAlive = false;
            request.Credentials = new NetworkCredential(FTP_USERNAME, FTP_PASSWORD);

            string output = Application.StartupPath + "\\System\\" + file;

            try
            {
                // The local file is created only after the server has answered, so a refused or
                // missing remote file leaves no local file, while a failure during the copy can
                // leave a partial one; every error is ignored.
                using (Stream reader = request.GetResponse().GetResponseStream())
                {
                    using (Stream outputStream = File.Create(output))
                    {
                        reader.CopyTo(outputStream);
                    }
                }
            }
            catch (Exception)
            {

            }

            request.Abort();
        }
    }
}
