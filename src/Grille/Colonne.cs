/*
 * Computes attachment points for a row of cells laid left to right from a shared origin.
 */
using System.Drawing;
using System.Collections.Generic;

namespace Grille
{
    public class Colonne
    {
        public Point OrigineInitiale { get; set; }

        public Colonne()
        {
            Initialize();
        }
        private void Initialize()
        {
            OrigineInitiale = new Point();
        }

        /// <summary>
        /// Returns null when no size is passed. Each point's X is the origin's X plus the widths of
        /// all earlier sizes. PtAccrocheSuivant stays on the origin's Y, and PtAccrocheLigneSuivant
        /// sits lower by the item's own height. With origin (10,20) and sizes (30,5),(40,8), the
        /// points are (10,20)/(10,25), then (40,20)/(40,28).
        /// </summary>
        public List<PointDaccroche> CalculDesPointsDaccroche(params Size[] taille)
        {

            List<PointDaccroche> oListPt = new List<PointDaccroche>();
            if (taille.Length == 0)
                return null;

            Point ptPrecedant = new Point();
            foreach (Size item in taille)
            {
                PointDaccroche oPoint = new PointDaccroche() { PtOrigineInitial = OrigineInitiale, PtAccrocheSuivant = new Point(ptPrecedant.X + OrigineInitiale.X, OrigineInitiale.Y), PtAccrocheLigneSuivant = new Point(ptPrecedant.X + OrigineInitiale.X, OrigineInitiale.Y + item.Height) };
                ptPrecedant = new Point(ptPrecedant.X + item.Width, item.Height);
                oListPt.Add(oPoint);
            }

            return oListPt;
        }
    }
}
