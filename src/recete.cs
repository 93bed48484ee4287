/*
 * Reads visit, patient, doctor and prescription rows from a SQL Server database and turns them
 * into request objects and signed-message XML for a remote e-prescription SOAP service, for three
 * prescription kinds: drugs, medical materials and eyeglasses or lenses. The constructor loads the
 * connection settings into D and the facility code into Tesis, and the fill methods later copy
 * that code into every request. The fill methods call the smaller row-to-array helpers, which
 * share the single sql field, so each query overwrites the previous text. The service factories
 * build WSE3 client proxies that carry a username token, and the update methods write the number
 * the service returns back onto the local prescription row.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using WindowsApplication1.ReceteKaydet;
using WindowsApplication1.MReceteKaydet;
using WindowsApplication1.OptikReceteKaydet;
using Microsoft.Web.Services3.Security.Tokens;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Security;
using System.Net;
using System.Security;

namespace WindowsApplication1
{
    public class recete
    {
        /// <summary>
        /// Scratch text for the current query; every data method overwrites it before running, so
        /// its value only means something during one call.
        /// </summary>
        string sql;
        /// <summary>
        /// Written only by ReceteOnay. It keeps its last value between calls on the same instance.
        /// </summary>
        string myXmlString;
        /// <summary>
        /// Connection settings passed to every QuerySelect call; replaced in the constructor by the
        /// ones read for the chosen company database.
        /// </summary>
        server D = new server();
        /// <summary>
        /// Holds the facility code read once in the constructor; the three fill methods copy
        /// TesisKodu from here into their requests.
        /// </summary>
        TesisBilgileri Tesis = new TesisBilgileri();
        SQLISLEM sqlR = new SQLISLEM();

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; a null stays null.
        /// </summary>
        private static string SqlKacis(string deger)
        {
            return deger == null ? null : deger.Replace("'", "''");
        }

        /// <summary>
        /// Each call builds a new proxy with its own username token, so callers can use different
        /// credentials for different doctors.
        /// </summary>
        public SaglikTesisiReceteIslemleriServiceWse receteServis(string _url_, string _u_, string _p_)
        {
            // SecurityProtocol is a process-wide setting, so this also changes the protocol for
            // every later HTTPS connection in the application, not just this proxy.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            SaglikTesisiReceteIslemleriServiceWse saglikTesisiReceteIslemleriServiceWse = new SaglikTesisiReceteIslemleriServiceWse();
            saglikTesisiReceteIslemleriServiceWse.Url = _url_;
            UsernameToken userToken1 = new UsernameToken(_u_, _p_, PasswordOption.SendPlainText);
            // The timestamp lifetime is set to 1,000,000 seconds, and MustUnderstand is turned off
            // below so the security header is not marked mandatory for the receiver.
            saglikTesisiReceteIslemleriServiceWse.RequestSoapContext.Security.Timestamp.TtlInSeconds = 1000000;
            saglikTesisiReceteIslemleriServiceWse.RequestSoapContext.Security.Tokens.Add(userToken1);
            saglikTesisiReceteIslemleriServiceWse.RequestSoapContext.Security.MustUnderstand = false;
            return saglikTesisiReceteIslemleriServiceWse;
        }
        /// <summary>
        /// Same setup as receteServis, but it returns the proxy for medical-material prescriptions.
        /// </summary>
        public TibbiMalzemeEReceteIslemleriServiceWse MreceteServis(string _url_, string _u_, string _p_)
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            TibbiMalzemeEReceteIslemleriServiceWse tibbiMalzemeEReceteIslemleriServiceWse = new TibbiMalzemeEReceteIslemleriServiceWse();
            tibbiMalzemeEReceteIslemleriServiceWse.Url = _url_;
            UsernameToken userToken1 = new UsernameToken(_u_, _p_, PasswordOption.SendPlainText);
            tibbiMalzemeEReceteIslemleriServiceWse.RequestSoapContext.Security.Timestamp.TtlInSeconds = 1000000;
            tibbiMalzemeEReceteIslemleriServiceWse.RequestSoapContext.Security.Tokens.Add(userToken1);
            tibbiMalzemeEReceteIslemleriServiceWse.RequestSoapContext.Security.MustUnderstand = false;
            return tibbiMalzemeEReceteIslemleriServiceWse;
        }
        /// <summary>
        /// Same setup as receteServis, but it returns the proxy for optical prescriptions.
        /// </summary>
        public OptikSaglikTesisiReceteIslemleriServiceWse receteServisOptik(string _url_, string _u_, string _p_)
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            OptikSaglikTesisiReceteIslemleriServiceWse optikSaglikTesisiReceteIslemleriServiceWse = new OptikSaglikTesisiReceteIslemleriServiceWse();
            optikSaglikTesisiReceteIslemleriServiceWse.Url = _url_;
            UsernameToken userToken1 = new UsernameToken(_u_, _p_, PasswordOption.SendPlainText);
            optikSaglikTesisiReceteIslemleriServiceWse.RequestSoapContext.Security.Timestamp.TtlInSeconds = 1000000;
            optikSaglikTesisiReceteIslemleriServiceWse.RequestSoapContext.Security.Tokens.Add(userToken1);
            optikSaglikTesisiReceteIslemleriServiceWse.RequestSoapContext.Security.MustUnderstand = false;
            return optikSaglikTesisiReceteIslemleriServiceWse;
        }
        

        /// <summary>
        /// Loads the server settings for the given company database and then reads the facility
        /// code from the parameter row whose slk is '99'.
        /// </summary>
        public recete(string cokluFirmaDb)
        {
            try
            {
                // The user name and password on the returned settings are replaced before the
                // first query, so every later query in this class runs with these credentials.
                D = sqlR.RegOkuServer(cokluFirmaDb);
                D.kullanici = "Nokta";
                D.sifre = "<DB_PASSWORD>";
                sql = "select slb,slt ,SLVV,SLXX,SLZ,SLYY,SLZZ,SLXXX,SLXXv from parametreler where slk = '99'";
                // Rows[0] throws IndexOutOfRangeException when no parameter row exists. That
                // exception, like anything other than an InvalidCastException, is not caught here
                // and leaves the constructor.
                DataRow dr = sqlR.QuerySelect(sql, D).Rows[0];
                Tesis.TesisKodu = int.Parse(dr["slb"].ToString());
            }
            catch (InvalidCastException ie)
            {
                // On an InvalidCastException the object is still created, and Tesis.TesisKodu
                // keeps its default value.
                MessageBox.Show(ie.Message);
            }
        }

        public int EreceteDurumUpdate(string receteId,string eReceteNo)
        {
            sql = "update Recete set eReceteNo = '"+SqlKacis(eReceteNo)+"' where id = '" +  SqlKacis(receteId) + "' select @@rowcount C";
            sqlR.QuerySelect(sql, D);
            DataRow dr = sqlR.QuerySelect(sql, D).Rows[0];
            return int.Parse(dr["C"].ToString());
        }
        /// <summary>
        /// Same as EreceteDurumUpdate, but it writes to the medical-material prescription table
        /// MRecete.
        /// </summary>
        public int EreceteMalzeneDurumUpdate(string receteId, string eReceteNo)
        {
            sql = "update MRecete set eReceteNo = '" + SqlKacis(eReceteNo) + "' where id = '" + SqlKacis(receteId) + "' select @@rowcount C";
            sqlR.QuerySelect(sql, D);
            DataRow dr = sqlR.QuerySelect(sql, D).Rows[0];
            return int.Parse(dr["C"].ToString());
        }
        /// <summary>
        /// Same as EreceteDurumUpdate, but it writes to the eyeglass prescription table
        /// GozlukRecete.
        /// </summary>
        public int EreceteOptikDurumUpdate(string receteId, string eReceteNo)
        {
            sql = "update GozlukRecete set eReceteNo = '" + SqlKacis(eReceteNo) + "' where id = '" + SqlKacis(receteId) + "' select @@rowcount C";
            sqlR.QuerySelect(sql, D);
            DataRow dr = sqlR.QuerySelect(sql, D).Rows[0];
            return int.Parse(dr["C"].ToString());
        }
        /// <summary>
        /// Builds the XML payload for deleting a prescription. The values are inserted exactly as
        /// given, with no XML escaping.
        /// </summary>
        public string ReceteSilBilgisi(string tesisKodu, string doktorTc, string eReceteNo)
        {
            
            return "<imzaliEreceteSilBilgisi>" +
                "<tesisKodu>"+ tesisKodu +"</tesisKodu>" +
                "<doktorTcKimlikNo>"+doktorTc+"</doktorTcKimlikNo>" +
                "<ereceteNo>"+eReceteNo +"</ereceteNo>" +
                "</imzaliEreceteSilBilgisi>";
        }

        /// <summary>
        /// Tip picks the root element. "Onay" builds an approval payload and "OnayIptal" builds an
        /// approval-cancel payload with the same child elements.
        /// </summary>
        public string ReceteOnay(string tesisKodu, string doktorTc, string eReceteNo, string OnayTuru,string Tip)
        {
            
            if (Tip == "Onay")
            {
                myXmlString ="<imzaliEreceteOnayBilgisi>" +
                "<tesisKodu>"+tesisKodu+"</tesisKodu>" +
                "<doktorTcKimlikNo>"+doktorTc+"</doktorTcKimlikNo>" +
                "<ereceteNo>"+ eReceteNo+ "</ereceteNo>" +
                "<receteOnayTuru>"+OnayTuru+"</receteOnayTuru>" +
                "</imzaliEreceteOnayBilgisi>";
            }
            else
            {
                // Any other Tip leaves myXmlString untouched, so the method returns the payload
                // from the previous call on this instance, or null on the first call.
                if (Tip == "OnayIptal")
                {
                    myXmlString = "<imzaliEreceteOnayIptalBilgisi>" +
                "<tesisKodu>" + tesisKodu + "</tesisKodu>" +
                "<doktorTcKimlikNo>" + doktorTc + "</doktorTcKimlikNo>" +
                "<ereceteNo>" + eReceteNo + "</ereceteNo>" +
                "<receteOnayTuru>" + OnayTuru + "</receteOnayTuru>" +
                "</imzaliEreceteOnayIptalBilgisi>";
                }
            }

            return myXmlString;
        }
        /// <summary>
        /// Builds the query payload; tesisKodu, doktorTc and eReceteNo are inserted unescaped, as
        /// in the delete payload.
        /// </summary>
        public string ReceteSorgulaBilgisi(string tesisKodu, string doktorTc, string eReceteNo)
        {
            return "<imzaliEreceteSorgulaBilgisi>" +
                     "<tesisKodu>"+ tesisKodu +"</tesisKodu>" +
                     "<doktorTcKimlikNo>"+ doktorTc  +"</doktorTcKimlikNo>" +
                     "<ereceteNo>"+ eReceteNo +"</ereceteNo>" +
                "</imzaliEreceteSorgulaBilgisi>";
        }
        /// <summary>
        /// Adds one diagnosis code to an existing e-prescription; only one taniKodu fits in each
        /// payload.
        /// </summary>
        public string ReceteTaniEkleBilgisi(string tesisKodu, string doktorTc, string eReceteNo, string taniKodu)
        {
            return "<imzaliEreceteTaniBilgisi>" +
                    "<tesisKodu>"+ tesisKodu +"</tesisKodu>" +
                    "<doktorTcKimlikNo>"+ doktorTc +"</doktorTcKimlikNo>" +
                    "<ereceteNo>"+eReceteNo +"</ereceteNo>" +
                    "<ereceteTaniBilgisi>" +
                     "<taniKodu>"+ taniKodu +"</taniKodu>" +
                     "</ereceteTaniBilgisi>" +
                     "</imzaliEreceteTaniBilgisi>";
        }
        /// <summary>
        /// Only the free-text description goes through SecurityElement.Escape, so &amp;, &lt;,
        /// &gt;, quotes and apostrophes in it become XML entities; the type code and the other
        /// fields are inserted as given.
        /// </summary>
        public string ReceteAciklamaEkleBilgisi(string tesisKodu, string doktorTc, string eReceteNo, string ack,string acktur)
        {
            return "<imzaliEreceteAciklamaBilgisi>" +
                "<tesisKodu>"+ tesisKodu +"</tesisKodu>" +
                "<doktorTcKimlikNo>"+ doktorTc +"</doktorTcKimlikNo>" +
                "<ereceteNo>"+ eReceteNo +"</ereceteNo>" +
                "<ereceteAciklamaBilgisi>" +
                "<aciklama>"+SecurityElement.Escape(ack) +"</aciklama>" +
                "<aciklamaTuru>"+ acktur +"</aciklamaTuru>" +
                "</ereceteAciklamaBilgisi>" +
                "</imzaliEreceteAciklamaBilgisi>";
        }
        /// <summary>
        /// The parameter order here is type first and then text (acktur, ack), the reverse of
        /// ReceteAciklamaEkleBilgisi, so callers must not swap them. The drug barcode sits outside
        /// the description block.
        /// </summary>
        public string ReceteIlacAciklamaEkleBilgisi(string tesisKodu, string doktorTc, string eReceteNo, string acktur, string ack, string barkod)
        {
            return "<imzaliEreceteIlacAciklamaBilgisi>" +
                    "<tesisKodu>"+tesisKodu+"</tesisKodu>" +
                    "<doktorTcKimlikNo>" + doktorTc + "</doktorTcKimlikNo>" +
                    "<ereceteNo>"+ eReceteNo+"</ereceteNo>" +
                    "<barkod>"+ barkod+ "</barkod>" +
                    "<ereceteIlacAciklamaBilgisi>" +
                    "<aciklama>"+SecurityElement.Escape(ack)+ "</aciklama>" +
                    "<aciklamaTuru>"+acktur+ "</aciklamaTuru>" +
                    "</ereceteIlacAciklamaBilgisi>" +
                    "</imzaliEreceteIlacAciklamaBilgisi>";
        }
        /// <summary>
        /// Looks up one drug description by its id through its prescription detail row. The array
        /// order is [0] drug code, [1] description type, [2] description text, and it throws when
        /// the id matches nothing.
        /// </summary>
        public string[] ReceteIlacAciklamaEkleBilgisiId(string ackId)
        {
            sql = "SELECT aciklamaTip,ilacKodu,aciklama FROM ReceteIlacAciklama ria "+
" JOIN ReceteDetay rd ON ria.receteDetayId = rd.id WHERE ria.id = '"+ SqlKacis(ackId) + "'";
            DataRow dr = sqlR.QuerySelect(sql, D).Rows[0];
            string[] Deger = new string[3];
            Deger[0] = dr["ilacKodu"].ToString() ;
            Deger[1] = dr["aciklamaTip"].ToString();
            Deger[2] = dr["aciklama"].ToString();
            return Deger;
        }

        /// <summary>
        /// Runs three lookups in order: the doctor's identity number, the doctor's e-prescription
        /// user name, password and PIN, and then the facility code.
        /// </summary>
        public TesisBilgileri TesisBilgileriGetir(string kod)
        {
            TesisBilgileri t = new TesisBilgileri();
            try
            {
                sql = "select TcKimlik from Doktorlar where kod = '" + SqlKacis(kod) + "'";
                DataRow dr = sqlR.QuerySelect(sql, D).Rows[0];
                long doktorTc = long.Parse(dr["TcKimlik"].ToString());
                t.doktorTc = doktorTc;

                // No row for the doctor code makes Rows[0] throw; the catch below then leaves the
                // credentials and the facility code at their defaults.
                sql = "select ereceteKullaniciAdi,ereceteSifre,pin from DoktorEreceteSifre where doktorkodu = '" + SqlKacis(kod) + "'";
                dr = sqlR.QuerySelect(sql, D).Rows[0];
                t.doktorkullanici = dr["ereceteKullaniciAdi"].ToString();
                t.doktorsifre = dr["ereceteSifre"].ToString();
                t.pin = dr["pin"].ToString();
                    
                sql = "select slb,slt ,SLVV,SLXX,SLZ,SLYY,SLZZ,SLXXX,SLXXv from parametreler where slk = '99'";
                dr = sqlR.QuerySelect(sql, D).Rows[0];
                t.TesisKodu = int.Parse(dr["slb"].ToString());
            }
            catch(Exception ie)
            {
                // Every exception is shown to the user instead of thrown, so the caller always
                // gets an object back. For example, if the doctor exists but has no credential
                // row, only doktorTc is filled.
                MessageBox.Show(ie.Message + " Doktor , Tesis Bilgileri Bulunamadı");
            }
            return t;
        }
        /// <summary>
        /// Each single-value doctor lookup below throws when the code matches no row, and the
        /// numeric ones also throw on an empty or non-numeric column.
        /// </summary>
        public string doktorAd(string kod)
        {
            sql = "select ADI from Doktorlar where kod = '" + SqlKacis(kod) + "'";
            DataRow dr = sqlR.QuerySelect(sql, D).Rows[0];
            return dr["ADI"].ToString();
        }
        /// <summary>
        /// Returns a display string made of the first name, the surname and " Tc : " followed by
        /// the identity number, for the patient file number given.
        /// </summary>
        public string HastaAdTc(string kod)
        {
            sql = "select HASTAADI,HASTASOYADI,TCKIMLIKNO from hastakart where dosyaNo = '" + SqlKacis(kod)+ "'";
            DataRow dr = sqlR.QuerySelect(sql, D).Rows[0];
            return dr["HASTAADI"].ToString() + " " + dr["HASTASOYADI"].ToString() + " Tc : " + dr["TCKIMLIKNO"].ToString();
        }
        public long doktorTc(string kod)
        {
            sql = "select TcKimlik from Doktorlar where kod = '" + SqlKacis(kod) + "'";
            DataRow dr = sqlR.QuerySelect(sql, D).Rows[0];
            return long.Parse(dr["TcKimlik"].ToString());
        }
        public int doktorReceteBrans(string kod)
        {
            sql = "select ReceteBrans from Doktorlar where kod = '" + SqlKacis(kod) + "'";
            DataRow dr = sqlR.QuerySelect(sql, D).Rows[0];
            return int.Parse(dr["ReceteBrans"].ToString());
        }
        /// <summary>
        /// isnull turns a NULL certificate into 0, so a doctor with no certificate returns 0
        /// instead of failing in int.Parse.
        /// </summary>
        public int doktorSertifika(string kod)
        {
            sql = "select isnull(sertifika,0) sertifika from Doktorlar where kod = '" + SqlKacis(kod) + "'";
            DataRow dr = sqlR.QuerySelect(sql, D).Rows[0];
            return int.Parse(dr["sertifika"].ToString());
        }
        
        /// <summary>
        /// Maps a one-letter provision type from the tracking record to the numeric prescription
        /// type. For example "I" gives 5, "T" gives 2, and any unlisted letter or an empty string
        /// falls back to 1, the same as "N".
        /// </summary>
        public int provizyonTakipTiptoReceteTip(string tip)
        {
            if (tip == "N")
                return 1;
            else if (tip == "I")
                return 5;
            else if (tip == "D")
                return 3;
            else if (tip == "V")
                return 4;
            else if (tip == "T")
                return 2;
            else if (tip == "M")
                return 6;
            else
                return 1;
        }
        /// <summary>
        /// Builds the diagnosis list for an eyeglass prescription. The array is sized to the row
        /// count, so no rows gives an empty array, not null.
        /// </summary>
        public ImzaliereceteBilgisiOPTIK.ereceteBilgisiEreceteTaniBilgisi[] receteTanilarOPTIK(string receteId)
        {
            sql = "select * from GozlukReceteTani where receteId = '" + SqlKacis(receteId) + "'";
            DataTable dt = sqlR.QuerySelect(sql, D);
            ImzaliereceteBilgisiOPTIK.ereceteBilgisiEreceteTaniBilgisi[] t = new ImzaliereceteBilgisiOPTIK.ereceteBilgisiEreceteTaniBilgisi[dt.Rows.Count];
            int indis = 0;
            foreach (DataRow dr in dt.Rows)
            {
                ImzaliereceteBilgisiOPTIK.ereceteBilgisiEreceteTaniBilgisi tn = new ImzaliereceteBilgisiOPTIK.ereceteBilgisiEreceteTaniBilgisi();
                tn.taniKodu = dr["taniKodu"].ToString();
                tn.taniAdi = dr["tani"].ToString();

                t[indis] = tn;
                indis = indis + 1;
            }
            return t;
        }
        /// <summary>
        /// Same as receteTanilarOPTIK but reads ReceteTani for drug prescriptions; the column names
        /// differ only in letter case.
        /// </summary>
        public ImzaliereceteBilgisi.ereceteTaniDVO[] receteTanilar(string receteId)
        {
            sql = "select * from ReceteTani where receteId = '" + SqlKacis(receteId) + "'";
            DataTable dt = sqlR.QuerySelect(sql, D);
            ImzaliereceteBilgisi.ereceteTaniDVO[] t= new ImzaliereceteBilgisi.ereceteTaniDVO[dt.Rows.Count];
            int indis = 0;
            foreach (DataRow dr in dt.Rows)
            {
                ImzaliereceteBilgisi.ereceteTaniDVO tn = new ImzaliereceteBilgisi.ereceteTaniDVO();
                tn.taniKodu = dr["TaniKodu"].ToString();
                tn.taniAdi = dr["Tani"].ToString();

                t[indis] = tn;
                indis = indis + 1;
            }
            return t;
        }
        /// <summary>
        /// Reads MReceteTani into the diagnosis-list type used by medical-material requests.
        /// </summary>
        public ImzaliereceteBilgisi.imzaliEreceteBilgisiTaniListesi[] MreceteTanilar(string receteId)
        {
            sql = "select * from MReceteTani where receteId = '" + SqlKacis(receteId) + "'";
            DataTable dt = sqlR.QuerySelect(sql, D);
            ImzaliereceteBilgisi.imzaliEreceteBilgisiTaniListesi[] t = new ImzaliereceteBilgisi.imzaliEreceteBilgisiTaniListesi[dt.Rows.Count];
            int indis = 0;
            foreach (DataRow dr in dt.Rows)
            {
                ImzaliereceteBilgisi.imzaliEreceteBilgisiTaniListesi tn = new ImzaliereceteBilgisi.imzaliEreceteBilgisiTaniListesi();
                tn.taniKodu = dr["TaniKodu"].ToString();
                tn.taniAdi = dr["Tani"].ToString();

                t[indis] = tn;
                indis = indis + 1;
            }
            return t;
        }
        /// <summary>
        /// aciklamaTip must hold an integer; an empty or NULL value makes int.Parse throw and
        /// aborts the whole list.
        /// </summary>
        public ImzaliereceteBilgisi.ereceteAciklamaDVO[] receteAciklamalar(string receteId)
        {
            sql = "select * from ReceteAciklama where receteId = '" + SqlKacis(receteId) + "'";
            DataTable dt = sqlR.QuerySelect(sql, D);
            ImzaliereceteBilgisi.ereceteAciklamaDVO[] t = new ImzaliereceteBilgisi.ereceteAciklamaDVO[dt.Rows.Count];
            int indis = 0;
            foreach (DataRow dr in dt.Rows)
            {
                ImzaliereceteBilgisi.ereceteAciklamaDVO tn = new ImzaliereceteBilgisi.ereceteAciklamaDVO();
                tn.aciklama = dr["aciklama"].ToString();
                tn.aciklamaTuru = int.Parse(dr["aciklamaTip"].ToString());

                t[indis] = tn;
                indis = indis + 1;
            }
            return t;
        }
        
        /// <summary>
        /// Unlike the other list methods, this returns a single description object: only the first
        /// row is used, and it stays empty when there are no rows.
        /// </summary>
        public ImzaliereceteBilgisi.imzaliEreceteBilgisiReceteAciklama MreceteAciklama(string receteId)
        {
            ImzaliereceteBilgisi.imzaliEreceteBilgisiReceteAciklama t = new ImzaliereceteBilgisi.imzaliEreceteBilgisiReceteAciklama();
            sql = "select * from MReceteAciklama where receteId = '" + SqlKacis(receteId) + "'";
            DataTable dt = sqlR.QuerySelect(sql, D);
            if(dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                t.aciklama = dr["aciklama"].ToString();
                t.aciklamaTuru = dr["aciklamaTip"].ToString();
            }
            return t;
        }
        /// <summary>
        /// The detail id is an int, so it is placed in the query unquoted.
        /// </summary>
        public ImzaliereceteBilgisi.ereceteIlacAciklamaDVO[] receteIlacAciklamalar(int receteDetayId)
        {
            sql = "select * from receteIlacAciklama where receteDetayId = " + receteDetayId;
            DataTable dt = sqlR.QuerySelect(sql, D);
            ImzaliereceteBilgisi.ereceteIlacAciklamaDVO[] t = new ImzaliereceteBilgisi.ereceteIlacAciklamaDVO[dt.Rows.Count];
            int indis = 0;
            foreach (DataRow dr in dt.Rows)
            {
                ImzaliereceteBilgisi.ereceteIlacAciklamaDVO tn = new ImzaliereceteBilgisi.ereceteIlacAciklamaDVO();
                tn.aciklama = dr["aciklama"].ToString();
                tn.aciklamaTuru = int.Parse(dr["aciklamaTip"].ToString());

                t[indis] = tn;
                indis = indis + 1;
            }
            return t;
        }
        /// <summary>
        /// Builds one drug entry per ReceteDetay row. Numeric columns are parsed strictly, so a
        /// blank or non-numeric value in any of them throws and stops the whole prescription.
        /// </summary>
        public ImzaliereceteBilgisi.ereceteIlacBilgisi[] receteIlaclar(string receteId)
        {
            sql = "select * from ReceteDetay where receteId = '" + SqlKacis(receteId) + "'";
            DataTable dt = sqlR.QuerySelect(sql, D);
            ImzaliereceteBilgisi.ereceteIlacBilgisi[] t = new ImzaliereceteBilgisi.ereceteIlacBilgisi[dt.Rows.Count];
            int r;
            int indis = 0;
            foreach (DataRow dr in dt.Rows)
            {
                ImzaliereceteBilgisi.ereceteIlacBilgisi tn = new ImzaliereceteBilgisi.ereceteIlacBilgisi();
                // The detail row id is kept so the drug's own descriptions can be fetched at the
                // end of this iteration.
                r = int.Parse(dr["id"].ToString());
                tn.barkod = long.Parse(dr["ilacKodu"].ToString());
                tn.ilacAdi = dr["ilacAdi"].ToString();
                tn.adet = int.Parse(dr["Adet"].ToString());
                tn.kullanimPeriyotBirimi = int.Parse(dr["kullanZamanUnit"].ToString());
                tn.kullanimPeriyot = int.Parse(dr["kullanimZaman"].ToString());
                // kullanimyolu may carry a code and a label, as in "3 - Oral". The dash is at
                // index 2, so Substring(0, 2) gives "3 " and trims to 3.
                int i = dr["kullanimyolu"].ToString().IndexOf("-");
                // Without a dash, or with a dash only at index 0 (e.g. "-1"), the whole value is
                // parsed as the code.
                if (i > 0)
                {
                    tn.kullanimSekli = int.Parse(dr["kullanimyolu"].ToString().Substring(0, i).Trim());
                }
                else
                {
                    tn.kullanimSekli =  int.Parse(dr["kullanimyolu"].ToString());
                }
                // kullanimadet2 feeds the first dose field as an integer, and kullanimAdet feeds
                // the second as a double. double.Parse follows the current culture's decimal
                // separator.
                tn.kullanimDoz1 = int.Parse(dr["kullanimadet2"].ToString());
                tn.kullanimDoz2 = double.Parse(dr["kullanimAdet"].ToString());
                // Runs a further query for each drug row, so a prescription with n drugs issues n
                // extra queries.
                tn.ereceteIlacAciklamaBilgisi = receteIlacAciklamalar(r);

                t[indis] = tn;
                indis = indis + 1;
            }
            return t;
        }
        /// <summary>
        /// Builds the material list from MReceteDetay; each item is wrapped together with the
        /// report id that covers it.
        /// </summary>
        public ImzaliereceteBilgisi.imzaliEreceteBilgisiMalzemeListesi[] receteMalzemeler(string receteId)
        {
            sql = "select * from MReceteDetay where receteId = '" + SqlKacis(receteId) + "'";
            DataTable dt = sqlR.QuerySelect(sql, D);
            ImzaliereceteBilgisi.imzaliEreceteBilgisiMalzemeListesi[] t = new ImzaliereceteBilgisi.imzaliEreceteBilgisiMalzemeListesi[dt.Rows.Count];
            int r;
            int indis = 0;
            foreach (DataRow dr in dt.Rows)
            {
                // The request type nests the material inside a list entry, so two objects are
                // built for each row.
                ImzaliereceteBilgisi.imzaliEreceteBilgisiMalzemeListesi tn = new ImzaliereceteBilgisi.imzaliEreceteBilgisiMalzemeListesi();
                
                ImzaliereceteBilgisi.imzaliEreceteBilgisiMalzemeListesiReceteMalzeme me = new ImzaliereceteBilgisi.imzaliEreceteBilgisiMalzemeListesiReceteMalzeme();
                r = int.Parse(dr["id"].ToString());
                me.sutKodu = dr["sutKodu"].ToString();
                me.adet = int.Parse(dr["adet"].ToString());
                me.kullanimPeriyodBirim = dr["kullanimPeriyodBirim"].ToString();
                me.kullanimPeriyodu = dr["kullanimPeriyodu"].ToString();
                me.kullanimYeri = dr["kullanimYeri"].ToString();

                // raporId must be an integer; a row without a report id makes int.Parse throw.
                tn.raporId = int.Parse(dr["raporId"].ToString());
                tn.receteMalzeme = me;
                t[indis] = tn;
                indis = indis + 1;
            }
            return t;
        }
        /// <summary>
        /// Builds the complete drug prescription request. It reads the visit with its tracking and
        /// patient data, then the prescription row, then fills the doctor fields and the diagnosis,
        /// drug and description lists for that prescription id.
        /// </summary>
        public ImzaliereceteBilgisi.ereceteBilgisi receteDoldur(string dosyaNo,string gelisNo,string Id,string doktor)
        {
            ImzaliereceteBilgisi.ereceteBilgisi t = new ImzaliereceteBilgisi.ereceteBilgisi();
            // Joins on the file number and visit number; Rows[0] below throws if the visit or its
            // patient card is missing. The left join keeps the visit even without a tracking
            // record.
            sql = "select * from gelisler g left join takipbilgisi t on t.takipno = g.takıpno  join HastaKart k on k.dosyaNo = g.dosyaNo " +
                " where g.dosyaNo = '" + SqlKacis(dosyaNo) + "' and gelisno = '" + SqlKacis(gelisNo) + "'";
            DataRow dr = sqlR.QuerySelect(sql, D).Rows[0];
            long yupass;
            // An empty or "0" yupass falls back to the patient's identity number, e.g. yupass "0"
            // with TCKIMLIKNO 12345678901 sends 12345678901.
            if(dr["yupass"].ToString() == "" || dr["yupass"].ToString() == "0")
            {
                yupass = long.Parse(dr["TCKIMLIKNO"].ToString());
            }
            else
            {
                yupass = long.Parse(dr["yupass"].ToString());
            }
            t.takipNo = dr["Takıpno"].ToString();
            t.tcKimlikNo = yupass;
            t.tesisKodu = Tesis.TesisKodu;
            // The tracking record's provision letter is converted through
            // provizyonTakipTiptoReceteTip, so a visit with no tracking record gets type 1.
            t.provizyonTipi = provizyonTakipTiptoReceteTip(dr["provizyontipi"].ToString());
            
            sql = "select * from recete where dosyaNo = '"+SqlKacis(dosyaNo)+"' and gelisNo = '"+ SqlKacis(gelisNo) + "' and id = '" +SqlKacis(Id) + "'";
            sqlR.QuerySelect(sql, D);
            dr = sqlR.QuerySelect(sql, D).Rows[0];
            string _receteId = dr["id"].ToString();
            t.receteTarihi = dr["tarih"].ToString();
            // Only the first character of receteTur is used, so a value like "1-Normal" gives type
            // 1. An empty value makes Substring throw.
            t.receteTuru = int.Parse(dr["receteTur"].ToString().Substring(0, 1));
            t.receteAltTuru = int.Parse(dr["receteAltTur"].ToString());
            t.protokolNo = dr["protokolNo"].ToString();
            // The series number and the doctor's first and last names are sent as empty strings;
            // the doctor is identified by identity number, branch and certificate.
            t.seriNo = "";
            t.doktorTcKimlikNo = doktorTc(doktor);
            t.doktorBransKodu = doktorReceteBrans(doktor);
            t.doktorSertifikaKodu = doktorSertifika(doktor);
            t.doktorAdi = "";
            t.doktorSoyadi = "";
            // These three lookups use the id read back from the prescription row, not the Id
            // argument text.
            t.ereceteTaniBilgisi = receteTanilar(_receteId);
            t.ereceteIlacBilgisi = receteIlaclar(_receteId);
            t.ereceteAciklamaBilgisi = receteAciklamalar(_receteId);
            return t;
        }
        /// <summary>
        /// Builds the medical-material request the same way as receteDoldur, but most fields are
        /// typed as strings, and the doctor data goes into a nested object that also carries the
        /// local doctor code.
        /// </summary>
        public ImzaliereceteBilgisi.imzaliEreceteBilgisi MreceteDoldur(string dosyaNo, string gelisNo, string Id, string doktor)
        {
            ImzaliereceteBilgisi.imzaliEreceteBilgisi t = new ImzaliereceteBilgisi.imzaliEreceteBilgisi();

            sql = "select * from gelisler g left join takipbilgisi t on t.takipno = g.takıpno  join HastaKart k on k.dosyaNo = g.dosyaNo " +
                " where g.dosyaNo = '" + SqlKacis(dosyaNo) + "' and gelisno = '" + SqlKacis(gelisNo) + "'";
            DataRow dr = sqlR.QuerySelect(sql, D).Rows[0];
            long yupass;
            if (dr["yupass"].ToString() == "" || dr["yupass"].ToString() == "0")
            {
                yupass = long.Parse(dr["TCKIMLIKNO"].ToString());
            }
            else
            {
                yupass = long.Parse(dr["yupass"].ToString());
            }
            t.takipNo = dr["Takıpno"].ToString();
            t.tcKimlikNo = yupass;
            t.tesisKodu = Tesis.TesisKodu;
            // The numeric prescription type is sent as text, e.g. a provision letter "D" becomes
            // "3".
            t.provizyonTipi = provizyonTakipTiptoReceteTip(dr["provizyontipi"].ToString()).ToString();
            sql = "select * from Mrecete where dosyaNo = '" + SqlKacis(dosyaNo) + "' and gelisNo = '" + SqlKacis(gelisNo) + "' and id = '" + SqlKacis(Id) + "'";
            sqlR.QuerySelect(sql, D);
            dr = sqlR.QuerySelect(sql, D).Rows[0];
            string _receteId = dr["id"].ToString();
            t.receteTarihi = dr["tarih"].ToString();
            // The first character is kept as a string here, so no integer parsing happens and a
            // non-numeric first character is passed through.
            t.receteTuru = dr["receteTur"].ToString().Substring(0, 1);
            t.protokolNo = dr["protokolNo"].ToString();

            // doktorId carries the local doctor code exactly as passed in.
            ImzaliereceteBilgisi.imzaliEreceteBilgisiReceteYazanDoktorBilgisi d = new ImzaliereceteBilgisi.imzaliEreceteBilgisiReceteYazanDoktorBilgisi();
            d.tcKimlikNo = doktorTc(doktor);
            d.bransKodu = doktorReceteBrans(doktor);
            d.doktorId = doktor;
            t.receteYazanDoktorBilgisi = d;
            t.taniListesi = MreceteTanilar(_receteId);
            t.receteAciklama = MreceteAciklama(_receteId);
            t.malzemeListesi = receteMalzemeler(_receteId);
            return t;
        }
        /// <summary>
        /// Builds the eyeglass and lens request. All identity and facility values stay strings, so
        /// nothing is parsed as a number before the prescription row is read.
        /// </summary>
        public ImzaliereceteBilgisiOPTIK.ereceteBilgisi receteDoldurOptik(string dosyaNo, string gelisNo, string Id, string doktor)
        {
            ImzaliereceteBilgisiOPTIK.ereceteBilgisi t = new ImzaliereceteBilgisiOPTIK.ereceteBilgisi();

            sql = "select * from gelisler g left join takipbilgisi t on t.takipno = g.takıpno  join HastaKart k on k.dosyaNo = g.dosyaNo " +
                " where g.dosyaNo = '" + SqlKacis(dosyaNo) + "' and gelisno = '" + SqlKacis(gelisNo) + "'";
            DataRow dr = sqlR.QuerySelect(sql, D).Rows[0];
            // Same fallback as the other fill methods, but the identity number is kept as text.
            string yupass;
            if (dr["yupass"].ToString() == "" || dr["yupass"].ToString() == "0")
            {
                yupass = dr["TCKIMLIKNO"].ToString();
            }
            else
            {
                yupass = dr["yupass"].ToString();
            }
            t.takipNo = dr["Takıpno"].ToString();
            t.tcKimlikNo = yupass;
            t.tesisKodu = Tesis.TesisKodu.ToString();
            // The provision and prescription types are fixed to "N" and do not depend on the
            // visit's tracking record.
            t.provizyonTipi = "N";
            t.receteTipi = "N";
            
            // Every lens, frame, keratoconus and telescopic field is copied as text from this one
            // row. A NULL column becomes an empty string, and a column missing from the table
            // makes the indexer throw.
            sql = "select * from GozlukRecete where dosyaNo = '" + SqlKacis(dosyaNo) + "' and gelisNo = '" + SqlKacis(gelisNo) + "' and id = '" + SqlKacis(Id) + "'";
            sqlR.QuerySelect(sql, D);
            dr = sqlR.QuerySelect(sql, D).Rows[0];
            string _receteId = dr["id"].ToString();
            t.receteTarihi = dr["tarih"].ToString();
            t.protokolNo = dr["protokolNo"].ToString();
            t.doktorTcKimlikNo = doktorTc(doktor).ToString();
            t.receteTeshis = dr["teshis"].ToString();
            t.gozlukTuru1 = dr["gozlukTuru1"].ToString();
            t.sagCam1 = dr["sagCam1"].ToString();
            t.solCam1 = dr["solCam1"].ToString();
            t.camTipi1 = dr["camTipi1"].ToString();
            t.camRengi1 = dr["camRengi1"].ToString();
            t.sagSferik1 = dr["sagSferik1"].ToString();
            t.sagSilendirik1 = dr["sagSilendirik1"].ToString();
            t.sagAks1 = dr["sagAks1"].ToString();
            t.solSferik1 = dr["solSferik1"].ToString();
            t.solSilendirik1 = dr["solSilendirik1"].ToString();
            t.solAks1 = dr["solAks1"].ToString();
            t.gozlukTuru2 = dr["gozlukTuru2"].ToString();
            t.sagCam2 = dr["sagCam2"].ToString();
            t.solCam2 = dr["solCam2"].ToString();
            t.camTipi2 = dr["camTipi2"].ToString();
            t.camRengi2 = dr["camRengi2"].ToString();
            t.sagSferik2 = dr["sagSferik2"].ToString();
            t.sagSilendirik2 = dr["sagSilendirik2"].ToString();
            t.sagAks2 = dr["sagAks2"].ToString();
            t.solSferik2 = dr["solSferik2"].ToString();
            t.solSilendirik2 = dr["solSilendirik2"].ToString();
            t.solAks2 = dr["solAks2"].ToString();
            t.lensSagCam = dr["lensSagCam"].ToString();
            t.lensSagCamSferik = dr["lensSagCamSferik"].ToString();
            t.lensSagCamSilendirik = dr["lensSagCamSilendirik"].ToString();
            t.lensSagCamEgim = dr["lensSagCamEgim"].ToString();
            t.lensSagCamAks = dr["lensSagCamAks"].ToString();
            t.lensSagCamCap = dr["lensSagCamCap"].ToString();
            t.lensSolCam = dr["lensSolCam"].ToString();
            t.lensSolCamSferik = dr["lensSolCamSferik"].ToString();
            t.lensSolCamSilendirik = dr["lensSolCamSilendirik"].ToString();
            t.lensSolCamEgim = dr["lensSolCamEgim"].ToString();
            t.lensSolCamAks = dr["lensSolCamAks"].ToString();
            t.lensSolCamCap = dr["lensSolCamCap"].ToString();
            t.lensGeciciMadde = dr["lensGeciciMadde"].ToString();
            t.keratakonusSagCam = dr["keratakonusSagCam"].ToString();
            t.keratakonusSagCamSferik = dr["keratakonusSagCamSferik"].ToString();
            t.keratakonusSagCamCap = dr["keratakonusSagCamCap"].ToString();
            t.keratakonusSolCam = dr["keratakonusSolCam"].ToString();
            t.keratakonusSolCamSferik = dr["keratakonusSolCamSferik"].ToString();
            t.keratakonusSolCamCap = dr["keratakonusSolCamCap"].ToString();
            t.teleskobikGozlukTuru1 = dr["teleskobikGozlukTuru1"].ToString();
            t.teleskobikSagCam1 = dr["teleskobikSagCam1"].ToString();
            t.teleskobikSolCam1 = dr["teleskobikSolCam1"].ToString();
            t.teleskopikGozlukTipi1 = dr["teleskopikGozlukTipi1"].ToString();
            t.teleskopikSagSol1 = dr["teleskopikSagSol1"].ToString();
            t.teleskobikGozlukTuru2 = dr["teleskobikGozlukTuru2"].ToString();
            t.teleskobikSagCam2 = dr["teleskobikSagCam2"].ToString();
            t.teleskobikSolCam2 = dr["teleskobikSolCam2"].ToString();
            t.teleskopikGozlukTipi2 = dr["teleskopikGozlukTipi2"].ToString();
            t.teleskopikSagSol2 = dr["teleskopikSagSol2"].ToString();
            // Only diagnoses are attached; this request type gets no description or item lists.
            t.ereceteTaniBilgisi = receteTanilarOPTIK(_receteId);
            return t;
        }
    }
}
