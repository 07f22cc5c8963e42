using System;
using System.Drawing;
using System.Windows.Forms;

namespace AffichageCana.DessinCanalisation
{
    [Serializable]
    public class CDessinPoseEnRemblai : CDessinBase
    {
        /// <summary>
        /// Fraction of the outer diameter added below the pipe to place the bottom ground line.
        /// </summary>
        double RAPPORT_FOND_DE_FOUILLE = 0.25;
        double PENTE_TALUS_PAROIS = 0.9;

        /// <summary>
        /// Laying height in metres used for the layout: ParamPose.Hauteur or a generic value set by
        /// Dessiner.
        /// </summary>
        private double m_dHauteur = 0;

        public CDessinPoseEnRemblai(Size pBoxLength, Pen oPenLT, Pen oPenTT, Pen oPenT, CCanalisation oCana)
        {
            ClasseDonnées = oCana;
            PenLigneTerrain = oPenLT;
            PenTraitTerrain = oPenTT;
            PenTuyau = oPenT;
        }

        public override void Dessiner(Graphics g)
        {
            g.Clear(PictureBox.BackColor);
            // Reset so that a generic state left by a previous draw does not carry over.
            AffichageGénérique = false;

            // A zero size, or ForcerGénérique, falls back to a 360 mm pipe with a 30 mm wall.
            double dDiamètreExtérieur = (ClasseDonnées.ParamCana.DiamExt == 0 || ForcerGénérique) ? 360 : ClasseDonnées.ParamCana.DiamExt;
            double dEpaisseur = (ClasseDonnées.ParamCana.Epaisseur == 0 || ForcerGénérique) ? 30 : ClasseDonnées.ParamCana.Epaisseur;

            m_dHauteur = ClasseDonnées.ParamPose.Hauteur;
            // Any missing height, diameter or thickness makes the whole drawing generic, but
            // non-zero values are kept: a real diameter with zero thickness draws that diameter, a
            // 30 mm wall and grey dashed pens. The default height is 2 × 360 + 30 = 750 mm,
            // converted to metres.
            if (!(m_dHauteur != 0 && ClasseDonnées.ParamCana.DiamExt != 0 && ClasseDonnées.ParamCana.Epaisseur != 0) || ForcerGénérique)
            {
                AffichageGénérique = true;
                if (m_dHauteur == 0 || ForcerGénérique) m_dHauteur = CDivers.ConvUnit((dDiamètreExtérieur * 2) + dEpaisseur, eUnit.unitMillimeter, eUnit.unitMeter);
            }
            
            double dRapportEchelle, dX, dY;
            Point[] pointT = CalculerPointTerrain(out dRapportEchelle, out dX, out dY);
            DessinerTerrain(g, pointT, PenLigneTerrain, PenTraitTerrain);

            // Fermer les traits avant d'enrober le tube
            pointT[0].Y = pointT[1].Y = (int)dY;
            // Both points are moved to the top edge dY, so this draws the top line across the full
            // width, and pointT now holds top-edge points.
            g.DrawLine(PenLigneTerrain, pointT[0], pointT[1]);

            // Pixel sizes are metres times dRapportEchelle, truncated.
            int iDiamètreExtérieur = (int)(CDivers.ConvUnit(dDiamètreExtérieur, eUnit.unitMillimeter, eUnit.unitMeter) * dRapportEchelle);
            int iEpaisseur = (int)(CDivers.ConvUnit(dEpaisseur, eUnit.unitMillimeter, eUnit.unitMeter) * dRapportEchelle);

            // Calcul après avoir dessiné les traits du terrain, pour éviter un décalage latéral
            pointT = CalculerPointTerrain(out dRapportEchelle, out dX, out dY);
            DessinerTuyau(
                g,
                PenTuyau,
                CalculerPositionCentreTuyau(dRapportEchelle, dX, dY),
                iDiamètreExtérieur,
                iEpaisseur);
            // The scale spans the full drawing width, from the first to the last ground point.
            DessinerEchelleMétrique(g, dX, dY, pointT[pointT.GetLength(0) - 1].X - pointT[0].X, dRapportEchelle);

            Point pntCentre = CalculerPositionCentreTuyau(dRapportEchelle, dX, dY);
            int iX = pntCentre.X + (iDiamètreExtérieur / 2);
                
            // H dimension runs from the pipe's right edge at the ground line (dY: pointT was
            // recomputed above, its points are at the bottom again) down to the pipe top.
            DessinerRappelH(
                g,
                pntCentre,
                iDiamètreExtérieur,
                new Point(iX, (int)dY),
                pointT[1],
                "H",
                CotéDessin.Droite);
        }

        /// <summary>
        /// Places the pipe centre at the mid-width of the PictureBox, at m_dHauteur plus half the
        /// diameter below dY, so the pipe top sits m_dHauteur below the top line.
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
        /// Builds the two bottom ground points in metres and then fits them, plus
        /// MargeFondDeFouille, into FacteurPourMarge of the box using the smaller of the width and
        /// height ratios, then centres them. A 400 × 300 box with a 0.36 m pipe and 0.75 m height
        /// gives 360 / 2.16 ≈ 166.7 and 270 / 1.4 ≈ 192.9, so 166.7 px per metre is kept, dX is 20
        /// and dY about 33.3.
        /// </summary>
        private Point[] CalculerPointTerrain(out double dRapportEchelle, out double dX, out double dY)
        {
            double dPente; double dPenteF;
            double dHauteur = m_dHauteur;
            double dDiamètreExtérieur = (ClasseDonnées.ParamCana.DiamExt == 0 || ForcerGénérique) ? 360 : ClasseDonnées.ParamCana.DiamExt;
            double dEpaisseur = (ClasseDonnées.ParamCana.Epaisseur == 0 || ForcerGénérique) ? 30 : ClasseDonnées.ParamCana.Epaisseur;

            double dDiametreExt = CDivers.ConvUnit(dDiamètreExtérieur, eUnit.unitMillimeter, eUnit.unitMeter);
            double dEpais = CDivers.ConvUnit(dEpaisseur, eUnit.unitMillimeter, eUnit.unitMeter);

            DPoint[] pointDess = new DPoint[2];

            dPente = dHauteur * (1 - PENTE_TALUS_PAROIS);
            dPenteF = dDiametreExt * (1 + RAPPORT_FOND_DE_FOUILLE) * (1 - PENTE_TALUS_PAROIS);

            pointDess[0] = new DPoint(0, dHauteur + (dDiametreExt * (1 + RAPPORT_FOND_DE_FOUILLE)));
            pointDess[1] = new DPoint(dDiametreExt * 6, dHauteur + (dDiametreExt * (1 + RAPPORT_FOND_DE_FOUILLE)));

            // Define real dimension of the drawing

            double dRealWidth = pointDess[1].X;
            double dRealHeight = pointDess[1].Y + MargeFondDeFouille;

            // Compute the ratio of dimensions
            dRapportEchelle = (FacteurPourMarge * PictureBox.Width) / dRealWidth;
            double dCoeffMaxH = (FacteurPourMarge * PictureBox.Height) / dRealHeight;

            // Get the min of ratios
            dRapportEchelle = (dRapportEchelle < dCoeffMaxH) ? dRapportEchelle : dCoeffMaxH;

            // Compute definitive dimensions
            dX = (PictureBox.Width - (dRealWidth * dRapportEchelle)) / 2;
            dY = (PictureBox.Height - (dRealHeight * dRapportEchelle)) / 2;

            Point[] pointT = new Point[2];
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
