/*
 * Models a circular gravity pipe by solving the Manning-Strickler equation v = K·RH^(2/3)·√i for
 * whichever quantity ModeDeCalculCanalisation names: flow, speed (from slope or flow), inner
 * diameter, slope, filling rate or the coefficient K. Inputs go into private fields through the
 * setters. The getters of the computed quantities call Calcul, so each read re-runs the selected
 * calculation against the current fields and overwrites its results. Each calculation rebuilds the
 * same wetted-section geometry from the inner diameter and the filling rate and records most
 * failures as an eErreurCalculCanalisation value. TestVitesse and TestCoefficientManningStrickler
 * then check the results against NF EN 752 limits and let the user keep or reject them.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using ALBELOR.Fichiers;
using ALBELOR.Dialogue;
using ALBELOR.Divers;
using ALBELOR.Hypothese;

namespace ALBELOR.Données.Hydraulique
{
    /// <summary>
    /// Classe ayant pour objet d'accéder, de modifier et de calculer les données d'une canalisation
    /// conformément à la norme NF EN 752 pour des canalisations circulaires en gravitaire.
    /// </summary>
    [Serializable()]
    public class CCanalisation
    {
        /// <summary>
        /// Dialog that GererErreurVitesse writes its status notices into; in this class only the
        /// constructor taking a FormDialog sets it.
        /// </summary>
        private FormDialog _fDialogInfo;

        /// <summary>
        /// Permet de retourné l'unité du débit en fonction de l'unité choisie
        /// </summary>
        public eDebitUnite DebitUnite
        {
            // Débit converts through this unit on every get and set, while m_dDébit and every
            // calculation stay in l/s, so changing the unit does not alter the stored flow.
            get => _debitUnite;
            set => _debitUnite = value;
        }

        /// <summary>
        /// Permet de retourné le précédent unité du débit choisie
        /// </summary>
        public eDebitUnite PrecedentDebitUnite
        {
            get => _precedentDebitUnite;
            set => _precedentDebitUnite = value;
        }


        /// <summary>
        /// Cette fonction retourne le numérique correspondant au mode de calcul suivant 
        /// le calcul du débit ou de la pente, le calcul de la vitesse de l'effluent,
        /// le calcul du diamètre extérieur, le calcul de la pente,
        /// le calcul du taux de remplissage, le calcul du coefficient de Manning-Strickler.
        /// </summary>
        public eModeDeCalculCanalisation ModeDeCalculCanalisation
        {
            get
            {
                return m_eModeDeCalculCanalisation;
            }
            set
            {
                m_eModeDeCalculCanalisation = value;
            }
        }
        /// <summary>
        /// mccCalculNonDéfini matches no case in Calcul, so with this default every getter returns
        /// its stored field unchanged.
        /// </summary>
        private eModeDeCalculCanalisation m_eModeDeCalculCanalisation = eModeDeCalculCanalisation.mccCalculNonDéfini;

        /// <summary>
        /// Cette fonction renvoi le code erreur correspondant à la dernière erreur survenu
        /// sur le calcul de la ligne.
        /// </summary>
        private eErreurCalculCanalisation m_eErreurCalculCanalisation = eErreurCalculCanalisation.eccCalculOk;
        /// <summary>
        /// Only the speed mode and the filling-rate mode read this, to decide whether the flow or
        /// the slope is the known input; the other modes ignore it.
        /// </summary>
        public eModeCalculDébitOuPente ModeCalculDébitOuPente
        {
            get
            {
                return m_eModeCalculDébitOuPente;
            }
            set
            {
                m_eModeCalculDébitOuPente = value;
            }
        }
        public eErreurCalculCanalisation ErreurCalculCanalisation
        {
            get
            {
                // Calcul resets the error to eccCalculOk before running, so this getter reports
                // the outcome of a fresh calculation, not of an earlier property read.
                Calcul();
                return m_eErreurCalculCanalisation;
            }
            set
            {
                m_eErreurCalculCanalisation = value;
            }
        }

        private eModeCalculDébitOuPente m_eModeCalculDébitOuPente = eModeCalculDébitOuPente.mcvSelonLeDébit;

        /// <summary>
        /// Cette fonction retourne le diamètre intérieur de la canalisation en mm.
        /// </summary>
        private double m_dDiamètreIntérieur = 0;
        /// <summary>
        /// An input in every mode; the diameter mode leaves it untouched and writes its result to
        /// DiamètreIntérieurThéorique, using this value only to work out DébitCorrespondant when it
        /// is above 0.
        /// </summary>
        public double DiamètreIntérieur
        {
            get
            {
                Calcul();
                return m_dDiamètreIntérieur;
            }
            set
            {
                m_dDiamètreIntérieur = value;
            }
        }

        /// <summary>
        /// Cette fonction retourne le diamètre intérieur théorique de la canalisation en mm.
        /// Cette valeur n'est significative que dans le mode de calcul du diamètre intérieur
        /// (peut différer de DiamètreIntérieur dans ce cas)
        /// </summary>
        /// <returns>Diamètre intérieur théorique de la canalisation en millimètres</returns>
        private double m_dDiamètreIntérieurThéorique = 0;

        /// <summary>
        /// Written only by the diameter mode, rounded to the millimetre. That mode resets it to 0
        /// first, and it stays 0 when the diameter is out of range or the speed exceeds 20 m/s.
        /// </summary>
        public double DiamètreIntérieurThéorique
        {
            get
            {
                Calcul();
                return m_dDiamètreIntérieurThéorique;
            }
            set
            {
                m_dDiamètreIntérieurThéorique = value;
            }
        }

        /// <summary>
        /// Cette fonction retourne la pente du canal en pour-mille.
        /// </summary>
        private double m_dPente = 0;
        /// <summary>
        /// The property is in %: the setter stores ten times the value it is given (per mille), and
        /// the getter divides the field by 10. The calculations read the field directly and divide
        /// it by 1000 to get the slope they use.
        /// </summary>
        public double Pente
        {
            get
            {
                Calcul();
                return (m_dPente / 10);
            }
            set
            {
                // Example: setting 1 (%) stores 10 (per mille), the calculations use 10 / 1000 =
                // 0.01 m/m, and the getter returns 1 again.
                m_dPente = value * 10;
            }
        }

        /// <summary>
        /// Cette fonction retourne le taux de remplissage de la canalisation en pourcentage.
        /// </summary>
        private double m_dTauxDeRemplissage = 100;
        /// <summary>
        /// The default of 100 means a full pipe; the calculations use y = rate / 100, and the
        /// filling-rate mode writes whole percentages.
        /// </summary>
        public double TauxDeRemplissage
        {
            get
            {
                Calcul();
                return m_dTauxDeRemplissage;
            }
            set
            {
                m_dTauxDeRemplissage = value;
            }
        }

        /// <summary>
        /// Cette fonction retourne le coefficient de Manning-Strickler.
        /// </summary>
        private double m_dCoefficientManningStrickler = 90;
        /// <summary>
        /// The getter does not run Calcul; only the coefficient mode writes this field, and only
        /// when its rounded result lies between 10 and 120.
        /// </summary>
        public double CoefficientManningStrickler
        {
            get
            {
                return m_dCoefficientManningStrickler;
            }
            set
            {
                m_dCoefficientManningStrickler = value;
            }
        }

        /// <summary>
        /// Cette fonction retourne le débit de la canalisation en l/s.
        /// </summary>
        private double m_dDébit = 0;
        public double Débit
        {
            get
            {
                double valeurRetourner = 0;
                Calcul();

                // Example: 113 l/s reads as 113 · 3.6 = 406.8 m³/h, and setting 360 m³/h stores
                // 100 l/s. A unit matching neither case makes the getter return 0 and the setter
                // store nothing.
                switch (_debitUnite)
                {
                    case eDebitUnite.LitreParSeconde:
                        valeurRetourner = m_dDébit;
                        break;
                    case eDebitUnite.MetreCubeParHeure:
                        valeurRetourner = m_dDébit * 3.6;
                        break;
                }
                    
                return valeurRetourner;
            }
            set
            {
                switch (_debitUnite)
                {
                    case eDebitUnite.LitreParSeconde:
                        m_dDébit = value;
                        break;
                    case eDebitUnite.MetreCubeParHeure:
                        m_dDébit = value / 3.6;
                        break;
                }
                
            }
        }

        /// <summary>
        /// Cette fonction retourne le débit correspondant à la canalisation en l/s.
        /// </summary>
        private double m_dDébitCorrespondant = 0;
        /// <summary>
        /// Flow that the declared inner diameter would carry. It is written only in the diameter
        /// mode, and its getter does not run Calcul, so it holds the value from the last
        /// calculation.
        /// </summary>
        public double DébitCorrespondant
        {
            get
            {
                return m_dDébitCorrespondant;
            }
            set
            {
                m_dDébitCorrespondant = value;
            }
        }

        /// <summary>
        /// Cette fonction retourne la vitesse de l'effluent en m/s.
        /// </summary>
        private double m_dVitesseDeLEffluent = 0;
        public double VitesseDeLEffluent
        {
            get
            {
                // An output of the flow, speed, diameter and slope modes, each of which zeroes it
                // before computing. The filling-rate and coefficient modes read it as an input.
                Calcul();
                return m_dVitesseDeLEffluent;
            }
            set
            {
                m_dVitesseDeLEffluent = value;
            }
        }

        /// <summary>
        /// Cette fonction indique si la vitesse de l'effluent est érosive.
        /// </summary>
        private bool m_bErosion = false;
        /// <summary>
        /// In this class only TestVitesse writes this flag, setting it when the speed exceeds 10
        /// m/s.
        /// </summary>
        public bool Erosion
        {
            get
            {
                return m_bErosion;
            }
            set
            {
                m_bErosion = value;
            }
        }

        /// <summary>
        /// Cette fonction indique si l'autocurage de la canalisation est assuré.
        /// </summary>
        private bool m_bAutoCurage = true;
        /// <summary>
        /// In this class only TestVitesse writes this flag; it is reset to true and turns false
        /// when both self-cleaning criteria fail.
        /// </summary>
        public bool AutoCurage
        {
            get
            {
                return m_bAutoCurage;
            }
            set
            {
                m_bAutoCurage = value;
            }
        }

        private eDebitUnite _debitUnite;

        private eDebitUnite _precedentDebitUnite;

        public CCanalisation()
        {
        }

        /// <summary>
        /// Keeps the dialog that receives the speed notices posted after the calculations.
        /// </summary>
        public CCanalisation(FormDialog fDialogInfo)
        {
            _fDialogInfo = fDialogInfo;
        }

        /// <summary>
        /// Cette fonction effectue les calculs définis par le mode de calcul.
        /// </summary>
        private void Calcul()
        {
            // Cleared first so the error describes only this run; a branch sets it again only when
            // one of its own checks fails.
            m_eErreurCalculCanalisation = eErreurCalculCanalisation.eccCalculOk;

            switch (m_eModeDeCalculCanalisation)
            {
                case eModeDeCalculCanalisation.mccCalculDuDébit:
                    CalculDuDébitEtDeLaVitesse(false);
                    break;
                case eModeDeCalculCanalisation.mccCalculDeLaVitesseDeLEffluent:
                    CalculDeLaVitesseDeLEffluent();
                    break;
                case eModeDeCalculCanalisation.mccCalculDuDiamètreIntérieur: 
                    CalculDiamètreIntérieur();
                    break;
                case eModeDeCalculCanalisation.mccCalculDeLaPente:
                    CalculDeLaPente();
                    break;
                case eModeDeCalculCanalisation.mccCalculDuTauxDeRemplissage:
                    CalculDuTauxDeRemplissage();
                    break;
                case eModeDeCalculCanalisation.mccCalculDuCoefficientDeManningStrickler:
                    CalculDuCoefficientDeManningStrickler();
                    break;
            }
        }

        /// <summary>
        /// Cette fonction réalise le calcul de débit ou de vitesse
        /// </summary>
        /// <param name="bCalculDébitCorrespondant">Indique si le calcul du débit correspondant peut avoir lieu</param>
        private void CalculDuDébitEtDeLaVitesse(bool bCalculDébitCorrespondant)
        {
            // Outputs are zeroed first, so a failed run leaves 0 rather than the previous result.
            // With the flag set, the input flow is kept and only DébitCorrespondant is cleared.
            VitesseDeLEffluent = 0;
            if (!bCalculDébitCorrespondant)
                Débit = 0;
            else
                DébitCorrespondant = 0;

            try
            {
                // d is the diameter in metres, y the filling ratio from 0 to 1, and i the slope in
                // m/m taken from the per-mille field. alpha = acos(1 − 2y) is the half angle of
                // the wetted arc, so P = d·alpha is the wetted perimeter, A is the wetted area and
                // RH = A / P is the hydraulic radius.
                double d = CUtil.ConvUnit(m_dDiamètreIntérieur, eUnit.unitMillimeter, eUnit.unitMeter);
                double y = m_dTauxDeRemplissage / 100;
                double i = m_dPente / 1000;
                double alpha = Math.Acos(1 - 2 * y);
                double P = d * alpha;
                // Example: for a full pipe (y = 1), alpha = π and sin alpha = 0, so A = π·d²/4 and
                // RH = d/4. At half filling (y = 0.5), alpha = π/2 and RH is again d/4.
                double A = Math.Pow(d, 2) / 4 * (alpha - Math.Sin(alpha) + 2 * y * Math.Sin(alpha));
                double RH = (d / 4) * (1 - (((1 - 2 * y) * Math.Sin(alpha)) / alpha));
                // Example: d = 0.3 m, full, K = 90, i = 0.01 gives RH = 0.075, RH^(2/3) ≈ 0.178
                // and v ≈ 90 · 0.178 · 0.1 ≈ 1.60 m/s.
                double v = m_dCoefficientManningStrickler * Math.Pow(RH, 2.0 / 3.0) * Math.Pow(i, 0.5);

                // On sécurise les calculs pour les vitesses trop importantes
                if (v <= 20)
                {
                    // Flow in l/s = v·A·1000, rounded to a whole litre. With the example above,
                    // 1.60 · 0.0707 · 1000 ≈ 113 l/s. It goes straight into m_dDébit, so it is in
                    // l/s whatever DebitUnite is.
                    VitesseDeLEffluent = v;
                    if (!bCalculDébitCorrespondant)
                        m_dDébit = Math.Round(v * A * 1000, 0);
                    else
                        DébitCorrespondant = Math.Round(v * A * 1000, 0);
                }
                else
                {
                    m_eErreurCalculCanalisation = eErreurCalculCanalisation.eccVitesseEffluentTropImportante;
                }

                // Posted even when the speed was rejected, so any speed above 5 m/s, including
                // those above 20 m/s, shows the warning notice.
                GererErreurVitesse(v);
            }
            catch (Exception ex)
            {
                // Unlike the other modes, an exception here is shown to the user through
                // Avertissement instead of setting the error code.
                Avertissement.MessageDException(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Exactly 0 gives an information notice, up to 5 m/s a success notice, and anything else a
        /// warning, including NaN, which fails both comparisons. These thresholds are separate from
        /// the 10 m/s erosion test and the 20 m/s calculation cap.
        /// </summary>
        public void GererErreurVitesse(double vitesse)
        {
            if (vitesse == 0)
                _fDialogInfo.EditText(
                    "La vitesse est nulle sur cette ligne.\n\nAssurez-vous d'avoir correctement saisie les données",
                    FormDialog.eNotificationType.Info);
            else if (vitesse <= 5)
                _fDialogInfo.EditText("Tout est correct sur cette ligne.",
                    FormDialog.eNotificationType.Success);
            else
                _fDialogInfo.EditText(
                    "Certaines vitesses excèdent la limite autorisée par le Fascicule 70-I (5m/s).",
                    FormDialog.eNotificationType.Warning);
        }

        /// <summary>
        /// Computes the flow from the stored speed rather than from the slope, as Q = v·A·1000 with
        /// the same section geometry. Only the coefficient mode calls it, and its notice is posted
        /// after the try, on success or failure.
        /// </summary>
        private void CalculDuDébit()
        {
            try
            {
                double d = CUtil.ConvUnit(m_dDiamètreIntérieur, eUnit.unitMillimeter, eUnit.unitMeter);
                double y = m_dTauxDeRemplissage / 100;
                double i = m_dPente / 1000;
                double alpha = Math.Acos(1 - 2 * y);
                double P = d * alpha;
                double A = Math.Pow(d, 2) / 4 * (alpha - Math.Sin(alpha) + 2 * y * Math.Sin(alpha));
                double RH = (d / 4) * (1 - (((1 - 2 * y) * Math.Sin(alpha)) / alpha));

                // On sécurise les calculs pour les vitesses trop importantes
                if (m_dVitesseDeLEffluent <= 20)
                {
                    Débit = Math.Round(m_dVitesseDeLEffluent * A * 1000, 0);
                }
                else
                {
                    m_eErreurCalculCanalisation = eErreurCalculCanalisation.eccVitesseEffluentTropImportante;
                }
            }
            catch
            {
                m_eErreurCalculCanalisation = eErreurCalculCanalisation.eccErreurQuelconqueDeCalcul;
            }
            GererErreurVitesse(m_dVitesseDeLEffluent);
        }

        /// <summary>
        /// Cette fonction réalise le calcul de la vitesse de l'effluent.
        /// </summary>
        public void CalculDeLaVitesseDeLEffluent()
        {
            // Gets the speed from whichever of slope and flow ModeCalculDébitOuPente marks as
            // known, then fills in the other. Known slope: v from Manning-Strickler, then the
            // flow. Known flow: v = Q/A, then the slope in per mille.
            VitesseDeLEffluent = 0;

            try
            {
                double d = CUtil.ConvUnit(m_dDiamètreIntérieur, eUnit.unitMillimeter, eUnit.unitMeter);
                double y = m_dTauxDeRemplissage / 100;
                double i = m_dPente / 1000;
                double alpha = Math.Acos(1 - 2 * y);
                double P = d * alpha;
                double A = Math.Pow(d, 2) / 4 * (alpha - Math.Sin(alpha) + 2 * y * Math.Sin(alpha));
                double RH = (d / 4) * (1 - (((1 - 2 * y) * Math.Sin(alpha)) / alpha));
                double v = 0;

                if (ModeCalculDébitOuPente == eModeCalculDébitOuPente.mcvSelonLaPente)
                {
                    // A zero slope or a zero flow would give no usable speed, so it is flagged and
                    // the method returns before posting any notice.
                    if (i == 0)
                    {
                        m_eErreurCalculCanalisation = eErreurCalculCanalisation.eccErreurQuelconqueDeCalcul;
                        return;
                    }
                    v = m_dCoefficientManningStrickler * Math.Pow(RH, 2.0 / 3.0) * Math.Pow(i, 0.5);
                }
                else
                {
                    if (m_dDébit == 0)
                    {
                        m_eErreurCalculCanalisation = eErreurCalculCanalisation.eccErreurQuelconqueDeCalcul;
                        return;
                    }
                    // Example: Q = 113 l/s in a full 0.3 m pipe (A ≈ 0.0707 m²) gives v = 113 /
                    // (1000 · 0.0707) ≈ 1.60 m/s.
                    v = m_dDébit / (1000 * A);
                }

                // On sécurise les calculs pour les vitesses trop importantes
                if (v <= 20)
                {
                    VitesseDeLEffluent = v;
                    switch (ModeCalculDébitOuPente)
                    {
                        case eModeCalculDébitOuPente.mcvSelonLeDébit:
                            // Inverse of Manning-Strickler: i = (v / (K·RH^(2/3)))², multiplied by
                            // 1000 and rounded: per mille, stored as is.
                            m_dPente = Math.Round(Math.Pow(v / (m_dCoefficientManningStrickler * Math.Pow(RH, 2.0 / 3.0)), 2) * 1000, 0);
                            break;
                        case eModeCalculDébitOuPente.mcvSelonLaPente:
                            Débit = Math.Round(v * A * 1000, 0);
                            break;
                    }
                }
                else
                {
                    m_eErreurCalculCanalisation = eErreurCalculCanalisation.eccVitesseEffluentTropImportante;
                }
                GererErreurVitesse(v);
            }
            catch
            {
                m_eErreurCalculCanalisation = eErreurCalculCanalisation.eccErreurQuelconqueDeCalcul;
            }
        }

        private void CalculDiamètreIntérieur()
        {
            DiamètreIntérieurThéorique = 0;
            DébitCorrespondant = 0;
            VitesseDeLEffluent = 0;

            try
            {
                // Since A = a·d² and RH = b0·d, Q/1000 = K·a·d²·(b0·d)^(2/3)·√i, so d = (Q /
                // (1000·K·a·b·√i))^(3/8) with b = b0^(2/3). Example: Q = 113 l/s, K = 90, i =
                // 0.01, full pipe (a ≈ 0.785, b ≈ 0.397) gives a denominator near 2805, 113 / 2805
                // ≈ 0.0403, and 0.0403^0.375 ≈ 0.300 m, that is 300 mm.
                double y = m_dTauxDeRemplissage / 100;
                double i = m_dPente / 1000;
                double alpha = Math.Acos(1 - 2 * y);
                double a = (alpha - Math.Sin(alpha) + 2 * y * Math.Sin(alpha)) / 4;
                double b = (1 - (((1 - 2 * y) * Math.Sin(alpha)) / alpha)) / 4;
                // La puissance 2/3
                b = Math.Pow(b, 2.0 / 3.0);
                //Diamètre en mètre arrondi au millimètre
                double d = Math.Round(Math.Pow((m_dDébit / (1000 * m_dCoefficientManningStrickler * a * Math.Pow(i, 0.5) * b)), 0.375), 3);

                // A diameter below 0.090 m or above 5 m sets the out-of-range error; the
                // theoretical diameter and the speed then stay 0 and no notice is posted.
                if (d < 0.090 || d > 5)
                {
                    m_eErreurCalculCanalisation = eErreurCalculCanalisation.eccDiamètreCalculéEstHorsLimite;
                }
                else
                {
                    // The speed is recomputed with the rounded theoretical diameter, not with the
                    // declared one.
                    double RH = (d / 4) * (1 - (((1 - 2 * y) * Math.Sin(alpha)) / alpha));
                    double v = m_dCoefficientManningStrickler * Math.Pow(RH, 2.0 / 3.0) * Math.Pow(i, 0.5);

                    if (v <= 20)
                    {
                        // Affectation du résultat retourné en mm
                        DiamètreIntérieurThéorique = d * 1000;
                        VitesseDeLEffluent = v;
                    }
                    else
                    {
                        m_eErreurCalculCanalisation = eErreurCalculCanalisation.eccVitesseEffluentTropImportante;
                    }

                    // S'il est déclaré un diamètre intérieur, on peut également
                    // en déduire le débit
                    if (m_dDiamètreIntérieur > 0)
                    {
                        // Passing true keeps the input flow and writes the declared pipe's
                        // capacity to DébitCorrespondant. This call also replaces
                        // VitesseDeLEffluent with the speed in the declared diameter and posts its
                        // own notice. The notice posted right after uses the speed of the
                        // theoretical diameter.
                        CalculDuDébitEtDeLaVitesse(true);
                    }
                    GererErreurVitesse(v);
                }
            }
            catch
            {
                m_eErreurCalculCanalisation = eErreurCalculCanalisation.eccErreurQuelconqueDeCalcul;
            }
        }

        private void CalculDeLaPente()
        {
            // Derives the slope from the flow and the declared diameter: v = Q/A, then the
            // inverted Manning-Strickler formula. Example: Q = 113 l/s, full 300 mm pipe, K = 90
            // gives v ≈ 1.60 and 1.60 / (90 · 0.178) ≈ 0.1; squared this is 0.01, ×1000 = 10 per
            // mille, which Pente reads back as 1 %.
            Pente = 0;

            try
            {
                double d = CUtil.ConvUnit(m_dDiamètreIntérieur, eUnit.unitMillimeter, eUnit.unitMeter);
                double y = m_dTauxDeRemplissage / 100;
                double alpha = Math.Acos(1 - 2 * y);
                double P = d * alpha;
                double A = Math.Pow(d, 2) / 4 * (alpha - Math.Sin(alpha) + 2 * y * Math.Sin(alpha));
                double RH = (d / 4) * (1 - (((1 - 2 * y) * Math.Sin(alpha)) / alpha));
                double v = 0;
                v = m_dDébit / (1000 * A);

                // On sécurise les calculs pour les vitesses trop importantes
                if (v <= 20)
                {
                    VitesseDeLEffluent = v;
                    // Per mille, stored as is.
                    m_dPente = Math.Round(Math.Pow(v / (m_dCoefficientManningStrickler * Math.Pow(RH, 2.0 / 3.0)), 2) * 1000, 0);
                    // A slope that rounds to 0 (at most 0.5 per mille, or a zero flow) or comes
                    // out NaN is flagged as invalid data. The speed and slope just computed stay
                    // stored.
                    if (m_dPente == 0 || double.IsNaN(m_dPente))
                        m_eErreurCalculCanalisation = eErreurCalculCanalisation.eccDonnéesInvalide;
                }
                else
                {
                    m_eErreurCalculCanalisation = eErreurCalculCanalisation.eccVitesseEffluentTropImportante;
                }

                GererErreurVitesse(v);
            }
            catch
            {
                m_eErreurCalculCanalisation = eErreurCalculCanalisation.eccErreurQuelconqueDeCalcul;
            }
        }

        /// <summary>
        /// Cette fonction réalise le calcul du taux de remplissage.
        /// Le taux est recherché pas à pas, en pourcentage, à partir du débit
        /// ou de la pente selon le mode de calcul.
        /// </summary>
        private void CalculDuTauxDeRemplissage()
        {
            int i;
            // Taux auquel on parvient
            int nAdaptationPourcentageObtenu = 0;
            double a = 0;
            // The rate is cleared first, and on invalid data it stays 0 with only the error code
            // reporting the failure. Unlike the other modes, this one takes the speed as an input
            // and posts no notice.
            m_dTauxDeRemplissage = 0;

            // The flow variant needs flow, diameter and speed, and the slope variant needs
            // diameter, speed, slope and K. A zero in any of them is rejected before the search
            // starts.
            if (m_eModeCalculDébitOuPente == eModeCalculDébitOuPente.mcvSelonLeDébit &&
                (m_dDébit == 0 || m_dDiamètreIntérieur == 0 || m_dVitesseDeLEffluent == 0))
            {
                m_eErreurCalculCanalisation = eErreurCalculCanalisation.eccDonnéesInvalide;
            }
            else if (m_eModeCalculDébitOuPente == eModeCalculDébitOuPente.mcvSelonLaPente &&
                     (m_dDiamètreIntérieur == 0 || m_dVitesseDeLEffluent == 0 || m_dPente == 0 ||
                      m_dCoefficientManningStrickler == 0))
            {
                m_eErreurCalculCanalisation = eErreurCalculCanalisation.eccDonnéesInvalide;
            }
            else
            {
                switch (m_eModeCalculDébitOuPente)
                {
                    case eModeCalculDébitOuPente.mcvSelonLeDébit:
                        // d1 = 4Q/(d²·v) = A/(d²/4) is the dimensionless area factor alpha − sin
                        // alpha + 2y·sin alpha used in the section formula. It reaches π for a
                        // full pipe, so larger values cannot be matched, and values outside the
                        // accepted range are rejected as invalid data.
                        double d1 = 4.0 * (m_dDébit / 1000.0) / (Math.Pow((m_dDiamètreIntérieur / 1000.0), 2) * m_dVitesseDeLEffluent);
                        if (d1 < 0.00034993 || d1 > Math.PI)
                        {
                            m_eErreurCalculCanalisation = eErreurCalculCanalisation.eccDonnéesInvalide;
                            return;
                        }
                        // The area factor grows with the filling, so scanning down from 100 %
                        // stops at the highest whole percentage whose factor does not exceed d1.
                        // Example: half filling gives alpha = π/2 and factor π/2, so d1 = π/2
                        // stops at 50. At 0 % the factor is 0, so the scan always stops by then.
                        for (i = 100; i >= 0; i--)
                        {
                            a = Math.Acos(1 - 2 * ((double)i / 100));
                            double d3 = (a - Math.Sin(a) + 2 * ((double)i / 100) * Math.Sin(a));
                            if (d1 >= d3)
                            {
                                break;
                            }
                        }
                        nAdaptationPourcentageObtenu = i;
                        // This loop starts on the percentage just found, whose test already
                        // succeeded, so it stops at once and the result stays as found above.
                        for (; nAdaptationPourcentageObtenu <= (i + 10); i++)
                        {
                            a = Math.Acos(1 - 2 * ((double)nAdaptationPourcentageObtenu / 100));
                            double d3 = (a - Math.Sin(a) + 2 * ((double)nAdaptationPourcentageObtenu / 100) * Math.Sin(a));
                            if (d1 >= d3)
                            {
                                break;
                            }
                        }
                        // A result of 0 means d1 is below the factor for 1 %, which is reported as
                        // a flow value to change.
                        if (nAdaptationPourcentageObtenu == 0)
                        {
                            m_eErreurCalculCanalisation = eErreurCalculCanalisation.eccValeurDeDébitAModifier;
                            return;
                        }
                        TauxDeRemplissage = nAdaptationPourcentageObtenu;
                        break;

                    case eModeCalculDébitOuPente.mcvSelonLaPente:
                        double diamInterieur = CUtil.ConvUnit(m_dDiamètreIntérieur, eUnit.unitMillimeter, eUnit.unitMeter);
                        // d2 = (v / (K·√i))^1.5 inverts v = K·RH^(2/3)·√i to give RH, and d1 =
                        // 4·RH/d is the factor 1 − (1 − 2y)·sin alpha/alpha. It equals 1 at 50 %
                        // and at 100 % and exceeds 1 in between, near 1.217 at 80 %, so one value
                        // can match two fillings.
                        double d2 = Math.Pow(m_dVitesseDeLEffluent / (m_dCoefficientManningStrickler * Math.Sqrt(m_dPente / 1000)), 1.5);
                        d1 = 4.0 * d2 / diamInterieur;
                        // An exact 1 leaves the search without choosing a percentage, so the rate
                        // written afterwards is 0.
                        if (d1 == 1) break;
                        if (d1 < 0.02004975 || d1 > 1.21721127)
                        {
                            m_eErreurCalculCanalisation = eErreurCalculCanalisation.eccDonnéesInvalide;
                            return;
                        }
                        bool bTauxTrouvé = false;
                        // Above 1 the filling lies between 50 % and 100 %. A coarse scan over 100,
                        // 90 and 80 % finds the first step whose factor reaches d1, ending at 70
                        // if none does. A fine scan then walks down from ten points above that
                        // step; if it finds nothing, the search falls through to the lower range.
                        if (d1 > 1)
                        {
                            for (i = 100; i >= 80; i -= 10)
                            {
                                a = Math.Acos(1 - 2 * ((double)i / 100));
                                double d3 = 1 - ((1 - 2 * ((double)i / 100)) * (Math.Sin(a) / a));
                                if (d1 <= d3)
                                {
                                    break;
                                }
                            }
                            nAdaptationPourcentageObtenu = i + 10;
                            for (; nAdaptationPourcentageObtenu >= i; nAdaptationPourcentageObtenu--)
                            {
                                a = Math.Acos(1 - 2 * ((double)nAdaptationPourcentageObtenu / 100));
                                double d3 = 1 - ((1 - 2 * ((double)nAdaptationPourcentageObtenu / 100)) * (Math.Sin(a) / a));
                                if (d1 <= d3)
                                {
                                    bTauxTrouvé = true;
                                    break;
                                }
                            }
                        }
                        // Below 1, or when the upper search failed, the factor goes from 0 at 0 %
                        // to 1 at 50 %. A coarse scan from 50 down in steps of 10 stops at the
                        // first step whose factor does not exceed d1. A fine scan then climbs from
                        // there to the first percentage whose factor reaches d1.
                        if (!bTauxTrouvé)
                        {
                            for (i = 50; i >= 0; i -= 10)
                            {
                                a = Math.Acos(1 - 2 * ((double)i / 100));
                                // At 0 % alpha is 0 and sin alpha/alpha would be 0/0, so 0 ends
                                // the coarse scan without being evaluated, and the fine scan skips
                                // it for the same reason.
                                if(i==0)
                                {
                                    break;
                                }
                                double d3 = 1 - ((1 - 2 * ((double)i / 100)) * (Math.Sin(a) / a));
                                if(d1 >= d3)
                                {
                                    break;
                                }
                            }
                            nAdaptationPourcentageObtenu = i;
                            // If no percentage within ten points above the step matches, the loop
                            // finishes one past that range, for example at 51 when starting from
                            // 40.
                            for (; nAdaptationPourcentageObtenu <= (i+10); nAdaptationPourcentageObtenu++)
                            {
                                a = Math.Acos(1 - 2 * ((double)nAdaptationPourcentageObtenu / 100));
                                if(nAdaptationPourcentageObtenu!=0)
                                {
                                    double d3 = 1 - ((1 - 2 * ((double)nAdaptationPourcentageObtenu / 100)) * (Math.Sin(a) / a));
                                    if (d1 <= d3)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                        break;
                }
                TauxDeRemplissage = nAdaptationPourcentageObtenu;
            }
        }

        /// <summary>
        /// Cette fonction réalise le calcul du coefficient de Manning-Strickler.
        /// </summary>
        private void CalculDuCoefficientDeManningStrickler()
        {
            try
            {
                double d = CUtil.ConvUnit(m_dDiamètreIntérieur, eUnit.unitMillimeter, eUnit.unitMeter);
                double y = m_dTauxDeRemplissage / 100;
                double alpha = Math.Acos(1 - 2 * y);
                double A = Math.Pow(d, 2) / 4 * (alpha - Math.Sin(alpha) + 2 * y * Math.Sin(alpha));
                double RH = (d / 4) * (1 - (((1 - 2 * y) * Math.Sin(alpha)) / alpha));
                // Inverts v = K·RH^(2/3)·√i for K and rounds it to a whole number. Example: v =
                // 1.60 m/s, i = 0.01 and RH = 0.075 (full 300 mm pipe) give 1.60 / (0.1 · 0.178) ≈
                // 90.
                double KS = Math.Round(m_dVitesseDeLEffluent / (Math.Sqrt(m_dPente / 1000) * Math.Pow(RH, 2.0 / 3.0)), 0);
                // The flow is recomputed from the stored speed and section before K is checked,
                // and that call posts the speed notice.
                CalculDuDébit();

                // A result below 10, above 120, or NaN (a zero slope with a zero speed gives 0/0)
                // leaves the previous coefficient in place and sets the out-of-range error.
                if (KS < 10 || KS > 120 || double.IsNaN(KS))
                {
                    m_eErreurCalculCanalisation = eErreurCalculCanalisation.eccCoefficientDeManningStricklerCalculéEstHorsLimite;
                }
                else
                {
                    CoefficientManningStrickler = KS;
                }
            }
            catch
            {
                m_eErreurCalculCanalisation = eErreurCalculCanalisation.eccErreurQuelconqueDeCalcul;
            }
        }

        /// <summary>
        /// Effectue les tests de fonctionnement que la canalisation calculée doit respecter.
        /// </summary>
        /// <param name="strTitre">Titre de la feuille de calcul en cours</param>
        /// <param name="bAfficherMessage">Indique au programme s'il faut afficher un message</param>
        public bool TestVitesse(string strTitre, bool bAfficherMessage)
        {
            // Both flags are reset before testing. Each read of VitesseDeLEffluent,
            // DiamètreIntérieur and Pente below runs Calcul, so the checks use freshly computed
            // values.
            Erosion = false;
            AutoCurage = true;
            string strMessage;
            
            // With messages off, or when the user answers No, the method returns false. Because
            // the self-cleaning test is an else branch, it is skipped whenever the speed exceeds
            // 10 m/s, even if the user keeps the result.
            if (VitesseDeLEffluent > 10)
            {
                Erosion = true;
                if (bAfficherMessage)
                {
                    strMessage = "Dans le cas des canalisations d'eaux pluviales ou unitaires, " +
                                                 "la vitesse de l'effluent doit être limitée pour préserver la sécurité du personnel d'exploitation " +
                                                 "et pour éviter les risques d'érosion prématurée.\n\nUne vitesse d'effluent de 10 m/s " +
                                                 "est généralement considérée comme une limite supérieure. Le cas échéant, des mesures " +
                                                 "visant à réduire la vitesse de l'effluent peuvent être prises.\n\nMaintenez-vous ce résultat ?";

                    if (MessageBox.Show(strMessage, strTitre, MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            
            // Self-cleaning fails only where neither the speed nor the slope (in %, against 1/DN)
            // reaches its minimum.
            else if (DiamètreIntérieur < 300 && VitesseDeLEffluent <= 0.7 && Pente/100 < 1/DiamètreIntérieur)
            {
                // Example: DN 200 needs a slope of at least 1/200 = 0.005, that is Pente 0.5 %. At
                // 0.4 % and 0.6 m/s the flag turns false.
                AutoCurage = false;
                if (bAfficherMessage)
                {
                    strMessage = 
                        "Conformément à la norme NF EN 752:\nLa formation de dépots solides dans les réseaux peut augmenter les risques d'inondation et de pollution.\n";
                    strMessage += "Dans les branchements ou collecteurs de DN < 300, la vitesse d'autocurage est généralement atteinte si la vitesse de\n";
                    strMessage += "l'effluent est d'au moins 0.70 m/s ou si la pente minimale est de 1/DN.\n";
                    strMessage += "Lorsque la vitesse d'autocurage ne peut être obtenue, il convient de prendre des dispositions en vue d'opérations\n";
                    strMessage += "d'entretien appropriées.\n\n";
                    strMessage += "Maintenez-vous ce résultat ?";

                    if (MessageBox.Show(strMessage, strTitre, MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            
            return true;
        }

        /// <summary>
        /// Effectue les tests de fonctionnement que la canalisation calculée doit respecter.
        /// </summary>
        /// <param name="strTitre">Titre de la feuille de calcul en cours</param>
        /// <param name="bAfficherMessage">Indique au programme s'il faut afficher un message</param>
        public bool TestCoefficientManningStrickler(string strTitre, bool bAfficherMessage)
        {
            // Unlike TestVitesse this sets no flag. The coefficient getter does not run Calcul, so
            // the stored value is tested as is, and with messages off any value outside 70 to 90
            // returns false.
            if (CoefficientManningStrickler < 70 || CoefficientManningStrickler > 90)
            {
                // Conformément à l'EN 752, les valeurs du coefficient de  Manning-Strickler actuellement utilisées vont de 70 à 90, quel que soit le matériau constitutif de la canalisation.			
                if (bAfficherMessage)
                {
                    string strMessage = "Conformément à la norme NF EN 752, les valeurs du coefficient de Manning-Strickler actuellement utilisées vont de 70 à 90, quel que soit le matériau constitutif de la canalisation.\n";
                    strMessage += "\n";
                    strMessage += "Le choix d'une valeur trop élevée peut conduire à une canalisation sous-dimensionnée se traduisant par des incidents (débordements, mises en charge), voire même des accidents graves (inondation, pollution, etc...).\n";
                    strMessage += "Le choix d'une valeur trop faible peut conduire à une canalisation surdimensionnée se traduisant par un surcoût.\n";
                    strMessage += "\n";
                    strMessage += "Maintenez-vous cette valeur?";
                    if (MessageBox.Show(strMessage, strTitre, MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        public bool Compare(CCanalisation oTest)
        {
            // Compares through the public getters, so reading Débit, Pente, the diameters, the
            // rate, the speed and the error runs Calcul on both objects. The comparison is
            // therefore made on recomputed results, doubles must match exactly, and Débit is read
            // in each object's own unit.
            if (this.AutoCurage != oTest.AutoCurage)
                return false;
            else if (this.CoefficientManningStrickler != oTest.CoefficientManningStrickler)
                return false;
            else if (this.Débit != oTest.Débit)
                return false;
            else if (this.DébitCorrespondant != oTest.DébitCorrespondant)
                return false;
            else if (this.DiamètreIntérieur != oTest.DiamètreIntérieur)
                return false;
            else if (this.DiamètreIntérieurThéorique != oTest.DiamètreIntérieurThéorique)
                return false;
            else if (this.Erosion != oTest.Erosion)
                return false;
            else if (this.ErreurCalculCanalisation != oTest.ErreurCalculCanalisation)
                return false;
            else if (this.ModeCalculDébitOuPente != oTest.ModeCalculDébitOuPente)
                return false;
            else if (this.ModeDeCalculCanalisation != oTest.ModeDeCalculCanalisation)
                return false;
            else if (this.Pente != oTest.Pente)
                return false;
            else if (this.TauxDeRemplissage != oTest.TauxDeRemplissage)
                return false;
            else if (this.VitesseDeLEffluent != oTest.VitesseDeLEffluent)
                return false;
            else
                return true;
        }
    }
}
