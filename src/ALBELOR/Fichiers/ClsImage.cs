using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ALBELOR.Fichiers
{
    public static class ClsImage
    {
        /// <summary>
        /// Redimensionne l'image pour la faire tenir dans un cadre de width x height. Sans
        /// conservation des proportions, l'image est étirée sur tout le cadre.
        /// </summary>
        public static Image ResizeImage(Image image, int width, int height, bool conserverLesProportions)
        {
            int largeur = width;
            int hauteur = height;
            if (conserverLesProportions)
            {
                double ratio = Math.Min((double)width / image.Width, (double)height / image.Height);
                largeur = (int)(image.Width * ratio);
                hauteur = (int)(image.Height * ratio);
            }

            Bitmap bitmap = new Bitmap(Math.Max(1, largeur), Math.Max(1, hauteur));
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphics.DrawImage(image, 0, 0, bitmap.Width, bitmap.Height);
            }
            return bitmap;
        }
    }
}
