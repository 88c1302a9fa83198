/*
 * Renders a BarraOro with range 100 to 220 into a 200 by 20 bitmap, then checks the middle row's
 * pixels for gold fill or background.
 */
using System.Drawing;
using Xunit;

namespace PririVia
{
    public class BarraOroTests
    {
        private static Bitmap Draw(int value)
        {
            BarraOro barra = new BarraOro { Width = 200, Height = 20, Minimum = 100, Maximum = 220, Value = value };
            Bitmap bitmap = new Bitmap(200, 20);
            barra.DrawToBitmap(bitmap, barra.ClientRectangle);
            return bitmap;
        }

        private static bool Gold(Color c)
        {
            return c.R > 200 && c.G > 150 && c.B < 120;
        }

        [Fact]
        public void FillsTheValuesShareOfTheWidth()
        {
            // 130 is 30 of the 120-wide range, a quarter, so columns 0 to 49 must be gold and the
            // rest background.
            Bitmap b = Draw(130);
            for (int x = 0; x < 200; x++)
                Assert.True(x < 50 ? Gold(b.GetPixel(x, 10)) : b.GetPixel(x, 10) == Color.FromArgb(34, 30, 50), "x = " + x);
        }

        [Fact]
        public void MinimumFillsNothingAndMaximumFillsAll()
        {
            Bitmap b = Draw(100);
            for (int x = 0; x < 200; x++)
                Assert.False(Gold(b.GetPixel(x, 10)), "x = " + x);
            // At Maximum, the fill must reach the last column, x = 199.
            Assert.True(Gold(Draw(220).GetPixel(199, 10)));
        }
    }
}
