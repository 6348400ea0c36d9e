// Stand-in for Microsoft SQL Server, for the Manager, whose System.Data.SqlClient reads the
// catalog AAAAA. It listens on 127.0.0.1 (port 1433 unless a second argument names another) and
// speaks the part of TDS 7.4 that SqlClient uses for plain queries: PRELOGIN without encryption,
// LOGIN7 with a SQL login (any login is taken), SQL batches and RPC calls of sp_executesql with
// int, nvarchar, datetime, decimal and money parameters. Each batch runs on SQLite through
// Microsoft.Data.Sqlite: database N is the file N.db in the folder named by the first argument,
// made from N.sql beside this program when it is not there yet.
//
//     dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll <folder> [port]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Data.Sqlite;

namespace SqlServer
{
    /// <summary>
    /// Accepts each TCP client on its own background thread, where a Session keeps that
    /// connection's packet size, packet counter and SQLite connection. Messages are handled
    /// strictly one at a time: login sets the packet size and opens the database, and later batches
    /// and sp_executesql calls need that database, answering "Not logged in." without it. Every
    /// reply is built whole in memory as TDS tokens before it is sent, so a large result set is
    /// held entirely before its first packet goes out.
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            string folder = Path.GetFullPath(args.Length > 0 ? args[0] : ".");
            int port = args.Length > 1 ? int.Parse(args[1]) : 1433;
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in on 127.0.0.1:{0}, databases in {1}", port, folder);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => new Session(client, folder).Run()) { IsBackground = true }.Start();
            }
        }
    }

    // Column and parameter kinds, with the TDS type each one travels as.
    internal enum Kind { Int, BigInt, String, DateTime, Decimal, Float }

    internal sealed class Session
    {
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };   // Latin1_General_CI_AS
        private static readonly DateTime Epoch = new DateTime(1900, 1, 1);
        private const byte Scale = 4;                              // decimals travel as decimal(18,4)
        private readonly TcpClient client;
        private readonly Stream stream;
        private readonly string folder;
        private SqliteConnection db;
        private int packetSize = 4096;
        private byte packetId;

        public Session(TcpClient client, string folder)
        {
            this.client = client;
            this.stream = client.GetStream();
            this.folder = folder;
        }

        public void Run()
        {
            try
            {
                byte type;
                byte[] message;
                while ((message = ReadMessage(out type)) != null)
                {
                    switch (type)
                    {
                        case 0x12: Send(PreLogin()); break;
                        case 0x10: Send(Login(message)); break;
                        case 0x01: Send(Batch(message)); break;
                        case 0x03: Send(Rpc(message)); break;
                        case 0x06: Send(Done(0xFD, 0x0020, 0, 0)); break;   // attention: DONE_ATTN
                        // Transaction manager requests, which SqlClient's BeginTransaction sends,
                        // get this error in this stub, whereas SQL Server would begin, commit or
                        // roll back the transaction.
                        default: Send(Error("Message type " + type + " is not supported.", false)); break;
                    }
                }
            }
            catch (IOException)
            {
            }
            finally
            {
                db?.Dispose();
                client.Close();
            }
        }

        // A message is one or more packets; the last has the EOM bit in its status.
        private byte[] ReadMessage(out byte type)
        {
            MemoryStream message = new MemoryStream();
            type = 0;
            while (true)
            {
                byte[] header = ReadExact(8);
                if (header == null) return null;
                type = header[0];
                byte[] payload = ReadExact(((header[2] << 8) | header[3]) - 8);
                if (payload == null) return null;
                message.Write(payload, 0, payload.Length);
                if ((header[1] & 0x01) != 0) return message.ToArray();
            }
        }

        private byte[] ReadExact(int count)
        {
            byte[] buffer = new byte[count];
            for (int read = 0, n; read < count; read += n)
                if ((n = stream.Read(buffer, read, count - read)) == 0) return null;
            return buffer;
        }

        // Replies go out as tabular-result packets (type 4) of at most the negotiated size.
        private void Send(byte[] payload)
        {
            int chunk = packetSize - 8;
            for (int offset = 0; offset == 0 || offset < payload.Length; offset += chunk)
            {
                int length = Math.Min(chunk, payload.Length - offset);
                byte last = (byte)(offset + length >= payload.Length ? 1 : 0);
                byte[] header = { 0x04, last, (byte)((length + 8) >> 8), (byte)(length + 8), 0, 51, packetId++, 0 };
                stream.Write(header, 0, 8);
                stream.Write(payload, offset, length);
            }
            stream.Flush();
        }

        private static byte[] PreLogin()
        {
            // Options VERSION, ENCRYPTION (2: not supported), INSTOPT, THREADID, MARS; offsets are big-endian.
            return new byte[] {
                0x00, 0, 26, 0, 6, 0x01, 0, 32, 0, 1, 0x02, 0, 33, 0, 1, 0x03, 0, 34, 0, 0, 0x04, 0, 34, 0, 1, 0xFF,
                16, 0, 0, 0, 0, 0, 0x02, 0x00, 0x00 };
        }

        private byte[] Login(byte[] login)
        {
            packetSize = Math.Max(512, Math.Min(32767, BitConverter.ToInt32(login, 8)));
            string database = Encoding.Unicode.GetString(login, BitConverter.ToUInt16(login, 68), 2 * BitConverter.ToUInt16(login, 70));
            try
            {
                db = Open(database);
            }
            catch (Exception e)
            {
                return Error("Cannot open database \"" + database + "\" requested by the login. " + e.Message, false);
            }
            MemoryStream output = new MemoryStream();
            BinaryWriter w = new BinaryWriter(output);
            EnvChange(w, 1, BVarChar(database), BVarChar("master"));
            EnvChange(w, 7, Prefixed(Collation), new byte[] { 0 });
            EnvChange(w, 4, BVarChar(packetSize.ToString()), BVarChar("4096"));
            byte[] name = BVarChar("SQL Server stand-in");
            w.Write((byte)0xAD);                                   // LOGINACK
            w.Write((ushort)(1 + 4 + name.Length + 4));
            w.Write(new byte[] { 1, 0x74, 0x00, 0x00, 0x04 });    // interface, TDS 7.4
            w.Write(name);
            w.Write(new byte[] { 16, 0, 0, 0 });
            w.Write(Done(0xFD, 0, 0, 0));
            return output.ToArray();
        }

        private SqliteConnection Open(string database)
        {
            string file = Path.Combine(folder, database + ".db");
            string script = Path.Combine(AppContext.BaseDirectory, database + ".sql");
            bool create = !File.Exists(file);
            if (create && !File.Exists(script)) throw new FileNotFoundException("There is no " + file + " and no " + script + ".");
            SqliteConnection connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file }.ToString());
            connection.Open();
            if (create)
            {
                using (SqliteCommand command = connection.CreateCommand())
                {
                    command.CommandText = File.ReadAllText(script);
                    command.ExecuteNonQuery();
                }
            }
            return connection;
        }

        // SQL batches and RPC requests start with ALL_HEADERS, whose first field is its length.
        private static int SkipHeaders(byte[] message)
        {
            return BitConverter.ToInt32(message, 0);
        }

        private byte[] Batch(byte[] message)
        {
            int start = SkipHeaders(message);
            return Execute(Encoding.Unicode.GetString(message, start, message.Length - start), new List<SqliteParameter>(), false);
        }

        private byte[] Rpc(byte[] message)
        {
            BinaryReader r = new BinaryReader(new MemoryStream(message));
            r.BaseStream.Position = SkipHeaders(message);
            int nameLength = r.ReadUInt16();
            string procedure = nameLength == 0xFFFF ? (r.ReadUInt16() == 10 ? "sp_executesql" : "") : Encoding.Unicode.GetString(r.ReadBytes(2 * nameLength));
            if (!procedure.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                return Error("Only sp_executesql can be called.", true);
            r.ReadUInt16();                                         // option flags
            string sql = null;
            List<SqliteParameter> parameters = new List<SqliteParameter>();
            try
            {
                for (int index = 0; r.BaseStream.Position < message.Length; index++)
                {
                    string name = Encoding.Unicode.GetString(r.ReadBytes(2 * r.ReadByte()));
                    r.ReadByte();                                   // status flags
                    object value = ReadValue(r);
                    // The second parameter, sp_executesql's declaration list, is skipped, so each
                    // value reaches SQLite with the type it travelled as; SQL Server would convert
                    // it to the declared type first.
                    if (index == 0) sql = (string)value;
                    else if (index > 1) parameters.Add(new SqliteParameter(name, value));
                }
            }
            catch (NotSupportedException e)
            {
                return Error(e.Message, true);
            }
            return Execute(sql, parameters, true);
        }

        private static object ReadValue(BinaryReader r)
        {
            byte type = r.ReadByte();
            int length;
            switch (type)
            {
                case 0x26:                                          // INTN
                    r.ReadByte();
                    length = r.ReadByte();
                    return length == 0 ? DBNull.Value : length == 1 ? r.ReadByte() : length == 2 ? r.ReadInt16() : length == 4 ? r.ReadInt32() : (object)r.ReadInt64();
                case 0xE7:                                          // NVARCHAR
                case 0xEF:                                          // NCHAR
                    int max = r.ReadUInt16();
                    r.ReadBytes(5);
                    if (max == 0xFFFF) return ReadPlp(r);
                    length = r.ReadUInt16();
                    return length == 0xFFFF ? DBNull.Value : (object)Encoding.Unicode.GetString(r.ReadBytes(length));
                case 0x6F:                                          // DATETIMN
                    r.ReadByte();
                    length = r.ReadByte();
                    if (length == 0) return DBNull.Value;
                    if (length == 4) return Epoch.AddDays(r.ReadUInt16()).AddMinutes(r.ReadUInt16());
                    return Epoch.AddDays(r.ReadInt32()).AddTicks(r.ReadUInt32() * 100000L / 3);
                case 0x6A:                                          // DECIMALN
                case 0x6C:                                          // NUMERICN
                    r.ReadBytes(2);
                    byte scale = r.ReadByte();
                    length = r.ReadByte();
                    if (length == 0) return DBNull.Value;
                    bool positive = r.ReadByte() == 1;
                    byte[] magnitude = new byte[16];
                    r.ReadBytes(length - 1).CopyTo(magnitude, 0);
                    return new decimal(BitConverter.ToInt32(magnitude, 0), BitConverter.ToInt32(magnitude, 4), BitConverter.ToInt32(magnitude, 8), !positive, scale);
                case 0x6E:                                          // MONEYN
                    r.ReadByte();
                    length = r.ReadByte();
                    if (length == 0) return DBNull.Value;
                    if (length == 4) return r.ReadInt32() / 10000m;
                    long high = r.ReadInt32();
                    return ((high << 32) | r.ReadUInt32()) / 10000m;
                default:
                    throw new NotSupportedException("Parameter type 0x" + type.ToString("X2") + " is not supported.");
            }
        }

        // A partially length-prefixed value: total length, then chunks, each with its length, until a zero.
        private static object ReadPlp(BinaryReader r)
        {
            if (r.ReadUInt64() == ulong.MaxValue) return DBNull.Value;
            MemoryStream bytes = new MemoryStream();
            for (uint chunk; (chunk = r.ReadUInt32()) != 0; )
                bytes.Write(r.ReadBytes((int)chunk), 0, (int)chunk);
            return Encoding.Unicode.GetString(bytes.ToArray());
        }

        // Runs the batch on SQLite: each result set goes out as COLMETADATA, ROWs and a DONE with its
        // row count; then the count of rows that INSERT, UPDATE and DELETE changed.
        private byte[] Execute(string sql, List<SqliteParameter> parameters, bool rpc)
        {
            if (db == null) return Error("Not logged in.", rpc);
            MemoryStream output = new MemoryStream();
            BinaryWriter w = new BinaryWriter(output);
            byte done = (byte)(rpc ? 0xFF : 0xFD);
            try
            {
                using (SqliteCommand command = db.CreateCommand())
                {
                    // SqlClient's session settings mean nothing to SQLite.
                    command.CommandText = Regex.Replace(sql, @"\bSET\s+\w+\s+(ON|OFF)\s*;?", "", RegexOptions.IgnoreCase);
                    command.Parameters.AddRange(parameters);
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        do
                        {
                            if (reader.FieldCount > 0) WriteResult(w, reader, done);
                        }
                        while (reader.NextResult());
                        // The rows changed by every statement of the batch come back summed in one
                        // DONE token, where SQL Server sends a DONE for each statement; and since
                        // SET NOCOUNT ON is stripped with the other SET options, these counts are
                        // sent even when the batch asked for none.
                        int changed = reader.RecordsAffected;
                        if (rpc)
                        {
                            if (changed >= 0) w.Write(Done(done, 0x0011, 0xC3, changed));
                            w.Write((byte)0x79);                    // RETURNSTATUS
                            w.Write(0);
                            w.Write(Done(0xFE, 0, 0, 0));
                        }
                        else
                        {
                            w.Write(Done(done, (ushort)(changed >= 0 ? 0x0010 : 0), 0xC3, Math.Max(changed, 0)));
                        }
                    }
                }
            }
            catch (Exception e) when (e is SqliteException || e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                return Error(e.Message, rpc);
            }
            return output.ToArray();
        }

        private static void WriteResult(BinaryWriter w, SqliteDataReader reader, byte done)
        {
            int count = reader.FieldCount;
            Kind?[] kinds = new Kind?[count];
            for (int i = 0; i < count; i++)
                kinds[i] = Declared(DeclaredType(reader, i));
            List<object[]> rows = new List<object[]>();
            while (reader.Read())
            {
                object[] values = new object[count];
                reader.GetValues(values);
                rows.Add(values);
            }
            // Columns without a declared type (expressions) take the type of their first value.
            for (int i = 0; i < count; i++)
            {
                if (kinds[i] != null) continue;
                object first = rows.Find(v => !(v[i] is DBNull))?[i];
                kinds[i] = first is long ? Kind.BigInt : first is double ? Kind.Float : Kind.String;
            }
            w.Write((byte)0x81);                                    // COLMETADATA
            w.Write((ushort)count);
            for (int i = 0; i < count; i++)
            {
                w.Write(0);                                         // user type
                // Every column is marked nullable, whatever the table says, unlike SQL Server,
                // which reports each column's real nullability.
                w.Write((ushort)0x0001);                            // nullable
                switch (kinds[i])
                {
                    case Kind.Int: w.Write(new byte[] { 0x26, 4 }); break;
                    case Kind.BigInt: w.Write(new byte[] { 0x26, 8 }); break;
                    // Every text column goes out as nvarchar(max) in the Latin1_General_CI_AS
                    // collation, whereas SQL Server sends the column's declared length and its own
                    // collation.
                    case Kind.String: w.Write(new byte[] { 0xE7, 0xFF, 0xFF }); w.Write(Collation); break;
                    case Kind.DateTime: w.Write(new byte[] { 0x6F, 8 }); break;
                    case Kind.Decimal: w.Write(new byte[] { 0x6A, 9, 18, Scale }); break;
                    case Kind.Float: w.Write(new byte[] { 0x6D, 8 }); break;
                }
                w.Write(BVarChar(reader.GetName(i)));
            }
            foreach (object[] values in rows)
            {
                w.Write((byte)0xD1);                                // ROW
                for (int i = 0; i < count; i++)
                    WriteValue(w, kinds[i].Value, values[i]);
            }
            w.Write(Done(done, 0x0011, 0xC1, rows.Count));
        }

        private static string DeclaredType(SqliteDataReader reader, int ordinal)
        {
            try
            {
                return reader.GetDataTypeName(ordinal);
            }
            catch (InvalidOperationException)
            {
                return "";
            }
        }

        // SQLite's declared column types (Microsoft.Data.Sqlite drops their sizes), read as SQL Server's.
        private static Kind? Declared(string type)
        {
            type = type.ToUpperInvariant();
            if (type.Contains("BIGINT")) return Kind.BigInt;
            if (type.Contains("INT")) return Kind.Int;
            if (type.Contains("CHAR") || type.Contains("TEXT")) return Kind.String;
            if (type.Contains("DATE") || type.Contains("TIME")) return Kind.DateTime;
            // Money columns come back as decimal(18,4) here rather than as SQL Server's money
            // type, so the type SqlClient reports differs, though the values match to four places.
            if (type.Contains("DEC") || type.Contains("NUMERIC") || type.Contains("MONEY")) return Kind.Decimal;
            if (type.Contains("REAL") || type.Contains("FLOA") || type.Contains("DOUB")) return Kind.Float;
            return null;
        }

        private static void WriteValue(BinaryWriter w, Kind kind, object value)
        {
            CultureInfo invariant = CultureInfo.InvariantCulture;
            if (value is DBNull)
            {
                if (kind == Kind.String) w.Write(ulong.MaxValue);
                else w.Write((byte)0);
                return;
            }
            switch (kind)
            {
                case Kind.Int:
                    w.Write((byte)4);
                    w.Write(Convert.ToInt32(value, invariant));
                    break;
                case Kind.BigInt:
                    w.Write((byte)8);
                    w.Write(Convert.ToInt64(value, invariant));
                    break;
                case Kind.String:
                    byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(value, invariant));
                    w.Write((ulong)text.Length);
                    if (text.Length > 0)
                    {
                        w.Write(text.Length);
                        w.Write(text);
                    }
                    w.Write(0);
                    break;
                case Kind.DateTime:
                    DateTime date = value is string s ? DateTime.Parse(s, invariant) : Convert.ToDateTime(value, invariant);
                    w.Write((byte)8);
                    w.Write((date.Date - Epoch).Days);
                    w.Write((uint)(date.TimeOfDay.Ticks * 3 / 100000));
                    break;
                case Kind.Decimal:
                    // Any digits past the fourth decimal place are rounded away; for example,
                    // 2.71828 goes out as 2.7183, sent as 27183. SQL Server would keep the
                    // column's own scale.
                    decimal number = Math.Round(Convert.ToDecimal(value, invariant), Scale) * 10000;
                    w.Write((byte)9);
                    w.Write((byte)(number < 0 ? 0 : 1));
                    w.Write(decimal.ToUInt64(Math.Abs(number)));
                    break;
                case Kind.Float:
                    w.Write((byte)8);
                    w.Write(Convert.ToDouble(value, invariant));
                    break;
            }
        }

        private static byte[] Done(byte token, ushort status, ushort command, long rows)
        {
            MemoryStream output = new MemoryStream();
            BinaryWriter w = new BinaryWriter(output);
            w.Write(token);
            w.Write(status);
            w.Write(command);
            w.Write(rows);
            return output.ToArray();
        }

        // An ERROR token of class 16, so that SqlClient throws a SqlException with the message.
        private static byte[] Error(string message, bool rpc)
        {
            MemoryStream output = new MemoryStream();
            BinaryWriter w = new BinaryWriter(output);
            byte[] server = BVarChar(Environment.MachineName);
            w.Write((byte)0xAA);
            w.Write((ushort)(4 + 1 + 1 + 2 + 2 * message.Length + server.Length + 1 + 4));
            w.Write(50000);
            w.Write((byte)1);
            w.Write((byte)16);
            w.Write((ushort)message.Length);
            w.Write(Encoding.Unicode.GetBytes(message));
            w.Write(server);
            w.Write((byte)0);                                       // procedure name
            w.Write(1);                                             // line
            w.Write(Done(rpc ? (byte)0xFE : (byte)0xFD, 0x0002, 0, 0));
            return output.ToArray();
        }

        private static void EnvChange(BinaryWriter w, byte type, byte[] newValue, byte[] oldValue)
        {
            w.Write((byte)0xE3);
            w.Write((ushort)(1 + newValue.Length + oldValue.Length));
            w.Write(type);
            w.Write(newValue);
            w.Write(oldValue);
        }

        private static byte[] BVarChar(string text)
        {
            byte[] result = Prefixed(Encoding.Unicode.GetBytes(text));
            result[0] = (byte)text.Length;                          // B_VARCHAR counts characters
            return result;
        }

        private static byte[] Prefixed(byte[] bytes)
        {
            byte[] result = new byte[bytes.Length + 1];
            result[0] = (byte)bytes.Length;
            bytes.CopyTo(result, 1);
            return result;
        }
    }
}
