/*
 * Draws a pipe laid in a trench with sloped walls: a six-point hatched ground profile, a plain
 * line closing the trench top, the pipe on the trench's centre line with its top at the laying
 * depth, the metric scale, and the B and H dimensions. Dessiner picks real or default sizes and
 * sets m_dLargeur and m_dHauteur, which CalculerPointTerrain and CalculerPositionCentreTuyau then
 * read, so they must be set first. PictureBox must be assigned before Dessiner is called, since
 * the constructor does not set it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AffichageCana.DessinCanalisation
{
    [Serializable]
    public class CDessinPoseEnTranchee : CDessinBase
    {
        /// <summary>
        /// Fraction of the outer diameter between the pipe bottom and the trench bottom: the trench
        /// bottom lies at height plus 1.25 diameters.
        /// </summary>
        double RAPPORT_FOND_DE_FOUILLE = 0.25;
        /// <summary>
        /// Each wall shifts horizontally by 1 − 0.9 = 0.1 of the full trench depth, so the trench
        /// narrows toward the bottom.
        /// </summary>
        double PENTE_TALUS_PAROIS = 0.9;

        /// <summary>
        /// Trench width and height in metres used for the layout: the ParamPose values or the
        /// generic ones set by Dessiner.
        /// </summary>
        private double m_dLargeur = 0;
        private double m_dHauteur = 0;

        public CDessinPoseEnTranchee(Size pBoxLength, Pen oPenLT, Pen oPenTT, Pen oPenT, CCanalisation oCana)
        {
            ClasseDonnées = oCana;
            PenLigneTerrain = oPenLT;
            PenTraitTerrain = oPenTT;
            PenTuyau = oPenT;
        }

        public override void Dessiner(Graphics g)
        {
            g.Clear(PictureBox.BackColor);
            AffichageGénérique = false;

            double dDiamètreExtérieur = (ClasseDonnées.ParamCana.DiamExt == 0 || ForcerGénérique) ? 360 : ClasseDonnées.ParamCana.DiamExt;
            double dDiamètreIntérieur = (ClasseDonnées.ParamCana.DiamInt == 0 || ForcerGénérique) ? 300 : ClasseDonnées.ParamCana.DiamInt;
            double dEpaisseur = (ClasseDonnées.ParamCana.Epaisseur == 0 || ForcerGénérique) ? 30 : ClasseDonnées.ParamCana.Epaisseur;

            double dDiametreExt = CDivers.ConvUnit(dDiamètreExtérieur, eUnit.unitMillimeter, eUnit.unitMeter);
            double dDiametreInt = CDivers.ConvUnit(dDiamètreIntérieur, eUnit.unitMillimeter, eUnit.unitMeter);

            m_dLargeur = ClasseDonnées.ParamPose.Largeur;
            m_dHauteur = ClasseDonnées.ParamPose.Hauteur;
            // Any missing width, height, diameter or thickness makes the drawing generic. Only a
            // missing width or height is replaced (both are when ForcerGénérique): the width by
            // the diameter plus 400 mm and the height by twice the diameter, converted to metres,
            // which gives 760 mm and 720 mm with the 360 mm default.
            if (!(m_dLargeur != 0 && m_dHauteur != 0 && ClasseDonnées.ParamCana.DiamExt != 0 && ClasseDonnées.ParamCana.Epaisseur != 0) || ForcerGénérique)
            {
                AffichageGénérique = true;
                if (m_dLargeur == 0 || ForcerGénérique) m_dLargeur = CDivers.ConvUnit(dDiamètreExtérieur + 400, eUnit.unitMillimeter, eUnit.unitMeter);
                if (m_dHauteur == 0 || ForcerGénérique) m_dHauteur = CDivers.ConvUnit(dDiamètreExtérieur * 2, eUnit.unitMillimeter, eUnit.unitMeter);
            }

            double dRapportEchelle, dX, dY;
            Point[] pointT = CalculerPointTerrain(out dRapportEchelle, out dX, out dY);
            if (m_dHauteur != 0 || m_dLargeur != 0)
            {
                DessinerTerrain(g, pointT, PenLigneTerrain, PenTraitTerrain);
                // Closes the trench top from the left to the right ground point, without hatching.
                g.DrawLine(PenLigneTerrain, pointT[1], pointT[4]);
            }

            int iDiamètreExtérieur = (int)(CDivers.ConvUnit(dDiamètreExtérieur, eUnit.unitMillimeter, eUnit.unitMeter) * dRapportEchelle);
            int iDiamètreIntérieur = (int)(CDivers.ConvUnit(dDiamètreIntérieur, eUnit.unitMillimeter, eUnit.unitMeter) * dRapportEchelle);
            int iEpaisseur = (int)(CDivers.ConvUnit(dEpaisseur, eUnit.unitMillimeter, eUnit.unitMeter) * dRapportEchelle);

            DessinerTuyau(
                g,
                PenTuyau,
                CalculerPositionCentreTuyau(dRapportEchelle, dX, dY),
                iDiamètreExtérieur,
                iEpaisseur);
            DessinerEchelleMétrique(g, dX, dY, pointT[pointT.GetLength(0) - 1].X - pointT[0].X, dRapportEchelle);

            Point pntCentre = CalculerPositionCentreTuyau(dRapportEchelle, dX, dY);
            // B is measured between the two walls at the pipe-top height: points 1–2 form the left
            // wall and 4–3 the right wall.
            DessinerRappelB(
                g,
                pntCentre,
                iDiamètreExtérieur,
                pointT[1],
                pointT[2],
                pointT[3],
                pointT[4]);
            // H starts at the trench's right top corner; its vertical lies midway between that
            // corner and the drawing's right end.
            DessinerRappelH(
                g,
                pntCentre,
                iDiamètreExtérieur,
                pointT[4],
                pointT[5],
                "H",
                CotéDessin.Droite);
        }

        /// <summary>
        /// The PictureBox mid-width is also the trench's centre line, because the profile is
        /// symmetric and the drawing is centred; the centre lies half a diameter below depth
        /// m_dHauteur.
        /// </summary>
        private Point CalculerPositionCentreTuyau(double dRapportEchelle, double dX, double dY)
        {
            double dDiamètreExtérieur = (ClasseDonnées.ParamCana.DiamExt == 0 || ForcerGénérique) ? 360 : ClasseDonnées.ParamCana.DiamExt;
            double dEpaisseur = (ClasseDonnées.ParamCana.Epaisseur == 0 || ForcerGénérique) ? 30 : ClasseDonnées.ParamCana.Epaisseur;

            Point pntCentre;
            pntCentre = new Point();
            double dDiametreExt = CDivers.ConvUnit(dDiamètreExtérieur, eUnit.unitMillimeter, eUnit.unitMeter);
            pntCentre.X = PictureBox.Width / 2;
            pntCentre.Y = (int)(dY + ((m_dHauteur + (dDiametreExt / 2)) * dRapportEchelle));
            return pntCentre;
        }

        /// <summary>
        /// Builds the trench profile in metres from the top-left: ground to half the width, left
        /// wall down, bottom, right wall up, and ground to the right edge. With width 0.76, height
        /// 0.72 and diameter 0.36, dPente is 0.072 and dPenteF 0.045, giving X values 0, 0.38,
        /// 0.497, 1.167, 1.284 and 1.664 and a bottom at 1.17. The trench is then 0.904 wide at the
        /// top and 0.67 at the bottom.
        /// </summary>
        private Point[] CalculerPointTerrain(out double dRapportEchelle, out double dX, out double dY)
        {
            double dPente; double dPenteF;
            double dHauteur = m_dHauteur;
            double dLargeur = m_dLargeur;
            double dDiamètreExtérieur = (ClasseDonnées.ParamCana.DiamExt == 0 || ForcerGénérique) ? 360 : ClasseDonnées.ParamCana.DiamExt;
            double dEpaisseur = (ClasseDonnées.ParamCana.Epaisseur == 0 || ForcerGénérique) ? 30 : ClasseDonnées.ParamCana.Epaisseur;

            double dDiametreExt = CDivers.ConvUnit(dDiamètreExtérieur, eUnit.unitMillimeter, eUnit.unitMeter);
            double dEpais = CDivers.ConvUnit(dEpaisseur, eUnit.unitMillimeter, eUnit.unitMeter);
            
            DPoint[] pointDess = new DPoint[6];

            dPente = dHauteur * (1 - PENTE_TALUS_PAROIS);
            dPenteF = dDiametreExt * (1 + RAPPORT_FOND_DE_FOUILLE) * (1 - PENTE_TALUS_PAROIS);
            double dCoteMoitieLargeur = dLargeur / 2;

            pointDess[0] = new DPoint(0, 0);
            pointDess[1] = new DPoint(dCoteMoitieLargeur, 0);
            pointDess[2] = new DPoint(dCoteMoitieLargeur + dPente + dPenteF, dHauteur + (dDiametreExt * (1 + RAPPORT_FOND_DE_FOUILLE)));
            pointDess[3] = new DPoint(dCoteMoitieLargeur + dPente + dLargeur - dPenteF, pointDess[2].Y);
            pointDess[4] = new DPoint(dCoteMoitieLargeur + dLargeur + 2 * dPente, 0);
            pointDess[5] = new DPoint((2 * dLargeur) + (2 * dPente), 0);

            // Define real dimension of the drawing

            double dRealWidth = pointDess[5].X;
            double dRealHeight = pointDess[2].Y + MargeFondDeFouille;

            // Compute the ratio of dimensions
            dRapportEchelle = (FacteurPourMarge * PictureBox.Width) / dRealWidth;
            double dCoeffMaxH = (FacteurPourMarge * PictureBox.Height) / dRealHeight;

            // Get the min of ratios
            dRapportEchelle = (dRapportEchelle < dCoeffMaxH) ? dRapportEchelle : dCoeffMaxH;

            // Compute definitive dimensions
            dX = (PictureBox.Width - (dRealWidth * dRapportEchelle)) / 2;
            dY = (PictureBox.Height - (dRealHeight * dRapportEchelle)) / 2;

            Point[] pointT = new Point[6];
            for (int i = 0; i < pointT.Length; i++)
            {
                pointT[i] = new Point(
                    (int)(dX + (pointDess[i].X * dRapportEchelle)),
                    (int)(dY + (pointDess[i].Y * dRapportEchelle)));
            }
            return pointT;
        }
    }
}
