// Stand-in for the SQL Server that the application's LINQ to SQL context talks to: no SQL Server
// can be had on these machines. A small TDS server on 127.0.0.1 that takes the login of
// System.Data.SqlClient (no encryption), runs the batches, RPCs and transactions it sends on a
// local MariaDB in sql_mode MSSQL, and answers in TDS. It does what this application sends, no more.
// Usage: SqlServer PORT SCHEMA.sql
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using MySqlConnector;

/// <summary>
/// Any login is accepted: Login never reads the login packet, so the user name and password go
/// unchecked, unlike SQL Server, which checks them before opening a session.
/// </summary>
static class Program
{
    public const string MariaDb = "Server=/run/mysqld/mysqld.sock;Protocol=Unix;User ID=root";

    static void Main(string[] args)
    {
        using (var db = new MySqlConnection(MariaDb))
        {
            db.Open();
            Sql.Run(db, "SET sql_mode = 'MSSQL,STRICT_ALL_TABLES'; DROP DATABASE IF EXISTS dbo; CREATE DATABASE dbo CHARACTER SET utf8mb4");
            foreach (var batch in Regex.Split(File.ReadAllText(args[1]), @"^\s*GO\s*$", RegexOptions.Multiline))
                if (batch.Trim().Length > 0) Sql.Run(db, Sql.Translate(batch));
        }
        var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
        listener.Start();
        Console.WriteLine("Listening on 127.0.0.1:" + args[0]);
        while (true)
        {
            var client = listener.AcceptTcpClient();
            Task.Run(() => new Session(client).Run());
        }
    }
}

static class Sql
{
    public static void Run(MySqlConnection db, string sql)
    {
        using (var cmd = new MySqlCommand(sql, db)) cmd.ExecuteNonQuery();
    }

    /// <summary>
    /// Rewrites the T-SQL that MariaDB does not take: procedure definitions, IDENTITY, TOP, and
    /// EXEC of a procedure.
    /// </summary>
    public static string Translate(string sql)
    {
        var proc = Regex.Match(sql, @"^\s*CREATE\s+PROCEDURE\s+(\S+)(.*?)\bAS\b(.*)$", RegexOptions.Singleline | RegexOptions.IgnoreCase);
        if (proc.Success)
            return "CREATE PROCEDURE " + proc.Groups[1].Value + "(" + Regex.Replace(proc.Groups[2].Value, @"@(\w+)", "IN _$1")
                + ") BEGIN " + Regex.Replace(proc.Groups[3].Value, @"@(\w+)", "_$1").Trim().TrimEnd(';') + "; END";
        sql = Regex.Replace(sql, @"\bIDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)", "AUTO_INCREMENT", RegexOptions.IgnoreCase);
        var exec = Regex.Match(sql, @"^\s*EXEC(?:UTE)?\s+(?:@\w+\s*=\s*)?([\w.\[\]]+)\s*(.*?);?\s*$", RegexOptions.Singleline | RegexOptions.IgnoreCase);
        if (exec.Success)
            return "CALL " + exec.Groups[1].Value + "(" + string.Join(", ", exec.Groups[2].Value.Split(',', StringSplitOptions.RemoveEmptyEntries)
                .Select(a => a.Contains('=') ? a.Substring(a.IndexOf('=') + 1).Trim() : a.Trim())) + ")";
        var top = Regex.Match(sql, @"^(\s*SELECT\s+)TOP\s*\(?\s*(\d+|@\w+)\s*\)?(.*)$", RegexOptions.Singleline | RegexOptions.IgnoreCase);
        if (top.Success)
            sql = top.Groups[1].Value + top.Groups[3].Value.TrimEnd().TrimEnd(';') + " LIMIT " + top.Groups[2].Value;
        return sql;
    }
}

/// <summary>
/// One client connection: reads TDS messages, runs them on its own MariaDB connection, writes
/// the answers as TDS token streams.
/// </summary>
class Session
{
    readonly TcpClient client;
    readonly NetworkStream net;
    MySqlConnection db;
    MySqlTransaction transaction;
    readonly MemoryStream output = new MemoryStream();
    BinaryWriter w;
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    public Session(TcpClient client)
    {
        this.client = client;
        net = client.GetStream();
        w = new BinaryWriter(output, Encoding.Unicode);
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                var (type, data) = Read();
                if (type == 0x12) PreLogin();
                else if (type == 0x10) Login();
                else if (type == 0x01) Batch(data);
                else if (type == 0x03) Rpc(data);
                else if (type == 0x0E) TransactionRequest(data);
                Send();
            }
        }
        catch (EndOfStreamException) { }
        catch (IOException) { }
        finally
        {
            db?.Dispose();
            client.Dispose();
        }
    }

    (byte, byte[]) Read()
    {
        var message = new MemoryStream();
        byte type, status;
        do
        {
            var header = ReadExactly(8);
            type = header[0];
            status = header[1];
            message.Write(ReadExactly((header[2] << 8 | header[3]) - 8));
        } while ((status & 1) == 0);
        return (type, message.ToArray());
    }

    byte[] ReadExactly(int n)
    {
        var buffer = new byte[n];
        for (int read = 0; read < n;)
        {
            int got = net.Read(buffer, read, n - read);
            if (got == 0) throw new EndOfStreamException();
            read += got;
        }
        return buffer;
    }

    void Send()
    {
        w.Flush();
        var data = output.ToArray();
        output.SetLength(0);
        byte id = 1;
        for (int offset = 0; offset < data.Length; offset += 4088, id++)
        {
            int n = Math.Min(4088, data.Length - offset);
            var header = new byte[] { 0x04, (byte)(offset + n >= data.Length ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, id, 0 };
            net.Write(header);
            net.Write(data, offset, n);
        }
    }

    void PreLogin()
    {
        // Options: version, encryption (not supported), instance, thread id, MARS (off).
        w.Write(new byte[] { 0, 0, 26, 0, 6, 1, 0, 32, 0, 1, 2, 0, 33, 0, 1, 3, 0, 34, 0, 0, 4, 0, 34, 0, 1, 0xFF,
            10, 0, 0, 0, 0, 0, 2, 0, 0 });
    }

    void Login()
    {
        db = new MySqlConnection(Program.MariaDb + ";Database=dbo");
        db.Open();
        Sql.Run(db, "SET sql_mode = 'MSSQL,STRICT_ALL_TABLES'");
        EnvChange(1, Bytes("dbo"), Bytes("master"));
        EnvChange(7, Collation, new byte[0], true);
        var name = Encoding.Unicode.GetBytes("SQL Server stand-in");
        w.Write((byte)0xAD);
        w.Write((short)(10 + name.Length));
        w.Write((byte)1);
        w.Write(new byte[] { 0x74, 0, 0, 4 });
        w.Write((byte)(name.Length / 2));
        w.Write(name);
        w.Write(new byte[] { 10, 50, 0x06, 0x40 });
        Done(0xFD, 0, 0, 0);
    }

    static byte[] Bytes(string s)
    {
        return Encoding.Unicode.GetBytes(s);
    }

    void EnvChange(byte type, byte[] value, byte[] old, bool binary = false)
    {
        w.Write((byte)0xE3);
        w.Write((short)(3 + value.Length + old.Length));
        w.Write(type);
        w.Write((byte)(binary ? value.Length : value.Length / 2));
        w.Write(value);
        w.Write((byte)(binary ? old.Length : old.Length / 2));
        w.Write(old);
    }

    void Done(byte token, short status, short command, long count)
    {
        w.Write(token);
        w.Write(status);
        w.Write(command);
        w.Write(count);
    }

    static int SkipHeaders(byte[] data)
    {
        return BitConverter.ToInt32(data, 0);
    }

    void Batch(byte[] data)
    {
        int start = SkipHeaders(data);
        Execute(Encoding.Unicode.GetString(data, start, data.Length - start), new List<MySqlParameter>(), 0xFD);
        Done(0xFD, 0, 0, 0);
    }

    /// <summary>
    /// SqlClient sends every command with parameters as sp_executesql: the statement, the
    /// parameter declarations, then the values.
    /// </summary>
    void Rpc(byte[] data)
    {
        int p = SkipHeaders(data) + 6; // sp_executesql's procedure id and the option flags
        var parameters = new List<MySqlParameter>();
        while (p < data.Length)
        {
            string name = Encoding.Unicode.GetString(data, p + 1, data[p] * 2);
            p += 1 + data[p] * 2 + 1;
            parameters.Add(new MySqlParameter(name, ReadValue(data, ref p)));
        }
        // The procedure that the RPC names is never looked at, so every RPC runs as sp_executesql,
        // whereas SQL Server runs whichever procedure is named; the declarations in the second
        // parameter are dropped, and values bind by their names alone.
        Execute((string)parameters[0].Value, parameters.Skip(2).ToList(), 0xFF);
        w.Write((byte)0x79);
        w.Write(0);
        Done(0xFE, 0, 0, 0);
    }

    /// <summary>
    /// Reads one parameter value of the types that the application's commands send: nvarchar,
    /// int and datetime.
    /// </summary>
    static object ReadValue(byte[] data, ref int p)
    {
        byte type = data[p++];
        if (type == 0xE7)
        {
            int length = BitConverter.ToUInt16(data, p + 7);
            p += 9;
            if (length == 0xFFFF) return DBNull.Value;
            p += length;
            return Encoding.Unicode.GetString(data, p - length, length);
        }
        p++;
        int n = data[p++];
        p += n;
        if (n == 0) return DBNull.Value;
        if (type == 0x26) return n == 8 ? BitConverter.ToInt64(data, p - n) : BitConverter.ToInt32(data, p - n);
        if (type == 0x6F) return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(data, p - 8)).AddMilliseconds(BitConverter.ToUInt32(data, p - 4) * 10 / 3.0);
        // Any other parameter type throws here, and Run catches only stream errors, so the
        // session's finally closes the connection; SQL Server would accept the parameter.
        throw new NotSupportedException("TDS parameter type 0x" + type.ToString("X2"));
    }

    void TransactionRequest(byte[] data)
    {
        int request = BitConverter.ToUInt16(data, SkipHeaders(data));
        // The transaction descriptor is always 1, and the descriptor the client sends back in its
        // headers is skipped, unlike SQL Server, which gives each transaction a descriptor of its
        // own.
        var descriptor = BitConverter.GetBytes(1L);
        if (request == 5)
        {
            transaction = db.BeginTransaction();
            EnvChange(8, descriptor, new byte[0], true);
        }
        else
        {
            if (request == 7) transaction.Commit();
            else transaction.Rollback();
            transaction = null;
            EnvChange((byte)(request == 7 ? 9 : 10), new byte[0], descriptor, true);
        }
        Done(0xFD, 0, 0, 0);
    }

    /// <summary>
    /// Runs one request on MariaDB: each result set goes out as column metadata and rows, each
    /// statement ends with a done token carrying its row count; an error goes out as an error token.
    /// </summary>
    void Execute(string sql, List<MySqlParameter> parameters, byte done)
    {
        try
        {
            using (var cmd = new MySqlCommand(Sql.Translate(sql), db, transaction))
            {
                cmd.Parameters.AddRange(parameters.ToArray());
                using (var reader = cmd.ExecuteReader())
                {
                    int affected = 0;
                    do
                    {
                        if (reader.FieldCount == 0)
                        {
                            int total = Math.Max(reader.RecordsAffected, 0);
                            Done(done, 0x11, 0xC3, total - affected);
                            affected = total;
                            continue;
                        }
                        var schema = reader.GetColumnSchema();
                        w.Write((byte)0x81);
                        w.Write((short)schema.Count);
                        foreach (var column in schema) ColumnMetadata(column);
                        long rows = 0;
                        for (; reader.Read(); rows++)
                        {
                            w.Write((byte)0xD1);
                            for (int i = 0; i < schema.Count; i++) Value(schema[i], reader.GetValue(i));
                        }
                        Done(done, 0x11, 0xC1, rows);
                    } while (reader.NextResult());
                }
            }
        }
        catch (MySqlException e)
        {
            var message = Bytes(e.Message);
            var server = Bytes("stand-in");
            w.Write((byte)0xAA);
            w.Write((short)(14 + message.Length + server.Length));
            // Error numbers are 50000 plus MariaDB's own error number, and the severity is always
            // 16, so they do not match what SQL Server reports for the same fault.
            w.Write(50000 + e.Number);
            w.Write((byte)1);
            w.Write((byte)16);
            w.Write((short)(message.Length / 2));
            w.Write(message);
            w.Write((byte)(server.Length / 2));
            w.Write(server);
            w.Write((byte)0);
            w.Write(1);
            Done(done, 0x03, 0, 0);
        }
    }

    /// <summary>
    /// Only these types map to a SQL Server type; any other column type, long or bool among them,
    /// goes out as nvarchar text, where SQL Server would send bigint or bit.
    /// </summary>
    static char Kind(Type type)
    {
        if (type == typeof(int) || type == typeof(short) || type == typeof(sbyte) || type == typeof(byte) || type == typeof(ushort)) return 'i';
        if (type == typeof(decimal)) return 'm';
        if (type == typeof(DateTime)) return 'd';
        return 's';
    }

    void ColumnMetadata(System.Data.Common.DbColumn column)
    {
        w.Write(0);
        w.Write((short)1);
        switch (Kind(column.DataType))
        {
            case 'i': w.Write(new byte[] { 0x26, 4 }); break;
            case 'm': w.Write(new byte[] { 0x6A, 17, 38, (byte)(column.NumericScale ?? 0) }); break;
            case 'd': w.Write(new byte[] { 0x6F, 8 }); break;
            default:
                w.Write((byte)0xE7);
                // Every text column, whatever its real type or size, is declared with a maximum
                // length of 8000 bytes.
                w.Write((short)8000);
                w.Write(Collation);
                break;
        }
        w.Write((byte)column.ColumnName.Length);
        w.Write(Bytes(column.ColumnName));
    }

    void Value(System.Data.Common.DbColumn column, object value)
    {
        char kind = Kind(column.DataType);
        if (value == DBNull.Value)
        {
            if (kind == 's') w.Write((short)-1);
            else w.Write((byte)0);
            return;
        }
        switch (kind)
        {
            case 'i':
                w.Write((byte)4);
                w.Write(Convert.ToInt32(value));
                break;
            case 'm':
                var scaled = decimal.Parse(((decimal)value).ToString("F" + (column.NumericScale ?? 0), CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                var bits = decimal.GetBits(scaled);
                w.Write((byte)17);
                w.Write((byte)(scaled < 0 ? 0 : 1));
                w.Write(bits[0]);
                w.Write(bits[1]);
                w.Write(bits[2]);
                w.Write(0);
                break;
            case 'd':
                var date = (DateTime)value;
                w.Write((byte)8);
                w.Write((int)(date.Date - new DateTime(1900, 1, 1)).TotalDays);
                w.Write((uint)Math.Round(date.TimeOfDay.TotalMilliseconds * 3 / 10));
                break;
            default:
                var text = Bytes(Convert.ToString(value, CultureInfo.InvariantCulture));
                w.Write((short)text.Length);
                w.Write(text);
                break;
        }
    }
}
