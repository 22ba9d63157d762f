using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
namespace Shutter
{
    public sealed class Shutter
    {
        public static string Status
        {
            get; set;
        }

        static string Key = "KEY_PLACEHOLDER";
        static string IV = "IV_PLACEHOLDER";

        static string On = "true";
        static string Off = "false";

        static byte[] AES_Encrypt(byte[] bytesToBeEncrypted, byte[] passwordBytes)
        {
            try
            {
                byte[] encryptedBytes = null; // our Encrypted code
                byte[] saltBytes = new byte[] { 0, 0, 0, 0, 0, 0, 0, 0 }; // set the salt...

                // Hashing is the process of creating a fixed length value from variable length input using an algorithm
                // Encryption is the process where you cryptographically obfuscate data such that it can only be regenerated with the correct key.
                using (MemoryStream encryptionMemoryStream = new MemoryStream())
                {
                    using (RijndaelManaged AES = new RijndaelManaged())
                    {
                        AES.KeySize = 256;
                        AES.BlockSize = 128;

                        Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(passwordBytes, saltBytes, 1000);

                        AES.Key = key.GetBytes(AES.KeySize / 8);
                        AES.IV = key.GetBytes(AES.BlockSize / 8);

                        AES.Mode = CipherMode.CBC; // CBC Cipher Block Chaining

                        // The Cryptologic data being written must be complete. When the end of the data is reached FlushFinalBlock is called to complete the process.
                        using (CryptoStream encryptionCryptoStream = new CryptoStream(encryptionMemoryStream, AES.CreateEncryptor(), CryptoStreamMode.Write))
                        {
                            encryptionCryptoStream.Write(bytesToBeEncrypted, 0, bytesToBeEncrypted.Length);
                            encryptionCryptoStream.Close();
                        }
                        encryptedBytes = encryptionMemoryStream.ToArray();
                    }
                }
                return encryptedBytes;
            }
            catch (Exception)
            {
                throw;
            }
        }
        static byte[] AES_Decrypt(byte[] bytesToBeDecrypted, byte[] passwordBytes)
        {
            try
            {
                byte[] decryptedBytes = null; // our Decrypted text
                byte[] saltBytes = new byte[] { 0, 0, 0, 0, 0, 0, 0, 0 }; // set the salt...

                using (MemoryStream decryptionMemoryStream = new MemoryStream())
                {
                    using (RijndaelManaged AES = new RijndaelManaged())
                    {
                        AES.KeySize = 256;
                        AES.BlockSize = 128;

                        Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(passwordBytes, saltBytes, 1000);

                        AES.Key = key.GetBytes(AES.KeySize / 8);
                        AES.IV = key.GetBytes(AES.BlockSize / 8);

                        AES.Mode = CipherMode.CBC;

                        using (var decryptionCryptoStream = new CryptoStream(decryptionMemoryStream, AES.CreateDecryptor(), CryptoStreamMode.Write))
                        {
                            decryptionCryptoStream.Write(bytesToBeDecrypted, 0, bytesToBeDecrypted.Length);
                            decryptionCryptoStream.Close();
                        }
                        decryptedBytes = decryptionMemoryStream.ToArray();
                    }
                }
                return decryptedBytes;
            }
            catch (Exception)
            {
                throw;
            }
        }

        // For additional security Pin the password with SHA256(String or Byte)
        static string Encrypt(string text)
        {
            try
            {
                string encrypted = string.Empty;
                // encode the password string...
                byte[] plainText = System.Text.Encoding.UTF8.GetBytes(text);
                byte[] passwordBytes = System.Text.Encoding.UTF8.GetBytes(Key);
                // Hash the password with SHA256…it returns a fixed length value so more secure...
                passwordBytes = SHA256.Create().ComputeHash(passwordBytes);
                byte[] encryptedBytes = AES_Encrypt(plainText, passwordBytes);
                encrypted = Convert.ToBase64String(encryptedBytes);
                return encrypted;
            }
            catch (Exception)
            {
                throw;
            }
        }

        static string Decrypt(string text)
        {
            try
            {
                string decrypted = string.Empty;
                byte[] encrptedText = Convert.FromBase64String(text);
                // encode the password string...
                byte[] passwordBytes = System.Text.Encoding.UTF8.GetBytes(Key);
                // Hash the password with SHA256…it returns a fixed length value so more secure...
                passwordBytes = SHA256.Create().ComputeHash(passwordBytes);
                byte[] decryptedBytes = AES_Decrypt(encrptedText, passwordBytes);
                decrypted = System.Text.Encoding.UTF8.GetString(decryptedBytes);
                return decrypted;
            }
            catch (Exception)
            {
                throw;
            }
        }
        public string bot(string code)
        {
            code = Decrypt(code);
            code = code.Replace("\0", ""); //remove all nulls for safety
            LawAct(code);
            return Status;
        }
        void LawAct(string code)
        {
            try
            {
                string key = code.Substring(0, 3);
                if (key == "001")
                {
                    law001(code);
                }
                else if (key == "002")
                {
                    law002(code);
                }
                else if (key == "003")
                {
                    law003(code);
                }
                else if (key == "004")
                {
                    law004(code);
                }
                else if (key == "005")
                {
                    law005(code);
                }
                else if (key == "006")
                {
                    law006(code);
                }
                else if (key == "007")
                {
                    law007(code);
                }
                else if (key == "008")
                {
                    law008(code);
                }
                else if (key == "009")
                {
                    law009(code);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        void law001(string code)
        {
            string key = "001LICENSE_CODE_PLACEHOLDER";
            if (code == key)
            {
                Status = On;
            }
        }
        void law002(string code)
        {
            string key = "002LICENSE_CODE_PLACEHOLDER";
            if (code == key)
            {
                Status = On;
            }
        }
        void law003(string code)
        {
            string key = "003LICENSE_CODE_PLACEHOLDER";
            if (code == key)
            {
                Status = On;
            }
        }
        void law004(string code)
        {
            string key = "004LICENSE_CODE_PLACEHOLDER";
            if (code == key)
            {
                Status = On;
            }
        }
        void law005(string code)
        {
            string key = "005LICENSE_CODE_PLACEHOLDER";
            if (code == key)
            {
                Status = On;
            }
        }
        void law006(string code)
        {
            string key = "006LICENSE_CODE_PLACEHOLDER";
            if (code == key)
            {
                Status = On;
            }
        }
        void law007(string code)
        {
            string key = "007LICENSE_CODE_PLACEHOLDER";
            if (code == key)
            {
                Status = On;
            }
        }
        void law008(string code)
        {
            string key = "008LICENSE_CODE_PLACEHOLDER";
            if (code == key)
            {
                Status = On;
            }
        }

        void law009(string code)
        {
            string key = "009LICENSE_CODE_PLACEHOLDER";
            if (code == key)
            {
                Status = On;
            }
        }
    }
}
