using System.Drawing;

namespace Torvoza.Eip.Properties
{
    /// <summary>
    /// 表格列菜单“冻结”各项的图标（图片不随程序提供，为空白图）
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap FixedNone { get { return new Bitmap(16, 16); } }

        internal static Bitmap FixedLeft { get { return new Bitmap(16, 16); } }

        internal static Bitmap FixedRight { get { return new Bitmap(16, 16); } }
    }
}
