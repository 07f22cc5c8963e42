/*
 * Holds a pipe sizing's surface-load settings as serializable objects: one container with a part
 * for each kind of load, each part keeping its own values. All parts except
 * CChargesCirculationTramway inherit a lazily created list of key/page quality entries. Each part
 * offers Compare, an equality check that returns false at the first differing field, and EstActif,
 * which reports whether its values call for that load. The container chains both over its parts.
 * Its constructor writes fire-truck defaults into the 12-slot arrays that each CChargesQuelconques
 * builds when it is created.
 */
using System;
using System.Collections.Generic;

namespace ObroTix.Données.DimensionnementCanalisation
{
    /// <summary>
    /// Pairs a key string with a page number. The constructor overwrites both field defaults.
    /// </summary>
    [Serializable]
    public class CInfoQualité
    {
        private string strClé = string.Empty;
        private int iPage = 0;

        public CInfoQualité(string strMaClé, int iMaPage)
        {
            strClé = strMaClé;
            iPage = iMaPage;
        }
        public string Clé
        {
            get { return strClé; }
            set { strClé = value; }
        }

        public int Page
        {
            get { return iPage; }
            set { iPage = value; }
        }
    }

    /// <summary>
    /// Every part is created by a field initializer, so each property is non-null unless a caller
    /// assigns null. Compare and EstActif dereference the parts without checks.
    /// </summary>
    [Serializable]
	public class CParamètresChargesDeSurface 
	{
		private CChargesRèglementaires oChargesRèglementaires = new CChargesRèglementaires();
		private CChargeDeSurfaceRépartie oChargeDeSurfaceRépartie = new CChargeDeSurfaceRépartie();
		private CChargesFerroviaires oChargesFerroviaires = new CChargesFerroviaires();
		private CChargesVoiesDeTramway oChargesVoiesDeTramway = new CChargesVoiesDeTramway();
		private CChargesQuelconques oChargesFourgonPompeTonneAvecPoinconnement = new CChargesQuelconques();
		private CChargesQuelconques oChargesFourgonPompeTonneSansPoinconnement = new CChargesQuelconques();
		private CChargesCirculationTramway oChargesCirculationTramway = new CChargesCirculationTramway();
		private CChargesQuelconques oChargesQuelconques = new CChargesQuelconques();
		private CPressionSurLaCanalisation oPressionSurLaCanalisation = new CPressionSurLaCanalisation();

		//Résultat du calcul
		private bool m_bVérificationOk = true;
		/// <summary>
		/// Defaults to true and is part of Compare, so two sets of equal loads with different
		/// results are not equal.
		/// </summary>
		public bool VérificationOk
		{
			get{return m_bVérificationOk;}
			set {m_bVérificationOk = value;}
		}


		/// <summary>
		/// Writes defaults into slots of the 12 built by CChargesQuelconques. Slot 0 alone is set
		/// for the one-wheel case, and slots 0 to 3 for the four-wheel case, matching NbrRoues. In
		/// the four-wheel case the (Lx, Ly) pairs (0,0), (0,2.35), (-3.8,0) and (-3.8,2.35) are the
		/// corners of a 3.8 by 2.35 rectangle. The P values there sum to 15998. Unset slots keep A,
		/// B, Lx, Ly and P at 0 and Lambda at 1.
		/// </summary>
		public CParamètresChargesDeSurface()
		{
			/// Données par défaut
			/// FourgonPompeTonneAvecPoinconnement
			oChargesFourgonPompeTonneAvecPoinconnement.NbrRoues = 1;
			oChargesFourgonPompeTonneAvecPoinconnement.ChargeQuelconque[0].A = 0.45;
			oChargesFourgonPompeTonneAvecPoinconnement.ChargeQuelconque[0].B = 0.45;
			oChargesFourgonPompeTonneAvecPoinconnement.ChargeQuelconque[0].Lx = 0;
			oChargesFourgonPompeTonneAvecPoinconnement.ChargeQuelconque[0].Ly = 0;
			oChargesFourgonPompeTonneAvecPoinconnement.ChargeQuelconque[0].P = 16000;
			oChargesFourgonPompeTonneAvecPoinconnement.ChargeQuelconque[0].Lambda = 1;

			/// FourgonPompeTonneSansPoinconnement
			oChargesFourgonPompeTonneSansPoinconnement.NbrRoues = 4;
			oChargesFourgonPompeTonneSansPoinconnement.ChargeQuelconque[0].A = 0.2;
			oChargesFourgonPompeTonneSansPoinconnement.ChargeQuelconque[0].B = 0.2;
			oChargesFourgonPompeTonneSansPoinconnement.ChargeQuelconque[0].Lx = 0;
			oChargesFourgonPompeTonneSansPoinconnement.ChargeQuelconque[0].Ly = 0;
			oChargesFourgonPompeTonneSansPoinconnement.ChargeQuelconque[0].P = 5333;
			oChargesFourgonPompeTonneSansPoinconnement.ChargeQuelconque[0].Lambda = 1.6;

			oChargesFourgonPompeTonneSansPoinconnement.ChargeQuelconque[1].A = 0.2;
			oChargesFourgonPompeTonneSansPoinconnement.ChargeQuelconque[1].B = 0.2;
			oChargesFourgonPompeTonneSansPoinconnement.ChargeQuelconque[1].Lx = 0;
			oChargesFourgonPompeTonneSansPoinconnement.ChargeQuelconque[1].Ly = 2.35;
			oChargesFourgonPompeTonneSansPoinconnement.ChargeQuelconque[1].P = 5333;
			oChargesFourgonPompeTonneSansPoinconnement.ChargeQuelconque[1].Lambda = 1.6;

			oChargesFourgonPompeTonneSansPoinconnement.ChargeQuelconque[2].A = 0.2;
			oChargesFourgonPompeTonneSansPoinconnement.ChargeQuelconque[2].B = 0.2;
			oChargesFourgonPompeTonneSansPoinconnement.ChargeQuelconque[2].Lx = -3.8;
			oChargesFourgonPompeTonneSansPoinconnement.ChargeQuelconque[2].Ly = 0;
			oChargesFourgonPompeTonneSansPoinconnement.ChargeQuelconque[2].P = 2666;
			oChargesFourgonPompeTonneSansPoinconnement.ChargeQuelconque[2].Lambda = 1;

			oChargesFourgonPompeTonneSansPoinconnement.ChargeQuelconque[3].A = 0.2;
			oChargesFourgonPompeTonneSansPoinconnement.ChargeQuelconque[3].B = 0.2;
			oChargesFourgonPompeTonneSansPoinconnement.ChargeQuelconque[3].Lx = -3.8;
			oChargesFourgonPompeTonneSansPoinconnement.ChargeQuelconque[3].Ly = 2.35;
			oChargesFourgonPompeTonneSansPoinconnement.ChargeQuelconque[3].P = 2666;
			oChargesFourgonPompeTonneSansPoinconnement.ChargeQuelconque[3].Lambda = 1;
		}

		public CChargesRèglementaires ChargesRèglementaires
		{
			get{return oChargesRèglementaires;}
			set{oChargesRèglementaires = value;}
		}

		public CChargeDeSurfaceRépartie ChargeDeSurfaceRépartie
		{
			get{return oChargeDeSurfaceRépartie;}
			set{oChargeDeSurfaceRépartie = value;}
		}

		public CChargesFerroviaires ChargesFerroviaires
		{
			get{return oChargesFerroviaires;}
			set{oChargesFerroviaires = value;}
		}

		public CChargesVoiesDeTramway ChargesVoiesDeTramway
		{
			get{return oChargesVoiesDeTramway;}
			set{oChargesVoiesDeTramway = value;}
		}

		public CChargesQuelconques ChargesFourgonPompeTonneAvecPoinconnement
		{
			get{return oChargesFourgonPompeTonneAvecPoinconnement;}
			set{oChargesFourgonPompeTonneAvecPoinconnement = value;}
		}

		public CChargesQuelconques ChargesFourgonPompeTonneSansPoinconnement
		{
			get{return oChargesFourgonPompeTonneSansPoinconnement;}
			set{oChargesFourgonPompeTonneSansPoinconnement = value;}
		}

		public CChargesCirculationTramway ChargesCirculationTramway
		{
			get{return oChargesCirculationTramway;}
			set{oChargesCirculationTramway = value;}
		}

		public CChargesQuelconques ChargesQuelconques
		{
			get{return oChargesQuelconques;}
			set{oChargesQuelconques = value;}
		}

		public CPressionSurLaCanalisation PressionSurLaCanalisation
		{
			get{return oPressionSurLaCanalisation;}
			set{oPressionSurLaCanalisation = value;}
		}

		/// <summary>
		/// Compares the parts in a fixed order and then VérificationOk, returning false at the
		/// first mismatch. A null oTest, or a null part on either side, raises
		/// NullReferenceException.
		/// </summary>
		public bool Compare(CParamètresChargesDeSurface oTest)
		{
			if (!ChargeDeSurfaceRépartie.Compare(oTest.ChargeDeSurfaceRépartie))
				return false;
			else if (!ChargesFerroviaires.Compare(oTest.ChargesFerroviaires))
				return false;
			else if (!ChargesVoiesDeTramway.Compare(oTest.ChargesVoiesDeTramway))
				return false;
			else if (!ChargesCirculationTramway.Compare(oTest.ChargesCirculationTramway))
				return false;
			else if (!ChargesFourgonPompeTonneAvecPoinconnement.Compare(oTest.ChargesFourgonPompeTonneAvecPoinconnement))
				return false;
			else if (!ChargesFourgonPompeTonneSansPoinconnement.Compare(oTest.ChargesFourgonPompeTonneSansPoinconnement))
				return false;
			else if (!ChargesQuelconques.Compare(oTest.ChargesQuelconques))
				return false;
			else if (!ChargesRèglementaires.Compare(oTest.ChargesRèglementaires))
				return false;
			else if (!PressionSurLaCanalisation.Compare(oTest.PressionSurLaCanalisation))
				return false;
			else if (VérificationOk != oTest.VérificationOk)
				return false;
			else
				return true;
		}

        /// <summary>
        /// True when any of the six parts listed here reports active. The two fire-truck load sets
        /// and CChargesCirculationTramway are not consulted.
        /// </summary>
        public bool EstActif()
        {
            bool b = false;
            if (oChargesRèglementaires.EstActif() || oChargeDeSurfaceRépartie.EstActif() || oChargesFerroviaires.EstActif() || oChargesVoiesDeTramway.EstActif() || oChargesQuelconques.EstActif() || oPressionSurLaCanalisation.EstActif())
                b = true;
            return b;
        }
	}
    /// <summary>
    /// Shared base for the load parts. The getter rebuilds the list when it has been set to null,
    /// so reading ADataQualité never yields null.
    /// </summary>
    [Serializable]
    public class CArrayListInfoQualité
    {
        List<CInfoQualité> listDataQualité = new List<CInfoQualité>();
        public List<CInfoQualité> ADataQualité
        {
            get
            {
                if (listDataQualité == null)
                {
                    listDataQualité = new List<CInfoQualité>();
                }
                return listDataQualité;
            }
            set { listDataQualité = value; }
        }
    }
	/// <summary>
	/// Seven independent flags, all false by default.
	/// </summary>
	[Serializable]
	public class CChargesRèglementaires: CArrayListInfoQualité
	{
		public bool SystèmeBc
		{
			get {return m_bSystèmeBc;}
			set {m_bSystèmeBc = value;}
		}
		public bool SystèmeBt
		{
			get {return m_bSystèmeBt;}
			set {m_bSystèmeBt = value;}
		}
		public bool SystèmeBr
		{
			get {return m_bSystèmeBr;}
			set {m_bSystèmeBr = value;}
		}
		public bool SystèmeMc120
		{
			get {return m_bSystèmeMc120;}
			set {m_bSystèmeMc120 = value;}
		}
		public bool SystèmeTandem
		{
			get {return m_bSystèmeTandem;}
			set {m_bSystèmeTandem = value;}
		}
		public bool SystèmeTandemPlusUDL
		{
			get {return m_bSystèmeTandemPlusUDL;}
			set {m_bSystèmeTandemPlusUDL = value;}
		}
		public bool EssieuSimple
		{
			get {return m_bEssieuSimple;}
			set {m_bEssieuSimple = value;}
		}

		private bool m_bSystèmeBc = false;
		private bool m_bSystèmeBt = false;
		private bool m_bSystèmeBr = false;
		private bool m_bSystèmeMc120 = false;
		private bool m_bSystèmeTandem = false;
		private bool m_bSystèmeTandemPlusUDL = false;
		private bool m_bEssieuSimple = false;

        /// <summary>
        /// True as soon as any one of the seven flags is set.
        /// </summary>
        public bool EstActif()
        {
            bool b = false;
            if (SystèmeBc || SystèmeBr || SystèmeBt || SystèmeMc120 || SystèmeTandem || SystèmeTandemPlusUDL || EssieuSimple)
                b = true;
            return b;
        }

		/// <summary>
		/// Checks every flag, so two objects are equal only when all seven flags match.
		/// </summary>
		public bool Compare(CChargesRèglementaires oTest)
		{
			if (EssieuSimple != oTest.EssieuSimple)
				return false;
			else if (SystèmeBc != oTest.SystèmeBc)
				return false;
			else if (SystèmeBr != oTest.SystèmeBr)
				return false;
			else if (SystèmeBt != oTest.SystèmeBt)
				return false;
			else if (SystèmeMc120 != oTest.SystèmeMc120)
				return false;
			else if (SystèmeTandem != oTest.SystèmeTandem)
				return false;
			else if (SystèmeTandemPlusUDL != oTest.SystèmeTandemPlusUDL)
				return false;
			else
				return true;
		}
	}
    /// <summary>
    /// A single value. Zero means the load is absent.
    /// </summary>
    [Serializable]
    public class CChargeDeSurfaceRépartie : CArrayListInfoQualité
    {
        private double m_dChargeDeSurfaceRépartie = 0;
        public double ChargeDeSurfaceRépartie
        {
            get { return m_dChargeDeSurfaceRépartie; }
            set { m_dChargeDeSurfaceRépartie = value; }
        }

        /// <summary>
        /// Uses an exact double comparison, so any nonzero value, including a negative one, counts
        /// as active.
        /// </summary>
        public bool EstActif()
        {
            return ChargeDeSurfaceRépartie != 0;
        }

        public bool Compare(CChargeDeSurfaceRépartie oTest)
        {
            if (ChargeDeSurfaceRépartie != oTest.ChargeDeSurfaceRépartie)
                return false;
            else
                return true;
        }
    }
	/// <summary>
	/// Defaults to one loaded track with a 3.75 spacing and zero tracks and pressure. Activation is
	/// an explicit flag rather than derived from the values.
	/// </summary>
	[Serializable]
	public class CChargesFerroviaires : CArrayListInfoQualité
	{
		private eTypeChargeFerroviaire m_eTypeChargeFerroviaire = eTypeChargeFerroviaire.tcfConvoiTypeUIC;
		private eStructureDesVoies m_eStructureDesVoies = eStructureDesVoies.ndvUneVoieChargée;
		private double m_dEntraxeDesVoies = 3.75;
		private int m_iNombreDeVoies = 0;
		private double m_dPressionUniformeDeSurface = 0;
		private bool m_bIsActif = false;

		public eTypeChargeFerroviaire TypeChargeFerroviaire
		{
			get{return m_eTypeChargeFerroviaire;}
			set{m_eTypeChargeFerroviaire = value;}
		}
		public eStructureDesVoies StructureDesVoies
		{
			get{return m_eStructureDesVoies;}
			set{m_eStructureDesVoies = value;}
		}
		public double EntraxeDesVoies
		{
			get{return m_dEntraxeDesVoies;}
			set{m_dEntraxeDesVoies = value;}
		}
		public int NombreDeVoies
		{
			get{return m_iNombreDeVoies;}
			set{m_iNombreDeVoies = value;}
		}
		public double PressionUniformeDeSurface
		{
			get{return m_dPressionUniformeDeSurface;}
			set{m_dPressionUniformeDeSurface = value;}
		}
		public bool IsActif
		{
			get{return m_bIsActif;}
			set{m_bIsActif = value;}
		}


        /// <summary>
        /// Depends only on IsActif, independently of NombreDeVoies or PressionUniformeDeSurface.
        /// </summary>
        public bool EstActif()
        {
            return IsActif;
        }
		/// <summary>
		/// All six fields take part, compared with exact equality, doubles included.
		/// </summary>
		public bool Compare(CChargesFerroviaires oTest)
		{
			if (EntraxeDesVoies != oTest.EntraxeDesVoies)
				return false;
			else if (IsActif != oTest.IsActif)
				return false;
			else if (NombreDeVoies != oTest.NombreDeVoies)
				return false;
			else if (PressionUniformeDeSurface != oTest.PressionUniformeDeSurface)
				return false;
			else if (StructureDesVoies != oTest.StructureDesVoies)
				return false;
			else if (TypeChargeFerroviaire != oTest.TypeChargeFerroviaire)
				return false;
			else
				return true;
		}
	}
	/// <summary>
	/// A set of up to 12 point loads, with NbrRoues giving the count in use and IsActif switching
	/// the set on.
	/// </summary>
	[Serializable]
	public class CChargesQuelconques : CArrayListInfoQualité
	{
		/// <summary>
		/// One load entry. Every value starts at 0 except Lambda, which starts at 1.
		/// </summary>
		[Serializable]
		public class CParamChargesQuelconques
		{
			private double m_dA = 0.0;
			public double A
			{
				get{return m_dA;}
				set{m_dA = value;}
			}

			private double m_dB = 0.0;
			public double B
			{
				get{return m_dB;}
				set{m_dB = value;}
			}

			private double m_dLx = 0.0;
			public double Lx
			{
				get{return m_dLx;}
				set{m_dLx = value;}
			}

			private double m_dLy = 0.0;
			public double Ly
			{
				get{return m_dLy;}
				set{m_dLy = value;}
			}

			private double m_dP = 0.0;
			public double P
			{
				get{return m_dP;}
				set{m_dP = value;}
			}

			private double m_dLambda = 1.0;
			public double Lambda
			{
				get{return m_dLambda;}
				set{m_dLambda = value;}
			}

			/// <summary>
			/// Exact equality on all six values, so entries differing by any rounding are unequal.
			/// </summary>
			public bool Compare(CParamChargesQuelconques oTest)
			{
				if (A != oTest.A)
					return false;
				else if (B != oTest.B)
					return false;
				else if (Lambda != oTest.Lambda)
					return false;
				else if (Lx != oTest.Lx)
					return false;
				else if (Ly != oTest.Ly)
					return false;
				else if (P != oTest.P)
					return false;
				else
					return true;

			}
		}

		private CParamChargesQuelconques[] m_oChargeQuelconque = null;
		private int m_iNbrRoues = 1;
		private bool m_bIsActif = false;

		/// <summary>
		/// Fills all 12 slots with fresh entries so that indexing up to 11 never meets null.
		/// </summary>
		public CChargesQuelconques()
		{
			m_oChargeQuelconque = new CParamChargesQuelconques[12];
			for (int i = 0 ; i < 12 ; i ++)
				m_oChargeQuelconque[i] = new CParamChargesQuelconques();
		}
		/// <summary>
		/// The setter accepts an array of any length, and Compare treats arrays of different
		/// lengths as unequal.
		/// </summary>
		public CParamChargesQuelconques[] ChargeQuelconque
		{
			get{return m_oChargeQuelconque;}
			set{m_oChargeQuelconque = value;}
		}
		public int NbrRoues
		{
			get{return m_iNbrRoues;}
			set{m_iNbrRoues = value;}
		}
		/// <summary>
		/// Reading with NbrRoues at 0 clears the stored flag, and the clear only happens on a read.
		/// Example: set IsActif true, set NbrRoues to 0, read IsActif (false), then set NbrRoues to
		/// 2; IsActif stays false until set again.
		/// </summary>
		public bool IsActif
		{
			get
            {
                if (m_iNbrRoues == 0)
                    m_bIsActif = false;
                return m_bIsActif;
            }
			set{m_bIsActif = value;}
		}

        public bool EstActif()
        {
            return IsActif;
        }

		/// <summary>
		/// Every slot is compared, including slots beyond NbrRoues. Setting i to Length ends the
		/// loop at the first mismatch. IsActif is read on both objects here, so a zero NbrRoues
		/// clears that object's flag as a side effect.
		/// </summary>
		public bool Compare(CChargesQuelconques oTest)
		{
			bool b = true;
			if (ChargeQuelconque.Length== oTest.ChargeQuelconque.Length)
			{
				for (int i = 0 ; i < ChargeQuelconque.Length ; i++)
				{
					if (!ChargeQuelconque[i].Compare(oTest.ChargeQuelconque[i]))
					{
						b = false;
						i = ChargeQuelconque.Length;
					}
				}
				if (b)
				{
					if (IsActif != oTest.IsActif)
						return false;
					else if (NbrRoues != oTest.NbrRoues)
						return false;
					else
						return true;
				}
				else
					return false;
			}
			else
				return false;
		}
	}

    /// <summary>
    /// A single pressure value. Zero means no pressure is applied.
    /// </summary>
    [Serializable]
    public class CPressionSurLaCanalisation : CArrayListInfoQualité
    {
        private double m_dPressionSurLaCanalisation = 0;
        public double PressionSurLaCanalisation
        {
            get { return m_dPressionSurLaCanalisation; }
            set { m_dPressionSurLaCanalisation = value; }
        }

        public bool EstActif()
        {
            return PressionSurLaCanalisation != 0;
        }

        public bool Compare(CPressionSurLaCanalisation oTest)
        {
            if (PressionSurLaCanalisation != oTest.PressionSurLaCanalisation)
                return false;
            else
                return true;
        }
    }

	/// <summary>
	/// FourgonPompeTonneAvecPoinconnement defaults to true but only chooses a variant; Compare uses
	/// it, while EstActif does not.
	/// </summary>
	[Serializable]
	public class CChargesVoiesDeTramway: CArrayListInfoQualité
	{
		private bool m_bFourgonPompeTonne = false;
		private bool m_bFourgonPompeTonneAvecPoinconnement = true;
		private bool m_bCirculationTramway = false;
		
		public bool FourgonPompeTonne
		{
			get {return m_bFourgonPompeTonne;}
			set {m_bFourgonPompeTonne = value;}
		}
		public bool FourgonPompeTonneAvecPoinconnement
		{
			get {return m_bFourgonPompeTonneAvecPoinconnement;}
			set {m_bFourgonPompeTonneAvecPoinconnement = value;}
		}
		public bool CirculationTramway
		{
			get {return m_bCirculationTramway;}
			set {m_bCirculationTramway = value;}
		}

		public bool Compare(CChargesVoiesDeTramway oTest)
		{
			if (FourgonPompeTonne != oTest.FourgonPompeTonne)
				return false;
			else if (FourgonPompeTonneAvecPoinconnement != oTest.FourgonPompeTonneAvecPoinconnement)
				return false;
			else if (CirculationTramway != oTest.CirculationTramway)
				return false;
			else
				return true;
		}

        /// <summary>
        /// Active when either the fire-truck load or the tram traffic load is selected.
        /// </summary>
        public bool EstActif()
        {
            bool b = false;
            if (m_bFourgonPompeTonne || m_bCirculationTramway)
                b = true;
            return b;
        }

	}

	/// <summary>
	/// Unlike the other parts, this one does not derive from CArrayListInfoQualité, so it carries
	/// no quality list.
	/// </summary>
	[Serializable]
	public class CChargesCirculationTramway
	{
		private bool m_bDéfinirCaractéristiquesChargement = false;
		private double m_dP = 0;
		private double m_dE = 0;
		private double m_dDelta = 0;
		private double m_dPressionSurLaCanalisation = 0;

		public bool DéfinirCaractéristiquesChargement
		{
			get{return m_bDéfinirCaractéristiquesChargement;}
			set{m_bDéfinirCaractéristiquesChargement = value;}
		}
		public double P
		{
			get{return m_dP;}
			set{m_dP = value;}
		}
		public double E
		{
			get{return m_dE;}
			set{m_dE = value;}
		}
		public double Delta
		{
			get{return m_dDelta;}
			set{m_dDelta = value;}
		}
		public double PressionSurLaCanalisation
		{
			get{return m_dPressionSurLaCanalisation;}
			set{m_dPressionSurLaCanalisation = value;}
		}

        /// <summary>
        /// Active when the explicit flag is set or the pressure is nonzero. P, E and Delta alone do
        /// not make it active.
        /// </summary>
        public bool EstActif()
        {
            bool b = false;
            if (m_bDéfinirCaractéristiquesChargement || m_dPressionSurLaCanalisation != 0)
                b = true;
            return b;
        }

		/// <summary>
		/// Compares all five values, the doubles with exact equality.
		/// </summary>
		public bool Compare(CChargesCirculationTramway oTest)
		{
			if (DéfinirCaractéristiquesChargement != oTest.DéfinirCaractéristiquesChargement)
				return false;
			else if (P != oTest.P)
				return false;
			else if (E != oTest.E)
				return false;
			else if (Delta != oTest.Delta)
				return false;
			else if (PressionSurLaCanalisation != oTest.PressionSurLaCanalisation)
				return false;
			else
				return true;
		}

	}
}
