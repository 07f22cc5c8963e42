/*
 * Holds the application's name, author, version, year and company in static fields shared by one
 * lazily created instance. The instance properties read or write those fields, and AppAll and
 * Rights join them into display strings. The values are set only by the first GetInstance call to
 * create the instance, either from arguments or from built-in defaults. Because the fields are
 * static, a setter called through the instance changes the value for every reader.
 */
using System;
using System.Reflection;

namespace Fic.Version
{
    public sealed class ClsVersion
    {
        #region Variables

        private static string _project = null;
        private static string _author = null;
        private static string _version = null;
        private static string _year = null;
        private static string _company = null;
        private static readonly object _lock = new object();

        private static ClsVersion _instance = null;

        #endregion

        #region Propriétés

        public string AppAll => _project + "  " + _version + "  " + _author;

        public string AppName
        {
            get { return _project; }

            // The private setter means the name can be set only through GetInstance.
            private set { _project = value; }
        }

        public string AppAuthor
        {
            get { return _author; }

            set { _author = value; }
        }

        public string AppVers
        {
            get { return _version; }

            set { _version = value; }
        }

        public string Year
        {
            get { return _year; }

            set { _year = value; }
        }

        public string Company
        {
            get { return _company; }

            set { _company = value; }
        }

        public string Rights => "©" + _year + " " + _company;

        #endregion

        #region Constructeur et destructeurs

        /// <summary>
        /// constructeur privé
        /// </summary>
        private ClsVersion()
        {
        }

        #endregion

        #region Instances

        /// <summary>
        /// Récupérer une instance unique de la classe
        /// </summary>
        /// <returns>instance of singleton class</returns>
        public static ClsVersion GetInstance(string company, string project, string author, string version,
            string year)
        {
            // Arguments are applied only when the instance is created. Later calls return the
            // existing instance and ignore their arguments.
            if (_instance == null)
                lock (_lock)
                {
                    _instance = new ClsVersion();

                    _company = company;
                    _project = project;
                    _author = author;
                    _version = version;
                    _year = year;
                }

            return _instance;
        }

        /// <summary>
        /// Récupérer une instance unique de la classe
        /// </summary>
        /// <returns>instance of singleton class</returns>
        public static ClsVersion GetInstance()
        {
            // Whichever GetInstance overload runs first decides the values; this one applies the
            // built-in defaults.
            if (_instance == null)
                lock (_lock)
                {
                    _instance = new ClsVersion();

                    Initialisation();
                }

            return _instance;
        }

        /// <summary>
        /// Initialiser les paramètres
        /// </summary>
        private static void Initialisation()
        {
            _company = "garveRia";
            _project = "Dimensionnement hydraulique/mécanique";
            _author = "";
            // GetExecutingAssembly is the assembly that contains this class, so this is its
            // version.
            _version = string.Format("{0}", Assembly.GetExecutingAssembly().GetName().Version.ToString());
            // Four-digit current year, taken once when the instance is created.
            _year = DateTime.Now.ToString("yyyy");
        }

        #endregion
    }
}
