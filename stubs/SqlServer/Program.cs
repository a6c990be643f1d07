// Stand-in for SQL Server, used because no SQL Server can be had here. It listens on 127.0.0.1:1433
// (env ESCOLAR_TDS_PORT overrides), speaks enough TDS 7.4 for Mono's System.Data.SqlClient, and runs
// every statement on PostgreSQL through Npgsql (connection string in env ESCOLAR_PG), after rewriting
// the few T-SQL forms the program uses. One thread per client connection.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using Npgsql;
using NpgsqlTypes;

namespace SqlServer
{
    /// <summary>
    /// Main accepts loopback clients and runs a Session on its own thread for each one. The Session
    /// reads one TDS message at a time, answers pre-login and login with fixed tokens, and passes
    /// batches and RPC calls to Execute. Execute opens one PostgreSQL connection per session on
    /// first use. The reply to each message is collected in one TdsWriter and sent once the message
    /// is handled.
    /// </summary>
    class Program
    {
        static void Main()
        {
            int port = int.Parse(Environment.GetEnvironmentVariable("ESCOLAR_TDS_PORT") ?? "1433");
            string pg = Environment.GetEnvironmentVariable("ESCOLAR_PG")
                        ?? "Host=127.0.0.1;Port=5433;Username=postgres;Database=habitatbde";
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SqlServer stand-in listening on 127.0.0.1:" + port + ", PostgreSQL: " + pg);
            while (true)
            {
                var client = listener.AcceptTcpClient();
                new Thread(() => new Session(client, pg).Run()) { IsBackground = true }.Start();
            }
        }
    }

    class Session
    {
        readonly TcpClient client;
        readonly string pgConnString;
        NpgsqlConnection db;

        public Session(TcpClient client, string pgConnString) { this.client = client; this.pgConnString = pgConnString; }

        public void Run()
        {
            try
            {
                using (client)
                using (var s = client.GetStream())
                {
                    var w = new TdsWriter();
                    byte type;
                    byte[] msg;
                    while ((msg = TdsReader.ReadMessage(s, out type)) != null)
                    {
                        switch (type)
                        {
                            case 0x12: PreLogin(w); break;
                            case 0x10: Login(w); break;
                            case 0x01: Batch(w, new TdsReader(msg)); break;
                            case 0x03: Rpc(w, new TdsReader(msg)); break;
                            case 0x06: w.Done(0xFD, 0x20, 0, 0); break;   // attention: acknowledge
                            default: continue;
                        }
                        w.Send(s);
                    }
                }
            }
            catch (Exception e) { Console.Error.WriteLine("Conexion terminada: " + e.Message); }
            finally { if (db != null) db.Dispose(); }
        }

        static void PreLogin(TdsWriter w)
        {
            // Option table (token, offset BE, length BE), then VERSION, ENCRYPTION = not supported,
            // INSTOPT, THREADID (empty), MARS off.
            byte[] data = { 15, 0, 0x07, 0xD0, 0, 0, 0x02, 0x00, 0x00 };
            int[,] opts = { { 0, 0, 6 }, { 1, 6, 1 }, { 2, 7, 1 }, { 3, 8, 0 }, { 4, 8, 1 } };
            int table = 5 * 5 + 1;
            for (int i = 0; i < 5; i++)
            {
                int off = table + opts[i, 1];
                w.Byte(opts[i, 0]); w.Byte(off >> 8); w.Byte(off); w.Byte(opts[i, 2] >> 8); w.Byte(opts[i, 2]);
            }
            w.Byte(0xFF);
            w.Raw(data);
        }

        static void Login(TdsWriter w)
        {
            // The login message itself is never read, so no user name or password is checked and
            // the reported database is habitatbde whatever the client asked for; SQL Server
            // authenticates the login and switches to the requested database.
            w.EnvChange(1, "habitatbde", "master");
            w.Byte(0xE3); w.UShort(8); w.Byte(7); w.Byte(5); w.Raw(TdsWriter.Collation); w.Byte(0);
            w.EnvChange(4, TdsWriter.PacketSize.ToString(), TdsWriter.PacketSize.ToString());
            const string prog = "Microsoft SQL Server";
            w.Byte(0xAD); w.UShort(1 + 4 + 1 + 2 * prog.Length + 4);
            w.Byte(1); w.Raw(new byte[] { 0x74, 0x00, 0x00, 0x04 }); w.BVarChar(prog); w.Raw(new byte[] { 15, 0, 0x07, 0xD0 });
            w.Done(0xFD, 0, 0, 0);
        }

        void Batch(TdsWriter w, TdsReader r)
        {
            r.SkipAllHeaders();
            Execute(w, r.Rest(), new List<KeyValuePair<string, object>>(), false);
        }

        void Rpc(TdsWriter w, TdsReader r)
        {
            List<KeyValuePair<string, object>> ps = new List<KeyValuePair<string, object>>();
            string sql;
            try
            {
                r.SkipAllHeaders();
                int nameLen = r.UShort();
                string proc = nameLen == 0xFFFF ? "sp_id" + r.UShort() : r.Unicode(nameLen);   // proc id 10 = sp_executesql
                r.UShort();  // option flags (reset connection etc.): ignored
                while (!r.AtEnd)
                {
                    string name = r.Unicode(r.Byte());
                    r.Byte();  // status flags
                    ps.Add(new KeyValuePair<string, object>(name, r.Value()));
                }
                if (proc == "sp_id10" || proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    sql = (string)ps[0].Value;
                    ps.RemoveRange(0, Math.Min(2, ps.Count));   // the statement and its declarations
                }
                else
                {
                    // A stored procedure is a set-returning function on PostgreSQL: pass the values in order.
                    var args = new List<string>();
                    for (int i = 0; i < ps.Count; i++)
                    {
                        // The names the client gave are replaced by position (@p1, @p2 and so on),
                        // whereas SQL Server binds named arguments to the procedure's declared
                        // parameters by name.
                        ps[i] = new KeyValuePair<string, object>("@p" + (i + 1), ps[i].Value);
                        args.Add(ps[i].Key);
                    }
                    sql = "SELECT * FROM " + proc + "(" + string.Join(", ", args) + ")";
                }
            }
            catch (Exception e)
            {
                w.Error(e.Message);
                w.Done(0xFE, 0x02, 0, 0);
                return;
            }
            Execute(w, sql, ps, true);
        }

        // Runs the translated text as one Npgsql command and writes every result set it returns.
        void Execute(TdsWriter w, string tsql, List<KeyValuePair<string, object>> ps, bool rpc)
        {
            int doneMore = rpc ? 0xFF : 0xFD, doneLast = rpc ? 0xFE : 0xFD;
            try
            {
                if (db == null)
                {
                    db = new NpgsqlConnection(pgConnString);
                    db.Open();
                }
                using (var cmd = new NpgsqlCommand(Translate(tsql), db))
                {
                    foreach (var p in ps)
                        cmd.Parameters.Add(new NpgsqlParameter(p.Key, p.Value is byte[] ? NpgsqlDbType.Bytea : NpgsqlDbType.Unknown)
                        { Value = p.Value ?? DBNull.Value });
                    bool results = false;
                    int affected;
                    using (var rd = cmd.ExecuteReader())
                    {
                        do
                        {
                            if (rd.FieldCount == 0) continue;
                            results = true;
                            long n = WriteResult(w, rd);
                            w.Done(doneMore, 0x11, 0xC1, n);   // more, count valid, SELECT
                        } while (rd.NextResult());
                        rd.Close();
                        affected = rd.RecordsAffected;
                    }
                    if (!results && affected >= 0) w.Done(doneLast, 0x10, 0xC5, affected);
                    else w.Done(doneLast, 0, 0, 0);
                }
            }
            catch (Exception e)
            {
                var pe = e as PostgresException;
                w.Error(pe != null ? pe.MessageText : e.Message);
                w.Done(doneLast, 0x02, 0, 0);
                if (db != null && db.State != System.Data.ConnectionState.Open) { db.Dispose(); db = null; }
            }
        }

        // COLMETADATA and ROW tokens for the current result set; returns the row count.
        static long WriteResult(TdsWriter w, NpgsqlDataReader rd)
        {
            int n = rd.FieldCount;
            var kinds = new char[n];
            w.Byte(0x81); w.UShort(n);
            for (int i = 0; i < n; i++)
            {
                Type t = rd.GetFieldType(i);
                w.Int(0); w.UShort(0x0001);   // user type, flags: nullable
                if (t == typeof(short) || t == typeof(int)) { kinds[i] = 'i'; w.Byte(0x26); w.Byte(4); }
                else if (t == typeof(long)) { kinds[i] = 'l'; w.Byte(0x26); w.Byte(8); }
                else if (t == typeof(decimal) || t == typeof(double) || t == typeof(float)) { kinds[i] = 'f'; w.Byte(0x6D); w.Byte(8); }
                else if (t == typeof(bool)) { kinds[i] = 'b'; w.Byte(0x68); w.Byte(1); }
                else if (t == typeof(byte[])) { kinds[i] = 'x'; w.Byte(0xA5); w.UShort(0xFFFF); }   // varbinary(max)
                else { kinds[i] = 's'; w.Byte(0xE7); w.UShort(8000); w.Raw(TdsWriter.Collation); }
                w.BVarChar(rd.GetName(i));
            }
            long rows = 0;
            while (rd.Read())
            {
                w.Byte(0xD1);
                for (int i = 0; i < n; i++)
                {
                    object v = rd.GetValue(i);
                    bool isNull = v == null || v is DBNull;
                    switch (kinds[i])
                    {
                        case 'i': if (isNull) w.Byte(0); else { w.Byte(4); w.Int(Convert.ToInt32(v)); } break;
                        case 'l': if (isNull) w.Byte(0); else { w.Byte(8); w.Long((long)v); } break;
                        case 'f': if (isNull) w.Byte(0); else { w.Byte(8); w.Raw(BitConverter.GetBytes(Convert.ToDouble(v))); } break;
                        case 'b': if (isNull) w.Byte(0); else { w.Byte(1); w.Byte((bool)v ? 1 : 0); } break;
                        case 'x':
                            if (isNull) { w.Long(-1); break; }
                            var b = (byte[])v;
                            w.Long(b.Length);
                            if (b.Length > 0) { w.Int(b.Length); w.Raw(b); }
                            w.Int(0);
                            break;
                        default:
                            if (isNull) { w.UShort(0xFFFF); break; }
                            string s = Text(v);
                            if (s.Length > 4000) s = s.Substring(0, 4000);
                            w.UShort(2 * s.Length); w.Unicode(s);
                            break;
                    }
                }
                rows++;
            }
            return rows;
        }

        static string Text(object v)
        {
            // Dates and times reach the client as text in these formats, in nvarchar columns,
            // where SQL Server would send date or datetime types.
            if (v is DateTime)
            {
                var d = (DateTime)v;
                return d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            }
            if (v is DateOnly) return ((DateOnly)v).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            var f = v as IFormattable;
            return f != null ? f.ToString(null, CultureInfo.InvariantCulture) : v.ToString();
        }

        // The T-SQL forms the program uses, rewritten for PostgreSQL outside string literals.
        public static string Translate(string sql)
        {
            var literals = new List<string>();
            string s = Regex.Replace(sql, @"'(?:[^']|'')*'", m => { literals.Add(m.Value); return "\u0001" + (literals.Count - 1) + "\u0002"; });
            const RegexOptions I = RegexOptions.IgnoreCase;
            const string expr = @"([^,()]+(?:\([^()]*\))?)";
            s = Regex.Replace(s, @"\bTOP\s*\(\s*100\s*\)\s*PERCENT\b", "", I);
            s = Regex.Replace(s, @"\bCONVERT\s*\(\s*N?VARCHAR\s*(?:\(\s*\d+\s*\))?\s*,\s*" + expr + @"\s*,\s*103\s*\)", "to_char($1, 'DD/MM/YYYY')", I);
            s = Regex.Replace(s, @"\bCONVERT\s*\(\s*N?VARCHAR\s*(\(\s*\d+\s*\))?\s*,\s*" + expr + @"\s*\)", "CAST($2 AS VARCHAR$1)", I);
            s = s.Replace("+", "||");
            s = Regex.Replace(s, @"\bLIKE\b", "ILIKE", I);
            return Regex.Replace(s, "\u0001(\\d+)\u0002", m => literals[int.Parse(m.Groups[1].Value)]);
        }
    }
}
