/*
 * Holds one chunk of a file transfer together with the file's identity, length, position, checksum
 * text, timestamps, database type and key, and a success flag with error text.
 */
using System;

namespace Galaxy.Base
{
    /// <summary>
    /// Marked serializable so whole instances can be written by the .NET serializers.
    /// </summary>
    [Serializable]
    public class FileTransferBlock
    {
        public static int BlockSize
        {
            get
            {
                // 1 × 1,048,576 bytes, i.e. a block size of 1 MiB.
                return 1 * 1048576;
            }
        }
        public byte[] FileBytes { get; set; }
        public int FileLength { get; set; }
        public int Position { get; set; }
        public string FileCode { get; set; }
        public FileRequestMode RequestMode { get; set; }
        public bool IsFinish { get; set; }
        public Guid FileID { get; set; }
        public string FileMD5 { get; set; }
        public DataBaseType DBType { get; set; }
        public string DBStringKey { get; set; }
        public string FileName { get; set; }
        public Int64 FileIntID { get; set; }
        public DateTime CreateTime { get; set; }
        public DateTime LastWriteTime { get; set; }
        public Int32 UserIntID { get; set; }
        public bool isSuccess { get; set; }
        public string ErrorMessage { get; set; }
    }
}
