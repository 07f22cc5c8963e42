/*
 * Provides the shared machinery for drawing a buried pipe cross-section into a PictureBox:
 * subclasses set ClasseDonnées, PictureBox and the three terrain and pipe pens, then implement
 * Dessiner by calling the protected helpers that hatch ground lines, draw the pipe ring, a metric
 * depth scale and labelled dimension lines. The AffichageGénérique flag is instance state read by
 * every pen getter and pen factory; while it is true they hand back PenGénérique's grey dashed pen
 * instead, so it must be set before drawing starts. The helpers catch and discard exceptions, so a
 * failing step abandons only the drawing it was doing.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace AffichageCana.DessinCanalisation
{
    [Serializable]
    public abstract class CDessinBase
    {
        /// <summary>
        /// Share of the PictureBox width and height the subclasses let the drawing fill; once
        /// centred, 0.9 leaves a 5% margin on each side of the limiting axis.
        /// </summary>
        private double m_dFacteurPourMarge = 0.9;
        /// <summary>
        /// Extra height, in the same metres as ParamPose.Hauteur, that subclasses add below the
        /// deepest profile point when sizing the drawing.
        /// </summary>
        private double m_dMargeFondDeFouille = 0.2;
        private bool m_bAffichageGénérique = false;

        /// <summary>
        /// Side of the vertical line on which DessinerRappelH places its dashed leader and its
        /// label.
        /// </summary>
        public enum CotéDessin { Gauche = 10, Droite = 20 }

        private CCanalisation m_oParamCana;
        private PictureBox m_oPictureBox;
        private Pen oPenLigneTerrain;
        private Pen oPenTraitTerrain;
        private Pen oPenTuyau;
        private Size m_pTailleZoneDessin;
        /// <summary>
        /// Hatch stroke length in pixels that DessinerTerrain hands to HachureSurLigne; the
        /// constructor sets 20.
        /// </summary>
        private double iTailleTrait;

        public abstract void Dessiner(Graphics g);

        public double MargeFondDeFouille
        {
            get
            {
                return m_dMargeFondDeFouille;
            }
            set
            {
                m_dMargeFondDeFouille = value;
            }
        }

        public bool AffichageGénérique
        {
            set
            {
                m_bAffichageGénérique = value;
            }
            get
            {
                return m_bAffichageGénérique;
            }
        }

        /// <summary>
        /// True when the laying depth is more than 40 times the outer diameter, with DiamExt
        /// converted from millimetres to metres: 20 over a converted 0.4 gives 50, so the
        /// subclasses draw with default pipe sizes in generic mode. It reads ParamPose directly,
        /// not a subclass's adjusted height.
        /// </summary>
        public bool ForcerGénérique
        {
            get
            {
                if ((ClasseDonnées.ParamPose.Hauteur / CDivers.ConvUnit(ClasseDonnées.ParamCana.DiamExt, eUnit.unitMillimeter, eUnit.unitMeter)) > 40)
                    return true;
                else
                    return false;
            }
        }
        public double FacteurPourMarge
        {
            get
            {
                return m_dFacteurPourMarge;
            }
            set
            {
                m_dFacteurPourMarge = value;
            }
        }

        public CCanalisation ClasseDonnées
        {
            get
            {
                return m_oParamCana;
            }
            set
            {
                m_oParamCana = value;
            }
        }

        public PictureBox PictureBox
        {
            get
            {
                return m_oPictureBox;
            }
            set
            {
                m_oPictureBox = value;
            }
        }

        public double TailleTrait
        {
            get
            {
                return iTailleTrait;
            }
            set
            {
                iTailleTrait = value;
            }
        }

        /// <summary>
        /// In generic mode each read returns a new grey dashed pen; otherwise it returns the pen
        /// stored by the setter.
        /// </summary>
        public Pen PenLigneTerrain
        {
            get
            {
                return AffichageGénérique ?
                    PenGénérique() :
                    oPenLigneTerrain;
            }
            set
            {
                oPenLigneTerrain = value;
            }
        }

        public Pen PenTraitTerrain
        {
            get
            {
                return AffichageGénérique ?
                    PenGénérique() :
                    oPenTraitTerrain;
            }
            set
            {
                oPenTraitTerrain = value;
            }
        }

        public Pen PenTuyau
        {
            get
            {
                return AffichageGénérique ?
                    PenGénérique() :
                    oPenTuyau;
            }
            set
            {
                oPenTuyau = value;
            }
        }

        public Size TailleZoneDessin
        {
            get
            {
                return m_pTailleZoneDessin;
            }
            set
            {
                m_pTailleZoneDessin = value;
            }
        }

        public CDessinBase()
        {
            TailleTrait = 20;
        }

        /// <summary>
        /// Draws the ground as a polyline, one segment per consecutive pair of points, and hatches
        /// each segment twice, at 45° every 10 px and at 135° every 14 px, giving crossed strokes
        /// of length iTailleTrait; fewer than two points draws nothing.
        /// </summary>
        protected void DessinerTerrain(Graphics g, Point[] pointTab, Pen oPenLigne, Pen oPenTrait)
        {
            try
            {
                for (int i = 1; i < pointTab.Length; i++)
                {
                    g.DrawLine(oPenLigne, pointTab[i - 1], pointTab[i]);
                    HachureSurLigne(g, oPenTrait, pointTab[i - 1], pointTab[i], 0, 10, iTailleTrait, 45);
                    HachureSurLigne(g, oPenTrait, pointTab[i - 1], pointTab[i], 0, 14, iTailleTrait, 135);
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Draws the pipe wall as a light-grey ring centred on pntCentre. The outer ellipse is
        /// inset by iEpaisseur on every side and the bore by twice that, so both stay centred: a
        /// diameter of 100 and thickness 10 give an outer ellipse starting 40 left of the centre
        /// and 80 wide, and a bore starting 30 left and 60 wide.
        /// </summary>
        protected void DessinerTuyau(Graphics g, Pen p, Point pntCentre, int iDiamètreExt, int iEpaisseur)
        {
            try
            {
                Point pntCentreTuyau = new Point(pntCentre.X - (iDiamètreExt / 2) + iEpaisseur, pntCentre.Y - (iDiamètreExt / 2) + iEpaisseur);
                Point pntCentreIntérieur = new Point(pntCentreTuyau.X + iEpaisseur, pntCentreTuyau.Y + iEpaisseur);
                iDiamètreExt -= (2 * iEpaisseur);
                using (Brush paroi = new SolidBrush(Color.LightGray))
                    g.FillEllipse(paroi, pntCentreTuyau.X, pntCentreTuyau.Y, iDiamètreExt, iDiamètreExt);
                g.DrawEllipse(p, pntCentreTuyau.X, pntCentreTuyau.Y, iDiamètreExt, iDiamètreExt);
                int iDiamètreIntérieur = iDiamètreExt - (2 * iEpaisseur);
                // The bore is filled after the wall so its control-coloured fill hollows out the
                // grey disc; in the other order the grey would cover the bore.
                using (Brush alesage = new SolidBrush(SystemColors.Control))
                    g.FillEllipse(alesage, pntCentreIntérieur.X, pntCentreIntérieur.Y, iDiamètreIntérieur, iDiamètreIntérieur);
                g.DrawEllipse(p, pntCentreIntérieur.X, pntCentreIntérieur.Y, iDiamètreIntérieur, iDiamètreIntérieur);
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Draws depth labels and dashed horizontal lines from dX over dLargeur, one every iStep
        /// metres below the ground level dY, dRapportEchelle being pixels per metre. It reads
        /// ParamPose.Hauteur directly, so a generic height chosen by a subclass does not show on
        /// the scale.
        /// </summary>
        protected void DessinerEchelleMétrique(Graphics g, double dX, double dY, double dLargeur, double dRapportEchelle)
        {
            try
            {
                Pen oPen = PenEchelleMétrique();
                // Step is 1 m below a depth of 10, 2 m from 10 to below 30, and 4 m from 30 on: a
                // depth of 12 gives lines at -2, -4 … -12 m, and 0.5 gives none since the first
                // line, at 1, exceeds the maximum.
                int iStep = ClasseDonnées.ParamPose.Hauteur >= 10 ? (ClasseDonnées.ParamPose.Hauteur >= 30 ? 4 : 2) : 1;
                // A zero depth is treated as 1, so a single -1 m line is still drawn.
                double dPosMaxi = ClasseDonnées.ParamPose.Hauteur == 0 ? 1 : ClasseDonnées.ParamPose.Hauteur;
                using (Font police = new Font("Arial", 8))
                using (Brush pinceau = new SolidBrush(Color.Black))
                for (int iPos = iStep; iPos <= dPosMaxi; iPos += iStep)
                {
                    // The label is measured once, as it is drawn, sign and unit included, so it
                    // ends at dX.
                    string libelle = "-" + iPos.ToString() + "m";
                    SizeF taille = g.MeasureString(libelle, police);
                    g.DrawString(libelle, police, pinceau, (float)dX - taille.Width, (float)(dY - taille.Height / 2 + iPos * dRapportEchelle));
                    g.DrawLine(oPen, (int)dX, (int)(dY + iPos * dRapportEchelle), (int)(dX + dLargeur), (int)(dY + iPos * dRapportEchelle));
                }
                // The water-table line sits at depth ParamPose.Hauteur minus ParamNappe.Hauteur,
                // so the water-table height is counted upward from the laying depth.
                if (ClasseDonnées.ParamNappe.IsNappe)
                {
                    g.DrawLine(
                        PenNappePhréatique(),
                        (int)dX,
                        (int)(dY + ((ClasseDonnées.ParamPose.Hauteur - ClasseDonnées.ParamNappe.Hauteur) * dRapportEchelle)),
                        (int)(dX + dLargeur),
                        (int)(dY + ((ClasseDonnées.ParamPose.Hauteur - ClasseDonnées.ParamNappe.Hauteur) * dRapportEchelle)));
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Draws an R dimension between pt and the pipe's left edge (centre X minus half the
        /// diameter). The measure line is dropped below pt by half the horizontal gap, with dashed
        /// verticals down from pt's level: pt.X 100 and an edge at 160 give an offset of 30. If pt
        /// lies right of the edge the offset is negative and the line goes above.
        /// </summary>
        protected void DessinerRappelR(Graphics g, Point pntCentre, int iDiamètreExt, Point pt)
        {
            Point ptCentreTube = pntCentre;
            Point pt2;
            pt2 = new Point();
            Point ptRappel;
            ptRappel = new Point();
            try
            {
                ptCentreTube.X = ptCentreTube.X - (iDiamètreExt / 2);
                pt2.X = ptCentreTube.X;
                pt2.Y = pt.Y;

                int iCanalHauteur = (pt2.X - pt.X) / 2;
                g.DrawLine(PenTraitRappel(), pt.X, pt.Y + iCanalHauteur, pt2.X, pt2.Y + iCanalHauteur);
                g.DrawLine(PenTraitRappelPointillé(), pt.X, pt.Y, pt.X, pt.Y + iCanalHauteur);
                g.DrawLine(PenTraitRappelPointillé(), pt2.X, pt2.Y, pt2.X, pt2.Y + iCanalHauteur);

                // The label sits a quarter of the gap right of pt and 5 px below the measure line.
                ptRappel.X = pt.X + (iCanalHauteur / 2) - 2;
                ptRappel.Y = pt.Y + iCanalHauteur + 5;
                g.DrawString("R", new Font("Arial", 8, FontStyle.Bold), new SolidBrush(Color.Black), ptRappel);
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Draws a B' dimension from the pipe's top centre sideways to the line p1–p2, cut at the
        /// pipe-top height. Points are passed by value, so moving pntCentre to the pipe top leaves
        /// the caller's point unchanged.
        /// </summary>
        protected void DessinerRappelBbis(Graphics g, Point pntCentre, int iDiamètreExt, Point p1, Point p2)
        {
            Point ptCentreTube = pntCentre;
            Point pt2;
            pt2 = new Point();
            Point ptRappel;
            ptRappel = new Point();

            try
            {
                pntCentre.Y = pntCentre.Y - (iDiamètreExt / 2);
                // The measure line sits a third of the way up from the pipe top toward p2's level:
                // a pipe top at 300 and p2 at 150 put it at 250.
                ptCentreTube.Y = pntCentre.Y - ((pntCentre.Y - p2.Y) / 3);
                pt2 = FindLinePoint(p1, p2, pntCentre.Y);
                g.DrawLine(PenTraitRappel(), pntCentre.X, ptCentreTube.Y, pt2.X, ptCentreTube.Y);
                g.DrawLine(PenTraitRappelPointillé(), pntCentre.X, pntCentre.Y, pntCentre.X, ptCentreTube.Y);
                g.DrawLine(PenTraitRappelPointillé(), pt2.X, pt2.Y, pt2.X, ptCentreTube.Y);
                ptRappel.X = ((pt2.X - pntCentre.X) / 2) + pntCentre.X - 5;
                ptRappel.Y = ptCentreTube.Y - 15;
                g.DrawString("B'", new Font("Arial", 8, FontStyle.Bold), new SolidBrush(Color.Black), ptRappel);
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Draws a B dimension between the wall p1–p2 and the wall p4–p3, both cut at the pipe-top
        /// height by FindLinePoint. The measure line lies a third of the way up toward p1's level,
        /// with the label centred 15 px above it.
        /// </summary>
        protected void DessinerRappelB(Graphics g, Point pntCentre, int iDiamètreExt, Point p1, Point p2, Point p3, Point p4)
        {
            Point ptCentreTube = pntCentre;
            Point pt2;
            pt2 = new Point();
            Point pt3;
            pt3 = new Point();
            Point ptRappel;
            ptRappel = new Point();
            try
            {
                pntCentre.Y = pntCentre.Y - (iDiamètreExt / 2);
                ptCentreTube.Y = pntCentre.Y - ((pntCentre.Y - p1.Y) / 3);
                pt2 = FindLinePoint(p1, p2, pntCentre.Y);              // Compute line left point
                pt3 = FindLinePoint(p4, p3, pntCentre.Y);              // Compute line right point
                g.DrawLine(PenTraitRappel(), pt2.X, ptCentreTube.Y, pt3.X, ptCentreTube.Y);
                g.DrawLine(PenTraitRappelPointillé(), pt2.X, pt2.Y, pt2.X, ptCentreTube.Y);
                g.DrawLine(PenTraitRappelPointillé(), pt3.X, pt3.Y, pt3.X, ptCentreTube.Y);
                ptRappel.X = ((pt3.X - pt2.X) / 2) + pt2.X - 5;
                ptRappel.Y = ptCentreTube.Y - 15;
                g.DrawString("B", new Font("Arial", 8, FontStyle.Bold), new SolidBrush(Color.Black), ptRappel);
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Draws an H dimension: a solid vertical at the horizontal midpoint of pDeb and pFin, from
        /// pDeb's level down to the pipe top, and a dashed leader from the pipe top centre along
        /// the pipe-top level. With pDeb.X 200 and pFin.X 400 the vertical is at 300, and the
        /// leader ends at 350 on the right side or at 250 on the left.
        /// </summary>
        protected void DessinerRappelH(Graphics g, Point pntCentre, int iDiamètreExt, Point pDeb, Point pFin, string sValue, CotéDessin eCoté)
        {
            Point pt1 = new Point();
            Point pt2 = new Point();
            Point pt3 = new Point();
            Point pt4 = new Point();

            try
            {
                pntCentre.Y = pntCentre.Y - (iDiamètreExt / 2);                         // Compute center top point
                pt1.X = ((pFin.X - pDeb.X) / 2) + pDeb.X;       // Compute distance rappel point
                pt1.Y = pDeb.Y;       // Compute distance rappel point
                pt2.X = pt1.X;                                  // Compute vertical measure start point
                pt2.Y = pntCentre.Y;                                 // Compute vertical measure start point
                g.DrawLine(PenTraitRappel(), pt1, pt2);                // Draw distance measure

                if (eCoté == CotéDessin.Droite)                           // Compute vertical measure start point
                    pt4.X = ((pFin.X - pt1.X) / 2) + pt1.X;
                else
                    pt4.X = pt1.X - ((pFin.X - pt1.X) / 2);

                pt4.Y = pntCentre.Y;                                 // Compute vertical measure start point
                g.DrawLine(PenTraitRappelPointillé(), pntCentre, pt4);
                if (eCoté == CotéDessin.Droite)                           // Compute vertical measure start point
                    pt3.X = (pt1.X) + 5;
                else
                    pt3.X = (pt1.X) - 16;

                pt3.Y = ((pt2.Y - pt1.Y) / 2) + pt1.Y - 5;      // Compute distance rappel point
                // The label is drawn only when the pipe top lies below pDeb; the vertical and the
                // leader are drawn either way.
                if (pt2.Y - pt1.Y > 0)
                    g.DrawString(sValue, new Font("Arial", 8, FontStyle.Bold), new SolidBrush(Color.Black), pt3);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Returns the point with Y equal to iY on the infinite line through pA and pB, from slope
        /// m and intercept b: pA (0,0), pB (10,20) and iY 10 give m 2, b 0 and X 5. A vertical line
        /// returns pA.X directly, and X is truncated toward zero.
        /// </summary>
        protected Point FindLinePoint(Point pA, Point pB, int iY)
        {
            Point pt = new Point(0, 0);

            try
            {
                pt.Y = iY;
                if (pB.X == pA.X)
                {
                    pt.X = pA.X;
                    return pt;
                }
                float m = (float)(pB.Y - pA.Y) / (pB.X - pA.X);
                float b = pA.Y - (m * pA.X);
                float x = ((-b + pt.Y) / m);
                pt.X = (int)x;
            }
            catch (Exception) { }

            return pt;
        }
        /// <summary>
        /// Draws parallel strokes of length dLongueur at dAngleSurLigneEnDegrés from the direction
        /// p1→p2, starting dDécalage along the segment and spaced dEntredistance apart, which must
        /// be positive for the loop to end. Positions are computed in doubles and truncated to
        /// pixels only when drawn.
        /// </summary>
        protected void HachureSurLigne(Graphics g, Pen oPen, Point p1, Point p2, double dDécalage, double dEntredistance, double dLongueur, double dAngleSurLigneEnDegrés)
        {
            try
            {
                DPoint pt1 = new DPoint();
                DPoint pt2 = new DPoint();
                DPoint pt = new DPoint(), ptDelta = new DPoint();
                pt.X = 0; pt.Y = 0;
                ptDelta.X = 0; ptDelta.Y = 0;
                Point hp1, hp2;
                hp1 = new Point();
                hp2 = new Point();
                double APrime, d, decal = 0, dy, dx, dCos;
                double alpha = (dAngleSurLigneEnDegrés * Math.PI) / 180;

                // Convert values
                pt1.X = p1.X;
                pt1.Y = p1.Y;
                pt2.X = p2.X;
                pt2.Y = p2.Y;

                pt.X = pt2.X - pt1.X;
                pt.Y = pt2.Y - pt1.Y;

                APrime = Math.Atan2(pt.Y, pt.X);

                d = Math.Sqrt((pt.X * pt.X) + (pt.Y * pt.Y));
                dCos = dLongueur * Math.Cos(alpha);
                // dCos is a stroke's extent along the segment. When it is negative (angle over
                // 90°) the first start is pushed forward by it; otherwise the last start is pulled
                // back by it. Length 20 at 45° gives about 14.1, so starts run 0, 10, 20… below
                // the segment length minus 14.1. At 135° they begin near 14.1 and run up to the
                // length. A zero-length segment draws nothing.
                decal = dDécalage - ((dCos < 0) ? dCos : 0);
                while (decal < d - ((dCos < 0) ? 0 : dCos))
                {
                    ptDelta.X = pt1.X + (pt.X * decal / d);
                    ptDelta.Y = pt1.Y + (pt.Y * decal / d);

                    dx = ptDelta.X + (dLongueur * Math.Cos(alpha + APrime));
                    dy = ptDelta.Y + (dLongueur * Math.Sin(alpha + APrime));

                    hp1.X = (int)ptDelta.X;
                    hp1.Y = (int)ptDelta.Y;
                    hp2.X = (int)dx;
                    hp2.Y = (int)dy;

                    g.DrawLine(oPen, hp1, hp2);

                    decal += dEntredistance;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Each factory below returns a new object per call; pens fall back to PenGénérique in
        /// generic mode, while brushes keep their hatch.
        /// </summary>
        public Brush BrushEnrobage()
        {
            return new HatchBrush(HatchStyle.LightHorizontal, Color.DarkGray, SystemColors.Window);
        }

        public Pen PenEnrobage()
        {
            return AffichageGénérique ? PenGénérique() : new Pen(Color.DarkGray);
        }

        public Brush BrushBétonArmé()
        {
            return new HatchBrush(HatchStyle.SmallConfetti, Color.Black, SystemColors.Window);
        }

        public Pen PenBétonArmé()
        {
            return AffichageGénérique ? PenGénérique() : new Pen(Color.Black);
        }

        public Pen PenEchelleMétrique()
        {
            Pen p = new Pen(Color.DarkGray);
            p.DashStyle = DashStyle.Dash;
            return AffichageGénérique ? PenGénérique() : p;
        }

        public Pen PenNappePhréatique()
        {
            Pen p = new Pen(Color.Black, 3);
            p.DashStyle = DashStyle.Solid;
            return AffichageGénérique ? PenGénérique() : p;
        }

        public Brush BrushMatériauSouple()
        {
            // In generic mode only the background changes, to light grey.
            return new HatchBrush(HatchStyle.LargeConfetti, Color.Black, AffichageGénérique ? Color.LightGray : Color.LightSalmon);
        }

        public Pen PenMatériauSouple()
        {
            return AffichageGénérique ? PenGénérique() : new Pen(Color.Black);
        }

        public Pen PenLimiteRemblais()
        {
            Pen p = new Pen(Color.Red, 2);
            p.DashStyle = DashStyle.Dash;
            return AffichageGénérique ? PenGénérique() : p;
        }

        public Pen PenTraitRappelPointillé()
        {
            Pen p = new Pen(Color.Black);
            p.DashStyle = DashStyle.Dash;
            return AffichageGénérique ? PenGénérique() : p;
        }

        public Pen PenTraitRappel()
        {
            Pen p = new Pen(Color.Black);
            return AffichageGénérique ? PenGénérique() : p;
        }

        /// <summary>
        /// One-pixel grey dashed pen used for every line in generic mode.
        /// </summary>
        public Pen PenGénérique()
        {
            Pen p = new Pen(Color.Gray, 1);
            p.DashStyle = DashStyle.Dash;
            return p;
        }

    }
}
