/*
 * Encrypts a string into a file and decrypts such a file back into a string with Rijndael,
 * building both the key and the IV from the two constants below through ASCII encoding. Both
 * methods use the same constants and the default algorithm settings, so a file written by
 * EncryptTextToFile reads back only while these stay unchanged. Handled failures are passed to
 * ApplicationManagement.ReportError, and then the encrypt method returns false and the decrypt
 * method returns null.
 */
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;
namespace Galaxy.Client.Environment.Base
{
    /// <summary>
    /// 加密算法实现类
    /// </summary>
    public class EncryptionHelper
    {
        #region 私有变量
        /// <summary>
        /// Changing this constant makes every file written before the change unreadable.
        /// </summary>
        private const string _Key = "\u0003L?6?????\u0005p??M?KeF?:\u000E?\u001E:??n/k\u0001\u0017!";
        private const string _IV = "";
        #endregion
        #region 内部方法
        /// <summary>
        /// 加密数据，并写入文件
        /// </summary>
        /// <param name="Data">待写入文件的文本</param>
        /// <param name="FileName">目标文件的名称</param>
        internal static bool EncryptTextToFile(string Data, string FileName)
        {
            // Starts false so that any path which does not finish the write reports failure.
            bool result = false;
            try
            {
                byte[] Key = System.Text.Encoding.ASCII.GetBytes(_Key);
                byte[] IV = System.Text.Encoding.ASCII.GetBytes(_IV);

                Rijndael algorithm = Rijndael.Create();
                ICryptoTransform encryptor = algorithm.CreateEncryptor(Key, IV);
                // FileMode.Create truncates an existing file, so the old contents are lost before
                // the new data is written.
                FileStream fsOut = File.Open(FileName, FileMode.Create);
                CryptoStream cs = new CryptoStream(fsOut, encryptor, CryptoStreamMode.Write);
                StreamWriter sw = new StreamWriter(cs);
                try
                {
                    sw.Write(Data);
                    // Set once Write returns, although the final padded block reaches the file
                    // only when the streams close.
                    result = true;
                }
                catch (Exception e)
                {
                    ApplicationManagement.ReportError("写入加密文件时发生错误：" + e.Message);
                    result = false;
                }
                finally
                {
                    // Closing the writer first flushes its buffer into the CryptoStream, which
                    // then writes the final block before the file itself closes.
                    sw.Close();
                    cs.Close();
                    fsOut.Close();
                }
            }
            catch (CryptographicException e)
            {
                ApplicationManagement.ReportError("加密操作时发生错误：" + e.Message);
                result = false;
            }
            catch (UnauthorizedAccessException e)
            {
                ApplicationManagement.ReportError("加密操作文件时发生错误：" + e.Message);
                result = false;
            }
            return result;
        }
        /// <summary>
        /// 从指定文件中读取加密的文本，解密后返回
        /// </summary>
        /// <param name="FileName">文件的名字</param>
        internal static string DecryptTextFromFile(string FileName)
        {
            try
            {
                byte[] Key = System.Text.Encoding.ASCII.GetBytes(_Key);
                byte[] IV = System.Text.Encoding.ASCII.GetBytes(_IV);

                Rijndael algorithm = Rijndael.Create();
                ICryptoTransform decryptor = algorithm.CreateDecryptor(Key, IV);
                // OpenOrCreate creates an empty file when none exists instead of throwing.
                FileStream fsIn = File.Open(FileName, FileMode.OpenOrCreate);
                CryptoStream cs = new CryptoStream(fsIn, decryptor, CryptoStreamMode.Read);
                StreamReader sr = new StreamReader(cs);
                string strText = null;
                try
                {
                    strText = sr.ReadToEnd();
                }
                catch (Exception e)
                {
                    ApplicationManagement.ReportError("读取加密文件时发生错误：" + e.Message);
                    strText = null;
                }
                finally
                {
                    sr.Close();
                    cs.Close();
                    fsIn.Close();
                }
                // Callers must check for null, which marks a read or decrypt failure.
                return strText;
            }
            catch (CryptographicException e)
            {
                ApplicationManagement.ReportError("解密操作时发生错误：" + e.Message);
                return null;
            }
            catch (UnauthorizedAccessException e)
            {
                ApplicationManagement.ReportError("解密操作文件时发生错误：" + e.Message);
                return null;
            }
        }
        #endregion
    }
}
