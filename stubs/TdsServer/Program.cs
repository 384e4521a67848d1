// Stand-in for SQL Server. The program reaches its database through Mono's SqlClient, which
// speaks TDS and cannot be pointed at another provider; SQL Server cannot run here. This small TDS
// front listens on 127.0.0.1 and hands every SQL batch and every sp_executesql call to MariaDB,
// on a MariaDB session of its own for each client connection (the login's user, password and
// database are MariaDB's). It answers with MariaDB's result sets, row counts and errors in the
// form SQL Server uses. Usage: TdsServer <listen port> <MariaDB host> <MariaDB port>
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using MySqlConnector;

namespace TdsServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("TDS front on 127.0.0.1:" + args[0] + " for MariaDB at " + args[1] + ":" + args[2]);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => new Session(client, args[1], int.Parse(args[2])).Run()) { IsBackground = true }.Start();
            }
        }
    }

    /// <summary>One client connection and its MariaDB session.</summary>
    class Session
    {
        const int PacketSize = 4096;
        const byte Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
        const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        readonly TcpClient client;
        readonly NetworkStream stream;
        readonly string mariaHost;
        readonly int mariaPort;
        MySqlConnection db;
        byte packetId;

        public Session(TcpClient client, string mariaHost, int mariaPort)
        {
            this.client = client;
            stream = client.GetStream();
            this.mariaHost = mariaHost;
            this.mariaPort = mariaPort;
        }

        public void Run()
        {
            try
            {
                byte type;
                bool reset;
                byte[] message;
                while ((message = ReadMessage(out type, out reset)) != null)
                {
                    var w = new TokenWriter();
                    if (reset) ResetSession(w);
                    switch (type)
                    {
                        case 0x12: PreLogin(w); break;
                        // A failed login sends error 18456 with MariaDB's own exception text
                        // appended, then ends the connection; SQL Server gives the client only the
                        // short login-failed message.
                        case 0x10: if (!Login(message, w)) { Send(w); return; } break;
                        case 0x01:
                            int start = SkipHeaders(message);
                            Execute(w, Encoding.Unicode.GetString(message, start, message.Length - start), null, false);
                            break;
                        case 0x03: Rpc(message, w); break;
                        // An attention message is only acknowledged. Each request has already run
                        // to its end before the next message is read, so nothing is cancelled,
                        // unlike SQL Server, which stops the running request.
                        case 0x06: w.Done(Done, DoneAttention, 0, 0); break;
                        default:
                            // Transaction manager, bulk load and other request types get error
                            // 50000 here; SQL Server carries them out.
                            w.Error(50000, "Request type " + type + " is not supported.");
                            w.Done(Done, DoneError, 0, 0);
                            break;
                    }
                    Send(w);
                }
            }
            catch (IOException) { }
            catch (Exception ex) { Console.Error.WriteLine(ex); }
            finally
            {
                if (db != null) db.Dispose();
                client.Close();
            }
        }

        byte[] ReadMessage(out byte type, out bool reset)
        {
            var body = new MemoryStream();
            var header = new byte[8];
            type = 0;
            reset = false;
            bool first = true;
            while (true)
            {
                if (!ReadExactly(header, 8)) return null;
                type = header[0];
                // Both reset bits lead to the same full reset. Reopening the MariaDB session drops
                // any open transaction, whereas SQL Server keeps it when the skip-transaction bit
                // is the one set.
                if (first) reset = (header[1] & 0x18) != 0;
                first = false;
                var payload = new byte[(header[2] << 8 | header[3]) - 8];
                if (!ReadExactly(payload, payload.Length)) return null;
                body.Write(payload, 0, payload.Length);
                if ((header[1] & 0x01) != 0) return body.ToArray();
            }
        }

        bool ReadExactly(byte[] buffer, int count)
        {
            for (int read = 0, n; read < count; read += n)
                if ((n = stream.Read(buffer, read, count - read)) == 0) return false;
            return true;
        }

        void Send(TokenWriter w)
        {
            byte[] data = w.ToArray();
            int offset = 0;
            do
            {
                int size = Math.Min(PacketSize - 8, data.Length - offset);
                bool last = offset + size == data.Length;
                // The session id in every header is 0; SQL Server puts the session's own id there.
                stream.Write(new byte[] { 0x04, (byte)(last ? 1 : 0), (byte)((size + 8) >> 8), (byte)(size + 8), 0, 0, ++packetId, 0 }, 0, 8);
                stream.Write(data, offset, size);
                offset += size;
            } while (offset < data.Length);
        }

        void PreLogin(TokenWriter w)
        {
            // Options: version, encryption (not supported), instance (matches), thread id, MARS (off).
            byte[][] values = { new byte[] { 15, 0, 0, 0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            int offset = values.Length * 5 + 1;
            for (int i = 0; i < values.Length; i++)
            {
                w.Byte((byte)i);
                w.Byte((byte)(offset >> 8)); w.Byte((byte)offset);
                w.Byte(0); w.Byte((byte)values[i].Length);
                offset += values[i].Length;
            }
            w.Byte(0xFF);
            foreach (var v in values) w.Bytes(v);
        }

        bool Login(byte[] m, TokenWriter w)
        {
            Func<int, string> field = pos => Encoding.Unicode.GetString(m, BitConverter.ToUInt16(m, pos), BitConverter.ToUInt16(m, pos + 2) * 2);
            string user = field(40), database = field(68);
            var password = new byte[BitConverter.ToUInt16(m, 46) * 2];
            for (int i = 0; i < password.Length; i++)
            {
                int b = m[BitConverter.ToUInt16(m, 44) + i] ^ 0xA5;
                password[i] = (byte)((b << 4 | b >> 4) & 0xFF);
            }
            var builder = new MySqlConnectionStringBuilder
            {
                Server = mariaHost,
                Port = (uint)mariaPort,
                UserID = user,
                Password = Encoding.Unicode.GetString(password),
                Database = database,
                CharacterSet = "utf8mb4",
                AllowUserVariables = true,
                Pooling = false,
                GuidFormat = MySqlGuidFormat.None
            };
            try
            {
                db = new MySqlConnection(builder.ConnectionString);
                db.Open();
            }
            catch (Exception ex)
            {
                w.Error(18456, "Login failed for user '" + user + "'. " + ex.Message, 14);
                w.Done(Done, DoneError, 0, 0);
                return false;
            }
            var ack = new TokenWriter();
            ack.Byte(1);
            ack.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            ack.BVarChar("MariaDB TDS front");
            ack.Bytes(new byte[] { 15, 0, 0, 0 });
            w.Token(0xAD, ack);
            var env = new TokenWriter();
            env.Byte(1); env.BVarChar(database); env.BVarChar("");
            w.Token(0xE3, env);
            env = new TokenWriter();
            env.Byte(7); env.Byte(5); env.Bytes(Collation); env.Byte(0);
            w.Token(0xE3, env);
            env = new TokenWriter();
            // The packet size is fixed at 4096 whatever the login asked for; SQL Server takes the
            // size the client requests, within its limits.
            env.Byte(4); env.BVarChar(PacketSize.ToString()); env.BVarChar(PacketSize.ToString());
            w.Token(0xE3, env);
            w.Done(Done, 0, 0, 0);
            return true;
        }

        /// <summary>A pooled connection taken up again: the MariaDB session starts afresh.</summary>
        void ResetSession(TokenWriter w)
        {
            db.Close();
            db.Open();
            var env = new TokenWriter();
            env.Byte(18); env.Byte(0); env.Byte(0);
            w.Token(0xE3, env);
        }

        static int SkipHeaders(byte[] m)
        {
            return (int)BitConverter.ToUInt32(m, 0);
        }

        void Rpc(byte[] m, TokenWriter w)
        {
            int pos = SkipHeaders(m);
            int nameLength = BitConverter.ToUInt16(m, pos);
            pos += 2;
            bool executeSql = nameLength == 0xFFFF ? BitConverter.ToUInt16(m, pos) == 10
                : Encoding.Unicode.GetString(m, pos, nameLength * 2).Equals("sp_executesql", StringComparison.OrdinalIgnoreCase);
            pos += (nameLength == 0xFFFF ? 2 : nameLength * 2) + 2;
            var values = new List<KeyValuePair<string, object>>();
            while (pos < m.Length && m[pos] != 0x80 && m[pos] != 0xFF)
            {
                string name = Encoding.Unicode.GetString(m, pos + 1, m[pos] * 2);
                pos += 1 + m[pos] * 2 + 1;
                values.Add(new KeyValuePair<string, object>(name, ReadValue(m, ref pos)));
            }
            if (!executeSql || values.Count == 0)
            {
                w.Error(50000, "Only sp_executesql is supported.");
                w.Done(DoneProc, DoneError, 0, 0);
                return;
            }
            // The parameter definition string is skipped. Values are bound by name with types
            // taken from their .NET values, while SQL Server declares each parameter as that
            // string says.
            Execute(w, (string)values[0].Value, values.GetRange(Math.Min(2, values.Count), values.Count - Math.Min(2, values.Count)), true);
            // The return status is always 0 and no output parameter values come back, unlike SQL
            // Server, which returns them.
            w.Byte(0x79); w.Int(0);
            w.Done(DoneProc, 0, 0, 0);
        }

        static object ReadValue(byte[] m, ref int pos)
        {
            byte type = m[pos++];
            int length;
            switch (type)
            {
                case 0x30: case 0x32: length = 1; break;
                case 0x34: length = 2; break;
                case 0x38: case 0x3B: length = 4; break;
                case 0x3D: case 0x3E: case 0x7F: length = 8; break;
                case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x24:
                    pos++;
                    length = m[pos++];
                    break;
                case 0x6A: case 0x6C:
                    byte scale = m[pos + 2];
                    pos += 3;
                    length = m[pos++];
                    if (length == 0) return null;
                    var digits = new byte[16];
                    Array.Copy(m, pos + 1, digits, 0, length - 1);
                    decimal value = new decimal(BitConverter.ToInt32(digits, 0), BitConverter.ToInt32(digits, 4), BitConverter.ToInt32(digits, 8), m[pos] == 0, scale);
                    pos += length;
                    return value;
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
                    bool max = BitConverter.ToUInt16(m, pos) == 0xFFFF;
                    pos += 2 + (type == 0xA5 || type == 0xAD ? 0 : 5);
                    byte[] data = max ? ReadPlp(m, ref pos) : ReadBytes(m, ref pos);
                    return Text(type, data);
                case 0x63: case 0x23: case 0x22:
                    pos += 4 + (type == 0x22 ? 0 : 5);
                    int textLength = BitConverter.ToInt32(m, pos);
                    pos += 4;
                    if (textLength < 0) return null;
                    var text = new byte[textLength];
                    Array.Copy(m, pos, text, 0, textLength);
                    pos += textLength;
                    return Text(type, text);
                default:
                    // Other types, such as date, time, datetime2 or table-valued parameters, throw
                    // here, and Run then ends the connection; SQL Server accepts them.
                    throw new NotSupportedException("Parameter type 0x" + type.ToString("X2") + " is not supported.");
            }
            if (length == 0) return null;
            object result;
            switch (type)
            {
                case 0x32: case 0x68: result = m[pos] != 0; break;
                case 0x3B: result = BitConverter.ToSingle(m, pos); break;
                case 0x3E: result = BitConverter.ToDouble(m, pos); break;
                case 0x6D: result = length == 4 ? (object)BitConverter.ToSingle(m, pos) : BitConverter.ToDouble(m, pos); break;
                case 0x3D: case 0x6F:
                    result = length == 4
                        ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(m, pos)).AddMinutes(BitConverter.ToUInt16(m, pos + 2))
                        : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(m, pos)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(m, pos + 4) / 0.3));
                    break;
                case 0x24: var guid = new byte[16]; Array.Copy(m, pos, guid, 0, 16); result = new Guid(guid).ToString(); break;
                default:
                    result = length == 1 ? m[pos] : length == 2 ? BitConverter.ToInt16(m, pos)
                        : length == 4 ? (object)BitConverter.ToInt32(m, pos) : BitConverter.ToInt64(m, pos);
                    break;
            }
            pos += length;
            return result;
        }

        static byte[] ReadBytes(byte[] m, ref int pos)
        {
            int length = BitConverter.ToUInt16(m, pos);
            pos += 2;
            if (length == 0xFFFF) return null;
            var data = new byte[length];
            Array.Copy(m, pos, data, 0, length);
            pos += length;
            return data;
        }

        static byte[] ReadPlp(byte[] m, ref int pos)
        {
            ulong total = BitConverter.ToUInt64(m, pos);
            pos += 8;
            if (total == ulong.MaxValue) return null;
            var data = new MemoryStream();
            for (int chunk; (chunk = BitConverter.ToInt32(m, pos)) != 0; pos += chunk)
            {
                pos += 4;
                data.Write(m, pos, chunk);
            }
            pos += 4;
            return data.ToArray();
        }

        static object Text(byte type, byte[] data)
        {
            if (data == null) return null;
            if (type == 0xE7 || type == 0xEF || type == 0x63) return Encoding.Unicode.GetString(data);
            if (type == 0xA7 || type == 0xAF || type == 0x23) return Encoding.Latin1.GetString(data);
            return data;
        }

        void Execute(TokenWriter w, string sql, List<KeyValuePair<string, object>> parameters, bool inProc)
        {
            byte doneToken = inProc ? DoneInProc : Done;
            try
            {
                using (var cmd = new MySqlCommand(sql, db))
                {
                    if (parameters != null && parameters.Count > 0)
                    {
                        // Bound on the server, so no value is escaped into text (the server keeps backslashes literal).
                        foreach (var p in parameters) cmd.Parameters.AddWithValue(p.Key, p.Value ?? DBNull.Value);
                        cmd.Prepare();
                    }
                    using (var reader = cmd.ExecuteReader())
                    {
                        bool results = false;
                        do
                        {
                            if (reader.FieldCount == 0) continue;
                            results = true;
                            w.Done(doneToken, DoneMore | DoneCount, 0xC1, WriteResult(w, reader));
                        } while (reader.NextResult());
                        // A batch without result sets gets a single DONE with MariaDB's
                        // affected-row count, where SQL Server sends one DONE for each statement.
                        if (results) w.Done(doneToken, (ushort)(inProc ? DoneMore : 0), 0, 0);
                        else w.Done(doneToken, (ushort)(DoneCount | (inProc ? DoneMore : 0)), 0xC3, Math.Max(0, reader.RecordsAffected));
                    }
                }
            }
            catch (Exception ex)
            {
                var mysql = ex as MySqlException;
                // The error number is MariaDB's, not SQL Server's number for the same failure.
                // State and line are always 1, with no server or procedure name.
                w.Error(mysql != null ? mysql.Number : 50000, ex.Message);
                w.Done(doneToken, (ushort)(DoneError | (inProc ? DoneMore : 0)), 0, 0);
            }
        }

        /// <summary>Column metadata and rows of one result set; returns the row count.</summary>
        static long WriteResult(TokenWriter w, MySqlDataReader reader)
        {
            int count = reader.FieldCount;
            var kinds = new char[count];
            w.Byte(0x81);
            w.UShort(count);
            for (int i = 0; i < count; i++)
            {
                Type t = reader.GetFieldType(i);
                w.Int(0);
                w.UShort(0x0001);
                // SQL Server reports each column's own type. Here whole numbers become int or
                // bigint, and every float, double or decimal becomes an 8-byte float. Date-times
                // become datetime in 1/300-second steps, and all else becomes nvarchar(max) or
                // varbinary(max), all marked nullable.
                if (t == typeof(bool)) { kinds[i] = 'b'; w.Byte(0x68); w.Byte(1); }
                else if (t == typeof(sbyte) || t == typeof(byte) || t == typeof(short) || t == typeof(ushort) || t == typeof(int)) { kinds[i] = 'i'; w.Byte(0x26); w.Byte(4); }
                else if (t == typeof(uint) || t == typeof(long) || t == typeof(ulong)) { kinds[i] = 'l'; w.Byte(0x26); w.Byte(8); }
                else if (t == typeof(float) || t == typeof(double) || t == typeof(decimal)) { kinds[i] = 'f'; w.Byte(0x6D); w.Byte(8); }
                else if (t == typeof(DateTime)) { kinds[i] = 'd'; w.Byte(0x6F); w.Byte(8); }
                else if (t == typeof(byte[])) { kinds[i] = 'x'; w.Byte(0xA5); w.UShort(0xFFFF); }
                else { kinds[i] = 's'; w.Byte(0xE7); w.UShort(0xFFFF); w.Bytes(Collation); }
                w.BVarChar(reader.GetName(i));
            }
            long rows = 0;
            while (reader.Read())
            {
                rows++;
                w.Byte(0xD1);
                for (int i = 0; i < count; i++)
                {
                    object v = reader.IsDBNull(i) ? null : reader.GetValue(i);
                    switch (kinds[i])
                    {
                        case 'b': if (v == null) w.Byte(0); else { w.Byte(1); w.Byte((byte)((bool)v ? 1 : 0)); } break;
                        case 'i': if (v == null) w.Byte(0); else { w.Byte(4); w.Int(Convert.ToInt32(v)); } break;
                        case 'l': if (v == null) w.Byte(0); else { w.Byte(8); w.Long(Convert.ToInt64(v)); } break;
                        case 'f': if (v == null) w.Byte(0); else { w.Byte(8); w.Bytes(BitConverter.GetBytes(Convert.ToDouble(v))); } break;
                        case 'd':
                            if (v == null) { w.Byte(0); break; }
                            var d = (DateTime)v;
                            long ticks = (long)Math.Round(d.TimeOfDay.Ticks / 10000.0 * 0.3);
                            int days = (d.Date - new DateTime(1900, 1, 1)).Days + (int)(ticks / 25920000);
                            w.Byte(8); w.Int(days); w.Int((int)(ticks % 25920000));
                            break;
                        case 'x': w.Plp((byte[])v); break;
                        default: w.Plp(v == null ? null : Encoding.Unicode.GetBytes(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture))); break;
                    }
                }
            }
            return rows;
        }
    }

    /// <summary>Little-endian writer of TDS tokens.</summary>
    class TokenWriter
    {
        readonly MemoryStream data = new MemoryStream();

        public int Length { get { return (int)data.Length; } }
        public byte[] ToArray() { return data.ToArray(); }
        public void Byte(byte b) { data.WriteByte(b); }
        public void Bytes(byte[] b) { data.Write(b, 0, b.Length); }
        public void UShort(int v) { Bytes(BitConverter.GetBytes((ushort)v)); }
        public void Int(int v) { Bytes(BitConverter.GetBytes(v)); }
        public void Long(long v) { Bytes(BitConverter.GetBytes(v)); }

        public void BVarChar(string s)
        {
            Byte((byte)s.Length);
            Bytes(Encoding.Unicode.GetBytes(s));
        }

        public void Plp(byte[] value)
        {
            if (value == null) { Long(-1); return; }
            Long(value.Length);
            if (value.Length > 0) { Int(value.Length); Bytes(value); }
            Int(0);
        }

        /// <summary>A token of variable length: its type, the body's length, the body.</summary>
        public void Token(byte type, TokenWriter body)
        {
            Byte(type);
            UShort(body.Length);
            Bytes(body.ToArray());
        }

        public void Error(int number, string message, byte severity = 16)
        {
            var body = new TokenWriter();
            body.Int(number);
            body.Byte(1);
            body.Byte(severity);
            body.UShort(message.Length);
            body.Bytes(Encoding.Unicode.GetBytes(message));
            body.BVarChar("");
            body.BVarChar("");
            body.Int(1);
            Token(0xAA, body);
        }

        public void Done(byte token, ushort status, ushort command, long rows)
        {
            Byte(token);
            UShort(status);
            UShort(command);
            Long(rows);
        }
    }
}
