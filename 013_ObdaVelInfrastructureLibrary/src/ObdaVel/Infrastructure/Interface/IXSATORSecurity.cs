using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ObdaVel.Infrastructure.Interface
{
    /// <summary>
    /// Password code and the encryption of the settings files (the remembered login beside the
    /// program and Configuration.DLL). Some callers knew it as AlroDex.
    /// </summary>
    public static class IXSATORSecurity
    {
        private const string LoginFileKey = "ObdaVel.Login";

        /// <summary>
        /// The code of a password that is sent to the server and stored instead of the password.
        /// </summary>
        public static string EnCryptPassword(string password)
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(password));
                return BitConverter.ToString(hash).Replace("-", "");
            }
        }

        public static string Encrypt(string text, string key, bool useHashing)
        {
            using (TripleDES des = CreateCipher(key, useHashing))
            {
                byte[] data = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(des.CreateEncryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }

        public static string Decrypt(string text, string key, bool useHashing)
        {
            using (TripleDES des = CreateCipher(key, useHashing))
            {
                byte[] data = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(des.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }

        /// <summary>
        /// The key is hashed to 16 bytes, or taken padded/cut to 24 bytes without hashing.
        /// </summary>
        private static TripleDES CreateCipher(string key, bool useHashing)
        {
            byte[] keyBytes;
            if (useHashing)
                using (MD5 md5 = MD5.Create()) keyBytes = md5.ComputeHash(Encoding.UTF8.GetBytes(key));
            else
                keyBytes = Encoding.ASCII.GetBytes(key.PadRight(24).Substring(0, 24));
            TripleDES des = TripleDES.Create();
            des.Key = keyBytes;
            des.Mode = CipherMode.ECB;
            des.Padding = PaddingMode.PKCS7;
            return des;
        }

        #region Remembered login

        /// <summary>
        /// Writes user name, password code, center, branch and language, one encrypted line each.
        /// </summary>
        public static void SaveUsernamePassword(string path, string username, string passwordCode, int centerId, short subBranchId, string language)
        {
            string[] values = { username, passwordCode, centerId.ToString(), subBranchId.ToString(), language ?? "" };
            File.WriteAllLines(path, Array.ConvertAll(values, v => Encrypt(v, LoginFileKey, true)));
        }

        /// <summary>
        /// Reads what SaveUsernamePassword wrote; without the file the values stay as they are.
        /// </summary>
        public static void LoadUsernamePassword(string path, ref string username, ref string passwordCode, ref int centerId, ref short subBranchId, ref string language)
        {
            if (!File.Exists(path)) return;
            string[] values = Array.ConvertAll(File.ReadAllLines(path), l => Decrypt(l, LoginFileKey, true));
            username = values[0];
            passwordCode = values[1];
            centerId = int.Parse(values[2]);
            subBranchId = short.Parse(values[3]);
            language = values[4];
        }

        #endregion
    }
}
