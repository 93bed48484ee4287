// Stands in for the SGK Medula web services (SOAP 1.1, document/literal) for the imza program:
// the five reçete / rapor services on one HttpListener, everything held in memory while it runs.
// Wire format, paths, operations and result codes: the project's contract (Medula SOAP stand-in).
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

namespace Medula;

/// <summary>One service path: its namespace, its kind, its own store and counter.</summary>
class Servis(string ad, string ns, bool rapor, bool optik, string harf, long ilkNo)
{
    public string Ad = ad, Harf = harf;
    public XNamespace Ns = ns;
    public bool Rapor = rapor, Optik = optik;
    public long Sayac = ilkNo;
    public Dictionary<string, Kayit> Kayitlar = new();
    public string YeniNo() => Harf + (++Sayac).ToString(Rapor ? "D7" : "D6");
}

/// <summary>A held e-reçete or e-rapor: the signed XML (additions are appended to it), tesis, doctor, states.</summary>
class Kayit
{
    public string No, Tesis, Doktor;
    public XElement Belge;
    public Dictionary<string, string> Durum = new();
}

/// <summary>A request: operation, its argument element, the (signed or plain) document, tesis and doctor of the request.</summary>
record Istek(string Op, XElement Arg, XElement Belge, string Tesis, string Doktor);
record Cevap(string Mesaj, XElement Ek = null);
class MedulaHata(string kod, string mesaj) : Exception(mesaj) { public string Kod = kod; }
class SoapHata(string mesaj, string kod = "S:Client") : Exception(mesaj) { public string Kod = kod; }

static class Program
{
    static readonly XNamespace S = "http://schemas.xmlsoap.org/soap/envelope/";
    static readonly XNamespace Wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
    static readonly bool Ayrinti = Environment.GetEnvironmentVariable("MEDULA_DEBUG") is { Length: > 0 };
    static readonly object Kilit = new();

    static readonly Dictionary<string, Servis> Servisler = new Servis[] {
        new("SaglikTesisiReceteIslemleriWS", "http://servisler.ws.gss.sgk.gov.tr", false, false, "R", 0),
        new("TibbiMalzemeEReceteIslemleriWS", "http://servisler.ws.tibbimalzeme.gss.sgk.gov.tr", false, false, "M", 0),
        new("OptikSaglikTesisiReceteIslemleriWS", "http://servisler.ws.optik.gss.sgk.gov.tr", false, true, "O", 0),
        new("SaglikTesisiRaporIslemleriWS", "http://servisler.ws.rapor.gss.sgk.gov.tr", true, false, "", 1000000),
        new("TibbiMalzemeERaporIslemleriWS", "http://servisler.ws.tibbimalzemerapor.gss.sgk.gov.tr", true, false, "", 2000000),
    }.ToDictionary(s => s.Ad);

    // The operations: name → (expected root of the signed XML, or null; what it does).
    static readonly Dictionary<string, (string Kok, Func<Servis, Istek, Cevap> Yap)> ReceteIslemleri = new()
    {
        ["imzaliEreceteGiris"] = ("ereceteBilgisi|imzaliEreceteBilgisi", Giris),
        ["imzaliEreceteSil"] = ("imzaliEreceteSilBilgisi", Sil),
        ["ereceteSil"] = (null, Sil), // optik only, unsigned
        ["imzaliEreceteOnay"] = ("imzaliEreceteOnayBilgisi", (s, i) =>
        {
            var k = Bul(s, i);
            k.Durum["onay"] = Deger(i.Belge, "receteOnayTuru") ?? "";
            return new($"İşlem başarılı: {k.No} numaralı e-reçete onaylandı (onay türü {k.Durum["onay"]})");
        }),
        ["imzaliEreceteOnayIptal"] = ("imzaliEreceteOnayIptalBilgisi", (s, i) =>
        {
            var k = Bul(s, i);
            if (!k.Durum.Remove("onay")) throw new MedulaHata("9101", $"{k.No} numaralı e-reçete onaylı değil, onayı iptal edilemez");
            return new($"İşlem başarılı: {k.No} numaralı e-reçetenin onayı iptal edildi");
        }),
        ["imzaliEreceteTaniEkle"] = ("imzaliEreceteTaniBilgisi", Ekle("ereceteTaniBilgisi", "tanı")),
        ["imzaliEreceteAciklamaEkle"] = ("imzaliEreceteAciklamaBilgisi", Ekle("ereceteAciklamaBilgisi", "açıklama")),
        ["imzaliEreceteIlacAciklamaEkle"] = ("imzaliEreceteIlacAciklamaBilgisi", (s, i) =>
        {
            var k = Bul(s, i);
            string barkod = Deger(i.Belge, "barkod");
            var ilac = Alt(k.Belge, "ereceteIlacBilgisi").FirstOrDefault(x => Deger(x, "barkod") == barkod)
                ?? throw new MedulaHata("9102", $"{barkod} barkodlu ilaç e-reçetede yok");
            ilac.Add(new XElement(Gerekli(i.Belge, "ereceteIlacAciklamaBilgisi")));
            return new($"İşlem başarılı: {barkod} barkodlu ilaca açıklama eklendi");
        }),
        ["imzaliEreceteSorgula"] = ("imzaliEreceteSorgulaBilgisi", (s, i) => new("İşlem başarılı", ReceteDVO(Bul(s, i)))),
    };

    static readonly Dictionary<string, (string Kok, Func<Servis, Istek, Cevap> Yap)> RaporIslemleri = new()
    {
        ["imzaliEraporGiris"] = ("eraporBilgisi", Giris),
        ["imzaliEraporSil"] = ("imzaliEraporSilBilgisi", Sil),
        ["imzaliEraporOnay"] = ("imzaliEraporOnayBilgisi", Durum("hekimOnay", "onay", "hekim tarafından onaylandı")),
        ["imzaliEraporOnayRed"] = ("imzaliEraporOnayRedBilgisi", Durum("hekimOnay", "red", "hekim tarafından reddedildi")),
        ["imzaliEraporBashekimOnay"] = ("imzaliEraporBashekimOnayBilgisi", Durum("bashekimOnay", "onay", "başhekim tarafından onaylandı")),
        ["imzaliEraporBashekimOnayRed"] = ("imzaliEraporBashekimOnayRedBilgisi", Durum("bashekimOnay", "red", "başhekim tarafından reddedildi")),
        ["imzaliEraporTaniEkle"] = ("imzaliEraporTaniBilgisi", Ekle("eraporTaniBilgisi", "tanı")),
        ["imzaliEraporTeshisEkle"] = ("imzaliEraporTeshisBilgisi", Ekle("eraporTeshisBilgisi", "teşhis")),
        ["imzaliEraporEtkinMaddeEkle"] = ("imzaliEraporEtkinMaddeBilgisi", Ekle("eraporEtkinMaddeBilgisi", "etkin madde")),
        ["imzaliEraporAciklamaEkle"] = ("imzaliEraporAciklamaBilgisi", Ekle("eraporAciklamaBilgisi", "açıklama")),
    };

    static void Main()
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        string onek = Environment.GetEnvironmentVariable("MEDULA_URL") is { Length: > 0 } u ? u : "http://127.0.0.1:8090/";
        if (!onek.EndsWith('/')) onek += "/";
        var dinleyici = new HttpListener();
        dinleyici.Prefixes.Add(onek);
        dinleyici.Start();
        Console.WriteLine($"Medula stand-in listening on {onek}medula/<service>: {string.Join(", ", Servisler.Keys)}");
        while (true)
        {
            var baglam = dinleyici.GetContext();
            Task.Run(() => Karsila(baglam));
        }
    }

    static void Karsila(HttpListenerContext c)
    {
        string yol = c.Request.Url!.AbsolutePath.TrimEnd('/');
        Servisler.TryGetValue(yol[(yol.LastIndexOf('/') + 1)..], out var servis);
        int durum = 200;
        string cevap, tur = "text/xml; charset=utf-8";
        try
        {
            if (servis == null) { durum = 404; tur = "text/plain; charset=utf-8"; cevap = "Medula stand-in: no service at " + yol + "\n"; }
            else if (c.Request.HttpMethod != "POST") { tur = "text/plain; charset=utf-8"; cevap = "Medula stand-in: " + servis.Ad + " (SOAP 1.1, POST)\n"; }
            else
            {
                XDocument zarf;
                try { zarf = XDocument.Load(c.Request.InputStream); }
                catch (XmlException e) { throw new SoapHata("İstek XML olarak okunamadı: " + e.Message); }
                if (Ayrinti) Console.WriteLine("<< " + zarf.ToString(SaveOptions.DisableFormatting));
                cevap = Isle(servis, zarf);
            }
        }
        catch (Exception e)
        {
            durum = 500;
            string kod = e is SoapHata h ? h.Kod : "S:Server";
            Console.WriteLine($"{servis?.Ad} FAULT {kod}: {e.Message}");
            cevap = new XElement(S + "Envelope", new XAttribute(XNamespace.Xmlns + "S", S),
                new XElement(S + "Body", new XElement(S + "Fault",
                    new XElement("faultcode", kod), new XElement("faultstring", e.Message)))).ToString(SaveOptions.DisableFormatting);
        }
        if (Ayrinti) Console.WriteLine(">> " + cevap);
        byte[] b = new UTF8Encoding(false).GetBytes(cevap);
        c.Response.StatusCode = durum;
        c.Response.ContentType = tur;
        c.Response.ContentLength64 = b.Length;
        c.Response.OutputStream.Write(b);
        c.Response.Close();
    }

    /// <summary>One SOAP request: security header, operation lookup, signature and checks, then the operation.</summary>
    static string Isle(Servis s, XDocument zarf)
    {
        var kullanici = zarf.Root?.Element(S + "Header")?.Element(Wsse + "Security")?.Element(Wsse + "UsernameToken")?.Element(Wsse + "Username");
        if (string.IsNullOrWhiteSpace(kullanici?.Value)) throw new SoapHata("Kullanıcı adı / şifre (UsernameToken) bulunamadı");
        var opEl = zarf.Root.Element(S + "Body")?.Elements().FirstOrDefault() ?? throw new SoapHata("SOAP gövdesi (Body) boş");
        string op = opEl.Name.LocalName;
        var tablo = s.Rapor ? RaporIslemleri : ReceteIslemleri;
        if (!tablo.TryGetValue(op, out var islem) || (op == "ereceteSil" && !s.Optik))
            throw new SoapHata($"Bilinmeyen işlem: {op} ({s.Ad})");
        var arg = opEl.Elements().FirstOrDefault() ?? throw new SoapHata($"{op}: istek bilgisi (arg0) yok");

        string kod = "0000", mesaj;
        XElement ek = null;
        try
        {
            XElement belge = arg;
            if (op.StartsWith("imzali"))
            {
                belge = ImzaCoz(Deger(arg, "imzaliBilgi") ?? throw new MedulaHata("9001", "İmza doğrulanamadı: imzaliBilgi yok"));
                if (islem.Kok != null && !islem.Kok.Split('|').Contains(belge.Name.LocalName))
                    throw new MedulaHata("9003", $"İmzalı belgenin kökü {islem.Kok.Replace("|", " ya da ")} olmalı, {belge.Name.LocalName} geldi");
                string tesis = Deger(belge, "tesisKodu"), doktor = DoktorTc(belge);
                if (string.IsNullOrEmpty(tesis) || tesis != Deger(arg, "tesisKodu") || string.IsNullOrEmpty(doktor) || doktor != Deger(arg, "doktorTcKimlikNo"))
                    throw new MedulaHata("9002", "İmzalı belgedeki tesis/doktor bilgisi istek ile uyuşmuyor");
            }
            var istek = new Istek(op, arg, belge, Deger(arg, "tesisKodu"), Deger(arg, "doktorTcKimlikNo"));
            Cevap c;
            lock (Kilit) c = islem.Yap(s, istek);
            (mesaj, ek) = (c.Mesaj, c.Ek);
        }
        catch (MedulaHata h) { (kod, mesaj) = (h.Kod, h.Message); }
        catch (Exception e) when (e is not SoapHata) { throw new SoapHata($"{op}: {e.Message}", "S:Server"); }

        Console.WriteLine($"{s.Ad} {op} -> {kod} {mesaj}");
        return new XElement(S + "Envelope", new XAttribute(XNamespace.Xmlns + "S", S),
            new XElement(S + "Body", new XElement(s.Ns + (op + "Response"), new XAttribute(XNamespace.Xmlns + "ns2", s.Ns),
                new XElement(op + "Return", new XElement("sonucKodu", kod), new XElement("sonucMesaji", mesaj), ek))))
            .ToString(SaveOptions.DisableFormatting);
    }

    /// <summary>Verifies the CMS SignedData and reads its attached content as XML in the encoding it declares.</summary>
    static XElement ImzaCoz(string base64)
    {
        byte[] icerik;
        try
        {
            var cms = new SignedCms();
            cms.Decode(Convert.FromBase64String(base64));
            cms.CheckSignature(true);
            icerik = cms.ContentInfo.Content;
            if (Ayrinti) Console.WriteLine("   imzalayan: " + cms.SignerInfos[0].Certificate?.Subject);
        }
        catch (Exception e) when (e is CryptographicException or FormatException or InvalidOperationException)
        {
            throw new MedulaHata("9001", "İmza doğrulanamadı: " + e.Message);
        }
        try
        {
            int bas = icerik.Length >= 3 && icerik[0] == 0xEF && icerik[1] == 0xBB && icerik[2] == 0xBF ? 3 : 0;
            var m = Regex.Match(Encoding.ASCII.GetString(icerik, bas, Math.Min(200, icerik.Length - bas)), @"^\s*<\?xml[^>]*encoding\s*=\s*[""']([^""']+)");
            Encoding kodlama = m.Success && !m.Groups[1].Value.Equals("utf-8", StringComparison.OrdinalIgnoreCase)
                ? Encoding.GetEncoding(m.Groups[1].Value) : new UTF8Encoding(false, true);
            string metin = kodlama.GetString(icerik, bas, icerik.Length - bas);
            if (Ayrinti) Console.WriteLine($"   imzalı belge ({kodlama.WebName}): {metin}");
            return XDocument.Parse(metin).Root;
        }
        catch (Exception e) when (e is XmlException or ArgumentException or DecoderFallbackException)
        {
            throw new MedulaHata("9003", "İmzalı belge okunamadı: " + e.Message);
        }
    }

    static Cevap Giris(Servis s, Istek i)
    {
        var k = new Kayit { No = s.YeniNo(), Belge = i.Belge, Tesis = i.Tesis, Doktor = i.Doktor };
        s.Kayitlar[k.No] = k;
        return s.Rapor
            ? new($"İşlem başarılı: e-rapor kaydedildi, takip no {k.No}", new XElement("eraporDVO", new XElement("raporTakipNo", k.No)))
            : new($"İşlem başarılı: e-reçete kaydedildi, e-reçete no {k.No}", ReceteDVO(k));
    }

    static Cevap Sil(Servis s, Istek i)
    {
        var k = Bul(s, i);
        s.Kayitlar.Remove(k.No);
        return new($"İşlem başarılı: {Adi(s, k.No)} silindi");
    }

    static Func<Servis, Istek, Cevap> Durum(string alan, string deger, string ne) => (s, i) =>
    {
        var k = Bul(s, i);
        k.Durum[alan] = deger;
        return new($"İşlem başarılı: {Adi(s, k.No)} {ne}");
    };

    static Func<Servis, Istek, Cevap> Ekle(string alan, string ne) => (s, i) =>
    {
        var k = Bul(s, i);
        k.Belge.Add(new XElement(Gerekli(i.Belge, alan)));
        return new($"İşlem başarılı: {Adi(s, k.No)} için {ne} eklendi");
    };

    static XElement ReceteDVO(Kayit k) => new("ereceteDVO", new XElement("ereceteNo", k.No),
        new XElement("tcKimlikNo", Deger(k.Belge, "tcKimlikNo")), new XElement("takipNo", Deger(k.Belge, "takipNo")),
        new XElement("receteTarihi", Deger(k.Belge, "receteTarihi")));

    /// <summary>The held item named by the request (ereceteNo / raporTakipNo) of the same tesis, else 9100.</summary>
    static Kayit Bul(Servis s, Istek i)
    {
        string no = Deger(i.Belge, s.Rapor ? "raporTakipNo" : "ereceteNo") ?? "";
        if (s.Kayitlar.TryGetValue(no, out var k) && k.Tesis == i.Tesis) return k;
        throw new MedulaHata("9100", s.Rapor ? $"{no} takip numaralı e-rapor bulunamadı" : $"{no} numaralı e-reçete bulunamadı");
    }

    static string Adi(Servis s, string no) => s.Rapor ? $"{no} takip numaralı e-rapor" : $"{no} numaralı e-reçete";

    static IEnumerable<XElement> Alt(XElement e, string ad) => e.Descendants().Where(x => x.Name.LocalName == ad);

    /// <summary>Trimmed text of a direct child of that local name, else of the first descendant; null when none.</summary>
    static string Deger(XElement e, string ad) =>
        (e.Elements().FirstOrDefault(x => x.Name.LocalName == ad) ?? Alt(e, ad).FirstOrDefault())?.Value.Trim();

    static string DoktorTc(XElement belge) =>
        Deger(belge, "doktorTcKimlikNo") ?? Alt(belge, "receteYazanDoktorBilgisi").Select(d => Deger(d, "tcKimlikNo")).FirstOrDefault();

    static XElement Gerekli(XElement belge, string ad) =>
        Alt(belge, ad).FirstOrDefault() ?? throw new MedulaHata("9003", $"İmzalı belgede {ad} bilgisi yok");
}
