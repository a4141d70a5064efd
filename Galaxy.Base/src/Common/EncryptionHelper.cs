/*
 * Encrypts and decrypts text with Rijndael, using the fixed _Key and _IV, either to and from a
 * file or to and from a Base64 string. Every method encodes both constants as ASCII on each call,
 * builds an encryptor or decryptor and pushes the data through a CryptoStream.
 * CryptographicException and UnauthorizedAccessException are rethrown as plain Exception with a
 * prefixed message, so callers keep only the message text. The pairs are not interchangeable: the
 * file pair writes text through StreamWriter's default UTF-8 encoding, while the string pair uses
 * UTF-16 and Base64.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Galaxy.Base.Common
{
    public class EncryptionHelper
    {
        private const string _Key = "\u0003L?6?????\u0005p??M?KeF?:\u000E?\u001E:??n/k\u0001\u0017!";//32位字符
        private const string _IV = "\0";

        public static void EncryptTextToFile(string Data, string FileName)
        {
            try
            {
                byte[] bKey = System.Text.Encoding.ASCII.GetBytes(_Key);
                byte[] bIV = System.Text.Encoding.ASCII.GetBytes(_IV);
                // FileMode.Create replaces an existing file, so its earlier contents are gone even
                // if the write then fails.
                FileStream fsEncrypted = File.Open(FileName, FileMode.Create);    //Create file containing encrypted string
                Rijndael RijndaelAlg = Rijndael.Create();
                CryptoStream csEncrypted = new CryptoStream(fsEncrypted, RijndaelAlg.CreateEncryptor(bKey, bIV), CryptoStreamMode.Write);
                StreamWriter swEncrypted = new StreamWriter(csEncrypted);
                try
                {
                    // Any failure while writing is rewrapped here with a write message; the result
                    // is a plain Exception, so the outer catches do not wrap it a second time.
                    swEncrypted.Write(Data);
                }
                catch (Exception e)
                {
                    throw new Exception("写入加密文件时发生错误：" + e.Message);
                }
                finally
                {
                    // The writer and CryptoStream are closed before the file so the buffered text
                    // and the final padded block still reach the file.
                    swEncrypted.Close();
                    csEncrypted.Close();
                    fsEncrypted.Close();
                }
            }
            catch (CryptographicException e)
            {
                throw new Exception("加密操作时发生错误：" + e.Message);
            }
            catch (UnauthorizedAccessException e)
            {
                throw new Exception("加密操作文件时发生错误：" + e.Message);
            }
        }

        public static string DecryptTextFromFile(string FileName)
        {
            try
            {
                byte[] bKey = System.Text.Encoding.ASCII.GetBytes(_Key);
                byte[] bIV = System.Text.Encoding.ASCII.GetBytes(_IV);
                // OpenOrCreate turns a missing file into a new empty file instead of a not-found
                // error.
                FileStream fsEncrypted = File.Open(FileName, FileMode.OpenOrCreate);
                Rijndael RijndaelAlg = Rijndael.Create();
                CryptoStream csEncrypted = new CryptoStream(fsEncrypted, RijndaelAlg.CreateDecryptor(bKey, bIV), CryptoStreamMode.Read);
                StreamReader srEncrypted = new StreamReader(csEncrypted);
                string Data = null;
                try
                {
                    // Decryption happens as StreamReader reads; a wrong key or damaged file fails
                    // here and is rewrapped with the read message, not the decrypt one.
                    Data = srEncrypted.ReadToEnd();
                }
                catch (Exception e)
                {
                    Data = null;
                    throw new Exception("读取加密文件时发生错误：" + e.Message);
                }
                finally
                {
                    srEncrypted.Close();
                    csEncrypted.Close();
                    fsEncrypted.Close();
                }
                return Data;
            }
            catch (CryptographicException e)
            {
                throw new Exception("解密操作时发生错误：" + e.Message);
            }
            catch (UnauthorizedAccessException e)
            {
                throw new Exception("解密操作文件时发生错误：" + e.Message);
            }
        }

        public static string EncryptText(string strData)
        {
            try
            {
                byte[] bKey = System.Text.Encoding.ASCII.GetBytes(_Key);
                byte[] bIV = System.Text.Encoding.ASCII.GetBytes(_IV);
                // Text is encoded as UTF-16 (Encoding.Unicode), so DecryptText has to decode with
                // the same encoding.
                byte[] bSource = System.Text.Encoding.Unicode.GetBytes(strData);
                MemoryStream msEncrypted = new MemoryStream();
                Rijndael RijndaelAlg = Rijndael.Create();
                CryptoStream csEncrypted = new CryptoStream(msEncrypted, RijndaelAlg.CreateEncryptor(bKey, bIV), CryptoStreamMode.Write);
                csEncrypted.Write(bSource, 0, bSource.Length);
                // FlushFinalBlock pads and writes the last block into msEncrypted; calling ToArray
                // before it would miss the end of the ciphertext.
                csEncrypted.FlushFinalBlock();
                return Convert.ToBase64String(msEncrypted.ToArray());
            }
            catch (CryptographicException e)
            {
                throw new Exception("加密操作时发生错误：" + e.Message);
            }
            catch (UnauthorizedAccessException e)
            {
                throw new Exception("加密操作时发生错误：" + e.Message);
            }
        }

        public static string DecryptText(string strData)
        {
            try
            {
                byte[] bKey = System.Text.Encoding.ASCII.GetBytes(_Key);
                byte[] bIV = System.Text.Encoding.ASCII.GetBytes(_IV);
                // Input must be Base64 as produced by EncryptText; a FormatException from bad
                // Base64 is not one of the caught types and propagates as is.
                byte[] bSource = Convert.FromBase64String(strData);
                MemoryStream msEncrypted = new MemoryStream();
                Rijndael RijndaelAlg = Rijndael.Create();
                CryptoStream csEncrypted = new CryptoStream(msEncrypted, RijndaelAlg.CreateDecryptor(bKey, bIV), CryptoStreamMode.Write);
                csEncrypted.Write(bSource, 0, bSource.Length);
                // In write mode the decryptor writes plaintext into msEncrypted; FlushFinalBlock
                // handles the last block and strips padding, throwing CryptographicException on a
                // wrong key or damaged data.
                csEncrypted.FlushFinalBlock();
                return System.Text.Encoding.Unicode.GetString(msEncrypted.ToArray());
            }
            catch (CryptographicException e)
            {
                throw new Exception("解密操作时发生错误：" + e.Message);
            }
            catch (UnauthorizedAccessException e)
            {
                throw new Exception("解密操作时发生错误：" + e.Message);
            }
        }
    }
}
