/*
 * Static helpers for hashing, ID generation and symmetric encryption of strings. GetMD5 and
 * GetHQPass both hash the input's bytes in the system default code page with MD5 and print the
 * digest as hex; they differ only in layout and letter case. EncryptRijndael and DecryptRijndael
 * derive the same key from values fixed inside each method and must be changed together. Changing
 * either side's phrase, salt, iteration count, IV or text encoding makes earlier ciphertext
 * unreadable.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace VELBEVIK
{
    public class clsSecurity
    {
        public static string GetMD5(string input)
        {
            byte[] data;
            MD5 md5Hash = MD5.Create();
            data = md5Hash.ComputeHash(Encoding.Default.GetBytes(input));
            StringBuilder sBuilder = new StringBuilder();
            for (int i = 0; i <= data.Length - 1; i++)
            {
                sBuilder.Append(data[i].ToString("x2"));
            }
            string Md5 = sBuilder.ToString();
            // The 32 hex digits are cut into five groups of 5 and a final group of 7, joined by
            // "--". The 32 characters become 42, shaped XXXXX--XXXXX--XXXXX--XXXXX--XXXXX--XXXXXXX
            // once uppercased.
            string Ver = Md5.Substring(0, 5);
            Ver += "--" + Md5.Substring(5, 5);
            Ver += "--" + Md5.Substring(10, 5);
            Ver += "--" + Md5.Substring(15, 5);
            Ver += "--" + Md5.Substring(20, 5);
            Ver += "--" + Md5.Substring(25);
            return Ver.ToUpper();
        }
        public static string GetHQPass(string input)
        {
            byte[] data;
            MD5 md5Hash = MD5.Create();
            data = md5Hash.ComputeHash(Encoding.Default.GetBytes(input));

            StringBuilder sBuilder = new StringBuilder();

            for (int i = 0; i <= data.Length - 1; i++)
            {
                sBuilder.Append(data[i].ToString("x2"));
            }
            // Same digest as GetMD5, but as plain 32-character lowercase hex, so the two outputs
            // for one input are not interchangeable.
            return sBuilder.ToString();
        }
        public static string MakeID()
        {
            // Default GUID format of 36 characters with hyphens, uppercased.
            return System.Guid.NewGuid().ToString().ToUpper();
        }
        public static string EncryptRijndael(string plainText)
        {
            string passPhrase = "PASSPHRASE_PLACEHOLDER";
            string saltValue = "SALT_PLACEHOLDER";
            string initVector = "IV_PLACE";
            int passwordIterations = 5;
            int keySize = 256;
            // The IV must match the 128-bit default block size, so initVector has to encode to
            // exactly 16 bytes in UTF-16.
            byte[] initVectorBytes = Encoding.Unicode.GetBytes(initVector);
            byte[] saltValueBytes = Encoding.Unicode.GetBytes(saltValue);
            byte[] plainTextBytes = Encoding.Unicode.GetBytes(plainText);
            // PBKDF2 with 5 iterations; GetBytes(256 / 8) takes 32 bytes, which gives a 256-bit
            // key.
            Rfc2898DeriveBytes password = new Rfc2898DeriveBytes(passPhrase, saltValueBytes, passwordIterations);

            byte[] keyBytes = password.GetBytes(keySize / 8);
            RijndaelManaged symmetricKey = new RijndaelManaged();
            symmetricKey.Mode = CipherMode.CBC;
            ICryptoTransform encryptor = symmetricKey.CreateEncryptor(keyBytes, initVectorBytes);
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
            CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write);
            cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
            // Writes the final padded block before ToArray reads the stream; without this call the
            // last block would be missing. For example, "abc" is 6 UTF-16 bytes, is padded to 16
            // and becomes 24 Base64 characters.
            cryptoStream.FlushFinalBlock();
            byte[] cipherTextBytes = memoryStream.ToArray();
            memoryStream.Close();
            cryptoStream.Close();
            string cipherText = Convert.ToBase64String(cipherTextBytes);
            return cipherText;
        }

        public static string DecryptRijndael(string cipherText)
        {
            string passPhrase = "PASSPHRASE_PLACEHOLDER";
            string saltValue = "SALT_PLACEHOLDER";
            string initVector = "IV_PLACE";
            int passwordIterations = 5;
            int keySize = 256;
            byte[] initVectorBytes = Encoding.Unicode.GetBytes(initVector);
            byte[] saltValueBytes = Encoding.Unicode.GetBytes(saltValue);
            // Throws FormatException if the text is not valid Base64.
            byte[] cipherTextBytes = Convert.FromBase64String(cipherText);
            Rfc2898DeriveBytes password = new Rfc2898DeriveBytes(passPhrase, saltValueBytes, passwordIterations);
            byte[] keyBytes = password.GetBytes(keySize / 8);
            RijndaelManaged symmetricKey = new RijndaelManaged();
            symmetricKey.Mode = CipherMode.CBC;
            ICryptoTransform decryptor = symmetricKey.CreateDecryptor(keyBytes, initVectorBytes);
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(cipherTextBytes);
            CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read);
            // The plaintext is never longer than the ciphertext, so a buffer of cipher length is
            // enough. decryptedByteCount limits the UTF-16 decoding to the bytes actually produced
            // and drops the unused tail.
            byte[] plainTextBytes = new byte[cipherTextBytes.Length];
            int decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);
            memoryStream.Close();
            cryptoStream.Close();
            string plainText = Encoding.Unicode.GetString(plainTextBytes, 0, decryptedByteCount);
            return plainText;
        }
    }
}
