/*
 * Compresses text into GZip bytes shown as Base64 and back, with an optional marker prefix so
 * compressed and plain strings can share one field. CompressString encodes as UTF-8, gzips through
 * Compress and Base64-encodes the bytes. DecompressString reverses those steps through Decompress.
 * The WithKey pair adds or checks zipKey around the same calls, and blank input passes through the
 * string methods uncompressed.
 */
using System;
using System.Text;
using System.IO.Compression;
using System.IO;

namespace Galaxy.Base.Common
{
    public class CompressHelper
    {
        /// <summary>
        /// Prefix that DecompressStringWithKey looks for before it decompresses anything.
        /// </summary>
        public const string zipKey = "[:GZip:]";

        /// <summary>
        /// 压缩字符并加上压缩标志
        /// </summary>
        /// <param name="rawString"></param>
        /// <returns></returns>
        public static string CompressStringWithKey(string rawString)
        {
            // Blank input is not compressed but still gets the marker, so null becomes the bare
            // marker, which DecompressStringWithKey turns into an empty string.
            return zipKey + CompressString(rawString);
        }
        /// <summary>
        ///  压缩字符
        /// </summary>
        /// <param name="rawString"></param>
        /// <returns></returns>
        public static string CompressString(string rawString)
        {
            if (string.IsNullOrWhiteSpace(rawString))
                return rawString;

            return Convert.ToBase64String(CompressHelper.Compress(Encoding.UTF8.GetBytes(rawString.ToString())));
        }
        /// <summary>
        ///  压缩字节数
        /// </summary>
        /// <param name="rawData"></param>
        /// <returns></returns>
        public static byte[] Compress(byte[] rawData)
        {

            MemoryStream ms = new MemoryStream();

            // leaveOpen is true so that Close flushes the last compressed block and footer into ms
            // while ms stays usable; ToArray must come after Close or the output is cut short.
            GZipStream compressedzipStream = new GZipStream(ms, CompressionMode.Compress, true);

            compressedzipStream.Write(rawData, 0, rawData.Length);

            compressedzipStream.Close();

            return ms.ToArray();
        }
        /// <summary>
        /// 解压字符
        /// </summary>
        /// <param name="zippedString"></param>
        /// <returns></returns>
        public static string DecompressString(string zippedString)
        {
            if (string.IsNullOrWhiteSpace(zippedString))
                return zippedString;

            byte[] rawData = Convert.FromBase64String(zippedString);
            return Encoding.UTF8.GetString(Decompress(rawData));
        }
        /// <summary>
        /// 解压被压缩并且加上了压缩标志的字符
        /// </summary>
        /// <param name="zippedString"></param>
        /// <returns></returns>
        public static string DecompressStringWithKey(string zippedString)
        {
            // Strings without the marker come back unchanged, so plain text stored in the same
            // place still reads correctly; marked text must be valid Base64 of a gzip stream or
            // the conversion throws.
            if (string.IsNullOrWhiteSpace(zippedString) || !zippedString.StartsWith(zipKey))
                return zippedString;
            return DecompressString(zippedString.Substring(zipKey.Length));
        }
        /// <summary>
        /// 解压字节数
        /// </summary>
        /// <param name="zippedData"></param>
        /// <returns></returns>
        public static byte[] Decompress(byte[] zippedData)
        {
            GZipStream compressedzipStream = new GZipStream(new MemoryStream(zippedData), CompressionMode.Decompress);
            MemoryStream outBuffer = new MemoryStream();
            byte[] block = new byte[1024];
            while (true)
            {
                // Reads 1 KB at a time until Read returns 0 at the end of the data; outBuffer
                // grows as needed, so output size is not limited by the block size.
                int bytesRead = compressedzipStream.Read(block, 0, block.Length);
                if (bytesRead <= 0)
                    break;
                else
                    outBuffer.Write(block, 0, bytesRead);
            }
            compressedzipStream.Close();
            return outBuffer.ToArray();
        }
    }
}
