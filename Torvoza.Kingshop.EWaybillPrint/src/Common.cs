namespace Torvoza.Kingshop.EWaybillPrint.EPrintCommon
{
    /// <summary>
    /// 电子面单打印的脱敏: what a printed waybill shows of a buyer's or sender's name, phone and address.
    /// </summary>
    public static class Common
    {
        /// <summary>
        /// 手机/电话隐藏中间四位: 13812345678 → 138****5678; a number of fewer than 7 characters is left as it is.
        /// </summary>
        public static string HideFourDigitMobile(string mobile)
        {
            if (string.IsNullOrEmpty(mobile) || mobile.Length < 7)
                return mobile;
            int start = (mobile.Length - 4) / 2;
            if (mobile.Length == 11)
                start = 3;
            return mobile.Substring(0, start) + "****" + mobile.Substring(start + 4);
        }

        /// <summary>
        /// 姓名只留第一个字: 张三丰 → 张**
        /// </summary>
        public static string HideDigitName(string name)
        {
            if (string.IsNullOrEmpty(name) || name.Length < 2)
                return name;
            return name.Substring(0, 1) + new string('*', name.Length - 1);
        }

        /// <summary>
        /// 隐藏最后 num 个字符 (地址的门牌号); a text no longer than num is hidden whole.
        /// </summary>
        public static string HideDigitLastNum(string text, int num)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            int keep = text.Length > num ? text.Length - num : 0;
            return text.Substring(0, keep) + new string('*', text.Length - keep);
        }
    }
}
