using System;
using Regent.Generic.WsRegentGeneric;

namespace Regent.Common
{
    /// <summary>
    /// 单据导入时对货品资料的检查
    /// </summary>
    public class Utility
    {
        /// <summary>
        /// 颜色是否为货品的颜色之一
        /// </summary>
        public static bool CheckColorID(string goodsID, string colorID, GoodsColor[] colors)
        {
            foreach (GoodsColor color in colors)
            {
                if (string.Equals(color.ColorID.Trim(), (colorID ?? "").Trim(), StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 内长是否为货品的内长之一；货品没有内长时内长须为空
        /// </summary>
        public static bool CheckLong(string goodsID, string longNo, string[] longs)
        {
            longNo = (longNo ?? "").Trim();
            if (longs.Length == 0) return longNo == "";
            foreach (string goodsLong in longs)
            {
                if (string.Equals(goodsLong.Trim(), longNo, StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 询问对话框: the button that the user pressed
        /// </summary>
        public static System.Windows.Forms.DialogResult ShowMessage(string text, string caption, System.Windows.Forms.MessageBoxButtons buttons, System.Windows.Forms.MessageBoxIcon icon)
        {
            return System.Windows.Forms.MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
