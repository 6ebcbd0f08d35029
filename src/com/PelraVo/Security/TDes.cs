using System;
using System.Security.Cryptography;
using System.Text;

namespace com.PelraVo.Security
{
    /// <summary>
    /// DES加密解密
    /// </summary>
    public class TDes
    {
        /// <summary>
        /// 加密, 返回Base64文本
        /// </summary>
        public static string EncryptString(string text, string key)
        {
            using (DES des = Create(key))
            {
                byte[] data = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(des.CreateEncryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }

        /// <summary>
        /// 解密EncryptString的结果
        /// </summary>
        public static string DecryptString(string text, string key)
        {
            using (DES des = Create(key))
            {
                byte[] data = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(des.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }

        /// <summary>
        /// Key and IV are the first 8 bytes of the key text's MD5 hash, so any key text (also "")
        /// gives the same fixed key each time.
        /// </summary>
        private static DES Create(string key)
        {
            byte[] k = new byte[8];
            using (MD5 md5 = MD5.Create())
            {
                Array.Copy(md5.ComputeHash(Encoding.UTF8.GetBytes(key)), k, 8);
            }
            DES des = DES.Create();
            des.Key = k;
            des.IV = k;
            return des;
        }
    }
}
