/*
 * Provides AES encryption and decryption of strings, with the ciphertext carried as Base64. It
 * also RSA-decrypts a client payload, reads a JSON list of items that each carry a key, and
 * AES-encrypts a one-element JSON array holding a secret id and a timeout. Both AES methods turn
 * the key and IV strings into exactly 16 bytes in the same way. So text encrypted by AESEncrypt
 * decrypts with AESDecrypt when given the same key, IV, padding and mode. The nested classes are
 * the JSON shapes for the payload, the parsed items and the secret.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;

namespace NSEC.Util
{
    public class AESHelper
    {
        /// <summary>
        /// Encodes source and key as UTF-8, fits the key and IV into 16-byte buffers, encrypts with
        /// the given padding and mode, and returns Base64. The default ECB mode does not use the
        /// IV. Example: an 8-byte key fills bytes 0–7 and leaves bytes 8–15 at zero, while a
        /// 20-byte key keeps only its first 16 bytes.
        /// </summary>
        public static string AESEncrypt(string source, string key, string iv = "", PaddingMode padding= PaddingMode.PKCS7, CipherMode mode = CipherMode.ECB)
        {
            try
            {
                var bKey = Encoding.UTF8.GetBytes(key);
                byte[] toEncryptArray = System.Text.Encoding.UTF8.GetBytes(source);
                byte[] bIV = Encoding.UTF8.GetBytes(iv);
                byte[] byKey = new byte[16];
                byte[] byIV = new byte[16];
                // Longer input is cut to 16 bytes; shorter input is copied in and the rest of the
                // array keeps its default value. The IV block below follows the same rule.
                if (bKey.Length > byKey.Length)
                    Array.Copy(bKey, byKey, byKey.Length);
                else
                    Array.Copy(bKey, byKey, bKey.Length);
                if (bIV.Length > byIV.Length)
                    Array.Copy(bIV, byIV, byIV.Length);
                else
                    Array.Copy(bIV, byIV, bIV.Length);

                Aes rijndaelProvider = Aes.Create();
                rijndaelProvider.KeySize = 128;
                rijndaelProvider.BlockSize = 128;
                rijndaelProvider.Padding = padding;
                rijndaelProvider.Mode = mode;
                rijndaelProvider.Key = byKey;
                rijndaelProvider.IV = byIV;
                ICryptoTransform cTransform = rijndaelProvider.CreateEncryptor();
                byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
                return Convert.ToBase64String(resultArray, 0, resultArray.Length);
            }
            catch (Exception )
            {
                // Rethrows unchanged, so encoding or cipher errors reach the caller with their
                // original stack.
                throw;
            }
        }

        /// <summary>
        /// Mirror of AESEncrypt: source must be Base64 text, which is decoded, decrypted with the
        /// same 16-byte key and IV derivation, and read back as UTF-8. A source that is not Base64
        /// throws FormatException, which is rethrown.
        /// </summary>
        public static string AESDecrypt(string source, string key, string iv = "", PaddingMode padding = PaddingMode.PKCS7, CipherMode mode = CipherMode.ECB)
        {
            try
            {
                var bKey = Encoding.UTF8.GetBytes(key);
                byte[] toEncryptArray = Convert.FromBase64String(source);
                byte[] bIV = Encoding.UTF8.GetBytes(iv);
                byte[] byKey = new byte[16];
                byte[] byIV = new byte[16];
                if (bKey.Length > byKey.Length)
                    Array.Copy(bKey, byKey, byKey.Length);
                else
                    Array.Copy(bKey, byKey, bKey.Length);
                if (bIV.Length > byIV.Length)
                    Array.Copy(bIV, byIV, byIV.Length);
                else
                    Array.Copy(bIV, byIV, bIV.Length);

                Aes rijndaelProvider = Aes.Create();
                // Assigning the 16-byte Key below sets the key size back to 128 bits, the same
                // size AESEncrypt uses.
                rijndaelProvider.KeySize = 256;
                rijndaelProvider.BlockSize = 128;
                rijndaelProvider.Padding = padding;
                rijndaelProvider.Mode = mode;
                rijndaelProvider.Key = byKey;
                rijndaelProvider.IV = byIV;
                ICryptoTransform cTransform = rijndaelProvider.CreateDecryptor();
                byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
                return Encoding.UTF8.GetString(resultArray);
                
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// JSON shape for the incoming payload; toDecrypt holds the text that GetSecretID passes to
        /// RSAHelper.RSADecryptToClient.
        /// </summary>
        public class Decrypt
        {
            public string toDecrypt { get; set; }
            public Decrypt()
            {

            }
        }
        
        /// <summary>
        /// Element type of the JSON list recovered from the payload; GetSecretID reads only
        /// random_secret_key, which it uses as the AES key.
        /// </summary>
        public class ParsingUrl
        {
            public string oid { get; set; }

            public string random_secret_key { get; set; }

            public ParsingUrl()
            {

            }
        }

        /// <summary>
        /// Serialized inside a one-element JSON array to form the plaintext that GetSecretID
        /// encrypts.
        /// </summary>
        public class Secret
        {
            public string secret_Id { get; set; }

            public string time_out { get; set; }

            public Secret()
            {

            }
        }

        /// <summary>
        /// RSA-decrypts decrypt.toDecrypt with privateKey, parses the result as a JSON list of
        /// ParsingUrl, and AES-encrypts the serialized secret list with each item's key. Each pass
        /// overwrites result, so with several items the ciphertext under the last item's key is
        /// returned. Empty decrypted text, a null list or an empty list returns null, and malformed
        /// JSON throws from the deserializer.
        /// </summary>
        public static string GetSecretID(Decrypt decrypt, string privateKey, string secretID, string timeout)
        {
            string url = RSAHelper.RSADecryptToClient(privateKey, decrypt.toDecrypt);
            string result = null;
            if(!string.IsNullOrEmpty(url))
            {
                var parsingUrls = JsonConvert.DeserializeObject<List<ParsingUrl>>(url);
                Secret secret = new Secret() { secret_Id = secretID, time_out = timeout };
                List<Secret> secrets = new List<Secret>();
                secrets.Add(secret);
                if (parsingUrls != null)
                {
                    foreach (var item in parsingUrls)
                        result = AESEncrypt(JsonConvert.SerializeObject(secrets), item.random_secret_key);
                }
            }
            return result;
        }
    }
}
