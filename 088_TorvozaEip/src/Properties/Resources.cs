using System.Drawing;

namespace Torvoza.Eip.Properties
{
    /// <summary>
    /// 088 的图像资源：打印菜单项的 16x16 图标（一台打印机）
    /// </summary>
    internal static class Resources
    {
        private static Bitmap _Print16x16;

        internal static Bitmap print_16x16
        {
            get
            {
                if (_Print16x16 == null)
                {
                    Bitmap bitmap = new Bitmap(16, 16);
                    using (Graphics g = Graphics.FromImage(bitmap))
                    {
                        g.Clear(Color.Transparent);
                        g.FillRectangle(Brushes.White, 4, 1, 8, 5);      // 纸
                        g.DrawRectangle(Pens.DimGray, 4, 1, 8, 5);
                        g.FillRectangle(Brushes.SlateGray, 1, 6, 14, 6); // 机身
                        g.DrawRectangle(Pens.DimGray, 1, 6, 14, 6);
                        g.FillRectangle(Brushes.White, 4, 10, 8, 5);     // 出纸
                        g.DrawRectangle(Pens.DimGray, 4, 10, 8, 5);
                        g.FillRectangle(Brushes.LimeGreen, 12, 8, 2, 1); // 指示灯
                    }
                    _Print16x16 = bitmap;
                }
                return _Print16x16;
            }
        }
    }
}
