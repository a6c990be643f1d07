// Stand-in for SQL Server (no SQL Server can be had here): the TDS 7.4 pieces the listener needs.
// TdsReader takes apart what Mono's System.Data.SqlClient sends (packets, RPC parameters);
// TdsWriter builds the reply tokens and sends them in packets. See [MS-TDS].
using System;
using System.Globalization;
using System.IO;
using System.Numerics;
using System.Text;

namespace SqlServer
{
    /// <summary>
    /// TdsReader gathers the packets of a message into one buffer and parses it from Pos forward,
    /// turning each RPC parameter into invariant text, a byte array or null. TdsWriter appends
    /// little-endian tokens to a memory buffer that Send splits into reply packets and then
    /// empties, so one writer serves a whole session.
    /// </summary>
    class TdsReader
    {
        public static readonly Encoding Cp1252;
        static TdsReader()
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            Cp1252 = Encoding.GetEncoding(1252);
        }

        readonly byte[] buf;
        public int Pos;
        public TdsReader(byte[] data) { buf = data; }
        public bool AtEnd { get { return Pos >= buf.Length; } }

        // Reads one whole message (all its packets); null when the client has closed the connection.
        public static byte[] ReadMessage(Stream s, out byte type)
        {
            var ms = new MemoryStream();
            var h = new byte[8];
            type = 0;
            while (true)
            {
                try { s.ReadExactly(h, 0, 8); }
                catch (EndOfStreamException) { return null; }
                type = h[0];   // status bit 0x08 (reset connection) is ignored
                int len = (h[2] << 8) | h[3];
                var body = new byte[len - 8];
                s.ReadExactly(body, 0, body.Length);
                ms.Write(body, 0, body.Length);
                if ((h[1] & 0x01) != 0) return ms.ToArray();
            }
        }

        public byte Byte() { return buf[Pos++]; }
        public ushort UShort() { var v = BitConverter.ToUInt16(buf, Pos); Pos += 2; return v; }
        public uint UInt() { var v = BitConverter.ToUInt32(buf, Pos); Pos += 4; return v; }
        public ulong ULong() { var v = BitConverter.ToUInt64(buf, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n) { var b = new byte[n]; Array.Copy(buf, Pos, b, 0, n); Pos += n; return b; }
        public string Unicode(int chars) { var v = Encoding.Unicode.GetString(buf, Pos, chars * 2); Pos += chars * 2; return v; }
        public string Rest() { return Unicode((buf.Length - Pos) / 2); }

        public void SkipAllHeaders() { Pos += (int)BitConverter.ToUInt32(buf, Pos); }

        // One RPC parameter value, as invariant text (or byte[] for binary); null for NULL.
        public object Value()
        {
            byte t = Byte();
            switch (t)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: // INTN BITN FLTN MONEYN DATETIMN GUID
                    {
                        Byte();
                        int len = Byte();
                        return len == 0 ? null : Fixed(t, Bytes(len));
                    }
                case 0x6A: case 0x6C: // DECIMALN NUMERICN
                    {
                        Byte(); Byte(); int scale = Byte();
                        int len = Byte();
                        if (len == 0) return null;
                        bool neg = Byte() == 0;
                        var mag = Bytes(len - 1);
                        string digits = new BigInteger(mag, isUnsigned: true).ToString().PadLeft(scale + 1, '0');
                        if (scale > 0) digits = digits.Insert(digits.Length - scale, ".");
                        return (neg ? "-" : "") + digits;
                    }
                case 0x28: // DATEN
                    {
                        int len = Byte();
                        return len == 0 ? null : Date(Bytes(3), 0).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                    }
                case 0x2A: // DATETIME2N: time (10^-scale s units) then date
                    {
                        int scale = Byte();
                        int len = Byte();
                        if (len == 0) return null;
                        var b = Bytes(len);
                        var t8 = new byte[8];
                        Array.Copy(b, t8, len - 3);
                        long ticks = (long)(BitConverter.ToUInt64(t8, 0) * Math.Pow(10, 7 - scale));
                        return Date(b, len - 3).AddTicks(ticks).ToString("yyyy-MM-dd HH:mm:ss.fffffff", CultureInfo.InvariantCulture);
                    }
                case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD: // (N)VARCHAR (N)CHAR VARBINARY BINARY
                    {
                        int max = UShort();
                        if (t != 0xA5 && t != 0xAD) Pos += 5; // collation
                        byte[] b;
                        if (max == 0xFFFF) b = Plp();
                        else { int len = UShort(); b = len == 0xFFFF ? null : Bytes(len); }
                        if (b == null) return null;
                        if (t == 0xA5 || t == 0xAD) return b;
                        return t == 0xE7 || t == 0xEF ? Encoding.Unicode.GetString(b) : Cp1252.GetString(b);
                    }
                case 0x63: case 0x23: case 0x22: // NTEXT TEXT IMAGE (long statements come as NTEXT)
                    {
                        UInt();
                        if (t != 0x22) Pos += 5;
                        uint len = UInt();
                        if (len == uint.MaxValue) return null;
                        var b = Bytes((int)len);
                        return t == 0x22 ? (object)b : t == 0x63 ? Encoding.Unicode.GetString(b) : Cp1252.GetString(b);
                    }
                default:
                    throw new NotSupportedException("Tipo de parametro TDS no soportado: 0x" + t.ToString("X2"));
            }
        }

        byte[] Plp()
        {
            if (ULong() == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            for (int n = (int)UInt(); n != 0; n = (int)UInt()) ms.Write(Bytes(n), 0, n);
            return ms.ToArray();
        }

        static DateTime Date(byte[] b, int i) { return new DateTime(1, 1, 1).AddDays(b[i] | (b[i + 1] << 8) | (b[i + 2] << 16)); }

        static string Fixed(byte t, byte[] b)
        {
            var inv = CultureInfo.InvariantCulture;
            switch (t)
            {
                case 0x26: return b.Length == 1 ? b[0].ToString() : b.Length == 2 ? BitConverter.ToInt16(b, 0).ToString(inv)
                                : b.Length == 4 ? BitConverter.ToInt32(b, 0).ToString(inv) : BitConverter.ToInt64(b, 0).ToString(inv);
                case 0x68: return b[0] != 0 ? "1" : "0";   // PostgreSQL reads '1'/'0' as boolean and as integer
                case 0x6D: return b.Length == 4 ? BitConverter.ToSingle(b, 0).ToString("R", inv) : BitConverter.ToDouble(b, 0).ToString("R", inv);
                case 0x6E:
                    long m = b.Length == 4 ? BitConverter.ToInt32(b, 0) : ((long)BitConverter.ToInt32(b, 0) << 32) | BitConverter.ToUInt32(b, 4);
                    return (m / 10000m).ToString(inv);
                case 0x6F:
                    var d = b.Length == 4
                        ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2))
                        : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) * 10 / 3.0));
                    return d.ToString("yyyy-MM-dd HH:mm:ss.fff", inv);
                default: return new Guid(b).ToString();
            }
        }
    }

    class TdsWriter
    {
        /// <summary>
        /// Fixed at 4096 bytes and announced as both the old and the new size at login, whereas SQL
        /// Server adopts the packet size the client requests.
        /// </summary>
        public const int PacketSize = 4096;
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };  // Latin1_General CI_AS, code page 1252
        readonly MemoryStream ms = new MemoryStream();

        public void Byte(int v) { ms.WriteByte((byte)v); }
        public void UShort(int v) { Byte(v); Byte(v >> 8); }
        public void Int(long v) { UShort((int)v); UShort((int)(v >> 16)); }
        public void Long(long v) { Int(v); Int(v >> 32); }
        public void Raw(byte[] b) { ms.Write(b, 0, b.Length); }
        public void Unicode(string s) { Raw(Encoding.Unicode.GetBytes(s)); }
        public void BVarChar(string s) { Byte(s.Length); Unicode(s); }
        public void UsVarChar(string s) { UShort(s.Length); Unicode(s); }
        public long Length { get { return ms.Length; } }

        public void EnvChange(int type, string newValue, string oldValue)
        {
            Byte(0xE3); UShort(3 + 2 * (newValue.Length + oldValue.Length));
            Byte(type); BVarChar(newValue); BVarChar(oldValue);
        }

        public void Done(int token, int status, int curCmd, long count)
        {
            Byte(token); UShort(status); UShort(curCmd); Long(count);
        }

        public void Error(string message)
        {
            if (message.Length > 4000) message = message.Substring(0, 4000);
            const string server = "escolar";
            Byte(0xAA); UShort(4 + 1 + 1 + 2 + 2 * message.Length + 1 + 2 * server.Length + 1 + 4);
            Int(50000); Byte(1); Byte(16);
            UsVarChar(message); BVarChar(server); BVarChar(""); Int(1);
        }

        // Sends what was written as a reply message (type 0x04) split into packets, and starts over.
        public void Send(Stream s)
        {
            var data = ms.ToArray();
            ms.SetLength(0);
            int pos = 0, id = 1;
            do
            {
                int n = Math.Min(PacketSize - 8, data.Length - pos);
                var p = new byte[n + 8];
                p[0] = 0x04;
                p[1] = (byte)(pos + n == data.Length ? 0x01 : 0x00);
                p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
                // The SPID bytes of the header stay zero, whereas SQL Server puts the session's
                // process id there.
                p[6] = (byte)id++;
                Array.Copy(data, pos, p, 8, n);
                s.Write(p, 0, p.Length);
                pos += n;
            } while (pos < data.Length);
            s.Flush();
        }
    }
}
