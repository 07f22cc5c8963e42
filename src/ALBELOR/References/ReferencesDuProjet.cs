/*
 * Holds the header details of a project (name, user, company, MaitreOeuvre and date), each with a
 * display label for grids or property editors. Both constructors run Initialiser first, so the
 * date is today. The full constructor then overwrites every field, including the date, with the
 * values it is given.
 */
using System;
using System.ComponentModel;

namespace ALBELOR.References
{
    [Serializable]
    public class ReferencesDuProjet
    {
        [DisplayName("Nom du projet")]
        public string NomProjet { get => _nomProjet; set => _nomProjet = value; }
        [DisplayName("Nom de l'utilisateur")]
        public string NomUtilisateur { get => _nomUtilisateur; set => _nomUtilisateur = value; }
        [DisplayName("Entreprise")]
        public string Entreprise { get => _entreprise; set => _entreprise = value; }
        [DisplayName("Main d'oeuvre")]
        public string MaitreOeuvre { get => _maitreOeuvre; set => _maitreOeuvre = value; }
        [DisplayName("Date")]
        public DateTime Date { get => _date; set => _date = value; }

        private string _nomProjet;
        private string _nomUtilisateur;
        private string _entreprise;
        private string _maitreOeuvre;
        private DateTime _date;

        /// <summary>
        /// The strings stay null. Only the date gets a value: today at midnight, since
        /// DateTime.Today has no time part.
        /// </summary>
        public ReferencesDuProjet() 
        {
            Initialiser();
        }
        public ReferencesDuProjet(string nomProjet, string nomUtilisateur, string entreprise, string maitreOeuvre, DateTime Date) 
        {
            Initialiser();
            _nomProjet = nomProjet;
            _nomUtilisateur = nomUtilisateur;
            _entreprise = entreprise;
            _maitreOeuvre = maitreOeuvre;
            _date = Date;
        }
        private void Initialiser()
        {
            _date = DateTime.Today;
        }
    }
}
