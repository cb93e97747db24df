using System.Drawing;

namespace Torvoza.Kingshop.OrdersProcess.Properties
{
    /// <summary>The program's images: the decrypt button's unlock icon, drawn as an open padlock.</summary>
    internal static class Resources
    {
        private static Bitmap unlock;

        internal static Bitmap unlock_16x16
        {
            get
            {
                if (unlock != null) return unlock;
                unlock = new Bitmap(16, 16);
                using (Graphics g = Graphics.FromImage(unlock))
                using (Pen pen = new Pen(Color.DimGray, 2))
                {
                    g.DrawArc(pen, 7, 1, 7, 8, 180, 180);
                    g.FillRectangle(Brushes.Goldenrod, 2, 7, 9, 8);
                }
                return unlock;
            }
        }
    }
}
