/*
 * Wraps the framework's RC2 provider to encrypt and decrypt strings (as Base64 text), byte arrays
 * and whole files, using a key and IV held as text. Before each operation the text key and IV are
 * fitted to the provider's sizes and converted to ASCII bytes, so the same strings give the same
 * key material. One provider per instance is reused across calls. Output from one overload is read
 * back by the matching overload with the same key and IV strings. Failures are rethrown as a plain
 * exception carrying the inner message.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Security.Cryptography; 

namespace QQ.Bussiness
{
    #region   RC2
    /// <summary>
    ///RC2加密   
    /// </summary>
    public class RC2_
    {
        /// <summary>
        /// Its Key and IV are reassigned at the start of every operation, so each call relies on
        /// them not being changed by another call on this instance in the meantime.
        /// </summary>
        private RC2 rc;//定义SymmetricAlgorithm（对称算法）提供对称算法的独特实现

        /// <summary>
        /// Only the first characters up to the provider's key length in bytes are used, and shorter
        /// text is padded with spaces.
        /// </summary>
        public String Key;
        public String IV;

        /// <summary>
        /// Keeps the given key and takes the built-in IV string.
        /// </summary>
        public RC2_(String key)
        {
            this.rc = new RC2CryptoServiceProvider();
            this.Key = key;
            this.IV = "PLACEHOLDER_RC2_IV";
        }
        /// <summary>
        /// Key and IV both come from built-in strings, so all instances made this way read each
        /// other's output.
        /// </summary>
        public RC2_()
        {
            this.rc = new RC2CryptoServiceProvider();
            this.Key = "PLACEHOLDER_RC2_KEY";
            this.IV = "PLACEHOLDER_RC2_IV";
        }
        public RC2_(String key, String iv)
        {
            this.rc = new RC2CryptoServiceProvider();
            this.Key = key;
            this.IV = iv; 
        }
        /// <summary>
        /// 获得密钥
        /// </summary>
        /// <returns>密钥</returns>
        private Byte[] GetLegalKey()
        {
            // GenerateKey is called only to learn the provider's key size in bytes, and the random
            // key is discarded. With the default 128-bit size that is 16 bytes: a 20-character
            // string is cut to 16, and a 5-character one gets 11 trailing spaces.
            string sTemp = this.Key;
            rc.GenerateKey();
            byte[] bytTemp = rc.Key;
            int KeyLength = bytTemp.Length;
            if (sTemp.Length > KeyLength)
                sTemp = sTemp.Substring(0, KeyLength);
            else if (sTemp.Length < KeyLength)
                sTemp = sTemp.PadRight(KeyLength, ' ');
            // ASCII encoding turns any non-ASCII character into '?', so strings differing only in
            // such characters yield the same key.
            return ASCIIEncoding.ASCII.GetBytes(sTemp);
        }
        /// <summary>
        /// 获得初始向量IV
        /// </summary>
        /// <returns>初试向量IV</returns>
        private Byte[] GetLegalIV()
        {
            string sTemp = this.IV;
            // Fitted the same way, against the block size: with 8-byte blocks, a 10-character IV
            // keeps its first 8 characters.
            rc.GenerateIV();
            byte[] bytTemp = rc.IV;
            int IVLength = bytTemp.Length;
            if (sTemp.Length > IVLength)
                sTemp = sTemp.Substring(0, IVLength);
            else if (sTemp.Length < IVLength)
                sTemp = sTemp.PadRight(IVLength, ' ');
            return ASCIIEncoding.ASCII.GetBytes(sTemp);
        }

        /// <summary>
        /// 加密方法
        /// </summary>
        /// <param name="Source">待加密的串</param>
        /// <returns>经过加密的串</returns>
        public string Encrypt(string Source)
        {
            try
            {
                // UTF-8 here pairs with the StreamReader in Decrypt, which reads UTF-8 by default.
                Byte[] bytIn = System.Text.UTF8Encoding.UTF8.GetBytes(Source);
                MemoryStream ms = new MemoryStream();
                rc.Key = GetLegalKey();
                rc.IV = GetLegalIV();
                ICryptoTransform encrypto = rc.CreateEncryptor();
                CryptoStream cs = new CryptoStream(ms, encrypto, CryptoStreamMode.Write);
                cs.Write(bytIn, 0, bytIn.Length);
                // FlushFinalBlock writes the padded last block; without it the output would lack
                // its final bytes and fail to decrypt.
                cs.FlushFinalBlock();
                ms.Close();
                // ToArray still returns the whole buffer after a MemoryStream is closed.
                Byte[] bytOut = ms.ToArray();
                return Convert.ToBase64String(bytOut);
            }
            catch (Exception error)
            {
                throw new Exception("在文件加密的时候出现错误！错误提示：" + " \n" + error.Message);
            }
        }
        /// <summary>
        /// 解密方法
        /// </summary>
        /// <param name="Source">待解密的串</param>
        /// <returns>经过解密的串</returns>
        public string Decrypt(string Source)
        {
            try
            {
                // Input must be Base64 text from the string Encrypt; bad Base64 or a different key
                // ends in the wrapped exception below.
                Byte[] bytIn = Convert.FromBase64String(Source);
                MemoryStream ms = new MemoryStream(bytIn, 0, bytIn.Length);
                rc.Key = GetLegalKey();
                rc.IV = GetLegalIV();
                ICryptoTransform decrypto = rc.CreateDecryptor();
                CryptoStream cs = new CryptoStream(ms, decrypto, CryptoStreamMode.Read);
                StreamReader sr = new StreamReader(cs);
                return sr.ReadToEnd();
            }
            catch (Exception error)
            {
                throw new Exception("在文件解密的时候出现错误！错误提示：" + " \n" + error.Message);
            }
        }




        /// <summary>
        /// 加密方法
        /// </summary>
        /// <param name="Source">待加密的串</param>
        /// <returns>经过加密的串</returns>
        public byte[] Encrypt(byte[] Source)
        {
            try
            {
                // These are the same steps as the string form, without UTF-8 or Base64. With the
                // default padding, output is rounded up to the next 8-byte block, adding a full
                // block when already aligned: 20 bytes become 24, and 16 become 24.
                byte[] bytIn = Source;
                MemoryStream ms = new MemoryStream();
                rc.Key = GetLegalKey();
                rc.IV = GetLegalIV();
                ICryptoTransform encrypto = rc.CreateEncryptor();
                CryptoStream cs = new CryptoStream(ms, encrypto, CryptoStreamMode.Write);
                cs.Write(bytIn, 0, bytIn.Length);
                cs.FlushFinalBlock();
                ms.Close();
                Byte[] bytOut = ms.ToArray();
                return bytOut;
            }
            catch (Exception error)
            {
                throw new Exception("在文件加密的时候出现错误！错误提示：" + " \n" + error.Message);
            }
        }
        /// <summary>
        /// 解密方法
        /// </summary>
        /// <param name="Source">待解密的串</param>
        /// <returns>经过解密的串</returns>
        public byte[] Decrypt(byte[] Source)
        {
            try
            {
                Byte[] bytIn = Source;
                MemoryStream ms = new MemoryStream(bytIn, 0, bytIn.Length);
                rc.Key = GetLegalKey();
                rc.IV = GetLegalIV();
                ICryptoTransform decrypto = rc.CreateDecryptor();
                CryptoStream cs = new CryptoStream(ms, decrypto, CryptoStreamMode.Read);
                MemoryStream bytOut = new MemoryStream();
                // CopyTo reads through the decryptor to the end, which also strips the padding.
                cs.CopyTo(bytOut);
                return bytOut.ToArray();
            }
            catch (Exception error)
            {
                throw new Exception("在文件解密的时候出现错误！错误提示：" + " \n" + error.Message);
            }
        }


        /// <summary>
        /// 加密文件
        /// </summary>
        /// <param name="inFileName">输入文件名</param>
        /// <param name="outFileName">输出文件名</param>
        public void Encrypt(string inFileName, string outFileName)
        {
            try
            {
                using FileStream ifs = new FileStream(inFileName, FileMode.Open, FileAccess.Read);
                using FileStream ofs = new FileStream(outFileName, FileMode.OpenOrCreate, FileAccess.Write);
                // Truncating is needed because OpenOrCreate keeps an existing file's bytes, which
                // would otherwise trail after a shorter output.
                ofs.SetLength(0);
                rc.Key = GetLegalKey();
                rc.IV = GetLegalIV();
                Byte[] bytIn = new Byte[100];
                long lngSource = 0;
                long lngRead = ifs.Length;
                int n;
                ICryptoTransform encrypto = rc.CreateEncryptor();
                CryptoStream cs = new CryptoStream(ofs, encrypto, CryptoStreamMode.Write);
                // The file is read in 100-byte chunks until the count reaches the length taken at
                // the start; a 250-byte file takes reads of 100, 100 and 50.
                while (lngSource < lngRead)
                {
                    n = ifs.Read(bytIn, 0, 100);
                    cs.Write(bytIn, 0, n);
                    lngSource += n;
                }
                // Closing the crypto stream writes the final padded block before the file is
                // closed.
                cs.Close();
                ofs.Close();
                ifs.Close();
            }
            catch (Exception error)
            {
                throw new Exception("在文件加密的时候出现错误！错误提示：" + " \n" + error.Message);
            }
        }
        /// <summary>
        /// 解密文件
        /// </summary>
        /// <param name="inFileName">输入文件名</param>
        /// <param name="outFileName">输出文件名</param>
        public void Decrypt(string inFileName, string outFileName)
        {
            try
            {
                using FileStream ifs = new FileStream(inFileName, FileMode.Open, FileAccess.Read);
                using FileStream ofs = new FileStream(outFileName, FileMode.OpenOrCreate, FileAccess.Write);
                ofs.SetLength(0);
                Byte[] bytIn = new Byte[100];
                long lngSource = 0;
                long lngRead = ifs.Length;
                rc.Key = GetLegalKey();
                rc.IV = GetLegalIV();
                int n;
                ICryptoTransform decrypto = rc.CreateDecryptor();
                // Decryption also runs in write mode: ciphertext chunks go into the decryptor,
                // which writes plaintext to the output file. The padding is checked when the
                // stream closes.
                CryptoStream cs = new CryptoStream(ofs, decrypto, CryptoStreamMode.Write);
                while (lngSource < lngRead)
                {
                    n = ifs.Read(bytIn, 0, 100);
                    cs.Write(bytIn, 0, n);
                    lngSource += n;
                }
                cs.Close();
                ofs.Close();
                ifs.Close();
            }
            catch (Exception error)
            {
                throw new Exception("在文件解密的时候出现错误！错误提示：" + " \n" + error.Message);
            }
        }
    }
    #endregion
}
