/*
 * Computes the mechanical check of a buried pipe laid either in a trench or under an embankment,
 * using soil, cover, water table, load and tube values copied from a Tranchee or a Remblai object.
 * Each constructor copies those inputs into private fields and sets the bedding angle from the
 * soil tables; for a trench, that angle is then reduced by the shoring withdrawal factor. The
 * constructor then runs SollicitationsHauteurRemblaiSupérieureA80 once, which stores moments,
 * stresses, ovalisations and strains in the result fields read by the public getters. The sign of
 * CalculCritèreDeRigidité chooses between a single ELU calculation and separate short-term and
 * long-term ones, and between a restricted and a plain overburden pressure. Traffic loads come
 * from a fixed twelve-wheel Bc layout whose pressure is integrated in closed form over the pipe's
 * footprint.
 */
using System;
using System.Linq;
using ALBELOR.Mecanique.ModeDePose;

namespace ALBELOR.Mecanique.Calcul
{
    /// <summary>
    /// Calcul mécanique au titre du 
    ///     FASCICULE  70-11
    ///     FASCICULE  70-1
    ///     NF EN 752
    ///     
    /// Calcul des canalisations en tranchée au titre du dimensionnement mécanique.
    /// </summary>
    [Serializable]
    public class CalculMecanique
    {
        #region Attributs
        
        //Données générales
        private int _retrait;
        /// <summary>
        /// Soil group of the bedding. Every table reads it as the row index group - 2, so it must
        /// lie between 2 and 6 or the lookup throws IndexOutOfRangeException; compaction quality is
        /// the column index and must lie between 0 and 3.
        /// </summary>
        private int _groupeDeSolDenrobage;
        /// <summary>
        /// Native soil group, read by ModuleDeYoungDuSolEnPlace as group - 1 (1 to 5). The Remblai
        /// constructor never assigns it, so it stays 0 there and that modulus comes out as 0.
        /// </summary>
        private int _groupeDeSolEnPlace;
        private int _qualiteDeCompactage;
        /// <summary>
        /// Set on both constructors; when true, CalculInfluenceDuGéotextile takes the bedding
        /// modulus directly instead of blending it with the native soil modulus.
        /// </summary>
        private bool _iSgeotextile;
        
        //Données tranchée
        private Double _largeurDeTranchee;
        private bool _iSnappePhreatique;
        private Double _hauteurNappePhreatique;
        /// <summary>
        /// Only acts together with _iSnappePhreatique: the soil below the water height is then
        /// weighted by 10 instead of _poidsVolumique in the overburden pressure.
        /// </summary>
        private bool _iSdejaugeage;
        /// <summary>
        /// Diameters and thicknesses are in millimetres; every use converts them from
        /// unitMillimeter before mixing them with the cover height, which is in metres.
        /// </summary>
        private Double _diametreExterieur;
        private Double _diametreInterieur;
        private Double _epaisseurDeCalcul;
        /// <summary>
        /// Divisor of the ratio (trench width - outer diameter) / shoring thickness used by the
        /// shoring corrections; only the Tranchee constructor sets it.
        /// </summary>
        private Double _epaisseurDeBlindage;
        private Double _hauteurDecouverture;
        private int _chargesPermanentes;
        private int _poidsVolumique;
        /// <summary>
        /// Used unchanged as the instantaneous specific ring stiffness, and multiplied by
        /// _coefficientDeFluage to get the deferred one.
        /// </summary>
        private double _classeDeRigidite;
        private Double _coefficientDeFluage;
        private Double _coefficientDePoisson;
        private Double _coefficientDamplificationDeContrainte;
        private Double _defautInitialDeForme;
        private Double _contrainteAdmissible;
        private bool _iSchargesRoulantes;
        /// <summary>
        /// Shoring type. None, S and every other value lead to different corrections; the Remblai
        /// constructor leaves it at the enum's default value, with _retrait at 0.
        /// </summary>
        private eBlindage _blindage;
        
        // Mode de pose
        private eModeDePose _modeDePose;

        //Résultats
        private Double _angleDePose; // en radian

        /// <summary>
        /// Service-level ovalisation moment, built from the unfactored vertical pressure; the
        /// effluent moment is stored separately as well as being included here.
        /// </summary>
        private double _momentDOvalisationDeLaCanalisation; //En Nm/m
        private double _momentDuALEffluent; //En Nm/m

        /// <summary>
        /// Only one ELU set is filled per instance: the single moment when the rigidity criterion
        /// is ≥ 0, otherwise the short-term and long-term pair; the other set keeps its initial 0.
        /// </summary>
        private double _momentDOvalisationDeLaCanalisationELU; //En Nm/m
        private double _momentDOvalisationDeLaCanalisationELUACourtTerme; //En Nm/m
        private double _momentDOvalisationDeLaCanalisationELUALongTerme; //En Nm/m

        /// <summary>
        /// Among these ovalisation results, only _ovalisationCanalisation1,
        /// _ovalisationCanalisation2, _ovalisationCanalisationInst and _ovalisationCanalisationD
        /// receive computed values; SollicitationsHauteurRemblaiSupérieureA80 writes 0 to the
        /// others.
        /// </summary>
        private double _ovalisationCanalisation; //en %
        private double _ovalisationCanalisation1; //en %
        private double _ovalisationCanalisation2; //en %
        private double _ovalisationCanalisationMax;
        private double _ovalisationCanalisationMaxD;
        private double _ovalisationCanalisationTot;
        private double _ovalisationCanalisationExpl;
        private double _ovalisationCanalisationMaxTot;
        private double _ovalisationCanalisationMaxExpl;
        private double _ovalisationCanalisationInst;
        private double _ovalisationCanalisationInstExpl;
        private double _ovalisationCanalisationInstTot;
        private double _ovalisationCanalisationD;
        private double _ovalisationCanalisationDExpl;
        private double _ovalisationCanalisationDTot;

        /// <summary>
        /// _contrainteMaximale is filled in the single-ELU branch and the short-term and long-term
        /// stresses in the other branch, so at least one side is always 0.
        /// </summary>
        private double _contrainteMaximale;
        private double _contrainteCalculéeELUCourtTerme;
        private double _contrainteCalculéeELULongTerme;

        private double _allongementAdmissibleACourtTerme;
        private double _allongementAdmissibleALongTerme;

        private double _allongementLimite;

        /// <summary>
        /// Load partial factor applied to the vertical and mean surrounding pressures at the ELU,
        /// and to the effluent moment inside the ELU moments.
        /// </summary>
        private double _gamaa = 1.25;

        #endregion

        #region Constructeurs des classes à trois sous-types (NOUVEAUX CONSTRUCTEURS)
        /// <summary>
        /// Copies embankment inputs only. The trench width stays 0, which disables load spreading
        /// in CalculDesChargesDeSurfaceRépartie and makes CalculInfluenceDuGéotextile take the
        /// bedding modulus.
        /// </summary>
        public CalculMecanique(Remblai remblai)
        {
            _modeDePose = remblai.ModeDePose;
            _groupeDeSolDenrobage = (int)remblai.GroupeDeSolDenrobage;
            _qualiteDeCompactage = (int)remblai.QualiteDeCompactage;
            _iSgeotextile = remblai.IsGeotextile;
            _iSnappePhreatique = remblai.IsNappePhreatique;
            _iSchargesRoulantes = remblai.ChargesExploitation.IsChargesRoulantes;
            _iSdejaugeage = remblai.IsDejaugeage;
            _hauteurNappePhreatique = remblai.HauteurNappePhreatique;
            _diametreExterieur = remblai.GetTube.DiametreExterieur;
            _diametreInterieur = remblai.GetTube.DiametreInterieur;
            _epaisseurDeCalcul = remblai.GetTube.EpaisseurDeCalcul;
            _classeDeRigidite = remblai.GetTube.ClasseDeRigidite;
            _coefficientDeFluage = remblai.GetTube.CoefficientDeFluage;
            _hauteurDecouverture = remblai.HauteurDeCouverture;
            _chargesPermanentes = remblai.ChargesExploitation.ChargesPermanentes;
            _poidsVolumique = remblai.PoidsVolumique;
            _coefficientDamplificationDeContrainte = remblai.GetTube.CoefficientDamplificationDeContrainte;
            _coefficientDePoisson = remblai.GetTube.CoefficientDePoisson;
            _defautInitialDeForme = remblai.GetTube.DefautInitialDeForme;
            _contrainteAdmissible = remblai.GetTube.ContrainteAdmissible;

            // The angle must be set before SollicitationsHauteurRemblaiSupérieureA80, because the
            // moment, projection and ovalisation coefficients all read _angleDePose.
            _angleDePose = AngleDePose(Divers.eUnitAngle.uaRadian);
            SollicitationsHauteurRemblaiSupérieureA80();
        }

        /// <summary>
        /// Copies trench inputs, including shoring type, withdrawal mode (1 to 3, used as an array
        /// index minus one) and shoring thickness.
        /// </summary>
        public CalculMecanique(Tranchee tranchee)
        {
            _modeDePose = tranchee.ModeDePose;
            _groupeDeSolDenrobage = (int)tranchee.GroupeDeSolDenrobage;
            _groupeDeSolEnPlace = (int)tranchee.GroupeDeSolEnPlace;
            _qualiteDeCompactage = (int)tranchee.QualiteDeCompactage;
            _blindage = tranchee.TypeDeBlindage;
            _retrait = (int)tranchee.ModeDeRetraitDuBlindage;
            _iSgeotextile = tranchee.IsGeotextile;
            _iSnappePhreatique = tranchee.IsNappePhreatique;
            _iSchargesRoulantes = tranchee.ChargesExploitation.IsChargesRoulantes;
            _iSdejaugeage = tranchee.IsDejaugeage;
            _hauteurNappePhreatique = tranchee.HauteurNappePhreatique;
            _largeurDeTranchee = tranchee.LargeurDeTranchee;
            _diametreExterieur = tranchee.GetTube.DiametreExterieur;
            _diametreInterieur = tranchee.GetTube.DiametreInterieur;
            _epaisseurDeCalcul = tranchee.GetTube.EpaisseurDeCalcul;
            _epaisseurDeBlindage = tranchee.EpaisseurDeBlindage;
            _classeDeRigidite = tranchee.GetTube.ClasseDeRigidite;
            _coefficientDeFluage = tranchee.GetTube.CoefficientDeFluage;
            _hauteurDecouverture = tranchee.HauteurDeCouverture;
            _chargesPermanentes = tranchee.ChargesExploitation.ChargesPermanentes;
            _poidsVolumique = tranchee.PoidsVolumique;
            _coefficientDamplificationDeContrainte = tranchee.GetTube.CoefficientDamplificationDeContrainte;
            _coefficientDePoisson = tranchee.GetTube.CoefficientDePoisson;
            _defautInitialDeForme = tranchee.GetTube.DefautInitialDeForme;
            _contrainteAdmissible = tranchee.GetTube.ContrainteAdmissible;

            _angleDePose = AngleDePose(Divers.eUnitAngle.uaRadian);
            // Scales the bedding angle by the withdrawal factor in place; for example, 120° with
            // withdrawal mode 2 and a width ratio ≤ 6 becomes 120 × 0.6 = 72°. With no shoring,
            // the angle is unchanged.
            CalculCoefficientMinorateurDuAuBlindageEtASonRetrait(ref _angleDePose);

            // Runs every result calculation once, now that all inputs and the reduced angle are in
            // place; the results are not recomputed later.
            SollicitationsHauteurRemblaiSupérieureA80();
        }
        #endregion

        #region Propriétés
        /// <summary>
        /// Fixed soil Poisson ratio of 0.3, the same value as the literal mu in both relative
        /// stiffness indices.
        /// </summary>
        public double CoefficientDePoissonDuSol
        {
            get { return 0.3; }
        }

        /// <summary>
        /// Ratio of admissible stress to short-term ELU stress. In the branch where only the single
        /// ELU stress is computed, the short-term stress is 0 and this returns 0 rather than
        /// dividing by zero.
        /// </summary>
        public double CoefficientDeFlambementCourtTerme()
        {
            double dCoefficientFlambementCourtTerme = 0;
            if (_contrainteCalculéeELUCourtTerme > 0) dCoefficientFlambementCourtTerme = _contrainteAdmissible / _contrainteCalculéeELUCourtTerme;
            return dCoefficientFlambementCourtTerme;
        }

        /// <summary>
        /// Divides by the literal 1.25 rather than by _gamaa; both currently hold the same value.
        /// </summary>
        public double ContrainteUltimeCourtTerme()
        {
            return ContrainteMaximale() / 1.25;
        }
        
        /// <summary>
        /// The short-term ELU stress, or the single ELU stress where the rigid branch computed only
        /// that one.
        /// </summary>
        public double ContrainteMaximale()
        {
            return Math.Max(_contrainteMaximale, _contrainteCalculéeELUCourtTerme);
        }

        public double OvalisationCanalisationInst()
        {
            return _ovalisationCanalisationInst;
        }

        public double OvalisationCanalisationD()
        {
            return _ovalisationCanalisationD;
        }

        /// <summary>
        /// Non-zero only when the rigidity criterion is negative; otherwise the short-term moment
        /// is never assigned.
        /// </summary>
        public double MomentDOvalisationDeLaCanalisationELUACourtTerme()
        {
            return _momentDOvalisationDeLaCanalisationELUACourtTerme;
        }
        #endregion


        /// <summary>
        /// Calcul sans distinction lors de pose sans tranchée ou pose en tranchée
        /// Utile pour la vérification en Flexion périmétrique
        /// </summary>
        public double MomentFlechissant()
        {
            // Moment from the spread permanent load plus the raw permanent load, taken at the
            // support (angle π/2) through CalculMomentDuALaPressionSurLaCanalisation.
            double _pep1 = CalculDesChargesDeSurfaceRépartie();
            double _pep2 = (double)_chargesPermanentes;
            double moment_comparer = CalculMomentDuALaPressionSurLaCanalisation(_pep1, _pep2, _angleDePose);
            return moment_comparer;
        }

        /// <summary>
        /// Pression critique de flambement à long terme
        /// </summary>
        public double PressionCritiqueDeFlambementLongTerme()
        {
            double _value = 0;
            int iValeursRecup;
            int iValeursRecup2;
            double dValeursRecup;
            CalculerLesConstantes(out iValeursRecup, out iValeursRecup2, out dValeursRecup);
            // 8 × (n² - 1 + I/(n² - 1)) × deferred stiffness, with n the long-term wave count; for
            // example n = 3, I = 20 and stiffness 4 gives 8 × (8 + 2.5) × 4 = 336.
            _value = 8 * (Math.Pow(iValeursRecup, 2) - 1.0 + this.IndiceDeRigiditéRelativeALongTerme / (Math.Pow(iValeursRecup, 2) - 1.0)) * this.RigiditéAnnulaireSpécifiqueDifférée;
            return _value;
        }

        /// <summary>
        /// Pression critique de flambement à court terme
        /// </summary>
        public double PressionCritiqueDeFlambementCourtTerme()
        {
            double _value = 0;
            int iValeursRecup;
            int iValeursRecup2;
            double dValeursRecup;
            CalculerLesConstantes(out iValeursRecup, out iValeursRecup2, out dValeursRecup);
            // Same formula with the short-term wave count, short-term index and instantaneous
            // stiffness; SollicitationsHauteurRemblaiSupérieureA80 repeats this expression inline
            // as _Sigmaf1.
            _value = 8 * (Math.Pow(iValeursRecup2, 2) - 1.0 + this.IndiceDeRigiditéRelativeACourtTerme / (Math.Pow(iValeursRecup2, 2) - 1.0)) * this.RigiditéAnnulaireSpécifiqueInstantanée;
            return _value;
        }
   
        /// <summary>
        /// Pression antérieure déduite de la hauteur de remblai au dessus de la canalisation,
        /// à laquelle on ajoute la contribution surfacique due aux charges d'exploitation.
        /// </summary>
        public Double PressionVerticale()
        {
            Double dPressionVerticale = 0;
            Double dValeurRecup, dValeurRecup2;
            
            // On récupère la valeur de la contribution des charges d'exploitation surfaciques
            CalculDesChargesDeSurface(out dValeurRecup, out dValeurRecup2);
            
            // On affecte la valeur à la variable
            dPressionVerticale = PressionDueAuRemblai() + dValeurRecup;

            // on la renvoi
            return dPressionVerticale;
        }

        /// <summary>
        /// Valeur de la pression verticale à l'ELU
        /// </summary>
        public Double PressionMoyenneELU()
        {
            // For example, a vertical pressure of 40 gives 40 × 1.25 = 50.
            return PressionVerticale() * _gamaa;
        }

        /// <summary>
        /// Pression de l'état initial PE ultime
        /// </summary>
        public Double PressionMoyenneDEtreinteU()
        {
            return PressionMoyenneDEtreinte() * _gamaa;
        }        
        
        /// <summary>
        /// Pression de l'état initial PE
        /// </summary>
        public Double PressionMoyenneDEtreinte()
        {
            Double dPressionMoyenneDEtreinte = 0;
            Double dValeurRecup, dValeurRecup2;

            // On récupère la valeur de la contribution des charges d'exploitation surfaciques
            CalculDesChargesDeSurface(out dValeurRecup, out dValeurRecup2);

            // On affecte la valeur à la variable
            dPressionMoyenneDEtreinte = CalculPressionHydrostatique() + PressionVerticale() * (1 + CalculCoefficientDePressionHorizontale()) / 2.0;
           
            // on la renvoi
            return dPressionMoyenneDEtreinte;
        }

        /// <summary>
        /// Pression de l'état initial PE sur charge d'exploitation comme anterieur
        /// </summary>
        public Double PressionMoyenneDEtreinteExploitationSeule()
        {
            Double dPressionMoyenneDEtreinteExploitation = 0;
            Double dValeurRecup, dValeurRecup2;

            // On récupère la valeur de la contribution des charges d'exploitation surfaciques
            CalculDesChargesDeSurface(out dValeurRecup, out dValeurRecup2);

            // On affecte la valeur à la variable
            dPressionMoyenneDEtreinteExploitation = CalculPressionHydrostatique() + dValeurRecup * (1 + CalculCoefficientDePressionHorizontale()) / 2.0;

            // on la renvoi
            return dPressionMoyenneDEtreinteExploitation;
        }

        /// <summary>
        /// Calcul de la pression due aux charges d'exploitation
        /// </summary>
        public Double PressionDueAuxChargesDExploitation()
        {
            Double dPressionDueAuxChargesDExploitation = 0;
            // Both out arguments name the same local. The last write in CalculDesChargesDeSurface
            // is the pressure, so the pressure is what comes back.
            CalculDesChargesDeSurface(out dPressionDueAuxChargesDExploitation, out dPressionDueAuxChargesDExploitation);
            return dPressionDueAuxChargesDExploitation;
        }

        /// <summary>
        /// Calcul de la pression due au remblai avec ou sans tranchée
        /// </summary>
        public Double PressionDueAuRemblai()
        {
            // Used for both trench and embankment; the mode only changes the result through the
            // trench width and shoring fields.
            return CalculPoseEnTranchée();
        }

       /// <summary>
       /// Restricted pressure on the pipe crown, used when the rigidity criterion is positive. It
       /// takes the smaller of a plane-of-equal-settlement factor and a trench-friction factor, the
       /// latter floored at 1.
       /// </summary>
       private Double CalculPRTR()
        {
            Double dPRTR = 0; // en Pa

            //Paramères du diagramme de pression restreinte
            Double dDiametreExterieurEnMetre = Divers.CUtil.ConvUnit(_diametreExterieur, Divers.eUnit.unitMillimeter, Divers.eUnit.unitMeter);
		    Double K = 0.15;
            Double h = _hauteurDecouverture;
            Double b = _largeurDeTranchee;
            Double mu = CalculCoefficientDeCisaillement();
            Double h1 = _hauteurNappePhreatique;
            Double gama = _poidsVolumique;
            // Height of equal settlement, searched from 0 upward; if no sign change occurs below
            // the cover, the returned value is at least the cover height.
            Double hc= CalculHERI(0);
            Double kp;
            Double krd1;
            Double krd2;

            // Below the cover, the settlement factor adds a linear part for the soil above hc;
            // otherwise only the exponential part over the full height h is used.
            if(hc<h)
            {
                krd1 = (dDiametreExterieurEnMetre / (2 * K * h)) * (Math.Exp(2 * K * hc / dDiametreExterieurEnMetre) - 1) + (1 - hc / h) * Math.Exp(2 * K * hc / dDiametreExterieurEnMetre);
            }	
            else
            {
                krd1 = (dDiametreExterieurEnMetre / (2 * K * h)) * (Math.Exp(2 * K * h / dDiametreExterieurEnMetre) - 1);
            }
            // Trench friction factor b²/(2μhD)·(1 - e^(-2μh/b)). With b = 0 (an embankment), the
            // exponential is 0 and so is b², so krd2 is 0 and the floor of 1 applies.
            krd2 = (Math.Pow(b, 2) / (2 * mu * h * dDiametreExterieurEnMetre)) * (1 - Math.Exp(-2 * mu * h / b));
            // kp = min(max(krd2, 1), krd1); for example krd2 = 0.8 and krd1 = 1.3 gives min(1,
            // 1.3) = 1, while krd1 = 0.9 gives 0.9.
            kp = Math.Min(Math.Max(krd2, 1), krd1);

            // With a water table and buoyancy, the soil above the water height h1 counts with its
            // unit weight and the part below it counts with 10.
            if(_iSnappePhreatique && _iSdejaugeage)
            {
                dPRTR = kp * gama * (h - h1) + kp * 10 * h1;
            }
            else
            {
                dPRTR = kp * gama * h;
            }

            return dPRTR;
        }

        /// <summary>
        /// Stepwise search for the depth where CalculerSigneI changes sign, with steps of 0.05,
        /// 0.005 and then 0.0005. Each pass walks up from binf until the sign differs from the sign
        /// at binf or the cover height is reached.
        /// </summary>
        private Double CalculHERI(Double binf)
        {
            Double hc = _hauteurDecouverture;
            Double[] pas = { 0.05, 0.005, 0.0005 };
            Double btest = 0;
            Double bsup = 0;
            int iSigne;
            int iSigne2;

            for (int n = 0; n < 3;n++)
            {

                iSigne = CalculerSigneI(binf);
                btest = binf;
                while (btest < hc)
                {
                    iSigne2 = CalculerSigneI(btest);
                    if (iSigne != iSigne2)
                    {
                        break;
                    }
                    btest = btest + pas[n];
                }
                // On a sign change before the last pass, the next pass restarts one step back; for
                // example a change found at 1.25 restarts at 1.20 with step 0.005, say finds
                // 1.215, then restarts at 1.210 with step 0.0005.
                if (btest < hc && n != 2)
                {
                    binf = btest - pas[n];
                }
                else
                {
                    break;
                }
            }

            // On the last pass, or when no change is found, btest is returned as reached; rounding
            // to 6 decimals removes drift from the repeated addition.
            bsup = btest;
            bsup = Math.Round(bsup, 6);
            return bsup;
        }

        /// <summary>
        /// Pressure on the pipe crown from the soil column. A criterion ≤ 0 uses a factor of 1 on
        /// the overburden; a positive one uses CalculPRTR.
        /// </summary>
        public double CalculPoseEnTranchée()
        {    
            // Pression sur la génératrice supérieure de la canalisation lors de la pose en tranchée
            Double prtr = 0;

            Double _h;
            Double _h1;
            Double _gama;

            // For example, unit weight 20 and cover 3 give 60; with a buoyant water height of 1
            // the result becomes 20 × 2 + 10 × 1 = 50.
            if (CalculCritèreDeRigidité() <= 0)
            {
                _gama = _poidsVolumique;
                _h = _hauteurDecouverture;
                _h1 = _hauteurNappePhreatique;
                Double kp = 1.0;
             
                if((_iSnappePhreatique && _iSdejaugeage))
                {
                    prtr = kp * _gama * (_h - _h1) + kp * 10 * _h1;
                }
                else
                {
                    prtr = kp * _gama * _h;
                }
            }
            else
            {
                prtr = CalculPRTR();
            }

            return prtr;
        }

        /// <summary>
        /// Returns +1 or -1 according to the sign of a settlement balance at depth dVar. It
        /// combines the projection and ovalisation coefficients of the current bedding angle, the
        /// ring stiffness and the soil modulus.
        /// </summary>
        private int CalculerSigneI(Double dVar)
        {
            Double _K = 0.15;
            Double _ka = CalculDuCoefficientDeProjection(_angleDePose);
            Double _d = Divers.CUtil.ConvUnit(_diametreExterieur, Divers.eUnit.unitMillimeter, Divers.eUnit.unitMeter);
            Double _h = _hauteurDecouverture;
            Double _k = CalculCoefficientDOvalisation(_angleDePose);
            Double _Es = _classeDeRigidite;
            Double _I = CalculInfluenceDuGéotextile();
            // Ratio of soil modulus to ring stiffness weighted by the ovalisation coefficient; it
            // appears in every exponential term below.
            Double _FEI = _k * _I / (8 * _Es);

            Double dSigne = 1 / (2 * _K) * (_FEI + 0.75 / _K + _ka / 2) * Math.Exp(2 * _K * dVar / (_d)) + (_FEI + 0.75 / _K + _ka / 2) * ((_h - dVar) / _d) * Math.Exp(2 * _K * dVar / (_d));
            dSigne = dSigne - 1 / (2 * _K) * (_FEI + 0.75 / _K + _ka / 2) - (0.75 / _K + 3 * _ka / 2) * (_h / (_d));
            dSigne = dSigne - (0.75 * (dVar / _d)) * ((2 * _h / _d) - dVar / _d);
            // Zero counts as positive, so a balance of exactly 0 does not trigger a sign change.
            if (dSigne >= 0) return 1; else return -1;
        }
      
        /// <summary>
        /// Coefficient minorateur lié au groupe de sol de l'enrobage et à la présence d'une nappe phréatique.
        /// Ce coefficient est à appliquer dans le seul cas où les conditions sont réunies. Sinon, le calcul doit 
        /// être mené et ne faire intervenir que le coefficient minorateur lié au groupe de sol.
        /// </summary>
        /// <returns>Valeur du coefficient</returns>
        public Double CoefficientMinorateurLiéAuGroupeDeSolDeLEnrobageEtALaPrésenceDUneNappe()
        {
            // Stays 1 without a water table; with one, the table lowers it only for bedding groups
            // 2 and 3. For example, group 2 with compaction 2 gives 0.5, and group 3 with
            // compaction 2 gives 0.75.
            Double dValeur = 1;

            if (_iSnappePhreatique)
            {
                Double[,] dTab = new Double[5, 4];

                dTab[0, 0] = 1; dTab[0, 1] = 1; dTab[0, 2] = 0.5; dTab[0, 3] = 0.75;
                dTab[1, 0] = 1; dTab[1, 1] = 1; dTab[1, 2] = 0.75; dTab[1, 3] = 1;
                dTab[2, 0] = 1; dTab[2, 1] = 1; dTab[2, 2] = 1; dTab[2, 3] = 1;
                dTab[3, 0] = 1; dTab[3, 1] = 1; dTab[3, 2] = 1; dTab[3, 3] = 1;
                dTab[4, 0] = 1; dTab[4, 1] = 1; dTab[4, 2] = 1; dTab[4, 3] = 1;

                // Row is group - 2 and column is compaction quality, so group must be 2 to 6 and
                // compaction 0 to 3.
                dValeur = dTab[_groupeDeSolDenrobage - 2, _qualiteDeCompactage];
            }

            return dValeur;
        }

        /// <summary>
        /// Bedding angle from a degree table keyed by bedding group and compaction, converted to
        /// the requested unit. For example, group 3 with compaction 1 gives 90°, or π/2 ≈ 1.5708 in
        /// radians; group 6 always gives 110°.
        /// </summary>
        public Double AngleDePose(Divers.eUnitAngle ua)
        {
            Double[,] dTab = new Double[5, 4];

            // Dégrés
		    dTab[ 0 , 0 ] = 60 ;	dTab[ 0, 1] = 60 ;	dTab[ 0, 2] = 110; dTab[ 0, 3] = 120 ;
		    dTab[ 1 , 0 ] = 60 ;	dTab[ 1, 1] = 90 ;	dTab[ 1, 2] = 110; dTab[ 1, 3] = 120 ;
		    dTab[ 2 , 0 ] = 60 ;	dTab[ 2, 1] = 90 ;	dTab[ 2, 2] = 110; dTab[ 2, 3] = 120 ;
		    dTab[ 3 , 0 ] = 60 ;	dTab[ 3, 1] = 90 ;	dTab[ 3, 2] = 110; dTab[ 3, 3] = 120 ;
		    dTab[ 4 , 0 ] = 110 ;	dTab[ 4, 1] = 110;	dTab[ 4, 2] = 110; dTab[ 4, 3] = 110 ;
		    
		    
		    return Divers.CUtil.ConvAngle(dTab[_groupeDeSolDenrobage - 2, _qualiteDeCompactage], Divers.eUnitAngle.uaDegree, ua);
        }

        /// <summary>
        /// Horizontal-to-vertical pressure ratio from the bedding table, reduced in a shored trench
        /// (other than S) according to the withdrawal mode and the ratio of free width to shoring
        /// thickness.
        /// </summary>
        private Double CalculCoefficientDePressionHorizontale()
        {
            Double dValeur = 0;
            Double[,] dTab = new Double[5, 4];

            // le coeff Ki donné dans la table semble ne pas tenir compte du blindage, il faut donc dans certain cas le corrigé
		    dTab[0,0] = 0   ;dTab[0,1] = 0   ; dTab[0,2] = 0.15 ; dTab[0,3] = 0.25 ;
            dTab[1, 0] = 0; dTab[1, 1] = 0.15; dTab[1, 2] = 0.35; dTab[1, 3] = 0.5;
            dTab[2, 0] = 0.15; dTab[2, 1] = 0.35; dTab[2, 2] = 0.5; dTab[2, 3] = 0.6;
            dTab[3, 0] = 0.15; dTab[3, 1] = 0.35; dTab[3, 2] = 0.5; dTab[3, 3] = 0.6;
            dTab[4, 0] = 0.5; dTab[4, 1] = 0.5; dTab[4, 2] = 0.5; dTab[4, 3] = 0.5;
		    
		    dValeur = dTab[_groupeDeSolDenrobage -2 ,_qualiteDeCompactage];
		    
            // Ratio R ≤ 6 uses factors 1, 0.6 and 0.2; 6 < R < 26 uses 1, (2R + 48)/100 and (4R -
            // 4)/100, which meet those values at R = 6 and reach 1 at R = 26; R ≥ 26 leaves K
            // unchanged. For example, R = 11 in mode 3 gives 0.40.
            if ((_blindage != eBlindage.S) && (_modeDePose == eModeDePose.Tranchee))
            {
			    // Ratio of the free width beside the pipe to the shoring thickness, both in metres.
			    Double dRapport = (_largeurDeTranchee - Divers.CUtil.ConvUnit(_diametreExterieur , Divers.eUnit.unitMillimeter, Divers.eUnit.unitMeter)) / _epaisseurDeBlindage;
				if (dRapport <= 6)
				{
					double[] dRetrait = { 1, 0.6, 0.2 };
                    dValeur = dValeur * dRetrait[_retrait-1];
				}
				else
				{
					if (dRapport < 26)
					{
                        double[] dRetrait = { 1, (2 * dRapport + 48) / (100), (4 * dRapport - 4) / (100) };

                        dValeur = dValeur * dRetrait[_retrait - 1];
				    }
				}
            }

		    return dValeur;
        }

        /// <summary>
        /// Multiplies the passed angle by the same withdrawal factor as
        /// CalculCoefficientDePressionHorizontale. With type S, or with R ≥ 26, the angle is left
        /// as it is; callers use only the ref argument.
        /// </summary>
        private double CalculCoefficientMinorateurDuAuBlindageEtASonRetrait(ref Double dValeur)
        {
		    Double dCoefficientRetour = 1;
		    
		    // With no shoring, the angle passed by reference is left untouched.
		    if (_blindage == eBlindage.None) return 0;
		    else
		    {
                if (_blindage != eBlindage.S)
                {
				    Double dRapport = 0;
                    Double[] dRetrait = new Double[3];

                    dRapport = (_largeurDeTranchee - Divers.CUtil.ConvUnit(_diametreExterieur , Divers.eUnit.unitMillimeter, Divers.eUnit.unitMeter)) / _epaisseurDeBlindage;
				    if (dRapport <= 6)
				    {
					    dRetrait[2] = 0.2; dRetrait[1] = 0.6; dRetrait[0] = 1;
                        dValeur = dValeur * dRetrait[_retrait-1];
				    }
				    else
				    {
					    if (dRapport < 26)
					    {
                            dRetrait[2] = 4 * dRapport / 100 - 0.04; dRetrait[1] = 2 * dRapport / 100 + 0.48; dRetrait[0] = 1;
                            dValeur = dValeur * dRetrait[_retrait-1];
                        }
				    }

                    // La valeur renvoyée est la valeur du retrait si il y en a un bien sur
                    dCoefficientRetour = dRetrait[_retrait-1];
			    }
    		
			    return dCoefficientRetour;
            
            }
        }

        /// <summary>
        /// Ovalisation coefficient as a function of half the bedding angle; sin(a/2) is a divisor,
        /// so the angle must be non-zero.
        /// </summary>
        private Double CalculCoefficientDOvalisation(Double anglePose)
        {
            Double dValeur = 0;
            Double d_a0demi = anglePose / 2;
            Double d_Sina0 = Math.Sin(d_a0demi);
            Double d_Cosa0 = Math.Cos(d_a0demi);

            dValeur = Math.PI / 2 + 1.0 / 6 - d_a0demi + d_Sina0 - 3.0 * d_Cosa0 / Math.PI - d_a0demi / Math.PI * ((1 + 2 * Math.Pow(d_Sina0, 2)) / d_Sina0);
            dValeur = dValeur + (2 - 3 * d_Cosa0 + Math.Pow(d_Cosa0, 3)) / (3 * d_Sina0);
            dValeur = dValeur / 4;

            return dValeur;
        }

        /// <summary>
        /// Calcul du coefficient de projection
        /// </summary>
        /// <param name="anglePose"></param>
        /// <returns></returns>
        private Double CalculDuCoefficientDeProjection(Double anglePose)
        {
            Double dak = anglePose / 2;
            Double dCosdak = Math.Cos(dak);

            // For example, 120° gives 0.5 × (1 + cos 60°) = 0.75, and 90° gives about 0.854.
            return 0.5 * (1 + dCosdak);
        }

        /// <summary>
        /// Bedding soil modulus, keyed like the other tables; group 6 gives 5000 for every
        /// compaction.
        /// </summary>
        public Double ModuleDeYoungDuSolEnrobage()
        {
            Double[,] dTab = new Double[5, 4];
            // Mpa
            dTab[0, 0] = 300; dTab[0, 1] = 600; dTab[0, 2] = 600; dTab[0, 3] = 900;
            dTab[1, 0] = 500; dTab[1, 1] = 1000; dTab[1, 2] = 2500; dTab[1, 3] = 4500;
            dTab[2, 0] = 600; dTab[2, 1] = 1200; dTab[2, 2] = 3000; dTab[2, 3] = 7000;
            dTab[3, 0] = 700; dTab[3, 1] = 2000; dTab[3, 2] = 5000; dTab[3, 3] = 10000;
            dTab[4, 0] = 5000; dTab[4, 1] = 5000; dTab[4, 2] = 5000; dTab[4, 3] = 5000;

            return dTab[_groupeDeSolDenrobage - 2, _qualiteDeCompactage];
        }

        /// <summary>
        /// Native soil modulus for groups 1 to 5; 0 is returned for group 0, which is the
        /// embankment case.
        /// </summary>
        public Double ModuleDeYoungDuSolEnPlace()
        {
            Double[] dTab = new Double[5];
            // Mpa
            if (_groupeDeSolEnPlace == 0) return 0;
            else
            {
                dTab[0] = 2000; dTab[1] = 3000; dTab[2] = 4500; dTab[3] = 7000; dTab[4] = 10000;
                return dTab[_groupeDeSolEnPlace - 1];
            }
        }

        /// <summary>
        /// Effective soil modulus around the pipe. With a geotextile, an embankment, or a bedding
        /// softer than the native soil, it is the bedding modulus; otherwise it depends on the
        /// ratio of trench width to outer diameter.
        /// </summary>
        private Double CalculInfluenceDuGéotextile()
        {
            Double dInfluence = 0; // Mpa

            Double E1 = ModuleDeYoungDuSolEnrobage();
            Double E2 = ModuleDeYoungDuSolEnPlace();

            if (_iSgeotextile || _modeDePose == eModeDePose.Remblai)
            {
                // En présence de géotextile ou en remblai, on prend le module du sol d'enrobage
                dInfluence = E1;
            }
            else
            {
                if (E1 >= E2)
                {
                    // Linear between E2 at ratio 1 and E1 at ratio 4. For example, E1 = 3000, E2 =
                    // 2000 and ratio 2.5 give 2500; a ratio below 1 leaves the result at 0.
                    Double rapport = _largeurDeTranchee / (_diametreExterieur / 1000);
                    if ((rapport >= 1) && (rapport < 4))
                    {
                        dInfluence = ((E1 - E2) / 3) * rapport + (4 * E2 - E1) / 3;
                    }
                    if (rapport >= 4)
                    {
                        dInfluence = E1;
                    }
                }
                else
                {
                    dInfluence = E1;
                }
            }
            return dInfluence;
        }

        /// <summary>
        /// Trench wall friction coefficient of 0.15, reduced by the withdrawal factor unless the
        /// shoring is type S; for example, mode 3 gives 0.03.
        /// </summary>
        private Double CalculCoefficientDeCisaillement()
        {
            Double dMu;
            Double dMuBis;

            //Coefficient de cisaillment initial
            dMu = 0.15; // constante

            // En fonction du blindage, il convient de le minorer
            dMuBis = dMu;
            if (_blindage != eBlindage.S)
                dMuBis = dMuBis * CoefficientMinorateurRetraitBlindage();  

            // On renvoi le résultat
            return dMuBis;
        }

        /// <summary>
        /// Withdrawal factor 1, 0.6 or 0.2 by mode, applied only in a trench with shoring other
        /// than S. Unlike the other shoring corrections, it ignores the width-to-thickness ratio.
        /// </summary>
        private Double CoefficientMinorateurRetraitBlindage()
        {
            // Coefficient minorateur lié au blindage et à son retrait éventuel.
            // Si il y a un retrait, il est minoré dans le remblai
            // A n'appliquer que si le blindage n'est pas un soutènement discontinu (blindage S)       
            Double[] dRetrait = { 1, 0.6, 0.2 };
            Double dValeur = 1;

            if (_modeDePose == eModeDePose.Tranchee)
                if (_blindage != eBlindage.S)
                {
                    dValeur = dRetrait[_retrait-1];
                }

            return dValeur;
        }

        /// <summary>
        /// 8 × stiffness × (1 - 0.3²) / soil modulus minus ovalisation coefficient over projection
        /// coefficient, both computed at the shoring-reduced bedding angle. The sign is compared as
        /// &gt; 0 in CalculPoseEnTranchée and CalculerLesConstantes, but as ≥ 0 in
        /// SollicitationsHauteurRemblaiSupérieureA80.
        /// </summary>
        private Double CalculCritèreDeRigidité()
        {           
            Double dI = CalculInfluenceDuGéotextile();
            Double dDegres = AngleDePose(Divers.eUnitAngle.uaRadian);

            CalculCoefficientMinorateurDuAuBlindageEtASonRetrait(ref dDegres);
            Double dFK = CalculCoefficientDOvalisation(dDegres);
            Double dK = CalculDuCoefficientDeProjection(dDegres);

            return 8 * _classeDeRigidite * ((1 - Math.Pow(this.CoefficientDePoissonDuSol, 2)) / dI) - dFK / dK;
        }

        /// <summary>
        /// Water pressure at the pipe axis, 10 × (water height + radius). For example, a height of
        /// 1.5 with a 500 mm pipe gives 10 × 1.75 = 17.5; a height of 0, or one below minus the
        /// radius, gives 0.
        /// </summary>
        private Double CalculPressionHydrostatique()
        {
            Double dValeur = 0; // en MPa

            Double rayon = Divers.CUtil.ConvUnit(_diametreExterieur , Divers.eUnit.unitMillimeter, Divers.eUnit.unitMeter) / 2;

            if (_iSnappePhreatique)
            {
                if (_hauteurNappePhreatique != 0)
                {
                    if (_hauteurNappePhreatique >= -rayon)
                    {
                        dValeur = 10 * (_hauteurNappePhreatique + rayon);
                    }
                }
            }
            return dValeur;
        }

        /// <summary>
        /// Moment coefficient for the pipe's own effluent, a function of half the bedding angle; it
        /// divides by its sine.
        /// </summary>
        private Double CalculCoefficientDeMomentEffluent(Double dAnglePose)
        {
            Double dValeur;
            Double dAngle = dAnglePose / 2;
            Double dSinAngle = Math.Sin(dAngle);
            Double dCosAngle = Math.Cos(dAngle);
            dValeur = (dAngle * dSinAngle / 2) + 3 * dCosAngle / 4 + dAngle / (4 * dSinAngle);
            dValeur = dValeur + Math.Pow(dSinAngle, 2) / 3 + 0.5 - Math.PI * dSinAngle / 2;
            return dValeur;
        }

        /// <summary>
        /// Moment coefficient for soil and surface loads, again in half the bedding angle and
        /// divided by π.
        /// </summary>
        private Double CalculCoefficientDeMomentRemblaiEtChargesExploitation(Double anglePose)
        {
            Double dValeur;
            Double dAngle = anglePose / 2;
            Double dSinAngle = Math.Sin(dAngle);
            Double dCosAngle = Math.Cos(dAngle);

            dValeur = dAngle * dSinAngle / 2 + 3 * dCosAngle / 4 + dAngle / (4 * dSinAngle);
            dValeur = dValeur + 3 * Math.PI / 8;
            dValeur = dValeur - Math.Pow(dCosAngle, 2) / 3 - Math.PI * dSinAngle / 2;
            dValeur = dValeur / Math.PI;
            return dValeur;
        }

        /// <summary>
        /// Mean vertical pressure from a set of rectangular wheel loads on a 1 m length of pipe
        /// with the width of the outer diameter, at the cover depth. Each wheel contributes through
        /// two closed-form integrals whose totals are averaged and then spread over the diameter.
        /// </summary>
        private Double CalculeSystemeChargeRèglementaire(ObroTix.Données.DimensionnementCanalisation.CChargesQuelconques.CParamChargesQuelconques[] aCharges, int iNbrRoues)
        {
            Double dlimderremb = 0, dpepc, dpepc1, dpepc2;
            Double d_u, d_v;
            Double d_e;

            // Every length here is in centimetres: u is the cover depth, e is the outer diameter
            // (the loaded strip width) and v is fixed at 100.
            d_u = Divers.CUtil.ConvUnit(_hauteurDecouverture, Divers.eUnit.unitMeter, Divers.eUnit.unitCentimeter) + dlimderremb;
            d_v = Divers.CUtil.ConvUnit(_diametreExterieur, Divers.eUnit.unitMillimeter, Divers.eUnit.unitCentimeter); //longueur du tuyau=e
            d_e = d_v;
            d_v = 100;
            dpepc = dpepc1 = dpepc2 = 0;

            for (int k = 0; k < iNbrRoues; k++)
            {
                Double dA, dB, dP, dLx, dLy;

                dA = aCharges[k].A;
                dB = aCharges[k].B;
                dP = aCharges[k].P;
                dLx = aCharges[k].Lx + dA / 2;
                // Offsets from each wheel's reference corner to the rectangle centre; the x offset
                // adds half of A, and the y offset is measured from the far side B.
                dLy = dB - (aCharges[k].Ly + dB / 2);

                double A2 = 0;
                    
                for (int i = 0; i < 4; i++)
                {
                    double B2 = 0;
                    double ytmp = 0;
                  
                    ytmp = dLy + 3 * d_v / 2;
                    
                    // Two passes evaluate the formula at Ly + v/2 (sign +1) and Ly - v/2 (sign
                    // -1), giving the integral over the 1 m strip.
                    for (int j = 2; j > 0; j--)
                    {
                        ytmp = ytmp - d_v;
                        double v1, v2, v3, v4;
                        v1 = (dLx + d_e / 2) * ytmp * Math.Atan(((dLx + d_e / 2) * ytmp) / d_u / Math.Sqrt(Math.Pow(dLx + d_e / 2, 2) + Math.Pow(ytmp, 2) + Math.Pow(d_u, 2)));
                        v2 = (dLx - d_e / 2) * ytmp * Math.Atan(((dLx - d_e / 2) * ytmp) / d_u / Math.Sqrt(Math.Pow(dLx - d_e / 2, 2) + Math.Pow(ytmp, 2) + Math.Pow(d_u, 2)));
                        v3 = d_u * Math.Sqrt(Math.Pow(dLx + d_e / 2, 2) + Math.Pow(ytmp, 2) + Math.Pow(d_u, 2));
                        v4 = d_u * Math.Sqrt(Math.Pow(dLx - d_e / 2, 2) + Math.Pow(ytmp, 2) + Math.Pow(d_u, 2));
                        B2 = B2 + Math.Pow(-1, j) * (v1 - v2 + v3 - v4);
                    }
                    // Reflections across the load rectangle make the four passes cover the four
                    // quadrant combinations of Lx and Ly. After them, Lx is back to its start but
                    // Ly is still reflected.
                    switch (i)
                    {
                        case 0:
                            dLx = dA - dLx;
                            break;
                        case 1:
                            dLy = dB - dLy;
                            break;
                        case 2:
                            dLx = dA - dLx;
                            break;
                        default:
                            break;

                    }
                  
                    A2 = A2 + B2;
                }
                // Scales the integral by P/(2π·A·B) and by the wheel's dynamic factor Lambda.
                Double dPep1tmp = A2 * dP / (2 * Math.PI * dA * dB);
                dPep1tmp = dPep1tmp * aCharges[k].Lambda; // On applique le fameux coeff dynamique!!
            
                A2 = 0;
                // Undoes the single Ly reflection left by the first loop, so the second formula
                // starts from the same offsets.
                dLy = dB - dLy;
                for (int i = 0; i < 4; i++)
                {
                    double B2 = 0;
                    double ytmp;
                    ytmp = 0;
                    ytmp = dLy + 3 * d_v / 2;
                    for (int j = 2; j > 0; j--)
                    {
                        ytmp = ytmp - d_v;
                        double r1, r2, r3;
                        double a1, a2, a3, a4;
                        r1 = Math.Sqrt(Math.Pow(dLx + d_e / 2, 2) + Math.Pow(d_u, 2));
                        r2 = Math.Sqrt(Math.Pow(dLx - d_e / 2, 2) + Math.Pow(d_u, 2));
                        r3 = Math.Sqrt(Math.Pow(ytmp, 2) + Math.Pow(d_u, 2));

                        a1 = ytmp * (2 * Math.Pow(dLx + d_e / 2, 2) + Math.Pow(d_u, 2)) / 2 / r1 * Math.Atan(ytmp / r1);
                        a2 = ytmp * (2 * Math.Pow(dLx - d_e / 2, 2) + Math.Pow(d_u, 2)) / 2 / r2 * Math.Atan(ytmp / r2);
                        a3 = (dLx + d_e / 2) * (2 * Math.Pow(ytmp, 2) + Math.Pow(d_u, 2)) / 2 / r3 * Math.Atan((dLx + d_e / 2) / r3);
                        a4 = (dLx - d_e / 2) * (2 * Math.Pow(ytmp, 2) + Math.Pow(d_u, 2)) / 2 / r3 * Math.Atan((dLx - d_e / 2) / r3);
                        
                        B2 = B2 + Math.Pow(-1, j) * (a1 - a2 + a3 - a4);
                    }
                    switch (i)
                    {
                        case 0:
                            dLx = dA - dLx;
                            break;
                        case 1:
                            dLy = dB - dLy;
                            break;
                        case 2:
                            dLx = dA - dLx;
                            break;
                        default:
                            break;
                    }

                    A2 = A2 + B2;
                }
                Double dPep2tmp = A2 * dP / (2 * Math.PI * dA * dB);
                dPep2tmp = dPep2tmp * aCharges[k].Lambda;
                dpepc1 = dpepc1 + dPep1tmp;
                dpepc2 = dpepc2 + dPep2tmp;
                // Running mean of the two formulas' totals; after the last wheel, it covers every
                // wheel.
                dpepc = (dpepc1 + dpepc2) / 2;
            }
            // Dividing by the diameter in centimetres turns the load on the strip into a pressure.
            return dpepc / d_e;
        }

        /// <summary>
        /// Ring moment from wheel loads. The diameter is cut into 19 strips, the pressure on each
        /// symmetric pair of strips is summed over every wheel, and each increment is weighted by
        /// the support and crown coefficients at that strip's angle; the larger total is kept.
        /// </summary>
        private Double CalculeMomentSystèmeChargeRèglementaire(ObroTix.Données.DimensionnementCanalisation.CChargesQuelconques.CParamChargesQuelconques[] aCharges, int iNbrRoues, Double pepudl, Double dAnglePose)
        {
            Double dV = Divers.CUtil.ConvUnit(_diametreExterieur, Divers.eUnit.unitMillimeter, Divers.eUnit.unitCentimeter);
            Double _dl = 0;
            Double _h = Divers.CUtil.ConvUnit(_hauteurDecouverture, Divers.eUnit.unitMeter, Divers.eUnit.unitCentimeter) + _dl;
            int i = 10;
            // Strip width is the diameter over 2i - 1 = 19; the spread depth zeta is 1.25 times
            // the cover in centimetres.
            Double _l = Divers.CUtil.ConvUnit(_diametreExterieur, Divers.eUnit.unitMillimeter, Divers.eUnit.unitCentimeter) / (2 * i - 1);
            Double zeta = 1.25 * _h;
            Double dAngle = dAnglePose/2;
            Double angle = Math.PI/2;

            Double itmpzeta = 0;
            Double itmpz =0;
            Double ia =0;
            Double ib =0;

            for (int k = i; k > 0; k--)
            {	
                Double xtmp = (k-1)* _l;
                // The angle is asin((2k - 1)/19). For the outermost strip that ratio is 1, so the
                // angle keeps its initial value of π/2.
                if(k!=i)angle = Math.Atan((2.0*k-1)/(2.0*i-1)/Math.Sqrt(1-Math.Pow((2.0*k-1)/(2.0*i-1),2)));
		        Double v =0;

                for(int j =0;j<iNbrRoues;j++)
                {
                    Double _P;
                    Double _FA;
                    Double _FB;
                    Double _FLx;
                    Double _FLxSym;
                    Double _FLy;
                    Double PepHalf;

                    _P = aCharges[j].P * aCharges[j].Lambda;
                    _FA = aCharges[j].A;
                    _FB = aCharges[j].B;
                    _FLx = aCharges[j].Lx - xtmp;
                    _FLxSym = aCharges[j].Lx + xtmp;
                    _FLy = aCharges[j].Ly;
                    // Averages the load at the strips on both sides of the axis, at Lx - x and Lx
                    // + x.
                    PepHalf = ((PT(_P,_FA,_FB,_h,_FLx,_FLy,_l,zeta)+PT(_P,_FA,_FB,_h,_FLxSym,_FLy,_l,zeta))/2);
                    v = v + PepHalf;
		        }
		        // Only the increase over the previous strip's total is weighted, so each pressure
		        // slice enters the sums once.
		        ia = v-ib;
                Double _pepc;

                _pepc = CalculDesChargesDeSurfaceRépartie() ;

		        // On the first, outermost strip, the spread permanent load and pepudl (0 from
		        // CalculMomentBc) are added.
		        if(k==i) ia = ia + (_pepc + pepudl);
		        itmpzeta = itmpzeta +(KAppui(angle,dAngle)*ia);
		        itmpz = itmpz+(KCle(angle,dAngle)*ia);
                ib = v;
            }

            Double resultat1;
            // Keeps the larger of the support and crown sums, multiplies by 100, and then by da²/4
            // with da the outer diameter in metres.
            resultat1 =  ((Math.Max(itmpzeta, itmpz)*100));
            Double _da;
            _da = Divers.CUtil.ConvUnit(_diametreInterieur + 2 * _epaisseurDeCalcul, Divers.eUnit.unitMillimeter, Divers.eUnit.unitMeter);
            resultat1 = resultat1 * (Math.Pow(_da, 2) / 4);
            return resultat1;
        }

        /// <summary>
        /// Moment coefficient at the crown for a load at angle dt with half bedding angle a0demi;
        /// both sines are divisors, so neither angle may be 0.
        /// </summary>
        private double KCle(Double dt, Double a0demi)
        { 
            return Math.Sin(dt) / Math.PI * ((dt * Math.Sin(dt) / 2) + 3*Math.Cos(dt) / 4 + dt / (4 * Math.Sin(dt)) - Math.Pow(Math.Cos(dt),2) / 3 - Math.PI *Math.Sin(dt) / 2)
                + Math.Sin(dt) / Math.PI * ((a0demi * Math.Sin(a0demi) / 2) + 3*Math.Cos(a0demi) / 4 + a0demi / (4*Math.Sin(a0demi)) + Math.Pow(Math.Cos(a0demi),2) / 3);
        }


        /// <summary>
        /// Moment coefficient at the support, with the roles of dt and a0demi swapped compared with
        /// KCle.
        /// </summary>
        private double KAppui(Double dt, Double a0demi)
        {   
            return Math.Sin(dt) / Math.PI * ((a0demi * Math.Sin(a0demi) / 2) + 3*Math.Cos(a0demi) / 4 + a0demi / (4* Math.Sin(a0demi)) - Math.Pow(Math.Cos(a0demi),2) / 3 - Math.PI * Math.Sin(a0demi) / 2)
                + Math.Sin(dt) / Math.PI * ((dt * Math.Sin(dt) / 2) + 3*Math.Cos(dt) / 4 + dt / (4*Math.Sin(dt)) + Math.Pow(Math.Cos(dt),2) / 3);
        }

        /// <summary>
        /// Load of one wheel on a window dx wide and dy long placed at offset (lxtmp, lytmp). It
        /// averages two closed-form integrals and divides by the wheel and window areas.
        /// </summary>
        private double PT(double prt, double da, double db, double z , double lxtmp , double lytmp, double dx, double dy)
        {
        
            double px = lxtmp + (da-dx)/2;
            double py = lytmp + (db-dy)/2;
            double gx = lxtmp + (da+dx)/2;
            double gy = lytmp + (db+dy)/2;
            return (prt / (2 * Math.PI * da * db * dx * dy)) * ((PT3(da, db, z, px, py, gx, gy) + PT4(da, db, z, px, py, gx, gy))) / 2;
        }
        
        private double PT3(double da, double db ,double z ,double px,double py,double gx,double gy)
        {
            // Inclusion–exclusion over the four corners of the wheel footprint: (0,0) and (A,B)
            // add, while (A,0) and (0,B) subtract.
            return P3(0,0,z ,px,py,gx,gy)-P3(da,0,z ,px,py,gx,gy)-P3(0,db,z ,px,py,gx,gy)+P3(da,db,z ,px,py,gx,gy);
        }

        /// <summary>
        /// First closed form; z is a divisor inside every arctangent, so the depth must be
        /// non-zero.
        /// </summary>
        private double P3(double da,double db,double z, double px,double py,double gx,double gy)
        {
		    return z*Math.Sqrt(Math.Pow(gx-da,2)+Math.Pow(gy-db,2)+Math.Pow(z,2))+
		    z*Math.Sqrt(Math.Pow(px-da,2)+Math.Pow(py-db,2)+Math.Pow(z,2))-
		    z*Math.Sqrt(Math.Pow(gx-da,2)+Math.Pow(py-db,2)+Math.Pow(z,2))-
		    z*Math.Sqrt(Math.Pow(px-da,2)+Math.Pow(gy-db,2)+Math.Pow(z,2))+
		    (gx-da)*(gy-db)*Math.Atan((gx-da)*(gy-db)/(z*Math.Sqrt(Math.Pow(gx-da,2)+Math.Pow(gy-db,2)+Math.Pow(z,2))))+
		    (px-da)*(py-db)*Math.Atan((px-da)*(py-db)/(z*Math.Sqrt(Math.Pow(px-da,2)+Math.Pow(py-db,2)+Math.Pow(z,2))))-
		    (gx-da)*(py-db)*Math.Atan((gx-da)*(py-db)/(z*Math.Sqrt(Math.Pow(gx-da,2)+Math.Pow(py-db,2)+Math.Pow(z,2))))-
		    (px-da)*(gy-db) * Math.Atan((px-da)*(gy-db)/(z*Math.Sqrt(Math.Pow(px-da,2)+Math.Pow(gy-db,2)+Math.Pow(z,2))));
        }
        
        private Double PT4(Double da ,Double db , Double z , Double px ,Double py, Double gx , Double gy)
        {
            return P4(0, 0, z, px, py, gx, gy) - P4(da, 0, z, px, py, gx, gy) - P4(0, db, z, px, py, gx, gy) + P4(da, db, z, px, py, gx, gy);
        }
        
        /// <summary>
        /// Second closed form, combined the same way by PT4.
        /// </summary>
        private Double P4(double da , double db ,double z ,double px , double py , double gx , double gy)
        {
		    return   (gy - db) * (2*Math.Pow(gx-da,2)+Math.Pow(z,2))/(2 *Math.Sqrt(Math.Pow(gx-da,2)+Math.Pow(z,2)))*Math.Atan((gy-db)/Math.Sqrt(Math.Pow(gx-da,2)+Math.Pow(z,2)))+
	          (py - db) * (2*Math.Pow(px-da,2)+Math.Pow(z,2))/(2 *Math.Sqrt(Math.Pow(px-da,2)+Math.Pow(z,2)))*Math.Atan((py-db)/Math.Sqrt(Math.Pow(px-da,2)+Math.Pow(z,2)))-
	          (py - db) * (2*Math.Pow(gx-da,2)+Math.Pow(z,2)) /(2 *Math.Sqrt(Math.Pow(gx-da,2)+Math.Pow(z,2)))*Math. Atan((py-db)/Math.Sqrt(Math.Pow(gx-da,2)+Math.Pow(z,2)))- 
	          (gy - db) * (2*Math.Pow(px-da,2)+Math.Pow(z,2))/(2 *Math.Sqrt(Math.Pow(px-da,2)+Math.Pow(z,2)))*Math.Atan((gy-db)/Math.Sqrt(Math.Pow(px-da,2)+Math.Pow(z,2)))+
	          (gx - da) * (2*Math.Pow(gy-db,2)+Math.Pow(z,2))/(2 *Math.Sqrt(Math.Pow(gy-db,2)+Math.Pow(z,2)))*Math.Atan((gx-da)/Math.Sqrt(Math.Pow(gy-db,2)+Math.Pow(z,2)))+
	          (px - da) * (2*Math.Pow(py-db,2)+Math.Pow(z,2))/(2 *Math.Sqrt(Math.Pow(py-db,2)+Math.Pow(z,2)))*Math.Atan((px-da)/Math.Sqrt(Math.Pow(py-db,2)+Math.Pow(z,2)))-
	          (px - da) * (2*Math.Pow(gy-db,2)+Math.Pow(z,2)) /(2 *Math.Sqrt(Math.Pow(gy-db,2)+Math.Pow(z,2)))*Math.Atan((px-da)/Math.Sqrt(Math.Pow(gy-db,2)+Math.Pow(z,2)))-
	          (gx - da) * (2*Math.Pow(py-db,2)+Math.Pow(z,2)) /(2 *Math.Sqrt(Math.Pow(py-db,2)+Math.Pow(z,2)))*Math.Atan((gx-da)/Math.Sqrt(Math.Pow(py-db,2)+Math.Pow(z,2)));
        }

        /// <summary>
        /// Calcul de la pression due aux charges d'exploitation. Le résultat
        /// est exprimé en MPa
        /// </summary>
        /// <returns></returns>
        private Double CalculDeLaPressionDueAuxChargesDeSurface()
        {
            // Only traffic loads produce a pressure here; without them the result is 0, and a
            // negative Bc result is clamped to 0.
            Double dValeur = 0;
            // On regarde si il s'agit de charges roulantes
            if (_iSchargesRoulantes)
                dValeur = Math.Max(dValeur, CalculChargeBc());

            return dValeur;
        }

        /// <summary>
        /// Calcul du moment dû aux charges de surface. Le résultat est exprimé en Nm/m
        /// </summary>
        /// <returns></returns>
        private Double CalculMomentDuAuxChargesDeSurface(Double dAnglePose)
        {
            Double dValeur = 0;
            // On regarde si il s'agit de charges roulantes
            if (_iSchargesRoulantes)
                dValeur = Math.Max(dValeur, CalculMomentBc(dAnglePose));

            return dValeur;
        }

        /// <summary>
        /// The pressure out value is the larger of the traffic and permanent loads (at least 0)
        /// plus the spread permanent load. The moment out value is always left at 0.
        /// </summary>
        public void CalculDesChargesDeSurface(out Double pressionDueAuxChargesDExploitation, out Double momentDuAuxChargesRoulantes)
        {
            pressionDueAuxChargesDExploitation = momentDuAuxChargesRoulantes = 0;
		    Double dPC = CalculDesChargesDeSurfaceRépartie(); // en Mpa
		    Double dPT = CalculDeLaPressionDueAuxChargesDeSurface();// en Mpa
		    Double dPG = _chargesPermanentes;
		    Double maxp = 0;

            maxp = Math.Max(maxp, dPT);
            maxp = Math.Max(maxp, dPG);

            // For example, Bc = 8 and permanent = 10 (spread value 5.49) give max(0, 8, 10) + 5.49
            // = 15.49.
            pressionDueAuxChargesDExploitation = maxp + dPC;
        }

        /// <summary>
	    ///Calcul du moment généré par la pression extérieure
	    /// </summary>
	    /// <param name="pep"></param>
	    /// <param name="pgene"></param>
	    /// <param name="dAnglePose"></param>
        private Double CalculMomentDuALaPressionSurLaCanalisation(Double pep, Double pgene, Double dAnglePose)
        {
            // KAppui at π/2 times the summed pressures times da²/4, with da = inner diameter + 2 ×
            // thickness, in metres.
            Double dValeur = 0;
            Double dAngle = dAnglePose / 2;
            Double da = Divers.CUtil.ConvUnit(_diametreInterieur + 2 * _epaisseurDeCalcul, Divers.eUnit.unitMillimeter, Divers.eUnit.unitMeter);

            dValeur = KAppui(Math.PI / 2, dAngle);
            dValeur = dValeur * (pgene + pep) * Math.Pow(da, 2) / 4;
            return dValeur;
        }

        /// <summary>
        /// Calcul de la charge permanente répartie au niveau de la canalisation.
        /// </summary>
        private Double CalculDesChargesDeSurfaceRépartie()
        {
            // In a trench, the permanent load decays as e^(-0.3·h/b); for example 10 with h = 2
            // and b = 1 gives about 5.49. An embankment (width 0) keeps the full value.
            Double dPG = _chargesPermanentes;
            Double mu = 0.15;
            Double h = _hauteurDecouverture;
            Double l = _largeurDeTranchee;

            //On répartit que s'il s'agit d'une tranchée et non d'un remblai;
            if (l> 0)
            {
                dPG = dPG * Math.Exp(-2 * mu * (h / l));
            }
            return dPG;
        }

        /// <summary>
        ///  Calcul de la charge Bc pour définir la valeur de Pm avec sa fonction d'ordre
        /// </summary>
        private Double CalculChargeBc()
        {
            int iNbrRoues;
            // Builds the fixed Bc wheel set each time it is called and integrates it with
            // CalculeSystemeChargeRèglementaire.
            var tabChargesQuelconques = CaractérisationChargeBc(out iNbrRoues);
            return CalculeSystemeChargeRèglementaire(tabChargesQuelconques, iNbrRoues);
        }

        /// <summary>
        ///  Calcul du moment dû à la charge Bc
        /// </summary>
        private Double CalculMomentBc(double dAnglePose)
        {
            Double dMomentBc = 0;
            int iNbrRoues;
            var tabChargesQuelconques = CaractérisationChargeBc(out iNbrRoues);
            dMomentBc = CalculeMomentSystèmeChargeRèglementaire(tabChargesQuelconques, iNbrRoues, 0, dAnglePose);
            return dMomentBc;
        }

        /// <summary>
        /// Définition de la charge BC et de ses caractéristiques
        /// </summary>
        /// <param name="iNbrRoues"></param>
        /// <returns></returns>
        private ObroTix.Données.DimensionnementCanalisation.CChargesQuelconques.CParamChargesQuelconques[] CaractérisationChargeBc(out int iNbrRoues)
        {
            // Twelve wheels: indices 0 to 7 are 25 × 25 with P = 6000, and indices 8 to 11 are 20
            // × 20 with P = 3000. Lambda starts at 1.0 for every wheel.
            iNbrRoues = 12;
            ObroTix.Données.DimensionnementCanalisation.CChargesQuelconques.CParamChargesQuelconques[] tabChargesQuelconques = new ObroTix.Données.DimensionnementCanalisation.CChargesQuelconques.CParamChargesQuelconques[iNbrRoues];
            int i;
            for (i = 0; i < iNbrRoues; i++)
            {
                tabChargesQuelconques[i] = new ObroTix.Données.DimensionnementCanalisation.CChargesQuelconques.CParamChargesQuelconques();
                tabChargesQuelconques[i].Lambda = 1.0;
            }
            for (i = 0; i < 8; i++)
            {
                tabChargesQuelconques[i].A = 25.0;
                tabChargesQuelconques[i].B = 25.0;
                tabChargesQuelconques[i].P = 6000.0;
            }
            for (i= 8; i < iNbrRoues; i++)
            {
                tabChargesQuelconques[i].A = 20.0;
                tabChargesQuelconques[i].B = 20.0;
                tabChargesQuelconques[i].P = 3000.0;
            }

            
            // Only some wheels get Lx or Ly here; the rest keep whatever the
            // CParamChargesQuelconques constructor gives them.
            tabChargesQuelconques[1].Lx = 
		    tabChargesQuelconques[3].Lx = 
		    tabChargesQuelconques[10].Lx = 50.0;
		    
		    tabChargesQuelconques[4].Lx = 
		    tabChargesQuelconques[5].Lx = 
		    tabChargesQuelconques[8].Lx = 200.0;
		    
		    tabChargesQuelconques[6].Lx = 
		    tabChargesQuelconques[7].Lx = 
		    tabChargesQuelconques[11].Lx = 250.0;
		    
		    tabChargesQuelconques[2].Ly = 
		    tabChargesQuelconques[3].Ly = 
		    tabChargesQuelconques[5].Ly = 
		    tabChargesQuelconques[6].Ly = 150.0;
		    
		    tabChargesQuelconques[8].Ly = 
		    tabChargesQuelconques[9].Ly = 
		    tabChargesQuelconques[10].Ly = 
		    tabChargesQuelconques[11].Ly = 450.0;
		    
		    // Wheels 0, 2 and 9 carry a dynamic factor of 1.6 instead of 1.0.
		    tabChargesQuelconques[0].Lambda = 
		    tabChargesQuelconques[2].Lambda = 
		    tabChargesQuelconques[9].Lambda = 1.6;
		    
		    return tabChargesQuelconques;
        }

        #region RigiditéCoussinetableAnnulaire

        /// <summary>
        /// Valeur de la rigidité annulaire spécifique instantanée
        /// </summary>
        public Double RigiditéAnnulaireSpécifiqueInstantanée
        {
            get {
                Double _dRigiditéAnnulaireSpécifiqueInstantanée = 0;
                _dRigiditéAnnulaireSpécifiqueInstantanée = _classeDeRigidite;
                return _dRigiditéAnnulaireSpécifiqueInstantanée;
                }
        }

        /// <summary>
        /// Valeur de la rigidité annulaire spécifique différée
        /// </summary>
        public Double RigiditéAnnulaireSpécifiqueDifférée
        {
            get { 
                    Double _dRigiditéAnnulaireSpécifiqueDifférée = 0;
                    // For example, stiffness 8000 with a creep coefficient of 0.4 gives 3200.
                    _dRigiditéAnnulaireSpécifiqueDifférée = RigiditéAnnulaireSpécifiqueInstantanée * _coefficientDeFluage;
                    return _dRigiditéAnnulaireSpécifiqueDifférée;
                }
        }
        #endregion
        /// <summary>
        /// Soil modulus over 8 × (1 - 0.09) × deferred stiffness; for example 2500 / (7.28 × 4) ≈
        /// 85.9.
        /// </summary>
        public Double IndiceDeRigiditéRelativeALongTerme
        {
            get
            {
                 double mu = 0.3; // coeff de poisson
                 return CalculInfluenceDuGéotextile() / (8 * (1-Math.Pow(mu, 2)) * RigiditéAnnulaireSpécifiqueDifférée);
            }
        }

        public Double IndiceDeRigiditéRelativeACourtTerme
        {
            get
            {
                 double mu = 0.3; // coeff de poisson
                 return CalculInfluenceDuGéotextile() / (8 * (1-Math.Pow(mu, 2)) * RigiditéAnnulaireSpécifiqueInstantanée);
            }
        }

        /// <summary>
        /// The partial factor is fixed at 1.2. A positive rigidity criterion fixes both wave counts
        /// at 2; otherwise each count is searched from its own relative stiffness index.
        /// </summary>
        public void CalculerLesConstantes(out int nombreDOndes, out int nombreDOndesI, out double coefficientDeSecuritePartiel)
        {
            double d_CritereRigidite; // Pour vérifier si il faut faire le calcul
            
            d_CritereRigidite = CalculCritèreDeRigidité();

            coefficientDeSecuritePartiel = 1.2;
            nombreDOndes = (d_CritereRigidite > 0) ? 2 : CalculNombreDOndes(IndiceDeRigiditéRelativeALongTerme);
            nombreDOndesI = (d_CritereRigidite > 0) ? 2 : CalculNombreDOndes(IndiceDeRigiditéRelativeACourtTerme);
        }

        /// <summary>
        /// Picks the wave count from 2 to 10 that minimises n² - 1 + I/(n² - 1). For example, I =
        /// 100 gives 36.3, 20.5 and 21.7 for n = 2, 3 and 4, so 3 is returned; if no value falls
        /// below 100, 0 is returned.
        /// </summary>
        private int CalculNombreDOndes(double dIndice)
        {
            //Recherche de la valeur présentant le risque minimum
            double d_valeur,
                d_valeur2;
            d_valeur = 100;
            int iResult = 0;

            for (int i = 2; i <= 10; i++)
            {
                d_valeur2 = Math.Pow(i, 2) - 1 + dIndice / (Math.Pow(i, 2) - 1);
                if (d_valeur2 < d_valeur)
                {
                    d_valeur = d_valeur2;
                    iResult = i;
                }
            }
            return iResult;
        }

        /// <summary>
        /// Computes every stored result in one pass. It does so in order: wave counts, surface
        /// loads, effluent moment, ELU moments and stresses, service moment, instantaneous and
        /// deferred ovalisation, then strains. It runs only from the constructors, after the
        /// bedding angle is set.
        /// </summary>
        private void SollicitationsHauteurRemblaiSupérieureA80()
        {
            int iValeursRecup;
            int iValeursRecup2;
            double dValeursRecup;

            CalculerLesConstantes(out iValeursRecup, out iValeursRecup2, out dValeursRecup);

            // Récupération des charges de surface
            double dCharges_d_surface;
            double dMomentBc;

            // Retour classique entre paramètres variables passés et récupérés
            CalculDesChargesDeSurface(out dCharges_d_surface, out dMomentBc);

            int _n, _n2;
            double _ki, _Es, _I, _di, _d, _Ka0, _Kp0, _Pep, _PHIremb, _Phibis, _Kpprim, _prtr, _mu, _pc, _Flf;
            double _Sigmaf1, _Sigmaf2, _gamaM, _nu, _E, _Kov;
            double _mefEffluent, _mefELU, _mefELULT, _mefELUCT, _mef, _mefLT;
            double _contrainte, _contrainteLT, _contrainteCT;
            double _ovalisationRemblai, _ovalisationDefaut, _ovalisationInst, _ovalisationD;
            double _allmcterme, _allmlterme;

            _n = iValeursRecup;
            _n2 = iValeursRecup2;
            _ki = IndiceDeRigiditéRelativeACourtTerme;
            _Es = RigiditéAnnulaireSpécifiqueInstantanée;
            _I = RigiditéAnnulaireSpécifiqueDifférée;
            _di = _diametreInterieur; // en mm
            // Mean diameter (inner diameter + one thickness) in metres. The surface-load moment
            // routines use inner diameter + two thicknesses instead.
            _d = Divers.CUtil.ConvUnit(_diametreInterieur + _epaisseurDeCalcul, Divers.eUnit.unitMillimeter, Divers.eUnit.unitMeter);
            _Ka0 = CalculCoefficientDeMomentEffluent(_angleDePose);
            _Kp0 = CalculCritèreDeRigidité();
            _Pep = PressionMoyenneELU();
            _PHIremb = PressionVerticale();
            _Phibis = PressionMoyenneDEtreinte();
            _Kpprim = CalculCoefficientDeMomentRemblaiEtChargesExploitation(_angleDePose);
            // _prtr holds the factored mean surrounding pressure, not the crown pressure from
            // CalculPRTR; _Pep is the factored vertical pressure.
            _prtr = PressionMoyenneDEtreinteU();
            _mu = CalculCoefficientDePressionHorizontale();
            _pc = Divers.CUtil.ConvUnit(_defautInitialDeForme, Divers.eUnit.unitMillimeter, Divers.eUnit.unitMeter);
            _Flf = IndiceDeRigiditéRelativeALongTerme;
            _Sigmaf2 = PressionCritiqueDeFlambementLongTerme();
            _gamaM = dValeursRecup;
            _nu = CoefficientDePoissonDuSol;
            _E = CalculInfluenceDuGéotextile();
            _Kov = CalculCoefficientDOvalisation(_angleDePose);

            _mefELU = _mefELULT = _mefELUCT = 0;
            _contrainte = _contrainteLT = _contrainteCT = 0;
            _allmcterme = _allmlterme = 0;

            // Pression critique de flambement à court terme
            _Sigmaf1 = 8 * (Math.Pow(_n2, 2) - 1 + _ki / (Math.Pow(_n2, 2) - 1)) * _Es;

            // Moment dû à l'effluent
            _mefEffluent = 0;
            // The effluent moment is included only for inner diameters of at least 1000 mm; below
            // that it stays 0.
            if (_di >= 1000)
            {
                _mefEffluent = 0.0625 * _Ka0 * 10 * Math.Pow(_di / 1000, 2) * _d;
                _mefEffluent = _mefEffluent / (1 + _ki / 9 - (_prtr - 10 * _di / 2000) / (24 * _Es));
                _momentDuALEffluent = _mefEffluent;
            }

            // Moments à l'ELU
            if (_Kp0 >= 0)
            {
                _mefELU = _Pep * (Math.Pow(_d, 2) / 4) * (_Kpprim - _mu / 4) / (1 + _ki / 9 - _prtr / 24 / _Es);
                _mefELU = _mefELU + 4 * (Math.Pow(_n2, 2) - 1) * (_prtr / (_Sigmaf1 - _prtr)) * _pc * _d * _Es;
                _mefELU = _mefELU + _gamaa * _mefEffluent;
            }
            else
            {
                _mefELULT = _Pep * (Math.Pow(_d, 2) / 4) * (_Kpprim - _mu / 4) / (1 + _Flf / 9 - _prtr / 24 / _I);
                _mefELULT = _mefELULT + 4 * (Math.Pow(_n, 2) - 1) * (_prtr / (_Sigmaf2 - _prtr)) * _pc * _d * _I;
                _mefELULT = _mefELULT + _gamaa * _mefEffluent;

                _mefELUCT = _Pep * (Math.Pow(_d, 2) / 4) * (_Kpprim - _mu / 4) / (1 + _ki / 9 - _prtr / 24 / _Es);
                _mefELUCT = _mefELUCT + 4 * (Math.Pow(_n2, 2) - 1) * (_prtr / (_Sigmaf1 - _prtr)) * _pc * _d * _Es;
                _mefELUCT = _mefELUCT + _gamaa * _mefEffluent;
            }

            // Contraintes
            if (_Kp0 >= 0)
            {
                // 6M/e² with e in metres, divided by 1000 and multiplied by 1.2. For example, M =
                // 100 and e = 10 mm give 6 × 100 / 1e-4 / 1000 × 1.2 = 7200.
                _contrainte = 6 * _mefELU / Math.Pow(_epaisseurDeCalcul / 1000, 2) / 1000 * _gamaM;
            }
            else
            {
                _contrainteLT = 6 * _mefELULT / Math.Pow(_epaisseurDeCalcul / 1000, 2) / 1000 * _gamaM;
                _contrainteCT = 6 * _mefELUCT / Math.Pow(_epaisseurDeCalcul / 1000, 2) / 1000 * _gamaM;
            }

            // On les majore par le coefficient d'amplification de contrainte
            _contrainte = _contrainte * _coefficientDamplificationDeContrainte;
            _contrainteLT = _contrainteLT * _coefficientDamplificationDeContrainte;
            _contrainteCT = _contrainteCT * _coefficientDamplificationDeContrainte;

            // Moment d'ovalisation
            if (_Kp0 >= 0)
            {
                _mef = _PHIremb * (Math.Pow(_d, 2) / 4) * (_Kpprim - _mu / 4) / (1 + _ki / 9 - _Phibis / 24 / _Es);
                _mef = _mef + 4 * (Math.Pow(_n2, 2) - 1) * (_Phibis / (_Sigmaf1 - _Phibis)) * _pc * _d * _Es;
                _mef = _mef + _mefEffluent; // On ajoute la part due à l'effluent
                _momentDOvalisationDeLaCanalisation = _mef;
            }
            else
            {
                _mefLT = _PHIremb * (Math.Pow(_d, 2) / 4) * (_Kpprim - _mu / 4) / (1 + _Flf / 9 - _Phibis / 24 / _I);
                _mefLT = _mefLT + 4 * (Math.Pow(_n, 2) - 1) * (_Phibis / (_Sigmaf2 - _Phibis)) * _pc * _d * _I;
                _mefLT = _mefLT + _mefEffluent; // On ajoute la part due à l'effluent
                _momentDOvalisationDeLaCanalisation = _mefLT;
            }

            // Ovalisation instantanée (en %)
            _ovalisationRemblai = _PHIremb * (_Kov - _mu / 12) / (8 * _Es + _E / 9 / (1 - Math.Pow(_nu, 2)) - _Phibis / 3);
            // Growth of the initial defect near buckling; for example, a pressure ratio of 0.2
            // gives 2 × (1/0.8 - 1) = 0.5 times defect over diameter.
            _ovalisationDefaut = 2 * (1 / (1 - _Phibis / _Sigmaf1) - 1) * _pc / _d;
            _ovalisationInst = _ovalisationRemblai + _ovalisationDefaut;
            _ovalisationInst = 100 * _ovalisationInst;

            // Ovalisation différée (en %)
            _ovalisationRemblai = _PHIremb * (_Kov - _mu / 12) / (8 * _I + _E / 9 / (1 - Math.Pow(_nu, 2)) - _Phibis / 3);
            _ovalisationDefaut = 2 * (1 / (1 - _Phibis / _Sigmaf2) - 1) * _pc / _d;
            _ovalisationD = _ovalisationRemblai + _ovalisationDefaut;
            _ovalisationD = 100 * _ovalisationD;

            // Allongements
            if (_Kp0 >= 0)
            {
                // Bending strain M·e/(2·d³·S), with e in metres; the long-term strain is filled
                // only in the split branch.
                _allmcterme = _mefELU * (_epaisseurDeCalcul / 1000) / (Math.Pow(_d, 3) * _Es * 2);
            }
            else
            {
                _allmcterme = _mefELUCT * (_epaisseurDeCalcul / 1000) / (Math.Pow(_d, 3) * _Es * 2);
                _allmlterme = _mefELULT * (_epaisseurDeCalcul / 1000) / (Math.Pow(_d, 3) * _I * 2);
            }

            _momentDOvalisationDeLaCanalisationELU = _mefELU;
            _momentDOvalisationDeLaCanalisationELUACourtTerme = _mefELUCT;
            _momentDOvalisationDeLaCanalisationELUALongTerme = _mefELULT;

            _ovalisationCanalisation = 0;
            // These receive the deferred components, because the instantaneous ones were
            // overwritten by the deferred step.
            _ovalisationCanalisation1 = _ovalisationRemblai;
            _ovalisationCanalisation2 = _ovalisationDefaut;
            _ovalisationCanalisationMax = 0;
            _ovalisationCanalisationMaxD = 0;
            _ovalisationCanalisationTot = 0;
            _ovalisationCanalisationExpl = 0;
            _ovalisationCanalisationMaxTot = 0;
            _ovalisationCanalisationMaxExpl = 0;
            _ovalisationCanalisationInst = _ovalisationInst;
            _ovalisationCanalisationInstExpl = 0;
            _ovalisationCanalisationInstTot = 0;
            _ovalisationCanalisationD = _ovalisationD;
            _ovalisationCanalisationDExpl = 0;
            _ovalisationCanalisationDTot = 0;

            _contrainteMaximale = _contrainte;
            _contrainteCalculéeELUCourtTerme = _contrainteCT;
            _contrainteCalculéeELULongTerme = _contrainteLT;

            _allongementAdmissibleACourtTerme = _allmcterme;
            _allongementAdmissibleALongTerme = _allmlterme;

            _allongementLimite = 0;
        }

    }
}
