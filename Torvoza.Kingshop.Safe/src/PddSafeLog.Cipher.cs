namespace Torvoza.Kingshop.Safe
{
    public static partial class PddSafeLog
    {
        /// <summary>
        /// 是否为拼多多的密文: the platform wraps a ciphertext in one mark at both ends ($ for a phone
        /// number, ~ for a name or an address, # for other fields).
        /// </summary>
        public static bool isEncryptValue(string value)
        {
            return !string.IsNullOrEmpty(value) && value.Length > 2 && "$~#".IndexOf(value[0]) >= 0 && value[value.Length - 1] == value[0];
        }
    }
}
