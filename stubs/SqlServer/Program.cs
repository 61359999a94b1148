// STAND-IN for SQL Server, which can't be had on these machines. It speaks SQL Server's wire protocol (TDS 7.4,
// as System.Data.SqlClient speaks it) on 127.0.0.1 and hands every statement, rewritten by TSql.cs, to PostgreSQL.
// Usage: SqlServer "<Npgsql connection string>" <T-SQL script to load at start> [port, 1433 by default]
// The PostgreSQL database is created with the "C" collation if it is missing; its schema dbo is made anew from
// the script at every start.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Npgsql;
using NpgsqlTypes;

static class Program
{
    static string Postgres;
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    const int TamPaquete = 4096;

    static void Main(string[] args)
    {
        Postgres = args[0];
        CreaBase();
        using (NpgsqlConnection pg = new NpgsqlConnection(Postgres))
        {
            pg.Open();
            Ejecuta(pg, "DROP SCHEMA IF EXISTS dbo CASCADE; CREATE SCHEMA dbo; "
                      + "CREATE OR REPLACE FUNCTION len(text) RETURNS int LANGUAGE sql IMMUTABLE AS 'SELECT length(rtrim($1))'; "
                      + "CREATE OR REPLACE FUNCTION len(numeric) RETURNS int LANGUAGE sql IMMUTABLE AS 'SELECT length($1::text)'; "
                      + "CREATE OR REPLACE FUNCTION replicate(text, int) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT CASE WHEN $2 >= 0 THEN repeat($1, $2) END'; "
                      + "DO $$ BEGIN CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = textcat); "
                      + "EXCEPTION WHEN duplicate_function THEN NULL; END $$;");
            foreach (string lote in Regex.Split(File.ReadAllText(args[1]), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                if (lote.Trim() != "") Ejecuta(pg, TSql.Reescribe(lote, t => Columnas(pg, t)));
        }
        TcpListener escucha = new TcpListener(IPAddress.Loopback, args.Length > 2 ? int.Parse(args[2]) : 1433);
        escucha.Start();
        Console.WriteLine("SQL Server stand-in listening on " + escucha.LocalEndpoint);
        while (true)
        {
            TcpClient cliente = escucha.AcceptTcpClient();
            new Thread(() => Atiende(cliente)) { IsBackground = true }.Start();
        }
    }

    static void CreaBase()
    {
        NpgsqlConnectionStringBuilder datos = new NpgsqlConnectionStringBuilder(Postgres);
        string nombre = datos.Database;
        datos.Database = "postgres";
        using (NpgsqlConnection pg = new NpgsqlConnection(datos.ConnectionString))
        {
            pg.Open();
            NpgsqlCommand existe = new NpgsqlCommand("SELECT count(*) FROM pg_database WHERE datname = @nombre", pg);
            existe.Parameters.AddWithValue("nombre", nombre);
            if ((long)existe.ExecuteScalar() == 0)
                Ejecuta(pg, "CREATE DATABASE \"" + nombre + "\" TEMPLATE template0 ENCODING 'UTF8' LC_COLLATE 'C' LC_CTYPE 'C'");
        }
    }

    static void Ejecuta(NpgsqlConnection pg, string sql)
    {
        using (NpgsqlCommand comando = new NpgsqlCommand(sql, pg)) comando.ExecuteNonQuery();
    }

    static List<string> Columnas(NpgsqlConnection pg, string tabla)
    {
        using (NpgsqlCommand comando = new NpgsqlCommand("SELECT * FROM " + tabla + " LIMIT 0", pg))
        using (NpgsqlDataReader lector = comando.ExecuteReader())
            return Enumerable.Range(0, lector.FieldCount).Select(lector.GetName).ToList();
    }

    // ---- one client connection ----
    static void Atiende(TcpClient cliente)
    {
        using (cliente)
        using (NetworkStream red = cliente.GetStream())
        using (NpgsqlConnection pg = new NpgsqlConnection(Postgres))
        {
            try
            {
                pg.Open();
                while (true)
                {
                    byte tipo;
                    byte[] mensaje = LeeMensaje(red, out tipo);
                    if (mensaje == null) return;
                    MemoryStream resp = new MemoryStream();
                    if (tipo == 0x12) PreLogin(resp);
                    else if (tipo == 0x10) Login(resp);
                    else if (tipo == 0x01) Lote(pg, mensaje, resp);
                    else if (tipo == 0x03) Rpc(pg, mensaje, resp);
                    else if (tipo == 0x06) Done(resp, 0xFD, 0x20, 0);
                    Envia(red, resp.ToArray());
                }
            }
            catch (IOException) { }
            catch (Exception ex) { Console.Error.WriteLine(ex); }
        }
    }

    static byte[] LeeMensaje(Stream red, out byte tipo)
    {
        MemoryStream mensaje = new MemoryStream();
        byte[] cab = new byte[8];
        tipo = 0;
        while (true)
        {
            if (!LeeTodo(red, cab, 8)) return null;
            tipo = cab[0];
            byte[] datos = new byte[((cab[2] << 8) | cab[3]) - 8];
            if (!LeeTodo(red, datos, datos.Length)) return null;
            mensaje.Write(datos, 0, datos.Length);
            if ((cab[1] & 0x01) != 0) return mensaje.ToArray();
        }
    }

    static bool LeeTodo(Stream red, byte[] buf, int n)
    {
        for (int leidos = 0, r; leidos < n; leidos += r)
            if ((r = red.Read(buf, leidos, n - leidos)) == 0) return false;
        return true;
    }

    static void Envia(Stream red, byte[] datos)
    {
        byte id = 1;
        for (int i = 0; i == 0 || i < datos.Length; i += TamPaquete - 8)
        {
            int n = Math.Min(TamPaquete - 8, datos.Length - i);
            bool ultimo = i + n >= datos.Length;
            byte[] paquete = new byte[n + 8];
            paquete[0] = 0x04;
            paquete[1] = (byte)(ultimo ? 0x01 : 0x00);
            paquete[2] = (byte)((n + 8) >> 8);
            paquete[3] = (byte)(n + 8);
            paquete[6] = id++;
            Array.Copy(datos, i, paquete, 8, n);
            red.Write(paquete, 0, paquete.Length);
        }
    }

    // ---- PRELOGIN and LOGIN7 ----
    static void PreLogin(MemoryStream resp)
    {
        // VERSION, ENCRYPTION (not supported), INSTOPT, MARS (off)
        byte[] opciones = { 0x00, 0, 21, 0, 6, 0x01, 0, 27, 0, 1, 0x02, 0, 28, 0, 1, 0x04, 0, 29, 0, 1, 0xFF,
                            0x0C, 0x00, 0x07, 0xD0, 0, 0, 0x02, 0x00, 0x00 };
        resp.Write(opciones, 0, opciones.Length);
    }

    /// <summary>
    /// The LOGIN7 message is not read at all, so any user and password are accepted and the
    /// requested database is ignored, with escolar always reported. SQL Server checks the
    /// credentials and opens the database that the login names.
    /// </summary>
    static void Login(MemoryStream resp)
    {
        MemoryStream ack = new MemoryStream();
        ack.WriteByte(1);
        ack.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 }, 0, 4);
        BVarchar(ack, "Microsoft SQL Server");
        ack.Write(new byte[] { 12, 0, 7, 0xD0 }, 0, 4);
        Token(resp, 0xAD, ack.ToArray());
        EnvChange(resp, 1, Bv("escolar"), Bv("master"));
        EnvChange(resp, 7, new byte[] { 5 }.Concat(Collation).ToArray(), new byte[] { 0 });
        EnvChange(resp, 4, Bv(TamPaquete.ToString()), Bv(TamPaquete.ToString()));
        Done(resp, 0xFD, 0, 0);
    }

    static void EnvChange(MemoryStream resp, byte tipo, byte[] nuevo, byte[] viejo)
    {
        Token(resp, 0xE3, new[] { tipo }.Concat(nuevo).Concat(viejo).ToArray());
    }

    static void Token(MemoryStream resp, byte token, byte[] datos)
    {
        resp.WriteByte(token);
        Escribe(resp, BitConverter.GetBytes((ushort)datos.Length));
        Escribe(resp, datos);
    }

    // ---- SQL batch and RPC (sp_executesql) ----
    static void Lote(NpgsqlConnection pg, byte[] mensaje, MemoryStream resp)
    {
        int inicio = BitConverter.ToInt32(mensaje, 0);
        string sql = Encoding.Unicode.GetString(mensaje, inicio, mensaje.Length - inicio);
        Consulta(pg, sql, new List<KeyValuePair<string, object>>(), resp, 0xFD, 0xFD);
    }

    /// <summary>
    /// The procedure name or ID is skipped and every RPC is handled as sp_executesql. The first
    /// parameter is taken as the statement, the second (the parameter declarations) is dropped, and
    /// the rest are bound by name. SQL Server runs whichever procedure the request names and
    /// returns output parameters; none are returned here.
    /// </summary>
    static void Rpc(NpgsqlConnection pg, byte[] mensaje, MemoryStream resp)
    {
        BinaryReader lector = new BinaryReader(new MemoryStream(mensaje), Encoding.Unicode);
        lector.BaseStream.Position = BitConverter.ToInt32(mensaje, 0);
        int largo = lector.ReadUInt16();
        if (largo == 0xFFFF) lector.ReadUInt16();
        else lector.ReadBytes(largo * 2);
        lector.ReadUInt16();
        List<KeyValuePair<string, object>> parametros = new List<KeyValuePair<string, object>>();
        while (lector.BaseStream.Position < mensaje.Length)
        {
            string nombre = new string(lector.ReadChars(lector.ReadByte()));
            lector.ReadByte();
            parametros.Add(new KeyValuePair<string, object>(nombre, LeeValor(lector)));
        }
        Consulta(pg, (string)parametros[0].Value, parametros.Skip(2).ToList(), resp, 0xFF, 0xFE);
    }

    /// <summary>
    /// Any parameter type not listed here throws. The exception ends the client connection, whereas
    /// SQL Server accepts types such as decimal or uniqueidentifier.
    /// </summary>
    static object LeeValor(BinaryReader lector)
    {
        byte tipo = lector.ReadByte();
        switch (tipo)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6F:                     // INTN, BITN, FLTN, DATETIMN
                {
                    lector.ReadByte();
                    byte n = lector.ReadByte();
                    byte[] v = lector.ReadBytes(n);
                    if (n == 0) return DBNull.Value;
                    if (tipo == 0x68) return v[0] != 0;
                    if (tipo == 0x6D) return n == 4 ? BitConverter.ToSingle(v, 0) : BitConverter.ToDouble(v, 0);
                    if (tipo == 0x6F) return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(v, 0)).AddMilliseconds(BitConverter.ToUInt32(v, 4) * 10 / 3.0);
                    return n == 1 ? v[0] : n == 2 ? BitConverter.ToInt16(v, 0) : n == 4 ? BitConverter.ToInt32(v, 0) : (object)BitConverter.ToInt64(v, 0);
                }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:  // NVARCHAR, NCHAR, VARCHAR, CHAR, VARBINARY, BINARY
                {
                    int max = lector.ReadUInt16();
                    if (tipo != 0xA5 && tipo != 0xAD) lector.ReadBytes(5);
                    byte[] v;
                    if (max == 0xFFFF) v = LeePlp(lector);
                    else { int n = lector.ReadUInt16(); v = n == 0xFFFF ? null : lector.ReadBytes(n); }
                    return Texto(tipo, v);
                }
            case 0x63: case 0x23: case 0x22:                                  // NTEXT, TEXT, IMAGE
                {
                    lector.ReadInt32();
                    if (tipo != 0x22) lector.ReadBytes(5);
                    int n = lector.ReadInt32();
                    return Texto(tipo, n == -1 ? null : lector.ReadBytes(n));
                }
            default:
                throw new NotSupportedException("tipo de parámetro TDS 0x" + tipo.ToString("X2"));
        }
    }

    static object Texto(byte tipo, byte[] v)
    {
        if (v == null) return DBNull.Value;
        if (tipo == 0xA5 || tipo == 0xAD || tipo == 0x22) return v;
        return (tipo == 0xE7 || tipo == 0xEF || tipo == 0x63 ? Encoding.Unicode : Encoding.Latin1).GetString(v);
    }

    static byte[] LeePlp(BinaryReader lector)
    {
        if (lector.ReadUInt64() == ulong.MaxValue) return null;
        MemoryStream v = new MemoryStream();
        for (int n; (n = lector.ReadInt32()) != 0;) Escribe(v, lector.ReadBytes(n));
        return v.ToArray();
    }

    // runs the rewritten statement; results go back as COLMETADATA, ROW and DONE, a PostgreSQL error as ERROR
    static void Consulta(NpgsqlConnection pg, string sql, List<KeyValuePair<string, object>> parametros, MemoryStream resp, int doneIntermedio, int doneFinal)
    {
        ulong total = 0;
        try
        {
            using (NpgsqlCommand comando = new NpgsqlCommand(TSql.Reescribe(sql, t => Columnas(pg, t)), pg))
            {
                foreach (KeyValuePair<string, object> p in parametros)
                    comando.Parameters.Add(p.Value is byte[] ? new NpgsqlParameter(p.Key, NpgsqlDbType.Bytea) { Value = p.Value }
                                           : new NpgsqlParameter(p.Key, NpgsqlDbType.Unknown) { Value = p.Value is DBNull ? p.Value : System.Convert.ToString(p.Value, CultureInfo.InvariantCulture) });
                using (NpgsqlDataReader lector = comando.ExecuteReader())
                {
                    do
                    {
                        if (lector.FieldCount == 0) continue;
                        List<object[]> filas = new List<object[]>();
                        while (lector.Read())
                        {
                            object[] fila = new object[lector.FieldCount];
                            lector.GetValues(fila);
                            filas.Add(fila);
                        }
                        Resultado(resp, lector, filas);
                        Done(resp, doneIntermedio, 0x11, (ulong)filas.Count);
                    } while (lector.NextResult());
                    if (lector.RecordsAffected > 0) total = (ulong)lector.RecordsAffected;
                }
            }
            if (doneFinal == 0xFE) { resp.WriteByte(0x79); Escribe(resp, new byte[4]); }
            Done(resp, doneFinal, 0x10, total);
        }
        catch (Exception ex)
        {
            // Every PostgreSQL error comes back with the same fixed number, state and class, using
            // PostgreSQL's message text. SQL Server reports each error with its own number and
            // severity.
            string texto = (ex as PostgresException)?.MessageText ?? ex.Message;
            MemoryStream error = new MemoryStream();
            Escribe(error, BitConverter.GetBytes(50000));
            error.WriteByte(1);
            error.WriteByte(16);
            Escribe(error, BitConverter.GetBytes((ushort)texto.Length));
            Escribe(error, Encoding.Unicode.GetBytes(texto));
            BVarchar(error, "escolar");
            BVarchar(error, "");
            Escribe(error, BitConverter.GetBytes(1));
            Token(resp, 0xAA, error.ToArray());
            Done(resp, doneFinal, 0x02, 0);
        }
    }

    static void Done(MemoryStream resp, int token, ushort estado, ulong filas)
    {
        resp.WriteByte((byte)token);
        Escribe(resp, BitConverter.GetBytes(estado));
        Escribe(resp, new byte[2]);
        Escribe(resp, BitConverter.GetBytes(filas));
    }

    /// <summary>
    /// Column metadata is derived from the .NET types and the rows returned, not from declared
    /// column types. Decimal scale is the largest scale seen, and text switches to the long form
    /// when any value passes 4000 characters. The same column can therefore be described
    /// differently from one result to the next, unlike in SQL Server.
    /// </summary>
    static void Resultado(MemoryStream resp, NpgsqlDataReader lector, List<object[]> filas)
    {
        int n = lector.FieldCount;
        Type[] tipos = Enumerable.Range(0, n).Select(lector.GetFieldType).ToArray();
        int[] escalas = new int[n];
        bool[] largos = new bool[n];
        for (int c = 0; c < n; c++)
        {
            escalas[c] = filas.Select(f => f[c] is decimal ? (decimal.GetBits((decimal)f[c])[3] >> 16) & 0xFF : 0).DefaultIfEmpty(0).Max();
            largos[c] = tipos[c] == typeof(byte[]) || filas.Any(f => !(f[c] is DBNull) && TextoDe(f[c]).Length > 4000);
        }
        resp.WriteByte(0x81);
        Escribe(resp, BitConverter.GetBytes((ushort)n));
        for (int c = 0; c < n; c++)
        {
            Escribe(resp, new byte[] { 0, 0, 0, 0, 0x01, 0x00 });
            Type t = tipos[c];
            if (t == typeof(int) || t == typeof(short)) Escribe(resp, new byte[] { 0x26, 4 });
            else if (t == typeof(long)) Escribe(resp, new byte[] { 0x26, 8 });
            else if (t == typeof(decimal)) Escribe(resp, new byte[] { 0x6C, 17, 38, (byte)escalas[c] });
            else if (t == typeof(double) || t == typeof(float)) Escribe(resp, new byte[] { 0x6D, 8 });
            else if (t == typeof(bool)) Escribe(resp, new byte[] { 0x68, 1 });
            else if (t == typeof(DateTime)) Escribe(resp, new byte[] { 0x6F, 8 });
            else if (t == typeof(byte[])) Escribe(resp, new byte[] { 0xA5, 0xFF, 0xFF });
            else Escribe(resp, new byte[] { 0xE7 }.Concat(largos[c] ? new byte[] { 0xFF, 0xFF } : new byte[] { 0x40, 0x1F }).Concat(Collation).ToArray());
            BVarchar(resp, lector.GetName(c));
        }
        foreach (object[] fila in filas)
        {
            resp.WriteByte(0xD1);
            for (int c = 0; c < n; c++) EscribeValor(resp, tipos[c], fila[c], escalas[c], largos[c]);
        }
    }

    static void EscribeValor(MemoryStream resp, Type t, object v, int escala, bool largo)
    {
        bool nulo = v is DBNull;
        if (t == typeof(byte[]) || (largo && t != typeof(decimal)))
        {
            if (nulo) { Escribe(resp, BitConverter.GetBytes(ulong.MaxValue)); return; }
            byte[] datos = v as byte[] ?? Encoding.Unicode.GetBytes(TextoDe(v));
            Escribe(resp, BitConverter.GetBytes((ulong)datos.Length));
            if (datos.Length > 0) { Escribe(resp, BitConverter.GetBytes(datos.Length)); Escribe(resp, datos); }
            Escribe(resp, new byte[4]);
        }
        else if (nulo && (t == typeof(int) || t == typeof(short) || t == typeof(long) || t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(bool) || t == typeof(DateTime)))
            resp.WriteByte(0);
        else if (t == typeof(int) || t == typeof(short)) { resp.WriteByte(4); Escribe(resp, BitConverter.GetBytes(System.Convert.ToInt32(v))); }
        else if (t == typeof(long)) { resp.WriteByte(8); Escribe(resp, BitConverter.GetBytes((long)v)); }
        else if (t == typeof(double) || t == typeof(float)) { resp.WriteByte(8); Escribe(resp, BitConverter.GetBytes(System.Convert.ToDouble(v))); }
        else if (t == typeof(bool)) { resp.WriteByte(1); resp.WriteByte((byte)((bool)v ? 1 : 0)); }
        else if (t == typeof(decimal))
        {
            decimal d = (decimal)v;
            byte[] magnitud = BigInteger.Parse(Math.Abs(d).ToString("F" + escala, CultureInfo.InvariantCulture).Replace(".", "")).ToByteArray();
            resp.WriteByte(17);
            resp.WriteByte((byte)(d < 0 ? 0 : 1));
            Escribe(resp, magnitud.Concat(new byte[16]).Take(16).ToArray());
        }
        else if (t == typeof(DateTime))
        {
            DateTime f = (DateTime)v;
            resp.WriteByte(8);
            Escribe(resp, BitConverter.GetBytes((int)(f.Date - new DateTime(1900, 1, 1)).TotalDays));
            Escribe(resp, BitConverter.GetBytes((uint)Math.Round(f.TimeOfDay.TotalMilliseconds * 0.3)));
        }
        else if (nulo) Escribe(resp, new byte[] { 0xFF, 0xFF });
        else
        {
            byte[] datos = Encoding.Unicode.GetBytes(TextoDe(v));
            Escribe(resp, BitConverter.GetBytes((ushort)datos.Length));
            Escribe(resp, datos);
        }
    }

    static string TextoDe(object v)
    {
        return System.Convert.ToString(v, CultureInfo.InvariantCulture);
    }

    static byte[] Bv(string s)
    {
        return new[] { (byte)s.Length }.Concat(Encoding.Unicode.GetBytes(s)).ToArray();
    }

    static void BVarchar(Stream s, string texto)
    {
        Escribe(s, Bv(texto));
    }

    static void Escribe(Stream s, byte[] datos)
    {
        s.Write(datos, 0, datos.Length);
    }
}
