/*
 * Serializable data read by the drawings: pipe sizes in CParamCana, which the drawings convert
 * from millimetres, laying width and height in CParamPose, in metres, and the water table in
 * CParamNappe. CCanalisation creates all three parts when it is constructed.
 */
using System;

namespace AffichageCana
{
    [Serializable]
    public class CCanalisation
    {
        public CParamCana ParamCana = new CParamCana();
        public CParamPose ParamPose = new CParamPose();
        public CParamNappe ParamNappe = new CParamNappe();
    }

    [Serializable]
    public class CParamCana
    {
        public double DiamInt { get; set; }
        public double DiamExt { get; set; }
        public double Epaisseur { get; set; }
    }

    [Serializable]
    public class CParamPose
    {
        public eTypeDePose TypeDePose { get; set; }
        public double Largeur { get; set; }
        public double Hauteur { get; set; }
        /// <summary>
        /// No laying type and zero width and height, which the drawings replace with generic
        /// values.
        /// </summary>
        public CParamPose()
        {
            TypeDePose = eTypeDePose.tpAucune;
            Largeur = 0;
            Hauteur = 0;
        }
    }

    [Serializable]
    public class CParamNappe
    {
        public bool IsNappe { get; set; }
        public double Hauteur { get; set; }
    }
}
