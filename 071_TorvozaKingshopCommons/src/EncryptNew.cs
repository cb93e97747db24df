using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Torvoza.Kingshop.Commons
{
    /// <summary>
    /// DES 加密解密 (密钥与向量由调用方给出), 密文为 Base64
    /// </summary>
    public class EncryptNew
    {
        public byte[] SetKEY { get; set; }

        public byte[] SetVI { get; set; }

        public string Encode(string value)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (MemoryStream output = new MemoryStream())
            {
                using (CryptoStream crypto = new CryptoStream(output, des.CreateEncryptor(SetKEY, SetVI), CryptoStreamMode.Write))
                {
                    byte[] data = Encoding.UTF8.GetBytes(value);
                    crypto.Write(data, 0, data.Length);
                }
                return Convert.ToBase64String(output.ToArray());
            }
        }

        public string Decode(string value)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (MemoryStream output = new MemoryStream())
            {
                using (CryptoStream crypto = new CryptoStream(output, des.CreateDecryptor(SetKEY, SetVI), CryptoStreamMode.Write))
                {
                    byte[] data = Convert.FromBase64String(value);
                    crypto.Write(data, 0, data.Length);
                }
                return Encoding.UTF8.GetString(output.ToArray());
            }
        }
    }
}
