using System.Text;

namespace Regent.Generic
{
    public partial class GenericObject
    {
        /// <summary>
        /// 截取文字，使其按系统默认编码的字节数不超过 maxLength（双字节的字不被切开）
        /// </summary>
        public static string RealText(int maxLength, string text)
        {
            if (string.IsNullOrEmpty(text)) return text;
            int length = text.Length;
            while (length > 0 && Encoding.Default.GetByteCount(text.Substring(0, length)) > maxLength) length--;
            return text.Substring(0, length);
        }
    }
}
