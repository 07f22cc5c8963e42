/*
 * Holds one row of hydraulic calculation data: section number, flow in litres per second,
 * velocity, slope, computed and projected inner diameter, and the projected tube label. Each
 * property only reads and writes its own private field, with no checks or conversion. DisplayName
 * gives the header text when a grid binds to these objects, so Pente, which has none, shows its
 * property name. FormPopupFournisseur fills only DintProjete and TubeProjete.
 */
using ALBELOR.Divers.Conversion;
using System;
using System.ComponentModel;

namespace ALBELOR.Hydraulique.MethodeDeCalcul
{
    /// <summary>
    /// Classe représentant les données de calcul
    /// </summary>
    [Serializable]
    public class Calcul
    {
        /// <summary>
        /// Being [Serializable], the type is serialized field by field, so renaming a private field
        /// changes the serialized form.
        /// </summary>
        private int        _Troncon;
        private double     _debitLitre;
        private double     _vitesse;
        private double     _pente;
        private double     _dintCalcule;
        private double     _dintProjete;
        private string     _tubeProjete;

        /// <summary>
        /// Tronçon
        /// </summary>
        [DisplayName("Tronçon")]
        public int Troncon
        {
            get { return _Troncon; }
            set { _Troncon = value; }
        }

        /// <summary>
        /// Débit en litre par seconde 
        /// </summary>
        [DisplayName("Débit (litre/s)")]
        public double DebitLitre
        {
            get { return _debitLitre; }
            set { _debitLitre = value; }
        }
        
        /// <summary>
        /// Vitesse
        /// </summary>
        [DisplayName("Vitesse (m/s)")]
        public double Vitesse
        {
            get { return _vitesse; }
            set { _vitesse = value; }
        }
        
        /// <summary>
        /// Pente
        /// </summary>
        public double Pente
        {
            get { return _pente; }
            set { _pente = value; }
        }
        
        /// <summary>
        /// Diamètre intérieur calculé
        /// </summary>
        [DisplayName("Diamètre intérieur calculé (mm)")]
        public double DintCalcule
        {
            get { return _dintCalcule; }
            set { _dintCalcule = value; }
        }
        
        /// <summary>
        /// Diamètre intérieur projeté
        /// </summary>
        [DisplayName("Diamètre intérieur projeté (mm)")]
        public double DintProjete
        {
            get { return _dintProjete; }
            set { _dintProjete = value; }
        }

        [DisplayName("Tube projeté")]
        public string TubeProjete
        {
            get { return _tubeProjete; }
            set { _tubeProjete = value; }
        }

        /// <summary>
        /// Initialiser has no body, so a new instance keeps numeric fields at zero and _tubeProjete
        /// at null.
        /// </summary>
        public Calcul()
        {
            Initialiser();
        }

        private void Initialiser()
        {

        }
    }
}
