/*
 * Loads pipe specifications from the .xlsx workbooks in a "System" folder beside the executable,
 * building one Tube per worksheet row; the same class also holds each row's values.
 * ChargerLesDonnees and ChargerLesDonneesAsync list the workbooks and pass them to
 * ChargerLesFichierTubes or ChargerLesFichierTubesAsync, which call ChargerLesTubes or
 * ChargerLesTubesAsync once per file and merge the results. Each per-file loader gets the
 * workbook's password by matching the file name against Membre.Fichier, reads rows 2 onward of
 * sheet 1, and sends progress text to the splash form through Invoke. Errors are reported through
 * Avertissement.MessageDException and swallowed, so callers get the rows built so far.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Fic.ExcelFile;
using Microsoft.Office.Interop.Excel;
using System.IO;
using System.Threading.Tasks;
using ALBELOR.Fournisseurs.Membres;
using System.Linq;
using Avertissement = ALBELOR.Fichiers.Avertissement;

namespace ALBELOR.Tubes
{
    /// <summary>
    /// Each property wraps a private field and carries a DisplayName, which data-bound grids and
    /// property editors show as the column or label text in place of the property name.
    /// </summary>
    [Serializable]
    public class Tube
    {
        [System.ComponentModel.DisplayName("Fabricant")]
        public string Fabricant { get => _fabricant; set => _fabricant = value; }
        [System.ComponentModel.DisplayName("Gamme produit")]
        public string GammeProduit { get => _gammeProduit; set => _gammeProduit = value; }
        [System.ComponentModel.DisplayName("Type")]
        public string Type { get => _type; set => _type = value; }
        [System.ComponentModel.DisplayName("Diamètre nominal")]
        public double DiametreNominal { get => _diametreNominal; set => _diametreNominal = value; }
        [System.ComponentModel.DisplayName("Classe de rigidité")]
        public double ClasseDeRigidite { get => _classeDeRigidite; set => _classeDeRigidite = value; }
        [System.ComponentModel.DisplayName("Diamètre extérieur")]
        public double DiametreExterieur { get => _diametreExterieur; set => _diametreExterieur = value; }
        [System.ComponentModel.DisplayName("Diamètre intérieur")]
        public double DiametreInterieur { get => _diametreInterieur; set => _diametreInterieur = value; }
        [System.ComponentModel.DisplayName("Certificat")]
        public string Certificat { get => _certificat; set => _certificat = value; }
        [System.ComponentModel.DisplayName("Diamètre axe neutre")]
        public double DiametreAxeNeutre { get => _diametreAxeNeutre; set => _diametreAxeNeutre = value; }
        [System.ComponentModel.DisplayName("Epaisseur de calcul")]
        public double EpaisseurDeCalcul { get => _epaisseurDeCalcul; set => _epaisseurDeCalcul = value; }
        [System.ComponentModel.DisplayName("Défaut initial de forme")]
        public double DefautInitialDeForme { get => _defautInitialDeForme; set => _defautInitialDeForme = value; }
        [System.ComponentModel.DisplayName("Coefficient de fluage")]
        public double CoefficientDeFluage { get => _coefficientDeFluage; set => _coefficientDeFluage = value; }
        [System.ComponentModel.DisplayName("Contrainte admissible")]
        public double ContrainteAdmissible { get => _contrainteAdmissible; set => _contrainteAdmissible = value; }
        [System.ComponentModel.DisplayName("Coefficient de concentration")]
        public double CoefficientDeConcentrationDesContraintes { get => _coefficientDeConcentrationDesContraintes; set => _coefficientDeConcentrationDesContraintes = value; }
        [System.ComponentModel.DisplayName("Ovalisation admissible court terme")]
        public double OvalisationAdmissibleCourtTerme { get => _ovalisationAdmissibleCourtTerme; set => _ovalisationAdmissibleCourtTerme = value; }
        [System.ComponentModel.DisplayName("Ovalisation admissible long terme")]
        public double OvalisationAdmissibleLongTerme { get => _ovalisationAdmissibleLongTerme; set => _ovalisationAdmissibleLongTerme = value; }
        [System.ComponentModel.DisplayName("Coefficient de poisson")]
        public double CoefficientDePoisson { get => _coefficientDePoisson; set => _coefficientDePoisson = value; }
        [System.ComponentModel.DisplayName("Coefficient d'amplification")]
        public double CoefficientDamplificationDeContrainte { get => _coefficientDamplificationDeContrainte; set => _coefficientDamplificationDeContrainte = value; }

        private string _fabricant;
        private string _gammeProduit;
        private string _type;
        /// <summary>
        /// The numeric fields keep their default of 0 until a loader fills them. Initialiser only
        /// sets the string fields.
        /// </summary>
        private double _diametreNominal;
        private double _classeDeRigidite;
        private double _diametreExterieur;
        private double _diametreInterieur;
        private string _certificat;
        /// <summary>
        /// Only set through the FormSplashScreen constructor. Every loading method calls Invoke on
        /// it, so loading from a Tube built with the parameterless constructor throws a
        /// NullReferenceException. A form is not serializable: it stays out of a saved data set.
        /// </summary>
        [NonSerialized]
        private FormSplashScreen _formSplash;
        private double _diametreAxeNeutre;
        private double _epaisseurDeCalcul;
        private double _defautInitialDeForme;
        private double _coefficientDeFluage;
        private double _contrainteAdmissible;
        private double _coefficientDeConcentrationDesContraintes;
        private double _ovalisationAdmissibleCourtTerme;
        private double _ovalisationAdmissibleLongTerme;
        private double _coefficientDePoisson;
        private double _coefficientDamplificationDeContrainte;

        /// <summary>
        /// The row loaders build each row's Tube with this overload, so the returned objects hold
        /// no splash form.
        /// </summary>
        public Tube()
        {
            Initialiser();
        }
        /// <summary>
        /// Build the instance that runs the loaders with this overload. Initialiser runs before the
        /// form is attached.
        /// </summary>
        public Tube(FormSplashScreen form)
        {
            this.Initialiser();
            this._formSplash = form;
        }
        /// <summary>
        /// The strings start empty rather than null, so a Tube that was never filled from a row
        /// shows blank text.
        /// </summary>
        private void Initialiser()
        {
            _fabricant = String.Empty;
            _gammeProduit = String.Empty;
            _type = String.Empty;
            _certificat = String.Empty;
        }
        public List<Tube>ChargerLesDonnees()
        {
            List<Tube> tubes = null;

            // Assembly.Location is the full path of the running assembly, so the workbooks must
            // sit in a "System" subfolder next to it. If that folder is missing,
            // Directory.GetFiles throws, the catch below reports it, and the method returns null
            // instead of a list.
            string outPutDirectory = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            string systemPath = Path.Combine(outPutDirectory, "System");

            try
            {
                // GetFiles is called without a SearchOption, so only the top folder is searched,
                // not its subfolders.
                string extension = "*.xlsx";
                string[] files = Directory.GetFiles(systemPath, extension);
                // This synchronous path reads several files at once through Parallel.ForEach.
                tubes = ChargerLesFichierTubes(files.ToList());
            }
            catch(Exception ex)
            {
                Avertissement.MessageDException(ex.Message,System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

            return tubes;
        }
        /// <summary>
        /// Finds the files the same way as ChargerLesDonnees, then reads them one after another on
        /// a thread-pool thread. The caller's thread is free while it awaits, and it must stay
        /// free: the Invoke calls inside wait for the form's thread to run them.
        /// </summary>
        public async Task<List<Tube>> ChargerLesDonneesAsync()
        {
            List<Tube> tubes = null;

            string outPutDirectory = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            string systemPath = Path.Combine(outPutDirectory, "System");

            try
            {
                string extension = "*.xlsx";
                string[] files = Directory.GetFiles(systemPath, extension);
                // Task.Run unwraps the inner Task returned by the async lambda, so the await
                // yields the List<Tube> itself once every file has been read.
                tubes = await Task.Run(() => ChargerLesFichierTubesAsync(files.ToList<string>()));
            }
            catch (Exception ex)
            {
                Avertissement.MessageDException(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            return tubes;
        }
        /// <summary>
        /// Each await finishes one workbook before the next starts, so rows keep the order of the
        /// files list. An exception stops the loop, and the tubes from files already read are still
        /// returned.
        /// </summary>
        public async Task<List<Tube>> ChargerLesFichierTubesAsync(List<string> files)
        {
            List<Tube> tubes = new List<Tube>();
            int i = 0;
            try
            {
                foreach (var file in files)
                {
                    // Invoke runs the label update on the thread that owns the splash form and
                    // waits for it to finish. A Func<string> fits because the assignment
                    // expression returns the new text.
                    _formSplash.Invoke(new Func<string>(() => this._formSplash.label_Progress.Text = file + " - " + (i / files.Count).ToString()));
                    tubes.AddRange(await ChargerLesTubesAsync(file));
                    i = 1;
                }
            }
            catch (Exception ex)
            {
                Avertissement.MessageDException(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            return tubes;
        }
        /// <summary>
        /// Several workbooks load at once. Each worker fills its own list, and only the merge into
        /// tubes is locked, because List&lt;T&gt; is not thread-safe. The order of files in the
        /// result depends on which worker finishes first.
        /// </summary>
        public List<Tube> ChargerLesFichierTubes(List<string> files)
        {
            List<Tube> tubes = new List<Tube>();
            int i = 1; int tot = files.Count();
            try
            {
                // If a worker throws, Parallel.ForEach lets the iterations already running finish,
                // then throws an AggregateException. The catch reports it, and the rows merged
                // before that are kept.
                Parallel.ForEach(files, file =>
                {
                    this._formSplash.Invoke(new Func<string>(() => this._formSplash.label_Progress.Text = " - "  + (i / tot).ToString()));
                    List<Tube> tubesDuFichier = ChargerLesTubes(file);
                    lock (tubes)
                    {
                        tubes.AddRange(tubesDuFichier);
                    }
                    i = 1;
                });
            }
            catch (Exception ex)
            {
                Avertissement.MessageDException(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            return tubes;
        }
        /// <summary>
        /// The whole workbook is read inside one Task.Run: find the password, open the workbook,
        /// read the rows in order, then close it.
        /// </summary>
        public async Task<List<Tube>> ChargerLesTubesAsync(string file)
        {
            List<Tube> listTube = new List<Tube>();
            // The default instance is replaced only when a member matches the file. If none
            // matches, the calls below go to this default instance.
            ClsExcel xcel = new ClsExcel();
            Membre membre = new Membre();
            // The list of file-and-password pairs is fetched again for every workbook this method
            // reads.
            List<Membre> membres = membre.GetMembres();
            await Task.Run(() =>
            {
                foreach (Membre m in membres)
                {
                    // The match compares the bare file name, with no folder or extension, using
                    // ordinal and case-sensitive equality. For "…\System\Tubes.xlsx" the key is
                    // "Tubes". The break keeps the first matching member.
                    if (m.Fichier == Path.GetFileNameWithoutExtension(file))
                    {
                        xcel = new ClsExcel(file, m.MotDePasse);
                        break;
                    }
                }
                // This call is outside the try. If it throws, the error leaves Task.Run and
                // reaches the catch in ChargerLesFichierTubesAsync, and Close below is not
                // reached.
                Microsoft.Office.Interop.Excel.Worksheet worksheet = xcel.GetSheet(1);
                try
                {
                    // The loop runs up to and including "last", the row returned by
                    // GetLastLineNumber. For example, last = 10 reads rows 2 to 10, as
                    // ChargerLesTubes does.
                    int last = xcel.GetLastLineNumber(worksheet, ClsExcel.GetExcelColumnName(1));//fabricant
                    for (int i = 2; i <= last; i++)  // start at 2, to skip header
                    {

                        // Columns 1 to 18 map to the properties in a fixed order. Each address is
                        // the column name from GetExcelColumnName followed by the row number. In
                        // the sheet, column 6 is the inner diameter and column 7 the outer, which
                        // is the reverse of the order the properties are declared in. String cells
                        // are trimmed of surrounding spaces.
                        Tube tube = new Tube
                        {
                            Fabricant = xcel.Cell<string>(worksheet, string.Format(ClsExcel.GetExcelColumnName(1) + "{0}", i)).Trim(),
                            GammeProduit = xcel.Cell<string>(worksheet, string.Format(ClsExcel.GetExcelColumnName(2) + "{0}", i)).Trim(),
                            Type = xcel.Cell<string>(worksheet, string.Format(ClsExcel.GetExcelColumnName(3) + "{0}", i)).Trim(),
                            DiametreNominal = xcel.Cell<double>(worksheet, string.Format(ClsExcel.GetExcelColumnName(4) + "{0}", i)),
                            ClasseDeRigidite = xcel.Cell<double>(worksheet, string.Format(ClsExcel.GetExcelColumnName(5) + "{0}", i)),
                            DiametreInterieur = xcel.Cell<double>(worksheet, string.Format(ClsExcel.GetExcelColumnName(6) + "{0}", i)),
                            DiametreExterieur = xcel.Cell<double>(worksheet, string.Format(ClsExcel.GetExcelColumnName(7) + "{0}", i)),
                            Certificat = xcel.Cell<string>(worksheet, string.Format(ClsExcel.GetExcelColumnName(8) + "{0}", i)).Trim(),
                            DiametreAxeNeutre = xcel.Cell<double>(worksheet, string.Format(ClsExcel.GetExcelColumnName(9) + "{0}", i)),
                            EpaisseurDeCalcul = xcel.Cell<double>(worksheet, string.Format(ClsExcel.GetExcelColumnName(10) + "{0}", i)),
                            DefautInitialDeForme = xcel.Cell<double>(worksheet, string.Format(ClsExcel.GetExcelColumnName(11) + "{0}", i)),
                            CoefficientDeFluage = xcel.Cell<double>(worksheet, string.Format(ClsExcel.GetExcelColumnName(12) + "{0}", i)),
                            ContrainteAdmissible = xcel.Cell<double>(worksheet, string.Format(ClsExcel.GetExcelColumnName(13) + "{0}", i)),
                            CoefficientDeConcentrationDesContraintes = xcel.Cell<double>(worksheet, string.Format(ClsExcel.GetExcelColumnName(14) + "{0}", i)),
                            OvalisationAdmissibleCourtTerme = xcel.Cell<double>(worksheet, string.Format(ClsExcel.GetExcelColumnName(15) + "{0}", i)),
                            OvalisationAdmissibleLongTerme = xcel.Cell<double>(worksheet, string.Format(ClsExcel.GetExcelColumnName(16) + "{0}", i)),
                            CoefficientDePoisson = xcel.Cell<double>(worksheet, string.Format(ClsExcel.GetExcelColumnName(17) + "{0}", i)),
                            CoefficientDamplificationDeContrainte = xcel.Cell<double>(worksheet, string.Format(ClsExcel.GetExcelColumnName(18) + "{0}", i)),
                        };
                        // Shows the row just read. Invoke holds this thread until the form's
                        // thread has updated the label.
                        this._formSplash.Invoke(new Func<string>(() => this._formSplash.label_Progress.Text = tube.Fabricant + " - " + tube.GammeProduit + " - " + tube.Type + " - " + tube.DiametreNominal.ToString())); 
                        // The loop runs one row at a time, so listTube follows the sheet's row
                        // order.
                        listTube.Add(tube);
                    }
                }
                catch (Exception ex)
                {
                    // A failing row stops the loop. The rows read before it stay in listTube and
                    // are returned.
                    Avertissement.MessageDException(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
                }
                finally
                {
                    // Closed whether or not every row parses.
                    xcel.Close();
                }
            });
            return listTube;
        }
        /// <summary>
        /// Reads the same columns as the async variant, the ovalisation limits in % as the sheet
        /// gives them, so results from the two loaders are interchangeable.
        /// </summary>
        public List<Tube> ChargerLesTubes(string file)
        {
            List<Tube> listTube = new List<Tube>();
            ClsExcel xcel = new ClsExcel();
            Membre membre = new Membre();
            List<Membre> membres = membre.GetMembres();
            Parallel.ForEach(membres, m =>
            {
                this._formSplash.Invoke(new Func<string>(() => this._formSplash.label_Progress.Text = m.Nom + " - " + m.Fichier));
                if (m.Fichier == Path.GetFileNameWithoutExtension(file))
                {
                    xcel = new ClsExcel(file, m.MotDePasse);
                }
            });
            // Opening the workbook and getting the sheet happen before the try. Their errors go up
            // to the Parallel.ForEach in ChargerLesFichierTubes, and are reported there.
            Microsoft.Office.Interop.Excel.Worksheet worksheet = xcel.GetSheet(1);
            int last;
            try
            {
                // Parallel.For excludes its upper bound, hence the +1. If GetLastLineNumber
                // returns 10, last is 11 and rows 2 to 10 are read.
                last = xcel.GetLastLineNumber(worksheet, ClsExcel.GetExcelColumnName(1)) + 1;//fabricant
                // Rows are read at the same time on several threads, so the order of listTube does
                // not follow the sheet. Each iteration builds its own Tube, and only the Add is
                // locked.
                Parallel.For(2, last, row =>
                {

                        Tube tube = new Tube
                        {
                            Fabricant = xcel.Cell<string>(worksheet, string.Format(ClsExcel.GetExcelColumnName(1) + "{0}", row)).Trim(),
                            GammeProduit = xcel.Cell<string>(worksheet, string.Format(ClsExcel.GetExcelColumnName(2) + "{0}", row)).Trim(),
                            Type = xcel.Cell<string>(worksheet, string.Format(ClsExcel.GetExcelColumnName(3) + "{0}", row)).Trim(),
                            DiametreNominal = xcel.Cell<double>(worksheet, string.Format(ClsExcel.GetExcelColumnName(4) + "{0}", row)),
                            ClasseDeRigidite = xcel.Cell<double>(worksheet, string.Format(ClsExcel.GetExcelColumnName(5) + "{0}", row)),
                            DiametreInterieur = xcel.Cell<double>(worksheet, string.Format(ClsExcel.GetExcelColumnName(6) + "{0}", row)),
                            DiametreExterieur = xcel.Cell<double>(worksheet, string.Format(ClsExcel.GetExcelColumnName(7) + "{0}", row)),
                            Certificat = xcel.Cell<string>(worksheet, string.Format(ClsExcel.GetExcelColumnName(8) + "{0}", row)).Trim(),
                            DiametreAxeNeutre = xcel.Cell<double>(worksheet, string.Format(ClsExcel.GetExcelColumnName(9) + "{0}", row)),
                            EpaisseurDeCalcul = xcel.Cell<double>(worksheet, string.Format(ClsExcel.GetExcelColumnName(10) + "{0}", row)),
                            DefautInitialDeForme = xcel.Cell<double>(worksheet, string.Format(ClsExcel.GetExcelColumnName(11) + "{0}", row)),
                            CoefficientDeFluage = xcel.Cell<double>(worksheet, string.Format(ClsExcel.GetExcelColumnName(12) + "{0}", row)),
                            ContrainteAdmissible = xcel.Cell<double>(worksheet, string.Format(ClsExcel.GetExcelColumnName(13) + "{0}", row)),
                            CoefficientDeConcentrationDesContraintes = xcel.Cell<double>(worksheet, string.Format(ClsExcel.GetExcelColumnName(14) + "{0}", row)),
                            OvalisationAdmissibleCourtTerme = xcel.Cell<double>(worksheet, string.Format(ClsExcel.GetExcelColumnName(15) + "{0}", row)),
                            OvalisationAdmissibleLongTerme = xcel.Cell<double>(worksheet, string.Format(ClsExcel.GetExcelColumnName(16) + "{0}", row)),
                            CoefficientDePoisson = xcel.Cell<double>(worksheet, string.Format(ClsExcel.GetExcelColumnName(17) + "{0}", row)),
                            CoefficientDamplificationDeContrainte = xcel.Cell<double>(worksheet, string.Format(ClsExcel.GetExcelColumnName(18) + "{0}", row)),
                        };
                    // Invoke is called from several worker threads, and each call waits its turn
                    // on the form's thread.
                    this._formSplash.Invoke(new Func<string>(() => this._formSplash.label_Progress.Text = tube.Fabricant + " - " + tube.GammeProduit + " - " + tube.Type + " - " + tube.DiametreNominal.ToString()));
                    lock (listTube)
                    {
                        listTube.Add(tube);
                    }
                });
            }
            catch (Exception ex)
            {
                // An exception in any row reaches this catch as an AggregateException, after the
                // rows already running have finished. The rows added before it are still returned.
                Avertissement.MessageDException(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                // Closed once, after all rows have finished, even if a row throws.
                xcel.Close();
            }
            return listTube;
        }
    }
}
