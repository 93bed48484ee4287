// Stands in for Microsoft SQL Server (TDS) for the imza program: speaks the TDS protocol (PRELOGIN, LOGIN7,
// SQLBatch) on 127.0.0.1:1433 and hands each batch to PostgreSQL (Npgsql), translating only the T-SQL forms
// the program sends. Every column goes back as nullable NVARCHAR holding PostgreSQL's text form.
// Environment: TDS_LOGIN, TDS_PASSWORD (the expected login), PG_BAGLANTI (Npgsql connection string without
// Database; the database is the login's catalog), TDS_PORT (default 1433).
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;

namespace SqlServer;

static class Program
{
    static async Task Main()
    {
        string Ortam(string ad, string varsayilan) => Environment.GetEnvironmentVariable(ad) is { Length: > 0 } d ? d : varsayilan;
        var ayar = new Ayarlar(Ortam("TDS_LOGIN", "<user>"), Ortam("TDS_PASSWORD", "<password>"),
                               Ortam("PG_BAGLANTI", "Host=127.0.0.1;Username=imza;Password=imza"));
        int port = int.Parse(Ortam("TDS_PORT", "1433"));
        var dinleyici = new TcpListener(IPAddress.Loopback, port);
        dinleyici.Start();
        Console.WriteLine($"SqlServer (TDS) stand-in: 127.0.0.1:{port} -> PostgreSQL");
        while (true)
        {
            var istemci = await dinleyici.AcceptTcpClientAsync();
            _ = Task.Run(() => new TdsBaglanti(istemci, ayar).Calis());
        }
    }
}

record Ayarlar(string Kullanici, string Sifre, string PgBaglanti);

class TdsBaglanti(TcpClient istemci, Ayarlar ayar)
{
    // packet types and token numbers of MS-TDS
    const byte SQLBATCH = 0x01, RPC = 0x03, CEVAP = 0x04, ATTENTION = 0x06, LOGIN7 = 0x10, PRELOGIN = 0x12;
    const ushort DONE_SON = 0x00, DONE_MORE = 0x01, DONE_ERROR = 0x02, DONE_COUNT = 0x10, DONE_ATTN = 0x20;
    // SQL_Latin1_General_CP1_CI_AS; the columns are NVARCHAR (UTF-16), the collation is only there because TDS wants one
    static readonly byte[] Harmanlama = [0x09, 0x04, 0xD0, 0x00, 0x34];
    const string SunucuAdi = "IMZA-TDS";

    readonly NetworkStream ag = istemci.GetStream();
    readonly MemoryStream cikti = new();
    NpgsqlConnection? pg;
    int paketBoyu = 4096;
    byte paketNo;

    public async Task Calis()
    {
        try
        {
            using (istemci)
                while (await Oku() is var (tip, durum, veri))
                {
                    if (!await Isle(tip, durum, veri)) break;
                }
        }
        catch (Exception ex) when (ex is IOException or SocketException or ObjectDisposedException) { }
        catch (Exception ex) { Console.WriteLine("TDS: " + ex); }
        finally { if (pg != null) await pg.DisposeAsync(); }
    }

    // one client message (all its packets up to END_OF_MESSAGE), or null when the client has gone
    async Task<(byte, byte, byte[])?> Oku()
    {
        var govde = new MemoryStream();
        var baslik = new byte[8];
        byte tip = 0, durum = 0, ilkDurum = 0;
        bool ilk = true;
        do
        {
            if (!await TamOku(baslik)) return null;
            tip = baslik[0]; durum = baslik[1];
            if (ilk) { ilkDurum = durum; ilk = false; }
            var parca = new byte[(baslik[2] << 8 | baslik[3]) - 8];
            if (!await TamOku(parca)) return null;
            govde.Write(parca);
        } while ((durum & 0x01) == 0);
        return (tip, ilkDurum, govde.ToArray());
    }

    async Task<bool> TamOku(byte[] b)
    {
        for (int n = 0; n < b.Length;)
        {
            int k = await ag.ReadAsync(b.AsMemory(n));
            if (k == 0) return false;
            n += k;
        }
        return true;
    }

    async Task<bool> Isle(byte tip, byte durum, byte[] veri)
    {
        // RESETCONNECTION / RESETCONNECTIONSKIPTRAN: a pooled connection taken again. The session holds nothing
        // of its own (autocommit), so only acknowledge it as SQL Server does (ENVCHANGE 18).
        if ((durum & 0x18) != 0 && tip != ATTENTION) { cikti.WriteByte(0xE3); Yaz((ushort)3); cikti.Write([18, 0, 0]); }
        switch (tip)
        {
            case PRELOGIN: OnGiris(veri); break;
            case LOGIN7:
                bool tamam = await Giris(veri);
                await Gonder();
                return tamam;
            case SQLBATCH:
                int basliklar = veri.Length >= 4 ? BitConverter.ToInt32(veri, 0) : 0; // ALL_HEADERS (TDS 7.2+)
                if (basliklar < 4 || basliklar > veri.Length) basliklar = 0;
                await Calistir(Encoding.Unicode.GetString(veri, basliklar, veri.Length - basliklar));
                break;
            case ATTENTION: Bitti(DONE_ATTN, 0); break; // batches run to the end before the next read: nothing to stop
            default:
                Hata(50000, 16, $"TDS stand-in: packet type 0x{tip:X2} ({(tip == RPC ? "RPC" : "?")}) not supported");
                Bitti(DONE_ERROR, 0);
                break;
        }
        await Gonder();
        return true;
    }

    // PRELOGIN answer: VERSION, ENCRYPTION = NOT_SUP (no TLS at all, so the login comes in clear), INSTOPT, MARS off
    void OnGiris(byte[] veri)
    {
        for (int i = 0; i + 4 < veri.Length && veri[i] != 0xFF; i += 5)
            if (veri[i] == 1 && veri[(veri[i + 1] << 8) | veri[i + 2]] is 1 or 3)
                Console.WriteLine("TDS: the client requires encryption; this stand-in has none");
        byte[][] secenekler = [[0x0F, 0x00, 0x07, 0xD0, 0, 0], [0x02], [0x00], [0x00]];
        byte[] kodlar = [0, 1, 2, 4];
        int ofs = kodlar.Length * 5 + 1;
        for (int i = 0; i < kodlar.Length; i++)
        {
            cikti.Write([kodlar[i], (byte)(ofs >> 8), (byte)ofs, 0, (byte)secenekler[i].Length]);
            ofs += secenekler[i].Length;
        }
        cikti.WriteByte(0xFF);
        foreach (var s in secenekler) cikti.Write(s);
    }

    async Task<bool> Giris(byte[] d)
    {
        string Alan(int p) => Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, p), BitConverter.ToUInt16(d, p + 2) * 2);
        uint tdsSurum = BitConverter.ToUInt32(d, 4);
        int istenenBoy = BitConverter.ToInt32(d, 8);
        string kullanici = Alan(40), katalog = Alan(68);
        // the password: each byte XOR 0xA5 undone, then its two nibbles swapped back
        var sifre = new byte[BitConverter.ToUInt16(d, 46) * 2];
        for (int i = 0; i < sifre.Length; i++)
        {
            int b = d[BitConverter.ToUInt16(d, 44) + i] ^ 0xA5;
            sifre[i] = (byte)((b << 4 | b >> 4) & 0xFF);
        }
        if (kullanici != ayar.Kullanici || Encoding.Unicode.GetString(sifre) != ayar.Sifre)
        {
            Console.WriteLine($"TDS: login refused for '{kullanici}'");
            Hata(18456, 14, $"Login failed for user '{kullanici}'.");
            Bitti(DONE_ERROR, 0);
            return false;
        }
        try
        {
            var b = new NpgsqlConnectionStringBuilder(ayar.PgBaglanti);
            if (katalog != "") b.Database = katalog;
            // one PostgreSQL session per TDS connection, closed with it (no idle sessions left holding the database)
            if (!ayar.PgBaglanti.Contains("pooling", StringComparison.OrdinalIgnoreCase)) b.Pooling = false;
            pg = new NpgsqlConnection(b.ConnectionString);
            await pg.OpenAsync();
        }
        catch (Exception ex)
        {
            Console.WriteLine($"TDS: database '{katalog}': {ex.Message}");
            if (ex is PostgresException { SqlState: "3D000" })
                Hata(4060, 11, $"Cannot open database \"{katalog}\" requested by the login. The login failed.");
            else
                Hata(4060, 11, $"Cannot open database \"{katalog}\" requested by the login. The login failed. ({ex.Message})");
            Bitti(DONE_ERROR, 0);
            return false;
        }
        OrtamDegisti(1, katalog, "master");
        cikti.Write([0xE3, 8, 0, 7, 5, .. Harmanlama, 0]); // ENVCHANGE collation
        // LOGINACK: interface T-SQL, the client's TDS version (big-endian here), program name and version
        var ack = new MemoryStream();
        ack.WriteByte(1);
        ack.Write(BitConverter.GetBytes(tdsSurum).Reverse().ToArray());
        BVarchar(ack, "Microsoft SQL Server");
        ack.Write([0x0F, 0x00, 0x07, 0xD0]);
        cikti.WriteByte(0xAD); Yaz((ushort)ack.Length); ack.WriteTo(cikti);
        if (istenenBoy >= 512 && istenenBoy <= 32767)
        {
            OrtamDegisti(4, istenenBoy.ToString(), paketBoyu.ToString());
            paketBoyu = istenenBoy;
        }
        Bitti(DONE_SON, 0);
        return true;
    }

    async Task Calistir(string sql)
    {
        // the only translations: isnull( -> coalesce(; exec NAME args -> select * from NAME(args);
        // "<statement> select @@rowcount C" -> the statement, then one row with its count under C
        sql = Regex.Replace(sql, @"\bisnull\s*\(", "coalesce(", RegexOptions.IgnoreCase);
        var exec = Regex.Match(sql, @"^\s*exec(?:ute)?\s+([\w.]+)\s*(.*?)[\s;]*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        if (exec.Success) sql = $"select * from {exec.Groups[1].Value}({exec.Groups[2].Value})";
        var sayim = Regex.Match(sql, @"^(.*?\S)\s*;?\s+select\s+@@rowcount\s+(?:as\s+)?(\w+)[\s;]*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        Console.WriteLine("TDS: " + (sql.Length > 200 ? sql[..200] + "…" : sql));
        try
        {
            if (pg!.State != System.Data.ConnectionState.Open) { await pg.CloseAsync(); await pg.OpenAsync(); } // session was broken
            if (sayim.Success)
            {
                await using var komut = new NpgsqlCommand(sayim.Groups[1].Value, pg);
                int n = await komut.ExecuteNonQueryAsync();
                Bitti(n >= 0 ? (ushort)(DONE_MORE | DONE_COUNT) : DONE_MORE, Math.Max(n, 0));
                Kume([sayim.Groups[2].Value], [[n.ToString()]]);
                Bitti(DONE_SON, 0);
                return;
            }
            await using (var komut = new NpgsqlCommand(sql, pg) { AllResultTypesAreUnknown = true }) // everything as text
            await using (var okuyucu = await komut.ExecuteReaderAsync())
            {
                bool kumeVar = false;
                do
                {
                    if (okuyucu.FieldCount == 0) continue;
                    var adlar = Enumerable.Range(0, okuyucu.FieldCount).Select(okuyucu.GetName).ToArray();
                    var satirlar = new List<string?[]>();
                    while (await okuyucu.ReadAsync())
                        satirlar.Add(Enumerable.Range(0, adlar.Length)
                            .Select(i => okuyucu.IsDBNull(i) ? null : okuyucu.GetString(i)).ToArray());
                    Kume(adlar, satirlar);
                    kumeVar = true;
                } while (await okuyucu.NextResultAsync());
                await okuyucu.CloseAsync();
                int etkilenen = okuyucu.RecordsAffected;
                if (kumeVar || etkilenen < 0) Bitti(DONE_SON, 0);
                else Bitti(DONE_COUNT, etkilenen);
            }
        }
        catch (Exception ex)
        {
            string mesaj = ex is PostgresException p ? p.MessageText : ex.Message;
            Console.WriteLine("TDS: error: " + mesaj);
            Hata(50000, 16, mesaj);
            Bitti(DONE_ERROR, 0);
        }
    }

    // one result set: COLMETADATA (every column nullable NVARCHAR(4000), or NVARCHAR(MAX) when a value is
    // longer than 4000 characters), the ROWs, DONE (more results may follow: the batch ends with its own DONE)
    void Kume(string[] adlar, List<string?[]> satirlar)
    {
        var uzun = adlar.Select((_, i) => satirlar.Any(s => s[i]?.Length > 4000)).ToArray();
        cikti.WriteByte(0x81); Yaz((ushort)adlar.Length);
        for (int i = 0; i < adlar.Length; i++)
        {
            Yaz(0u); Yaz((ushort)0x0001);                      // user type, flags: nullable
            cikti.WriteByte(0xE7); Yaz((ushort)(uzun[i] ? 0xFFFF : 8000)); cikti.Write(Harmanlama);
            BVarchar(cikti, adlar[i].Length > 128 ? adlar[i][..128] : adlar[i]);
        }
        foreach (var satir in satirlar)
        {
            cikti.WriteByte(0xD1);
            for (int i = 0; i < satir.Length; i++)
            {
                byte[]? deger = satir[i] is { } s ? Encoding.Unicode.GetBytes(s) : null;
                if (!uzun[i])
                {
                    Yaz((ushort)(deger?.Length ?? 0xFFFF));
                    if (deger != null) cikti.Write(deger);
                }
                else if (deger == null) Yaz(ulong.MaxValue);     // PLP NULL
                else
                {
                    Yaz((ulong)deger.Length);                     // PLP: total length, one chunk, terminator
                    if (deger.Length > 0) { Yaz((uint)deger.Length); cikti.Write(deger); }
                    Yaz(0u);
                }
            }
        }
        Bitti(DONE_MORE | DONE_COUNT, satirlar.Count);
    }

    void Hata(int numara, byte sinif, string mesaj)   // ERROR token
    {
        var t = new MemoryStream();
        t.Write(BitConverter.GetBytes(numara)); t.WriteByte(1); t.WriteByte(sinif);
        t.Write(BitConverter.GetBytes((ushort)mesaj.Length)); t.Write(Encoding.Unicode.GetBytes(mesaj));
        BVarchar(t, SunucuAdi); BVarchar(t, ""); t.Write(BitConverter.GetBytes(1));
        cikti.WriteByte(0xAA); Yaz((ushort)t.Length); t.WriteTo(cikti);
    }

    void Bitti(ushort durum, long sayi)               // DONE token
    {
        cikti.WriteByte(0xFD); Yaz(durum); Yaz((ushort)0); Yaz((ulong)sayi);
    }

    void OrtamDegisti(byte tur, string yeni, string eski)    // ENVCHANGE with B_VARCHAR values
    {
        var t = new MemoryStream();
        t.WriteByte(tur); BVarchar(t, yeni); BVarchar(t, eski);
        cikti.WriteByte(0xE3); Yaz((ushort)t.Length); t.WriteTo(cikti);
    }

    static void BVarchar(Stream s, string metin)
    {
        s.WriteByte((byte)metin.Length); s.Write(Encoding.Unicode.GetBytes(metin));
    }

    void Yaz(ushort v) => cikti.Write(BitConverter.GetBytes(v));
    void Yaz(uint v) => cikti.Write(BitConverter.GetBytes(v));
    void Yaz(ulong v) => cikti.Write(BitConverter.GetBytes(v));

    // sends what has been written as tabular-result packets of the negotiated size
    async Task Gonder()
    {
        var veri = cikti.ToArray();
        cikti.SetLength(0);
        var paketler = new MemoryStream();
        int yer = 0;
        do
        {
            int n = Math.Min(paketBoyu - 8, veri.Length - yer);
            bool son = yer + n == veri.Length;
            paketler.Write([CEVAP, (byte)(son ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, paketNo++, 0]);
            paketler.Write(veri, yer, n);
            yer += n;
        } while (yer < veri.Length);
        await ag.WriteAsync(paketler.GetBuffer().AsMemory(0, (int)paketler.Length));
    }
}
