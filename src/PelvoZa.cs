/*
 * Holds a manifest entry (path, size, SHA-256 text) and a progress bar that paints itself: a dark
 * background, then a left-aligned gold gradient whose width tracks Value within the
 * Minimum–Maximum range.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace PririVia
{
    // =================================================================
    // 1) MODELOS
    // =================================================================
    internal class ManifestFile { public string path; public long size; public string sha256; }

    // =================================================================
    // 2) BARRA DE PROGRESO CON RELLENO ORO
    // =================================================================
    internal class BarraOro : ProgressBar
    {
        /// <summary>
        /// UserPaint routes drawing to OnPaint, and double buffering avoids flicker on repaint.
        /// </summary>
        public BarraOro() { SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true); }
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle r = ClientRectangle;
            using (SolidBrush fondo = new SolidBrush(Color.FromArgb(34, 30, 50)))
                g.FillRectangle(fondo, r);
            // Fill width is the value's fraction of the range times the client width, e.g. 0–200
            // with Value 50 on 300 px gives 75; Math.Max(1, …) avoids division by zero when
            // Maximum equals Minimum.
            int ancho = (int)Math.Round((double)(Value - Minimum) / Math.Max(1, Maximum - Minimum) * r.Width);
            if (ancho > 0)
            {
                // The gradient rectangle is kept at least 2 px wide even when the fill is 1 px.
                using (LinearGradientBrush relleno = new LinearGradientBrush(new Rectangle(0, 0, Math.Max(2, ancho), r.Height),
                        Color.FromArgb(217, 164, 65), Color.FromArgb(240, 201, 107), 0f))
                    g.FillRectangle(relleno, 0, 0, ancho, r.Height);
            }
        }
    }
}
