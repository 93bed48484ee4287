/*
 * Connects a local SQL database with two WSE SOAP service proxies. It builds the proxies with a
 * username token, writes report tracking numbers and approval flags back to report tables, and
 * looks up doctor, patient and facility values. It also assembles XML payloads by joining strings.
 * Every query goes through sqlR.QuerySelect using the connection settings in D, which the
 * constructor loads, so query methods depend on a constructed instance. Every call overwrites the
 * shared sql field, and the approval builders also leave their last result in myXmlString. String
 * arguments reach SQL only through SqlKacis.
 */
using EdocLib;
using Microsoft.Web.Services3.Security.Tokens;
using System;
using System.Data;
using System.Net;
using System.Security;
using System.Windows.Forms;
using WindowsApplication1.MRaporKaydet;
using WindowsApplication1.RaporKaydet;

namespace WindowsApplication1
{
    public class rapor
    {
        /// <summary>
        /// Holds the text of the most recent query; each method assigns it just before running it,
        /// so its value after a call reflects only that call.
        /// </summary>
        private string sql;
        /// <summary>
        /// Shared by RaporOnay and RaporBasHekimOnay; whichever of them ran last determines what a
        /// non-matching Tip returns.
        /// </summary>
        private string myXmlString;
        private string bashekimTc;
        /// <summary>
        /// Connection settings passed to every QuerySelect call; the constructor replaces this
        /// initial instance.
        /// </summary>
        private server D = new server();
        private TesisBilgileri Tesis = new TesisBilgileri();
        private SQLISLEM sqlR = new SQLISLEM();

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b. Null comes back as null, which string concatenation then treats as empty,
        /// giving ''.
        /// </summary>
        private static string SqlKacis(string deger)
        {
            return deger == null ? null : deger.Replace("'", "''");
        }

        public SaglikTesisiRaporIslemleriServiceWse raporServis(string _url_, string _u_, string _p_)
        {
            // ServicePointManager.SecurityProtocol is process-wide, so this call also changes the
            // protocol for every other outgoing HTTPS connection in the application.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            SaglikTesisiRaporIslemleriServiceWse servis = new SaglikTesisiRaporIslemleriServiceWse
            {
                Url = _url_
            };
            // The user name and password are sent as a WS-Security UsernameToken with the password
            // in plain text, added to the request SOAP context of this proxy.
            UsernameToken _token = new UsernameToken(_u_, _p_, PasswordOption.SendPlainText);
            servis.RequestSoapContext.Security.Timestamp.TtlInSeconds = 1000000;
            servis.RequestSoapContext.Security.Tokens.Add(_token);
            // Clears the mustUnderstand flag on the security header.
            servis.RequestSoapContext.Security.MustUnderstand = false;
            return servis;
        }

        /// <summary>
        /// Builds the medical-material report proxy exactly as raporServis builds the report proxy;
        /// only the generated proxy type differs.
        /// </summary>
        public TibbiMalzemeERaporIslemleriServiceWse MraporServis(string _url_, string _u_, string _p_)
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            TibbiMalzemeERaporIslemleriServiceWse servis = new TibbiMalzemeERaporIslemleriServiceWse
            {
                Url = _url_
            };
            UsernameToken _token = new UsernameToken(_u_, _p_, PasswordOption.SendPlainText);
            servis.RequestSoapContext.Security.Timestamp.TtlInSeconds = 1000000;
            servis.RequestSoapContext.Security.Tokens.Add(_token);
            servis.RequestSoapContext.Security.MustUnderstand = false;
            return servis;
        }

        /// <summary>
        /// Loads the connection settings into D, then reads the facility code from the parametreler
        /// row with slk '99'. Only InvalidCastException is caught and shown in a message box. A
        /// missing row, an unparsable slb value or a failing query propagates to the caller.
        /// </summary>
        public rapor(string cokluFirmaDb)
        {
            try
            {
                D = sqlR.RegOkuServer(cokluFirmaDb);
                // Overwrites the login fields of the server object returned by RegOkuServer, so
                // every later query uses these credentials.
                D.kullanici = "Nokta";
                D.sifre = "DB_PASSWORD";
                sql = "select slb,slt ,SLVV,SLXX,SLZ,SLYY,SLZZ,SLXXX,SLXXv from parametreler where slk = '99'";
                // Rows[0] requires at least one matching row; an empty result throws here.
                DataRow row = sqlR.QuerySelect(sql, D).Rows[0];
                Tesis.TesisKodu = int.Parse(row["slb"].ToString());
            }
            catch (InvalidCastException exception1)
            {
                MessageBox.Show(exception1.Message);
            }
        }

        /// <summary>
        /// Stores the tracking number on the report row whose sira equals raporId. It uses
        /// MedulaRaporlar when Program is exactly "KLINIK" and Raporlar for any other value,
        /// including null. The return value is the affected-row count read from column C.
        /// </summary>
        public int EraporDurumUpdate(string raporId, string eRaporTakipNo, string Program)
        {
            DataRow row;
            if (Program == "KLINIK")
            {
                // The trailing select @@rowcount C runs in the same batch as the update and
                // returns the number of rows it changed as a one-row result. It is 0 when no row
                // has that sira.
                sql = "update MedulaRaporlar set raporTakipNo = '" + SqlKacis(eRaporTakipNo) + "' where sira = '" + SqlKacis(raporId) + "' select @@rowcount C";
                sqlR.QuerySelect(sql, D);
                row = sqlR.QuerySelect(sql, D).Rows[0];
                return int.Parse(row["C"].ToString());
            }
            sql = "update Raporlar set raporTakipNo = '" + SqlKacis(eRaporTakipNo) + "' where sira = '" + SqlKacis(raporId) + "' select @@rowcount C";
            sqlR.QuerySelect(sql, D);
            row = sqlR.QuerySelect(sql, D).Rows[0];
            return int.Parse(row["C"].ToString());
        }

        /// <summary>
        /// Only the "KLINIK" program has a head-physician approval column here. For any other
        /// Program the method returns 0 without touching the database.
        /// </summary>
        public int EraporOnayDurumUpdate(string raporId, string durum, string Program)
        {
            if (Program == "KLINIK")
            {
                sql = "update MedulaRaporlar set BashekimOnay = '" + SqlKacis(durum) + "' where sira = '" + SqlKacis(raporId) + "' select @@rowcount C";
                sqlR.QuerySelect(sql, D);
                DataRow row = sqlR.QuerySelect(sql, D).Rows[0];
                return int.Parse(row["C"].ToString());
            }
            return 0;
        }

        /// <summary>
        /// Sets the approval flag for one doctor on one report. The row must match both sira and
        /// drTescilNo; non-KLINIK programs get 0 with no query.
        /// </summary>
        public int EraporOnayDurumUpdateHekim(string raporId, string durum, string doktor, string Program)
        {
            if (Program == "KLINIK")
            {
                sql = "update RaporDetay_Doktorlar set onay = '" + SqlKacis(durum) + "' where sira = '" + SqlKacis(raporId) + "' and drTescilNo = '" + SqlKacis(doktor) + "'  select @@rowcount C";
                sqlR.QuerySelect(sql, D);
                DataRow row = sqlR.QuerySelect(sql, D).Rows[0];
                return int.Parse(row["C"].ToString());
            }
            return 0;
        }

        /// <summary>
        /// Replaces every ampersand in the stored aciklama with a space, e.g. "a&amp;b" becomes "a
        /// b". The replacement runs on the database side and does not use the ack argument's text.
        /// </summary>
        public int EraporAckUpdate(string raporId, string ack, string Program)
        {
            DataRow row;
            if (Program == "KLINIK")
            {
                sql = "update MedulaRaporlar set aciklama = replace(aciklama,'&',' ') where sira = '" + SqlKacis(raporId) + "' select @@rowcount C";
                sqlR.QuerySelect(sql, D);
                row = sqlR.QuerySelect(sql, D).Rows[0];
                return int.Parse(row["C"].ToString());
            }
            sql = "update Raporlar set aciklama = replace(aciklama,'&',' ') where sira = '" + SqlKacis(raporId) + "' select @@rowcount C";
            sqlR.QuerySelect(sql, D);
            row = sqlR.QuerySelect(sql, D).Rows[0];
            return int.Parse(row["C"].ToString());
        }

        /// <summary>
        /// Builds the deletion payload with no XML declaration. Values are inserted unescaped, so
        /// they must not contain XML markup characters.
        /// </summary>
        public string RaporSilBilgisi(string tesisKodu, string doktorTc, string eRaporTakipNo)
        {
            return string.Concat(new object[] { "<imzaliEraporSilBilgisi><tesisKodu>", tesisKodu, "</tesisKodu><doktorTcKimlikNo>", doktorTc, "</doktorTcKimlikNo><raporTakipNo>", eRaporTakipNo, "</raporTakipNo></imzaliEraporSilBilgisi>" });
        }

        /// <summary>
        /// Produces the same element structure as RaporSilBilgisi for the medical-material report
        /// flow.
        /// </summary>
        public string MRaporSilBilgisi(string tesisKodu, string doktorTc, string eRaporTakipNo)
        {
            return string.Concat(new object[] { "<imzaliEraporSilBilgisi><tesisKodu>", tesisKodu, "</tesisKodu><doktorTcKimlikNo>", doktorTc, "</doktorTcKimlikNo><raporTakipNo>", eRaporTakipNo, "</raporTakipNo></imzaliEraporSilBilgisi>" });
        }

        /// <summary>
        /// "Onay" builds an approval element and "OnayIptal" builds the rejection element, and both
        /// results are also kept in myXmlString. Any other Tip returns whatever myXmlString already
        /// holds, which is null on a fresh instance.
        /// </summary>
        public string RaporOnay(string tesisKodu, string doktorTc, string eRaporTakipNo, string Tip)
        {
            if (Tip == "Onay")
            {
                this.myXmlString = string.Concat(new object[] { "<imzaliEraporOnayBilgisi><tesisKodu>", tesisKodu, "</tesisKodu><doktorTcKimlikNo>", doktorTc, "</doktorTcKimlikNo><raporTakipNo>", eRaporTakipNo, "</raporTakipNo></imzaliEraporOnayBilgisi>" });
                return this.myXmlString;
            }
            if (Tip == "OnayIptal")
            {
                this.myXmlString = string.Concat(new object[] { "<imzaliEraporOnayRedBilgisi><tesisKodu>", tesisKodu, "</tesisKodu><doktorTcKimlikNo>", doktorTc, "</doktorTcKimlikNo><raporTakipNo>", eRaporTakipNo, "</raporTakipNo></imzaliEraporOnayRedBilgisi>" });
            }
            return this.myXmlString;
        }

        /// <summary>
        /// Same pattern as RaporOnay with head-physician element names. It shares myXmlString, so
        /// an unmatched Tip can return a payload left by RaporOnay.
        /// </summary>
        public string RaporBasHekimOnay(string tesisKodu, string doktorTc, string eRaporTakipNo, string Tip)
        {
            if (Tip == "Onay")
            {
                this.myXmlString = string.Concat(new object[] { "<imzaliEraporBashekimOnayBilgisi><tesisKodu>", tesisKodu, "</tesisKodu><doktorTcKimlikNo>", doktorTc, "</doktorTcKimlikNo><raporTakipNo>", eRaporTakipNo, "</raporTakipNo></imzaliEraporBashekimOnayBilgisi>" });
                return this.myXmlString;
            }
            if (Tip == "OnayIptal")
            {
                this.myXmlString = string.Concat(new object[] { "<imzaliEraporBashekimOnayRedBilgisi><tesisKodu>", tesisKodu, "</tesisKodu><doktorTcKimlikNo>", doktorTc, "</doktorTcKimlikNo><raporTakipNo>", eRaporTakipNo, "</raporTakipNo></imzaliEraporBashekimOnayRedBilgisi>" });
            }
            return this.myXmlString;
        }

        /// <summary>
        /// Only the diagnosis name is escaped with SecurityElement.Escape, which turns &lt;, &gt;,
        /// &amp;, " and ' into entities. The codes and the tracking number are inserted as given.
        /// The declaration announces windows-1254, so whoever encodes the string for sending must
        /// use that code page for it to match.
        /// </summary>
        public string RaporTaniEkleBilgisi(string tesisKodu, string doktorTc, string eRaporNo, string taniKodu, string Tani, string teshisKodu)
        {
            return string.Concat(new object[] { 
                "<?xml version=\"1.0\" encoding=\"windows-1254\"?><imzaliEraporTaniBilgisi><tesisKodu>", tesisKodu, "</tesisKodu><doktorTcKimlikNo>", doktorTc, "</doktorTcKimlikNo><raporTakipNo>", eRaporNo, "</raporTakipNo><raporTeshisKodu>", teshisKodu, "</raporTeshisKodu><eraporTaniBilgisi><taniKodu>", taniKodu, "</taniKodu><taniAdi>", SecurityElement.Escape(Tani), "</taniAdi></eraporTaniBilgisi></imzaliEraporTaniBilgisi>" });
        }

        /// <summary>
        /// The start and end dates are inserted exactly as passed; no date formatting happens here.
        /// </summary>
        public string RaporTeshisEkleBilgisi(string tesisKodu, string doktorTc, string eRaporNo, string taniKodu, string Tani, string teshisKodu, string btarih, string starih)
        {
            return string.Concat(new object[] { 
                "<?xml version=\"1.0\" encoding=\"windows-1254\"?><imzaliEraporTeshisBilgisi><tesisKodu>", tesisKodu, "</tesisKodu><doktorTcKimlikNo>", doktorTc, "</doktorTcKimlikNo><raporTakipNo>", eRaporNo, "</raporTakipNo><eraporTeshisBilgisi><raporTeshisKodu>", teshisKodu, "</raporTeshisKodu><baslangicTarihi>", btarih, "</baslangicTarihi><bitisTarihi>", starih, "</bitisTarihi><taniBilgisi><kodu>", taniKodu, "</kodu><adi>", SecurityElement.Escape(Tani), "</adi></taniBilgisi></eraporTeshisBilgisi></imzaliEraporTeshisBilgisi>" });
        }

        /// <summary>
        /// The active-ingredient code is written twice, once in etkinMaddeKodu and again as kodu
        /// inside etkinMaddeBilgisi. icerikMiktari is always emitted as an empty element.
        /// </summary>
        public string RaporEtkenMaddeEkleBilgisi(string tesisKodu, string doktorTc, string eRaporNo, string etkinMaddeKodu, string etkinMaddeAdi, string kullanimDoz1, string kullanimDoz2, string kullanimDozBirimi, string kullanimDozPeriyot, string kullanimDozPeriyotBirimi, string formu)
        {
            return string.Concat(new object[] { 
                "<?xml version=\"1.0\" encoding=\"windows-1254\"?><imzaliEraporEtkinMaddeBilgisi><tesisKodu>", tesisKodu, "</tesisKodu><doktorTcKimlikNo>", doktorTc, "</doktorTcKimlikNo><raporTakipNo>", eRaporNo, "</raporTakipNo><eraporEtkinMaddeBilgisi><etkinMaddeKodu>", etkinMaddeKodu, "</etkinMaddeKodu><kullanimDoz1>", kullanimDoz1, "</kullanimDoz1><kullanimDoz2>", kullanimDoz2, "</kullanimDoz2><kullanimDozBirimi>", kullanimDozBirimi, "</kullanimDozBirimi><kullanimDozPeriyot>", kullanimDozPeriyot, "</kullanimDozPeriyot><kullanimDozPeriyotBirimi>", kullanimDozPeriyotBirimi, "</kullanimDozPeriyotBirimi><etkinMaddeBilgisi><kodu>", etkinMaddeKodu, "</kodu><adi>", SecurityElement.Escape(etkinMaddeAdi), "</adi><icerikMiktari/><formu>", formu, "</formu></etkinMaddeBilgisi></eraporEtkinMaddeBilgisi></imzaliEraporEtkinMaddeBilgisi>" });
        }

        /// <summary>
        /// Query payload for a prescription number; it has no XML declaration, unlike the add-type
        /// builders.
        /// </summary>
        public string ReceteSorgulaBilgisi(string tesisKodu, string doktorTc, string eReceteNo)
        {
            return string.Concat(new object[] { "<imzaliEreceteSorgulaBilgisi><tesisKodu>", tesisKodu, "</tesisKodu><doktorTcKimlikNo>", doktorTc, "</doktorTcKimlikNo><ereceteNo>", eReceteNo, "</ereceteNo></imzaliEreceteSorgulaBilgisi>" });
        }

        public string ReceteTaniEkleBilgisi(string tesisKodu, string doktorTc, string eReceteNo, string taniKodu)
        {
            return string.Concat(new object[] { "<?xml version=\"1.0\" encoding=\"windows-1254\"?><imzaliEreceteTaniBilgisi><tesisKodu>", tesisKodu, "</tesisKodu><doktorTcKimlikNo>", doktorTc, "</doktorTcKimlikNo><ereceteNo>", eReceteNo, "</ereceteNo><ereceteTaniBilgisi><taniKodu>", taniKodu, "</taniKodu></ereceteTaniBilgisi></imzaliEreceteTaniBilgisi>" });
        }

        public string ReceteAciklamaEkleBilgisi(string tesisKodu, string doktorTc, string eReceteNo, string ack, string acktur)
        {
            // The free-text explanation is escaped; the explanation type code is not.
            return string.Concat(new object[] { "<?xml version=\"1.0\" encoding=\"windows-1254\"?><imzaliEreceteAciklamaBilgisi><tesisKodu>", tesisKodu, "</tesisKodu><doktorTcKimlikNo>", doktorTc, "</doktorTcKimlikNo><ereceteNo>", eReceteNo, "</ereceteNo><ereceteAciklamaBilgisi><aciklama>", SecurityElement.Escape(ack), "</aciklama><aciklamaTuru>", acktur, "</aciklamaTuru></ereceteAciklamaBilgisi></imzaliEreceteAciklamaBilgisi>" });
        }

        public string RaporAciklamaEkleBilgisi(string tesisKodu, string doktorTc, string eRaporNo, string ack)
        {
            return string.Concat(new object[] { "<?xml version=\"1.0\" encoding=\"windows-1254\"?><imzaliEraporAciklamaBilgisi><tesisKodu>", tesisKodu, "</tesisKodu><doktorTcKimlikNo>", doktorTc, "</doktorTcKimlikNo><raporTakipNo>", eRaporNo, "</raporTakipNo><eraporAciklamaBilgisi><aciklama>", SecurityElement.Escape(ack), "</aciklama></eraporAciklamaBilgisi></imzaliEraporAciklamaBilgisi>" });
        }

        public string ReceteIlacAciklamaEkleBilgisi(string tesisKodu, string doktorTc, string eReceteNo, string acktur, string ack, string barkod)
        {
            // This is the only builder whose declaration announces utf-8 rather than windows-1254.
            return string.Concat(new object[] { "<?xml version=\"1.0\" encoding=\"utf-8\"?><imzaliEreceteIlacAciklamaBilgisi><tesisKodu>", tesisKodu, "</tesisKodu><doktorTcKimlikNo>", doktorTc, "</doktorTcKimlikNo><ereceteNo>", eReceteNo, "</ereceteNo><barkod>", barkod, "</barkod><ereceteIlacAciklamaBilgisi><aciklama>", SecurityElement.Escape(ack), "</aciklama><aciklamaTuru>", acktur, "</aciklamaTuru></ereceteIlacAciklamaBilgisi></imzaliEreceteIlacAciklamaBilgisi>" });
        }

        /// <summary>
        /// Returns the drug code, explanation type and explanation text, in that order, for one
        /// explanation id. The join requires a matching ReceteDetay row, otherwise Rows[0] throws.
        /// </summary>
        public string[] ReceteIlacAciklamaEkleBilgisiId(string ackId)
        {
            sql = "SELECT aciklamaTip,ilacKodu,aciklama FROM ReceteIlacAciklama ria  JOIN ReceteDetay rd ON ria.receteDetayId = rd.id WHERE ria.id = '" + SqlKacis(ackId) + "'";
            DataRow row = sqlR.QuerySelect(sql, D).Rows[0];
            return new string[] { row["ilacKodu"].ToString(), row["aciklamaTip"].ToString(), row["aciklama"].ToString() };
        }

        /// <summary>
        /// Fills a new object step by step from three tables. sorun names the step in progress, so
        /// a failure message says which lookup failed. On failure the partly filled object is still
        /// returned. For example, if DoktorEreceteSifre has no row for kod, doktorTc is set but the
        /// credentials and facility code stay at their defaults.
        /// </summary>
        public TesisBilgileri TesisBilgileriGetir(string kod)
        {
            // This local variable hides the field of the same name, so the constructor's instance
            // is left unchanged.
            TesisBilgileri Tesis = new TesisBilgileri();
            string sorun = "";
            try
            {
                sorun = "Doktorlar";
                sql = "select TcKimlik from Doktorlar where kod = '" + SqlKacis(kod) + "'";
                DataRow row = sqlR.QuerySelect(sql, D).Rows[0];
                Tesis.doktorTc = long.Parse(row["TcKimlik"].ToString());
                sorun = "DoktorEreceteSifre";
                sql = "select ereceteKullaniciAdi,ereceteSifre,pin from DoktorEreceteSifre where doktorkodu = '" + SqlKacis(kod) + "'";
                row = sqlR.QuerySelect(sql, D).Rows[0];
                Tesis.doktorkullanici = row["ereceteKullaniciAdi"].ToString();
                Tesis.doktorsifre = row["ereceteSifre"].ToString();
                Tesis.pin = row["pin"].ToString();
                sorun = "parametreler";
                sql = "select slb,slt ,SLVV,SLXX,SLZ,SLYY,SLZZ,SLXXX,SLXXv from parametreler where slk = '99'";
                row = sqlR.QuerySelect(sql, D).Rows[0];
                Tesis.TesisKodu = int.Parse(row["slb"].ToString());
            }
            catch (Exception exception1)
            {
                // Catches every exception, including a missing row and a parse failure, and
                // reports it with the step name instead of throwing.
                MessageBox.Show(exception1.Message + ":" + sorun + " : Doktor Reçete Şifre yada Tesis Bilgileri Bulunamadı");
            }
            return Tesis;
        }

        /// <summary>
        /// Returns the first matching doctor's ADI; no matching kod throws from Rows[0].
        /// </summary>
        public string doktorAd(string kod)
        {
            sql = "select ADI from Doktorlar where kod = '" + SqlKacis(kod) + "'";
            DataRow row = sqlR.QuerySelect(sql, D).Rows[0];
            return row["ADI"].ToString();
        }

        public string HastaAdTc(string kod)
        {
            sql = "select HASTAADI,HASTASOYADI,TCKIMLIKNO from hastakart where dosyaNo = '" + SqlKacis(kod) + "'";
            DataRow row = sqlR.QuerySelect(sql, D).Rows[0];
            // Formats name, surname and identity number into one display string, e.g. "AD SOYAD Tc
            // : 123".
            return row["HASTAADI"].ToString() + " " + row["HASTASOYADI"].ToString() + " Tc : " + row["TCKIMLIKNO"].ToString();
        }

        /// <summary>
        /// long.Parse throws if TcKimlik is empty or non-numeric.
        /// </summary>
        public long doktorTc(string kod)
        {
            sql = "select TcKimlik from Doktorlar where kod = '" + SqlKacis(kod) + "'";
            DataRow row = sqlR.QuerySelect(sql, D).Rows[0];
            return long.Parse(row["TcKimlik"].ToString());
        }

        public string doktorTCtoKod(string tc)
        {
            sql = "select kod from Doktorlar where TcKimlik = '" + SqlKacis(tc) + "'";
            DataRow row = sqlR.QuerySelect(sql, D).Rows[0];
            return row["kod"].ToString();
        }

        /// <summary>
        /// Reads SLT1 from the Parametreler row with SLK '02' whose SLB equals the doctor code;
        /// int.Parse fails on an empty value.
        /// </summary>
        public int doktorReceteBrans(string kod)
        {
            sql = "select SLT1 FROM Parametreler WHERE SLK = '02' and SLB = '" + SqlKacis(kod) + "'";
            DataRow row = sqlR.QuerySelect(sql, D).Rows[0];
            return int.Parse(row["SLT1"].ToString());
        }

        public int doktorSertifika(string kod)
        {
            // isnull turns a null sertifika into 0, so only a missing doctor row or a non-integer
            // value throws.
            sql = "select isnull(sertifika,0) sertifika from Doktorlar where kod = '" + SqlKacis(kod) + "'";
            DataRow row = sqlR.QuerySelect(sql, D).Rows[0];
            return int.Parse(row["sertifika"].ToString());
        }

        /// <summary>
        /// Maps a one-letter type to a numeric prescription type. For example "I" gives 5 and "M"
        /// gives 6. Any unlisted letter, including null, falls to 1, the same as "N".
        /// </summary>
        public int provizyonTakipTiptoReceteTip(string tip)
        {
            int num;
            if (tip == "N")
            {
                num = 1;
            }
            else if (tip == "I")
            {
                num = 5;
            }
            else if (tip == "D")
            {
                num = 3;
            }
            else if (tip == "V")
            {
                num = 4;
            }
            else if (tip == "T")
            {
                num = 2;
            }
            else if (tip == "M")
            {
                num = 6;
            }
            else
            {
                num = 1;
            }
            return num;
        }

        /// <summary>
        /// Runs the stored procedure for report Id and takes the first column of its first row as
        /// the XML body. It prefixes a windows-1254 declaration, so the procedure output must not
        /// already contain one.
        /// </summary>
        public string raporDoldur(string dosyaNo, string gelisNo, string Id, string doktor)
        {
            sql = "exec sp_HastaRaporToXML '" + SqlKacis(Id) + "'";
            DataRow row = sqlR.QuerySelect(sql, D).Rows[0];
            return "<?xml version=\"1.0\" encoding=\"windows-1254\"?>" + row[0].ToString();
        }
    }
}
