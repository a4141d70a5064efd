// A stand-in for SQL Server: one client connection (pre-login, login, SQL batches, RPC calls, transactions).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using Microsoft.Data.Sqlite;

namespace Galaxy.Stubs.SqlServer
{
    class Session
    {
        readonly TcpClient _client;
        readonly Catalogs _catalogs;
        TdsStream _io;
        SqliteConnection _db;
        Engine _engine;
        bool _inTransaction;
        long _transactionId;

        public Session(TcpClient client, Catalogs catalogs) { _client = client; _catalogs = catalogs; }

        public void Run()
        {
            try
            {
                using (_client)
                {
                    _io = new TdsStream(_client.GetStream());
                    while (_io.ReadMessage(out byte type, out byte status, out byte[] data))
                    {
                        // a pooled connection handed out again starts clean
                        if ((status & 0x08) != 0 && _inTransaction) { _inTransaction = false; try { Sql("ROLLBACK"); } catch (SqlError) { } }
                        var reply = new TokenWriter();
                        switch (type)
                        {
                            case TdsStream.PreLogin: _io.WriteMessage(TdsStream.Reply, PreLoginReply()); continue;
                            case TdsStream.Login7:
                                int packetSize = Login(data, reply);
                                _io.WriteMessage(TdsStream.Reply, reply.ToArray());
                                if (packetSize >= 512) _io.PacketSize = packetSize;
                                continue;
                            case TdsStream.SqlBatch: Guard(reply, () => Batch(data, reply)); break;
                            case TdsStream.Rpc: Guard(reply, () => Rpc(data, reply)); break;
                            case TdsStream.TransMgr: Guard(reply, () => Transaction(data, reply)); break;
                            case TdsStream.Attention: reply.WriteDone(TokenWriter.Done, TokenWriter.DoneAttn, 0, 0); break;
                            default: reply.WriteError(50000, "Unsupported request type " + type); reply.WriteDone(TokenWriter.Done, TokenWriter.DoneError, 0, 0); break;
                        }
                        _io.WriteMessage(TdsStream.Reply, reply.ToArray());
                    }
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            catch (Exception e) { Console.Error.WriteLine(e); }
            finally { _db?.Dispose(); }
        }

        /// <summary>Runs a request; a failure becomes an error token and a final DONE flagged as error.</summary>
        void Guard(TokenWriter reply, Action run)
        {
            try
            {
                _engine.Out = reply;
                run();
            }
            catch (Exception e)
            {
                var error = e as SqlError ?? (e.InnerException as SqlError);
                reply.WriteError(error?.Number ?? 50000, error?.Message ?? e.Message);
                reply.WriteDone(TokenWriter.Done, TokenWriter.DoneError, 0, 0);
            }
        }

        static byte[] PreLoginReply()
        {
            // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID (empty), MARS (off)
            var w = new MemoryStream();
            void Option(byte token, int offset, int length) { w.WriteByte(token); w.WriteByte((byte)(offset >> 8)); w.WriteByte((byte)offset); w.WriteByte((byte)(length >> 8)); w.WriteByte((byte)length); }
            Option(0, 26, 6); Option(1, 32, 1); Option(2, 33, 1); Option(3, 34, 0); Option(4, 34, 1);
            w.WriteByte(0xFF);
            w.Write(new byte[] { 15, 0, 0x07, 0xD0, 0, 0 });
            w.WriteByte(2); w.WriteByte(0); w.WriteByte(0);
            return w.ToArray();
        }

        /// <summary>Opens the catalog and writes the login reply; returns the packet size agreed (0 if the login failed).</summary>
        int Login(byte[] data, TokenWriter reply)
        {
            // The login record's user name and password are never read, so any credentials are let
            // in, unlike SQL Server, which checks them and fails a wrong login.
            int packetSize = BitConverter.ToInt32(data, 8);
            string database = Encoding.Unicode.GetString(data, BitConverter.ToUInt16(data, 68), BitConverter.ToUInt16(data, 70) * 2);
            try
            {
                _db = _catalogs.Open(database);
                _engine = _catalogs.NewEngine(_db, database);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                reply.WriteError((e as SqlError)?.Number ?? 4060, e.Message);
                reply.WriteDone(TokenWriter.Done, TokenWriter.DoneError, 0, 0);
                return 0;
            }
            reply.WriteEnvChange(1, Encoding.Unicode.GetBytes(database), Encoding.Unicode.GetBytes("master"));
            reply.WriteEnvChange(7, TypeInfo.DefaultCollation, new byte[0]);
            reply.WriteEnvChange(2, Encoding.Unicode.GetBytes("us_english"), new byte[0]);
            if (packetSize >= 512) reply.WriteEnvChange(4, Encoding.Unicode.GetBytes(packetSize.ToString()), Encoding.Unicode.GetBytes("4096"));
            var ack = new TokenWriter();
            ack.W.Write((byte)1);
            ack.W.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            ack.BVarchar("Microsoft SQL Server");
            ack.W.Write(new byte[] { 15, 0, 0x07, 0xD0 });
            reply.W.Write(TokenWriter.LoginAck); reply.W.Write((ushort)ack.Buffer.Length); reply.W.Write(ack.ToArray());
            reply.WriteDone(TokenWriter.Done, 0, 0, 0);
            return packetSize;
        }

        static BinaryReader SkipHeaders(byte[] data)
        {
            var r = new BinaryReader(new MemoryStream(data), Encoding.Unicode);
            int total = r.ReadInt32();
            r.BaseStream.Position = total;
            return r;
        }

        void Batch(byte[] data, TokenWriter reply)
        {
            var r = SkipHeaders(data);
            string sql = Encoding.Unicode.GetString(data, (int)r.BaseStream.Position, data.Length - (int)r.BaseStream.Position);
            _engine.RunBatch(sql, new Frame());
            if (!reply.EndLastDone()) reply.WriteDone(TokenWriter.Done, 0, 0, 0);
        }

        class RpcParam { public string Name; public bool Output; public TypeInfo Type; public object Value; }

        static string ReadBVarchar(BinaryReader r) { int n = r.ReadByte(); return Encoding.Unicode.GetString(r.ReadBytes(n * 2)); }

        void Rpc(byte[] data, TokenWriter reply)
        {
            var r = SkipHeaders(data);
            int nameLen = r.ReadUInt16();
            // Of the numbered system procedures only ID 10 is mapped, to sp_executesql; any other
            // ID gives an empty name here, whereas SQL Server runs each procedure its ID names.
            string name = nameLen == 0xFFFF ? (r.ReadUInt16() == 10 ? "sp_executesql" : "") : Encoding.Unicode.GetString(r.ReadBytes(nameLen * 2));
            r.ReadUInt16();
            var ps = new List<RpcParam>();
            while (r.BaseStream.Position < data.Length)
            {
                var p = new RpcParam { Name = ReadBVarchar(r) };
                byte flags = r.ReadByte();
                p.Output = (flags & 0x01) != 0;
                p.Type = TypeInfo.Read(r);
                p.Value = p.Type.ReadValue(r);
                // a parameter sent as "default" takes the procedure's own default
                if ((flags & 0x02) == 0 || p.Output) ps.Add(p);
            }
            var proc = Engine.ProcName(TSql.Tokenize(name));
            var outputs = new Dictionary<RpcParam, object>();
            int status = 0;
            if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                var f = new Frame { InProc = true };
                var declared = ps.Count > 1 ? DeclaredTypes(ps[1].Value as string ?? "") : new Dictionary<string, string>();
                foreach (var p in ps.Skip(2))
                    f.Declare(p.Name.TrimStart('@'), declared.TryGetValue(p.Name.TrimStart('@'), out var t) ? t : null, p.Value);
                _engine.RunBatch(ps[0].Value as string ?? "", f);
                foreach (var p in ps.Skip(2).Where(p => p.Output)) outputs[p] = f.Vars[p.Name.TrimStart('@')];
            }
            else if (proc.Equals("sp_procedure_params_100_managed", StringComparison.OrdinalIgnoreCase) || proc.Equals("sp_procedure_params_managed", StringComparison.OrdinalIgnoreCase))
            {
                // SqlCommandBuilder.DeriveParameters sends the schema of schema.procedure apart
                string schema = ps.FirstOrDefault(p => p.Name.Equals("@procedure_schema", StringComparison.OrdinalIgnoreCase))?.Value as string;
                string procName = ps[0].Value as string ?? "";
                _engine.WriteProcedureParams(Engine.ProcName(TSql.Tokenize(string.IsNullOrEmpty(schema) ? procName : "[" + schema + "].[" + procName + "]")));
            }
            else
            {
                var args = ps.Select(p => new ProcArg { Name = p.Name == "" ? null : p.Name, Value = p.Value, Output = p.Output }).ToList();
                status = _engine.RunProcedure(proc, args);
                for (int k = 0; k < ps.Count; k++) if (ps[k].Output) outputs[ps[k]] = args[k].Value;
            }
            reply.W.Write(TokenWriter.ReturnStatus); reply.W.Write(status);
            for (int k = 0; k < ps.Count; k++)
            {
                var p = ps[k];
                if (!outputs.TryGetValue(p, out var value)) continue;
                reply.W.Write(TokenWriter.ReturnValue);
                reply.W.Write((ushort)k);
                reply.BVarchar(p.Name);
                reply.W.Write((byte)1);
                reply.W.Write(0u);
                reply.W.Write((ushort)0);
                p.Type.Write(reply.W);
                p.Type.WriteValue(reply.W, value);
            }
            reply.WriteDone(TokenWriter.DoneProc, 0, 0, 0);
        }

        /// <summary>The types named in sp_executesql's parameter list, e.g. "@a int,@b nvarchar(10) output".</summary>
        static Dictionary<string, string> DeclaredTypes(string list)
        {
            var types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            var t = TSql.Tokenize(list);
            foreach (var item in TSql.SplitCommas(t, 0, t.Count))
                if (item.Count > 1 && item[0].Kind == TokenKind.Var)
                {
                    int end = item.Count > 2 && item[2].Kind == TokenKind.LP ? TSql.Matching(item, 2) + 1 : 2;
                    types[item[0].Text] = TSql.Join(item.GetRange(1, end - 1));
                }
            return types;
        }

        void Transaction(byte[] data, TokenWriter reply)
        {
            var r = SkipHeaders(data);
            int request = r.ReadUInt16();
            // Only begin, commit and rollback are handled, and the isolation level and name that
            // can follow a begin request are never read. A savepoint or any other transaction
            // manager request becomes error 50000 here, while SQL Server carries it out.
            switch (request)
            {
                case 5: // begin
                    Sql("BEGIN");
                    _inTransaction = true;
                    reply.WriteEnvChange(8, BitConverter.GetBytes(++_transactionId), new byte[0]);
                    break;
                case 7: // commit
                case 8: // rollback
                    Sql(request == 7 ? "COMMIT" : "ROLLBACK");
                    _inTransaction = false;
                    reply.WriteEnvChange((byte)(request == 7 ? 10 : 9), new byte[0], BitConverter.GetBytes(_transactionId));
                    break;
                default:
                    throw new SqlError(50000, "Unsupported transaction request " + request);
            }
            reply.WriteDone(TokenWriter.Done, 0, 0, 0);
        }

        void Sql(string sql)
        {
            using var cmd = _db.CreateCommand();
            cmd.CommandText = sql;
            try { cmd.ExecuteNonQuery(); }
            catch (SqliteException e) { throw new SqlError(50000, e.Message.Split('\n')[0]); }
        }
    }
}
