using System;
using System.Collections.Generic;
using System.Drawing;
using ALBELOR.Fichiers;

namespace Grille
{
    /// <summary>
    /// Draws report grids cell by cell on a Graphics surface; each method returns the point where
    /// the next block should start so callers can chain them.
    /// </summary>
    public class Grid
    {
        public Grid()
        {
            Initialize();
        }

        private void Initialize()
        {
        }

        /// <summary>
        /// Draws the header rows, then the data rows directly below them; colorResult is FailColor
        /// if any data row exceeded the limit, otherwise SuccessColor.
        /// </summary>
        public Point PrintGrid(Graphics g, Point origin, Size[] headerTab, Size[] rowTab, List<string[]> headerList,
            List<string[]> rowList, Color textColor, Color headerBackColor, Color rowBackColor, Color borderColor,
            Font font, out Color colorResult)
        {
            Point ptResult;

            ptResult = GenerateGrid(g, textColor, headerBackColor, borderColor, origin, headerTab,
                headerList, font);

            // The header's returned point becomes the origin of the data, so the two tables stack
            // with no gap.
            ptResult = GenerateGridData(g, textColor, rowBackColor, borderColor, ptResult, rowTab, rowList, font,
                out colorResult);

            return ptResult;
        }


        /// <summary>
        /// Draws a two-column field/value table: headers on the left, values to their right, both
        /// starting at the same top edge.
        /// </summary>
        public Point PrintGrid(Graphics g, Point origin, List<string> headerList, List<string> rowList,
            StringFormat stringFormat, Color fieldTextColor, Color valueTextColor, Color backColor,
            Color borderColor, float borderWidth, Size HeaderSize, Size RowSize, Font font)
        {
            Point Origin;

            Size[] HeaderColumnTab = new Size[] { HeaderSize };
            Size[] RowColumnTab = new Size[] { RowSize };


            GenerateGrid(g, valueTextColor, backColor, borderColor, origin, HeaderColumnTab, headerList,
                stringFormat, borderWidth, font);


            // The value column starts one header width to the right, on the same top line as the
            // header column.
            Origin = new Point(origin.X + HeaderSize.Width, origin.Y);

            // Element [1] is the point below the last value row, so the caller continues under the
            // table.
            Origin = GenerateGrid(g, fieldTextColor, backColor, borderColor, Origin, RowColumnTab, rowList,
                stringFormat, borderWidth, font)[1];

            return Origin;
        }


        /// <summary>
        /// Dessiner la grille à partir de la position origin
        /// headerColumnSize - taille de la colonne d'entête
        /// rowColumnSize  - la taille de ligne de la colonne
        /// headerList --- Liste des entrées de l'entête
        /// rowList - Liste des lignes regroupées et envoyées sous forme de liste de string contant chaque liste
        /// stringFormat - le format de la police à afficher (Alignement horizontal et vertical)
        /// textColor - la couleur des caractères en entête sur les 2 grilles
        /// backColor - la couleur des lignes sur les 2 grilles, chaque 2 ligne est en blanc.
        /// borderColor  - la couleur des bordures des cellules
        /// borderWidth - la largeur des bordures des cellules
        /// font - la police de caractère utilisé sur toute la grille
        /// </summary>
        public Point PrintGrid(Graphics g, Point origin, Size headerColumnSize, Size rowColumnSize,
            List<string> headerList, List<string> rowList,
            List<string> headerList2, List<string> rowList2,
            StringFormat stringFormat, Color textColor, Color textColor2, Color backColor,
            Color borderColor, float borderWidth, Font font)
        {
            // Draws four columns side by side: header, values, second header, second values.
            Size[] HeaderColumnTab = new Size[] { headerColumnSize };
            Size[] RowColumnTab = new Size[] { rowColumnSize };

            GenerateGrid(g, textColor2, backColor, borderColor, origin, HeaderColumnTab,
                headerList, stringFormat, borderWidth, font);

            Point Origin = new Point(origin.X + headerColumnSize.Width, origin.Y);

            Point finPremiereListe = GenerateGrid(g, textColor, backColor, borderColor, Origin, RowColumnTab, rowList,
                stringFormat, borderWidth, font)[1];

            // The third column starts after one header width plus one value width, back at the
            // original top.
            Origin = new Point(origin.X + headerColumnSize.Width + rowColumnSize.Width, origin.Y);

            // Element [0] holds the X of the last cell drawn in this column, at the original top.
            Origin = GenerateGrid(g, textColor2, backColor, borderColor, Origin, HeaderColumnTab,
                headerList2, stringFormat, borderWidth, font)[0];

            // Adds one header width to that X, so the fourth column starts after the second header
            // column.
            Origin = new Point(Origin.X + headerColumnSize.Width, origin.Y);

            // The returned point lies below the longer of the two value lists.
            Origin = GenerateGrid(g, textColor, backColor, borderColor, Origin, RowColumnTab,
                rowList2, stringFormat, borderWidth, font)[1];

            return new Point(Origin.X, Math.Max(Origin.Y, finPremiereListe.Y));
        }


        public Point PrintGridImage(Graphics g, Point origin, Image image, Size size)
        {
            return GenerateGridImage(g, origin, size, image);
        }

        /// <summary>
        /// Génère une grille avec des images affichées
        /// g - représente l'object du dessin
        /// localtion - le point de départ à positionner la colonne
        /// size - la taille de la colonne à afficher
        /// image - l'image à afficher au centre du rectangle de la taille ayant
        /// comme coin supérieur gauche la localtion 
        /// </summary>
        /// <param name="g"></param>
        /// <param name="location"></param>
        /// <param name="size"></param>
        /// <param name="image"></param>
        public void DessinerColonnesImage(Graphics g, Point location, Size size, Image image)
        {
            // With a transparent pen of width 0, the outline draws nothing visible; only the image
            // shows.
            Pen p = new Pen(Color.Transparent);

            Rectangle rect = new Rectangle(location, size);

            p.Width = 0;

            g.DrawRectangle(p, rect);
            p.Dispose();

            //-------------  Dessin de l'image -------------------------
            g.DrawImage(image, rect);
        }
        /// <summary>
        /// Génère une grille avec des images affichées
        /// g - représente l'object du dessin
        /// origin - Le point d'origine de la grille
        /// size - la taille de la colonne à afficher
        /// image - l'image à afficher au centre du rectangle de la taille ayant
        /// comme coin supérieur gauche la localtion 
        /// </summary>
        /// <param name="g"></param>
        /// <param name="origin"></param>
        /// <param name="size"></param>
        /// <param name="image"></param>
        public Point GenerateGridImage(Graphics g, Point origin, Size size, Image image)
        {
            Colonne column = new Colonne();
            column.OrigineInitiale = origin;
            Point ptLignePrecedente = new Point();

            List<PointDaccroche> ListOfPtAccroche = column.CalculDesPointsDaccroche(new Size[] { size });
            for (int i = 0; i < ListOfPtAccroche.Count; i++)
            {
                // The image is stretched to fill the whole cell rectangle rather than kept at its
                // own size.
                DessinerColonnesImage(g, ListOfPtAccroche[i].PtAccrocheSuivant, size, image);
                ptLignePrecedente = ListOfPtAccroche[i].PtAccrocheLigneSuivant;
            }

            // Returns the left edge of the grid at the Y reached below the drawn cell.
            column.OrigineInitiale = new Point(origin.X, ptLignePrecedente.Y);

            return column.OrigineInitiale;

        }


        /// <summary>
        /// Générer un seul cellule (case avec texte) de la grille à un point donné
        /// </summary>
        /// <param name="g"></param>
        /// <param name="origin"></param>
        /// <returns></returns>
        public Point PrintGrid(Graphics g, Point origin, Size size, string text, Color textColor,
            Color backColor, Color borderColor, Font font)
        {
            // Draws a single cell with a fixed 2-pixel border and centred text.
            return GenerateGrid(g, textColor, backColor, borderColor, origin, size,
                text, font);
        }


        /// <summary>
        /// Générer un seul cellule (case avec texte) de la grille à un point donné
        /// </summary>
        /// <param name="g"></param>
        /// <param name="origin"></param>
        /// <returns></returns>
        public Point PrintGrid(Graphics g, Point origin, Size size, float borderWidth, string text,
            StringFormat stringFormat, Color textColor, Color backColor, Color borderColor, Font font)
        {
            // Draws a single cell with a caller-chosen border width and text format.
            return GenerateGrid(g, textColor, backColor, origin, size, borderWidth, borderColor,
                stringFormat, text, font);
        }

        /// <summary>
        /// Génère une colonne à partir d'un point donné.
        /// Accepte un tableau de string pour ne faire qu'un seul return
        /// </summary>
        public Point[] GenerateGrid(Graphics g,
            Color textColor,
            Color backColor, Color borderColor, Point origin, Size[] size, List<string> list,
            StringFormat stringFormat,
            float borderWidth, Font font)
        {
            Colonne column = new Colonne();
            column.OrigineInitiale = origin;

            Point ptLignePrecedente = new Point();
            Point ptOriginePrecedent = new Point();

            // [0] is the X of the last cell in the last row, at the original top; [1] is the point
            // below the last row at the original X.
            Point[] ptFinal = new Point[2];

            int index = 0;

            foreach (string st in list)
            {
                ptLignePrecedente = new Point();
                ptOriginePrecedent = new Point();


                List<PointDaccroche> ListOfPtAccroche = column.CalculDesPointsDaccroche(size);

                // Even rows use backColor and odd rows use white, so rows alternate: row 0
                // coloured, row 1 white.
                Color BackColor = RowBackColor(index, backColor);

                for (int i = 0; i < ListOfPtAccroche.Count; i++)
                {
                    // Every cell in the row shows the same string st; size[i] sets only that
                    // cell's dimensions.
                    DessinerColonnes(g, ListOfPtAccroche[i].PtAccrocheSuivant, size[i], st,
                        stringFormat, textColor, BackColor, borderColor, borderWidth, font);

                    ptLignePrecedente = ListOfPtAccroche[i].PtAccrocheLigneSuivant;
                    ptOriginePrecedent = ListOfPtAccroche[i].PtAccrocheSuivant;
                }

                // The next row starts at the original X, directly below the row just drawn.
                column.OrigineInitiale = new Point(origin.X, ptLignePrecedente.Y);

                index++;

            }

            // With an empty list, both points stay (0,0) until this line, so [0] becomes (0,
            // origin.Y) and [1] equals origin.
            ptFinal[0] = new Point(ptOriginePrecedent.X, origin.Y);
            ptFinal[1] = column.OrigineInitiale;

            return ptFinal;

        }


        /// <summary>
        /// Draws a table in which each string[] is one row; st[i] fills cell i, so every row needs
        /// at least as many entries as size has cells.
        /// </summary>
        public Point GenerateGrid(Graphics g,
            Color textColor,
            Color backColor, Color borderColor, Point origin, Size[] size, List<string[]> list, Font font)
        {
            Colonne column = new Colonne();
            column.OrigineInitiale = origin;


            Point ptLignePrecedente = new Point();

            int index = 0;

            foreach (string[] st in list)
            {
                ptLignePrecedente = new Point();

                Color BackColor = RowBackColor(index, backColor);

                List<PointDaccroche> ListOfPtAccroche = column.CalculDesPointsDaccroche(size);

                for (int i = 0; i < ListOfPtAccroche.Count; i++)
                {
                    DessinerColonnes(g, ListOfPtAccroche[i].PtAccrocheSuivant, size[i], st[i],
                        textColor, BackColor, borderColor, font);

                    ptLignePrecedente = ListOfPtAccroche[i].PtAccrocheLigneSuivant;
                }

                column.OrigineInitiale = new Point(origin.X, ptLignePrecedente.Y);

                index++;
            }

            // With an empty list, returns origin unchanged, so nothing shifts.
            return column.OrigineInitiale;

        }

        /// <summary>
        /// Génère une colonne à partir d'un point donné.
        /// </summary>
        public Point GenerateGridData(Graphics g,
            Color textColor,
            Color backColor, Color borderColor, Point origin, Size[] size, List<string[]> list, Font font,
            out Color colorResult)
        {
            Colonne column = new Colonne();
            column.OrigineInitiale = origin;

            // Stays SuccessColor unless at least one row exceeds the limit; a single failing row
            // is enough to turn the result to FailColor.
            colorResult = ThemeColor.SuccessColor;

            Point ptLignePrecedente = new Point();

            int index = 0;

            foreach (string[] st in list)
            {
                ptLignePrecedente = new Point();
                Color rowBackColor;

                double result = st[2] == string.Empty ? 0 : Convert.ToDouble(st[2]);

                // A value of exactly 5 still passes; only values strictly greater than 5 are
                // flagged.
                if (result <= 5)
                    rowBackColor = RowBackColor(index, backColor);
                else
                {
                    // Flagged rows ignore the alternating row colour.
                    rowBackColor = ThemeColor.FailColor;
                    colorResult = ThemeColor.FailColor;
                }

                List<PointDaccroche> ListOfPtAccroche = column.CalculDesPointsDaccroche(size);

                for (int i = 0; i < ListOfPtAccroche.Count; i++)
                {
                    DessinerColonnes(g, ListOfPtAccroche[i].PtAccrocheSuivant, size[i], st[i],
                        textColor, rowBackColor, borderColor, font);

                    ptLignePrecedente = ListOfPtAccroche[i].PtAccrocheLigneSuivant;
                }

                column.OrigineInitiale = new Point(origin.X, ptLignePrecedente.Y);

                index++;
            }

            return column.OrigineInitiale;

        }


        /// <summary>
        /// Génère une cellule avec un posiiton origin comme point d'accrochage et un size sur la grille
        /// </summary>
        public Point GenerateGrid(Graphics g,
            Color textColor,
            Color backColor, Color borderColor, Point origin, Size size, string text, Font font)
        {
            Colonne column = new Colonne();
            column.OrigineInitiale = origin;

            // A single cell counts as row 0, so it always gets backColor, never the alternating
            // white.
            int index = 0;

            Point ptLignePrecedente = new Point();

            List<PointDaccroche> ListOfPtAccroche = column.CalculDesPointsDaccroche(new[] { size });

            Color rowBackColor = RowBackColor(index, backColor);

            for (int i = 0; i < ListOfPtAccroche.Count; i++)
            {
                DessinerColonnes(g, ListOfPtAccroche[i].PtAccrocheSuivant, size, text,
                    textColor, rowBackColor, borderColor, font);

                ptLignePrecedente = ListOfPtAccroche[i].PtAccrocheLigneSuivant;
            }

            column.OrigineInitiale = new Point(origin.X, ptLignePrecedente.Y);

            return column.OrigineInitiale;

        }

        /// <summary>
        /// Génère une cellule avec un posiiton origin comme point d'accrochage et un size sur la grille
        /// </summary>
        public Point GenerateGrid(Graphics g,
            Color textColor, Color backColor, Point origin, Size size, float borderWidth,
            Color borderColor, StringFormat stringFormat, string text, Font font)
        {
            Colonne column = new Colonne();
            column.OrigineInitiale = origin;

            int index = 0;

            Point ptLignePrecedente = new Point();

            List<PointDaccroche> ListOfPtAccroche = column.CalculDesPointsDaccroche(new[] { size });

            Color rowBackColor = RowBackColor(index, backColor);

            for (int i = 0; i < ListOfPtAccroche.Count; i++)
            {
                DessinerColonnes(g, ListOfPtAccroche[i].PtAccrocheSuivant, size, text, stringFormat,
                    textColor, rowBackColor, borderColor, borderWidth, font);

                ptLignePrecedente = ListOfPtAccroche[i].PtAccrocheLigneSuivant;
            }

            column.OrigineInitiale = new Point(origin.X, ptLignePrecedente.Y);

            return column.OrigineInitiale;

        }

        /// <summary>
        /// Draws one cell with a 2-pixel border and text centred both ways.
        /// </summary>
        public void DessinerColonnes(Graphics g, Point location, Size size, string text, Color textColor,
            Color backColor,
            Color borderColor, Font font)
        {
            Pen p = new Pen(borderColor);

            SolidBrush b = new SolidBrush(backColor);

            SolidBrush b1 = new SolidBrush(textColor);

            StringFormat strF = new StringFormat();
            strF.Alignment = StringAlignment.Center;
            strF.LineAlignment = StringAlignment.Center;

            Rectangle rect = new Rectangle(location, size);

            p.Width = 2;

            Region rg = new Region(rect);

            g.FillRegion(b, rg);

            // The border is drawn over the fill, so the whole 2-pixel line stays visible.
            g.DrawRectangle(p, rect);

            // Text is clipped to the cell rectangle.
            g.DrawString(text, font, b1, rect, strF);

            p.Dispose(); b.Dispose(); b1.Dispose(); strF.Dispose(); rg.Dispose();
        }


        public void DessinerColonnes(Graphics g, Point location, Size size, string text,
            StringFormat stringFormat, Color textColor, Color backColor,
            Color borderColor, float borderWidth, Font font)
        {
            // Pens, brushes and regions created here are disposed once the cell is drawn.
            Pen p = new Pen(borderColor);
            SolidBrush b = new SolidBrush(backColor);
            SolidBrush b1 = new SolidBrush(textColor);

            Rectangle rect = new Rectangle(location, size);

            p.Width = borderWidth;

            Region rg = new Region(rect);

            g.FillRegion(b, rg);

            // The border is drawn over the fill, as in the cell above.
            g.DrawRectangle(p, rect);

            g.DrawString(text, font, b1, rect, stringFormat);

            p.Dispose(); b.Dispose(); b1.Dispose(); rg.Dispose();
        }


        /// <summary>
        /// Even indexes keep the given colour and odd indexes return white.
        /// </summary>
        public Color RowBackColor(int index, Color color)
        {
            if (index % 2 == 0)
                return color;

            return Color.White;
        }
    }


    /// <summary>
    /// Anchor points computed by Colonne for each cell: where the cell is drawn and where the next
    /// row begins.
    /// </summary>
    public class PointDaccroche
    {
        public PointDaccroche()
        {
            Initialize();
        }

        private void Initialize()
        {
            PtOrigineInitial = new Point();
            PtAccrocheSuivant = new Point();
            PtAccrocheLigneSuivant = new Point();
        }

        public Point PtOrigineInitial { get; set; }
        public Point PtAccrocheSuivant { get; set; }
        public Point PtAccrocheLigneSuivant { get; set; }
    }
}
