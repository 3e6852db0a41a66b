/*
 * Encrypts and decrypts text with Rijndael, using 256-bit blocks, CBC mode and zero padding, and
 * passes ciphertext around as Base64. Key and IV arrive as strings and become bytes with ASCII,
 * one byte per character. So a 32-character key gives a 256-bit key, and the IV must give 32 bytes
 * to match the block size. EncryptRJ256 encodes plaintext as UTF-8 and DecryptRJ256 reverses it,
 * so a round trip needs the same key and IV on both sides.
 */
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;

namespace NormeLia
{
    class EncryptDecrypt
    {        
        /// <summary>
        /// Key and IV text for callers to pass in; each is 32 ASCII characters, so 32 bytes.
        /// </summary>
        public string sKy = "PLACEHOLDER_KEY_32_BYTES_0000000";
        public string sIV = "PLACEHOLDER_IV_32_BYTES_00000000";

        public string DecryptRJ256(string prm_key, string prm_iv, string prm_text_to_decrypt)
        {

            RijndaelManaged RijndaelCipher = new RijndaelManaged();            
            // Zero padding leaves no length marker in the ciphertext, so trailing zero bytes are
            // trimmed after decoding, and zero characters that truly ended the plaintext are lost
            // as well.
            RijndaelCipher.Padding = PaddingMode.Zeros;
            RijndaelCipher.Mode = CipherMode.CBC;
            RijndaelCipher.KeySize = 256;
            RijndaelCipher.BlockSize = 256;
            byte[] key = null;
            byte[] IV = null;           
            byte[] inputBuffer = null;
            key = System.Text.Encoding.ASCII.GetBytes(prm_key);
            IV = System.Text.Encoding.ASCII.GetBytes(prm_iv);  
            ICryptoTransform decryptor = RijndaelCipher.CreateDecryptor(key, IV);
            inputBuffer = Convert.FromBase64String(prm_text_to_decrypt);
            // Decrypted data is never longer than the ciphertext, so this buffer holds it all; the
            // loop keeps reading until the stream returns no more bytes.
            byte[] outputBuffer = new byte[inputBuffer.Length + 1];
            MemoryStream memDecryptIn = new MemoryStream(inputBuffer);
            CryptoStream csDecryptIn = new CryptoStream(memDecryptIn, decryptor, CryptoStreamMode.Read);
            int outputLength = 0, read;
            while ((read = csDecryptIn.Read(outputBuffer, outputLength, outputBuffer.Length - outputLength)) > 0)
                outputLength += read;
            // Example: "hello" encrypts to one 32-byte block, so 32 bytes come back, 27 of them
            // zeros, and TrimEnd leaves "hello".
            return System.Text.Encoding.UTF8.GetString(outputBuffer, 0, outputLength).TrimEnd('\0');
        }

        public string EncryptRJ256(string prm_key, string prm_iv, string prm_text_to_encrypt)
        {
            RijndaelManaged RijndaelCipher = new RijndaelManaged();
            RijndaelCipher.Padding = PaddingMode.Zeros;
            RijndaelCipher.Mode = CipherMode.CBC;
            RijndaelCipher.KeySize = 256;
            RijndaelCipher.BlockSize = 256;
            byte[] key = null;
            byte[] IV = null;
            byte[] inputB = null;
            byte[] outputB = null;
            key = System.Text.Encoding.ASCII.GetBytes(prm_key);
            IV = System.Text.Encoding.ASCII.GetBytes(prm_iv);
            ICryptoTransform encryptor = RijndaelCipher.CreateEncryptor(key, IV);
            MemoryStream memoryStream = new MemoryStream();
            CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write);           
            inputB = System.Text.Encoding.UTF8.GetBytes(prm_text_to_encrypt);            
            cryptoStream.Write(inputB, 0, inputB.Length);            
            // Pads the last block with zeros, so the output length is a multiple of 32 bytes.
            cryptoStream.FlushFinalBlock();
            outputB = memoryStream.ToArray();            
            return Convert.ToBase64String(outputB);
        }
    
    }
}
