// Stand-in for SQL Server, which cannot run on these machines: it listens on 127.0.0.1, speaks the
// part of TDS 7.4 that the program's SqlClient uses (PRELOGIN, LOGIN7, SQL batch) and runs each
// batch on one in-memory SQLite database, shared by every connection, after rewriting the T-SQL
// forms that the program's SQL and the .sql files use: the (NOLOCK) hint, ISNULL and '+' joining
// strings. Usage: SqlServer [port] [file.sql ...]; the .sql files are run at start, in order.
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

int port = args.Length > 0 && int.TryParse(args[0], out var p) ? p : 1433;
// Unlike SQL Server, the data lives only in memory and is lost when the process ends, and every
// connection sees the same tables whatever database its login names.
var db = new SqliteConnection("Data Source=:memory:");
db.Open();
foreach (var file in args.Where(a => a.EndsWith(".sql")))
{
    using var cmd = db.CreateCommand();
    cmd.CommandText = Tsql.ToSqlite(File.ReadAllText(file));
    cmd.ExecuteNonQuery();
}
var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"SQL Server stand-in on 127.0.0.1:{port}");
while (true)
{
    var client = listener.AcceptTcpClient();
    new Thread(() => Tds.Serve(client, db)) { IsBackground = true }.Start();
}

static class Tsql
{
    // Only outside string literals: drops (NOLOCK), turns ISNULL into IFNULL and a '+' next to a
    // string literal into '||'.
    public static string ToSqlite(string sql)
    {
        // Only these three rewrites are made, and other T-SQL reaches SQLite as written; a '+'
        // between two columns stays numeric addition in SQLite, where SQL Server would join
        // strings.
        var parts = Regex.Split(sql, "('(?:[^']|'')*')");
        for (int i = 0; i < parts.Length; i += 2)
        {
            var s = Regex.Replace(parts[i], @"\(\s*NOLOCK\s*\)", "", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"\bISNULL\s*\(", "IFNULL(", RegexOptions.IgnoreCase);
            if (i > 0) s = Regex.Replace(s, @"^(\s*)\+", "$1||");
            if (i < parts.Length - 1) s = Regex.Replace(s, @"\+(\s*)$", "||$1");
            parts[i] = s;
        }
        return string.Concat(parts);
    }
}

static class Tds
{
    public static void Serve(TcpClient client, SqliteConnection db)
    {
        using var stream = client.GetStream();
        try
        {
            while (Read(stream) is var (type, data))
            {
                var reply = new MemoryStream();
                var w = new BinaryWriter(reply);
                if (type == 0x12) // PRELOGIN: VERSION, then ENCRYPTION = not supported
                    w.Write(new byte[] { 0, 0, 11, 0, 6, 1, 0, 17, 0, 1, 0xFF, 16, 0, 0, 0, 0, 0, 2 });
                else if (type == 0x10) // LOGIN7: accepted as it comes
                {
                    var ack = new MemoryStream();
                    ack.Write(new byte[] { 1, 0x74, 0, 0, 4 });
                    BVarchar(new BinaryWriter(ack), "SQL Server");
                    ack.Write(new byte[] { 16, 0, 0, 0 });
                    w.Write((byte)0xAD); w.Write((ushort)ack.Length); w.Write(ack.ToArray());
                    w.Write(new byte[] { 0xE3, 8, 0, 7, 5, 0x09, 0x04, 0xD0, 0x00, 0x34, 0 });
                    Done(w, 0, 0, 0);
                }
                else if (type == 0x01) // SQL batch: skip ALL_HEADERS, the rest is UTF-16LE
                {
                    var sql = Encoding.Unicode.GetString(data, BitConverter.ToInt32(data, 0), data.Length - BitConverter.ToInt32(data, 0));
                    // Batches from all connections run one at a time under this lock, whereas SQL
                    // Server runs sessions side by side.
                    lock (db) Batch(w, db, sql);
                }
                else
                    Done(w, 0, 0, 0);
                Write(stream, reply.ToArray());
            }
        }
        catch (IOException) { }
        client.Close();
    }

    static (byte, byte[])? Read(Stream s)
    {
        var data = new MemoryStream();
        var head = new byte[8];
        while (true)
        {
            if (!Fill(s, head)) return null;
            var body = new byte[(head[2] << 8 | head[3]) - 8];
            if (!Fill(s, body)) return null;
            data.Write(body);
            if ((head[1] & 1) != 0) return (head[0], data.ToArray());
        }
    }

    static bool Fill(Stream s, byte[] buf)
    {
        for (int n = 0, r; n < buf.Length; n += r)
            if ((r = s.Read(buf, n, buf.Length - n)) == 0) return false;
        return true;
    }

    static void Write(Stream s, byte[] msg)
    {
        byte id = 1;
        int off = 0;
        do
        {
            int len = Math.Min(4088, msg.Length - off);
            bool last = off + len >= msg.Length;
            s.Write(new byte[] { 4, (byte)(last ? 1 : 0), (byte)((len + 8) >> 8), (byte)(len + 8), 0, 0, id++, 0 });
            s.Write(msg, off, len);
            off += len;
        } while (off < msg.Length);
    }

    static void Batch(BinaryWriter w, SqliteConnection db, string sql)
    {
        try
        {
            using var cmd = db.CreateCommand();
            cmd.CommandText = Tsql.ToSqlite(sql);
            using var r = cmd.ExecuteReader();
            if (r.FieldCount == 0)
            {
                Done(w, 0x10, 0, Math.Max(r.RecordsAffected, 0));
                return;
            }
            var rows = new List<object[]>();
            while (r.Read())
            {
                var row = new object[r.FieldCount];
                r.GetValues(row);
                rows.Add(row);
            }
            // 0x26 INTN, 0x6D FLTN, 0xE7 NVARCHAR, chosen from all the column's values
            var types = Enumerable.Range(0, r.FieldCount).Select(c =>
                rows.All(v => v[c] is long or DBNull) && rows.Any(v => v[c] is long) ? (byte)0x26
                : rows.All(v => v[c] is long or double or DBNull) && rows.Any(v => v[c] is double) ? (byte)0x6D
                : (byte)0xE7).ToArray();
            w.Write((byte)0x81); w.Write((ushort)types.Length);
            for (int c = 0; c < types.Length; c++)
            {
                w.Write(0); w.Write((ushort)1); w.Write(types[c]);
                if (types[c] == 0xE7) { w.Write((ushort)8000); w.Write(new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 }); }
                else w.Write((byte)8);
                BVarchar(w, r.GetName(c));
            }
            foreach (var row in rows)
            {
                w.Write((byte)0xD1);
                for (int c = 0; c < types.Length; c++)
                {
                    var v = row[c];
                    if (types[c] == 0xE7)
                    {
                        var b = v is DBNull ? null : Encoding.Unicode.GetBytes(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
                        w.Write((ushort)(b?.Length ?? 0xFFFF));
                        if (b != null) w.Write(b);
                    }
                    else if (v is DBNull) w.Write((byte)0);
                    else
                    {
                        w.Write((byte)8);
                        if (types[c] == 0x26) w.Write((long)v); else w.Write(Convert.ToDouble(v));
                    }
                }
            }
            Done(w, 0x10, 0xC1, rows.Count);
        }
        catch (SqliteException e)
        {
            var msg = new MemoryStream();
            var m = new BinaryWriter(msg);
            // Every SQLite failure is reported with the same fixed error number, unlike SQL
            // Server, whose errors each carry their own.
            m.Write(50000); m.Write((byte)1); m.Write((byte)16);
            m.Write((ushort)e.Message.Length); m.Write(Encoding.Unicode.GetBytes(e.Message));
            BVarchar(m, "127.0.0.1"); BVarchar(m, ""); m.Write(1);
            w.Write((byte)0xAA); w.Write((ushort)msg.Length); w.Write(msg.ToArray());
            Done(w, 0x02, 0, 0);
        }
    }

    static void BVarchar(BinaryWriter w, string s)
    {
        w.Write((byte)s.Length);
        w.Write(Encoding.Unicode.GetBytes(s));
    }

    static void Done(BinaryWriter w, ushort status, ushort curCmd, long count)
    {
        w.Write((byte)0xFD); w.Write(status); w.Write(curCmd); w.Write(count);
    }
}
