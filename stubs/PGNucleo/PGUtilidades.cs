// Stand-in for the suite framework: image helper.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace PGNucleo
{
    public static class PGUtilidades
    {
        // A bitmap of the given size with the image scaled to fit, centred, keeping its proportions.
        public static Image GenerarBitmapDeImagen(Image imagen, Size tamano)
        {
            if (imagen == null || tamano.Width <= 0 || tamano.Height <= 0) return null;
            double escala = Math.Min((double)tamano.Width / imagen.Width, (double)tamano.Height / imagen.Height);
            int w = Math.Max(1, (int)(imagen.Width * escala)), h = Math.Max(1, (int)(imagen.Height * escala));
            Bitmap b = new Bitmap(tamano.Width, tamano.Height);
            using (Graphics g = Graphics.FromImage(b))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(imagen, (tamano.Width - w) / 2, (tamano.Height - h) / 2, w, h);
            }
            return b;
        }
    }
}
