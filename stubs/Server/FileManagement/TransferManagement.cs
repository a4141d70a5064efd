// A stand-in for the missing server module Galaxy.Server.FileManagement: the server side of the client's file transfer
// (Galaxy.Client.Environment AppHandler.TransferFile, FileRequestTask, FileManagement). A file is kept block by block (t_File, t_File_Block)
// in the catalog of the store its caller names.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Security.Cryptography;
using Galaxy.Base;
using Galaxy.Base.Common;
using Galaxy.Server.Environment;

namespace Galaxy.Server.FileManagement
{
    public class TransferManagement
    {
        /// <summary>
        /// The catalog of each store, as the key of its connection string in Config.gxd, by the caller's DBStringKey
        /// (Galaxy.Client.NebulaCommon's Blob store "Nebula") or else its DBType (Galaxy.Client.Pisces's Prowave, Galaxy.Client.Aries's FTPData of "demo_user", both on Pisces);
        /// the Default and SQLServer stores (and MongoDB, AliOSS) are the Environment catalog.
        /// </summary>
        private static readonly Dictionary<string, string> Stores = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "Nebula", "galaxy.server.nebulacommon.connectstring" },
            { DataBaseType.Prowave.ToString(), "galaxy.server.pisces.connectstring" },
            { DataBaseType.FTPData.ToString(), "galaxy.server.pisces.connectstring" }
        };

        internal static string ConnectionKey(DataBaseType dbType, string strDBStringKey)
        {
            string strKey;
            if (!string.IsNullOrEmpty(strDBStringKey) && Stores.TryGetValue(strDBStringKey, out strKey))
                return strKey;
            if (Stores.TryGetValue(dbType.ToString(), out strKey))
                return strKey;
            return "galaxy.server.environment.connectstring";
        }

        /// <summary>
        /// One block of an upload (Upload: a new file, Override: the file of FileCode replaced) or of a download; the
        /// reply carries FileCode and FileID, isSuccess and ErrorMessage, and for a download the block at Position.
        /// </summary>
        public FileTransferBlock TransferFile(FileTransferBlock bFile)
        {
            FileHelper dh = null;
            try
            {
                dh = FileHelper.Begin(ConnectionKey(bFile.DBType, bFile.DBStringKey));

                if (bFile.RequestMode == FileRequestMode.Download)
                {
                    Download(dh, bFile);
                }
                else
                {
                    Upload(dh, bFile);
                }

                RequestHelper.OkEnd(dh);

                bFile.isSuccess = true;
                bFile.ErrorMessage = "";
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(dh);
                bFile.FileBytes = null;
                bFile.isSuccess = false;
                bFile.ErrorMessage = e.Message;
            }
            return bFile;
        }

        /// <summary>
        /// Deletes the file of FileCode from the store of DBType and DBStringKey (the request data's values).
        /// </summary>
        public string DeleteFile(string strRequestKey, string strRequestData)
        {
            SQLCommonHelper dh = null;
            try
            {
                ValueHelper vhPara = new ValueHelper();
                vhPara.LoadXml(strRequestData);
                DataBaseType dbType = (DataBaseType)Enum.Parse(typeof(DataBaseType), vhPara.GetValue("DBType", DataBaseType.Default.ToString()));

                dh = SQLCommonHelper.BeginWithTranscation(ConnectionKey(dbType, vhPara.GetValue("DBStringKey", "")), strRequestKey);

                long lFileIntID = Convert.ToInt64(FindFile(dh, vhPara.GetValue("FileCode", ""))["FileIntID"]);
                SqlCommand cmd = dh.CreateCommand();
                cmd.CommandText = "delete from t_File_Block where FileIntID = @FileIntID; delete from t_File where FileIntID = @FileIntID";
                cmd.Parameters.Add("@FileIntID", SqlDbType.BigInt).Value = lFileIntID;
                cmd.ExecuteNonQuery();

                RequestHelper.OkEnd(dh);

                return RequestHelper.ToResponseOk("");
            }
            catch (Exception e)
            {
                RequestHelper.FailEnd(dh);
                return RequestHelper.ToResponseFail(e.Message);
            }
        }

        private static void Upload(FileHelper dh, FileTransferBlock bFile)
        {
            DataRow file;
            if (bFile.Position == 0 && bFile.RequestMode == FileRequestMode.Upload)
            {
                bFile.FileID = Guid.NewGuid();
                SqlCommand cmd = FileCommand(dh, bFile, "insert into t_File (FileID, FileName, FileMD5, FileLength, CreateTime, LastWriteTime, UploadTime, UserIntID, IsFinish)"
                    + " values (@FileID, @FileName, @FileMD5, @FileLength, @CreateTime, @LastWriteTime, getdate(), @UserIntID, 0)");
                cmd.Parameters.Add("@FileID", SqlDbType.UniqueIdentifier).Value = bFile.FileID;
                cmd.ExecuteNonQuery();
                file = FindFile(dh, bFile.FileID.ToString());
            }
            else
            {
                file = FindFile(dh, bFile.FileCode);
                if (bFile.Position == 0)
                {
                    // Override: the file keeps its id and takes the new content and details.
                    SqlCommand cmd = FileCommand(dh, bFile, "delete from t_File_Block where FileIntID = @FileIntID;"
                        + " update t_File set FileName = @FileName, FileMD5 = @FileMD5, FileLength = @FileLength, CreateTime = @CreateTime,"
                        + " LastWriteTime = @LastWriteTime, UploadTime = getdate(), UserIntID = @UserIntID, IsFinish = 0 where FileIntID = @FileIntID");
                    cmd.Parameters.Add("@FileIntID", SqlDbType.BigInt).Value = file["FileIntID"];
                    cmd.ExecuteNonQuery();
                }
                else if (Convert.ToBoolean(file["IsFinish"]))
                {
                    throw new Exception("文件已上传完成：" + bFile.FileCode);
                }
            }

            long lFileIntID = Convert.ToInt64(file["FileIntID"]);
            SqlCommand block = dh.CreateCommand();
            block.CommandText = "insert into t_File_Block (FileIntID, Position, FileBytes) values (@FileIntID, @Position, @FileBytes)";
            block.Parameters.Add("@FileIntID", SqlDbType.BigInt).Value = lFileIntID;
            block.Parameters.Add("@Position", SqlDbType.Int).Value = bFile.Position;
            block.Parameters.Add("@FileBytes", SqlDbType.VarBinary, -1).Value = bFile.FileBytes ?? new byte[0];
            block.ExecuteNonQuery();

            if (bFile.IsFinish)
            {
                // The last block: the stored blocks must make up the file the client measured.
                byte[] bytes = ReadFile(dh, lFileIntID);
                string strMD5 = MD5Of(bytes);
                if (bytes.Length != bFile.FileLength || (!string.IsNullOrEmpty(bFile.FileMD5) && !string.Equals(strMD5, bFile.FileMD5, StringComparison.OrdinalIgnoreCase)))
                {
                    throw new Exception("文件校验失败：" + bFile.FileName);
                }
                SqlCommand finish = dh.CreateCommand();
                finish.CommandText = "update t_File set FileMD5 = @FileMD5, IsFinish = 1 where FileIntID = @FileIntID";
                finish.Parameters.Add("@FileMD5", SqlDbType.NVarChar, 50).Value = strMD5;
                finish.Parameters.Add("@FileIntID", SqlDbType.BigInt).Value = lFileIntID;
                finish.ExecuteNonQuery();
                bFile.FileMD5 = strMD5;
            }

            bFile.FileIntID = lFileIntID;
            bFile.FileID = new Guid(file["FileID"].ToString());
            bFile.FileCode = bFile.FileID.ToString();
            bFile.FileBytes = null;
        }

        private static void Download(FileHelper dh, FileTransferBlock bFile)
        {
            DataRow file = FindFile(dh, bFile.FileCode);
            if (!Convert.ToBoolean(file["IsFinish"]))
            {
                throw new Exception("文件未上传完成：" + bFile.FileCode);
            }

            SqlCommand cmd = dh.CreateCommand();
            cmd.CommandText = "select FileBytes from t_File_Block where FileIntID = @FileIntID and Position = @Position";
            cmd.Parameters.Add("@FileIntID", SqlDbType.BigInt).Value = file["FileIntID"];
            cmd.Parameters.Add("@Position", SqlDbType.Int).Value = bFile.Position;
            object bytes = cmd.ExecuteScalar();
            if (bytes == null || bytes == DBNull.Value)
            {
                throw new Exception("文件块不存在：" + bFile.FileCode + " " + bFile.Position);
            }

            bFile.FileBytes = (byte[])bytes;
            bFile.FileID = new Guid(file["FileID"].ToString());
            bFile.FileIntID = Convert.ToInt64(file["FileIntID"]);
            bFile.FileName = file["FileName"].ToString();
            bFile.FileMD5 = file["FileMD5"].ToString();
            bFile.FileLength = Convert.ToInt32(file["FileLength"]);
            bFile.UserIntID = Convert.ToInt32(file["UserIntID"]);
            bFile.IsFinish = bFile.Position + bFile.FileBytes.Length >= bFile.FileLength;
        }

        /// <summary>The row of the file whose code (its FileID) is given; an unknown code is an error.</summary>
        private static DataRow FindFile(SQLCommonHelper dh, string strFileCode)
        {
            Guid fileID;
            if (Guid.TryParse(strFileCode, out fileID))
            {
                SqlCommand cmd = dh.CreateCommand();
                cmd.CommandText = "select FileIntID, FileID, FileName, FileMD5, FileLength, UserIntID, IsFinish from t_File where FileID = @FileID";
                cmd.Parameters.Add("@FileID", SqlDbType.UniqueIdentifier).Value = fileID;
                DataTable table = new DataTable();
                new SqlDataAdapter(cmd).Fill(table);
                if (table.Rows.Count > 0)
                {
                    return table.Rows[0];
                }
            }
            throw new Exception("文件不存在：" + strFileCode);
        }

        private static SqlCommand FileCommand(FileHelper dh, FileTransferBlock bFile, string strSql)
        {
            SqlCommand cmd = dh.CreateCommand();
            cmd.CommandText = strSql;
            cmd.Parameters.Add("@FileName", SqlDbType.NVarChar, 260).Value = bFile.FileName ?? "";
            cmd.Parameters.Add("@FileMD5", SqlDbType.NVarChar, 50).Value = bFile.FileMD5 ?? "";
            cmd.Parameters.Add("@FileLength", SqlDbType.Int).Value = bFile.FileLength;
            cmd.Parameters.Add("@CreateTime", SqlDbType.DateTime).Value = DateOrNull(bFile.CreateTime);
            cmd.Parameters.Add("@LastWriteTime", SqlDbType.DateTime).Value = DateOrNull(bFile.LastWriteTime);
            cmd.Parameters.Add("@UserIntID", SqlDbType.Int).Value = bFile.UserIntID;
            return cmd;
        }

        private static object DateOrNull(DateTime value)
        {
            return value == DateTime.MinValue ? (object)DBNull.Value : value;
        }

        private static byte[] ReadFile(FileHelper dh, long lFileIntID)
        {
            SqlCommand cmd = dh.CreateCommand();
            cmd.CommandText = "select FileBytes from t_File_Block where FileIntID = @FileIntID order by Position";
            cmd.Parameters.Add("@FileIntID", SqlDbType.BigInt).Value = lFileIntID;
            using (MemoryStream ms = new MemoryStream())
            {
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        byte[] bytes = (byte[])reader[0];
                        ms.Write(bytes, 0, bytes.Length);
                    }
                }
                return ms.ToArray();
            }
        }

        internal static string MD5Of(byte[] bytes)
        {
            using (MD5 md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(bytes)).Replace("-", "");
            }
        }
    }

    /// <summary>
    /// Galaxy.Server.Environment's RequestHelper on the catalog of a store: a connection with a transaction. A transfer block carries no
    /// request key, so none is checked.
    /// </summary>
    internal class FileHelper : SQLCommonHelper
    {
        public static FileHelper Begin(string strConnectionKey)
        {
            FileHelper theHelper = new FileHelper(strConnectionKey);

            theHelper.OpenConnectionAndTranscation();

            return theHelper;
        }

        protected FileHelper(string strConnectionKey) : base(strConnectionKey) { }
    }
}
