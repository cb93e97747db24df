using System.Drawing;

namespace Torvoza.Report.Core.Properties
{
    /// <summary>
    /// 报表窗体的 16x16 图标: 状态栏的各状态(加载、就绪、查询、完成、取消、下载、导出、技术支持)与冻结列菜单, 各为一个带字的色块
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap Load { get { return Icon(Color.SteelBlue, "载"); } }
        internal static Bitmap Ready { get { return Icon(Color.SeaGreen, "就"); } }
        internal static Bitmap Query { get { return Icon(Color.RoyalBlue, "查"); } }
        internal static Bitmap Complete { get { return Icon(Color.ForestGreen, "完"); } }
        internal static Bitmap Cancel { get { return Icon(Color.Firebrick, "消"); } }
        internal static Bitmap Download { get { return Icon(Color.DarkOrange, "下"); } }
        internal static Bitmap ExportToXlsx { get { return Icon(Color.DarkGreen, "X"); } }
        internal static Bitmap Technology { get { return Icon(Color.SlateGray, "?"); } }
        internal static Bitmap FixedLeft { get { return Icon(Color.Pink, "左"); } }
        internal static Bitmap FixedNone { get { return Icon(Color.White, "不"); } }
        internal static Bitmap FixedRight { get { return Icon(Color.Pink, "右"); } }

        private static Bitmap Icon(Color color, string text)
        {
            Bitmap bitmap = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(bitmap))
            using (Font font = new Font(FontFamily.GenericSansSerif, 8f))
            {
                g.Clear(Color.Transparent);
                using (Brush brush = new SolidBrush(color)) g.FillRectangle(brush, 1, 1, 14, 14);
                g.DrawRectangle(Pens.DimGray, 1, 1, 14, 14);
                g.DrawString(text, font, color.GetBrightness() > 0.6f ? Brushes.Black : Brushes.White, 1, 1);
            }
            return bitmap;
        }
    }
}
