/*
 * Drives each operation code of Ortak.Rapor against the sample data and checks both the returned
 * text and the rows left behind. Most tests first call Gonder, which runs job R to send a report
 * and returns its tracking number. The later jobs are called with that number: delete, doctor and
 * chief physician approval, adding a diagnosis, a finding, an active ingredient or a note. Tests
 * that change a row first, such as clearing onay or editing aciklama, rely on the order of their
 * own calls within the test.
 */
using Xunit;

namespace WindowsApplication1.Tests
{
    // Rapor's jobs, as the program joins them: the window's fields set, its run method called, against the stand-ins.
    public class RaporIslemTests
    {
        /// <summary>
        /// Runs job R for the row whose sira equals raporId and checks that the reply names the
        /// doctor and carries a tracking number. It then reads raportakipno from the given table to
        /// prove that the number Ortak.Numara pulled out of the reply was also stored. The table
        /// depends on the program: KLINIK uses medularaporlar and HASTANE uses raporlar.
        /// </summary>
        private static string Gonder(string raporId, string program, string tablo)
        {
            string sonuc = Ortak.Rapor("R", raporId, program, "");
            Assert.Contains("Doktor : Ayşe Yılmaz", sonuc);
            Assert.Contains("Rapor Takip No : ", sonuc);
            string no = Ortak.Numara(sonuc);
            Assert.Equal(no, Ortak.Deger("select raportakipno from " + tablo + " where sira = " + raporId));
            return no;
        }

        [Fact]
        public void R_RaporImzalanirGonderilirTakipNoYazilir()
        {
            Gonder("1", "KLINIK", "medularaporlar");
        }

        [Fact]
        public void R_KlinikDisiProgramRaporlarTablosunuKullanir()
        {
            Gonder("2", "HASTANE", "raporlar");
            // Clears the doctor approval for row 2 first, so the last assertion shows that the RO
            // job run under HASTANE left onay empty rather than keeping an earlier value.
            Ortak.Calistir("update rapordetay_doktorlar set onay = null where sira = 2");
            Ortak.Rapor("RO", "2", "HASTANE", Ortak.Deger("select raportakipno from raporlar where sira = 2"));
            Assert.Equal("", Ortak.Deger("select coalesce(onay, '') from rapordetay_doktorlar where sira = 2"));
        }

        [Fact]
        public void R_AciklamadakiAmpersandRaporKurulmadanTemizlenir()
        {
            // The ampersand is written into the row before sending. After R the stored text reads
            // 'Kontrol   takip', which is 'Kontrol & takip' with the & turned into one space
            // between the two spaces already there.
            Ortak.Calistir("update medularaporlar set aciklama = 'Kontrol & takip' where sira = 1");
            Gonder("1", "KLINIK", "medularaporlar");
            Assert.Equal("Kontrol   takip", Ortak.Deger("select aciklama from medularaporlar where sira = 1"));
        }

        [Fact]
        public void RD_RaporSilinirTakipNoTemizlenir()
        {
            string no = Gonder("1", "KLINIK", "medularaporlar");
            // Deleting uses the number Gonder returned. The reply must end with that number
            // followed by the deletion message, and raportakipno for row 1 must read back empty
            // afterwards.
            Assert.EndsWith(no + " takip numaralı e-rapor silindi", Ortak.Rapor("RD", "1", "KLINIK", no));
            Assert.Equal("", Ortak.Deger("select raportakipno from medularaporlar where sira = 1"));
        }

        [Fact]
        public void RDM_MalzemeRaporuSilmeMedulayaGider()
        {
            // No report is sent first. The number 2999999 is passed straight in, and the reply is
            // expected to carry Medula's not-found message for it.
            Assert.Contains("Medula : 9100 2999999 takip numaralı e-rapor bulunamadı", Ortak.Rapor("RDM", "1", "KLINIK", "2999999"));
        }

        [Fact]
        public void RO_ROI_HekimOnayiYazilir()
        {
            string no = Gonder("1", "KLINIK", "medularaporlar");
            // RO writes onay = 1 for doctor D1 on row 1 and ROI writes it back to 0, and each
            // reply must contain İşlem başarılı.
            Assert.Contains("İşlem başarılı", Ortak.Rapor("RO", "1", "KLINIK", no));
            Assert.Equal("1", Ortak.Deger("select onay from rapordetay_doktorlar where sira = 1 and drtescilno = 'D1'"));
            Assert.Contains("İşlem başarılı", Ortak.Rapor("ROI", "1", "KLINIK", no));
            Assert.Equal("0", Ortak.Deger("select onay from rapordetay_doktorlar where sira = 1 and drtescilno = 'D1'"));
        }

        [Fact]
        public void RBO_RBOI_BashekimOnayiYazilir()
        {
            string no = Gonder("1", "KLINIK", "medularaporlar");
            // Same pattern for the chief physician: RBO sets bashekimonay to 1 on the
            // medularaporlar row and RBOI sets it back to 0.
            Assert.Contains("İşlem başarılı", Ortak.Rapor("RBO", "1", "KLINIK", no));
            Assert.Equal("1", Ortak.Deger("select bashekimonay from medularaporlar where sira = 1"));
            Assert.Contains("İşlem başarılı", Ortak.Rapor("RBOI", "1", "KLINIK", no));
            Assert.Equal("0", Ortak.Deger("select bashekimonay from medularaporlar where sira = 1"));
        }

        [Fact]
        public void RICD_TaniEklenir()
        {
            string no = Gonder("1", "KLINIK", "medularaporlar");
            // The arguments after the tracking number carry the item being added. Text containing
            // & here, and < > in the RTE test, is passed as it is, and each call is expected to
            // succeed.
            Assert.Contains("İşlem başarılı", Ortak.Rapor("RICD", "1", "KLINIK", no, "E11.9", "Tip 2 diyabet & nefropati", "07.01"));
        }

        [Fact]
        public void RTE_TeshisEklenir()
        {
            string no = Gonder("1", "KLINIK", "medularaporlar");
            Assert.Contains("İşlem başarılı", Ortak.Rapor("RTE", "1", "KLINIK", no, "E11.9", "Tip 2 diyabet <komplikasyonlu>", "07.01", "11.12.2026", "11.12.2027"));
        }

        [Fact]
        public void REM_EtkinMaddeEklenir()
        {
            string no = Gonder("1", "KLINIK", "medularaporlar");
            Assert.Contains("İşlem başarılı", Ortak.Rapor("REM", "1", "KLINIK", no, "SGKF1Y", "METFORMİN & SİTAGLİPTİN", "2", "1000", "3", "1", "3", "Tablet"));
        }

        [Fact]
        public void RACK_AciklamaEklenirBilinmeyenTakipNoReddedilir()
        {
            string no = Gonder("1", "KLINIK", "medularaporlar");
            Assert.Contains("İşlem başarılı", Ortak.Rapor("RACK", "1", "KLINIK", no, "Hasta diyete uyacak"));
            // The second call uses a number that was never sent, so the reply is expected to hold
            // Medula's error line with that number instead of success.
            Assert.Contains("Medula : 9100 1999999", Ortak.Rapor("RACK", "1", "KLINIK", "1999999", "Açıklama"));
        }

        [Fact]
        public void ES_EreceteSorgulanir()
        {
            string no = Ortak.Numara(Ortak.Form1("I", "1001", "1", ""));
            string sonuc = Ortak.Rapor("ES", "1", "KLINIK", no);
            Assert.Contains("E-Reçete No : " + no, sonuc);
            Assert.Contains("Hasta Tc : 22222222220", sonuc);
            Assert.Contains("Takip No : T1001", sonuc);
        }

        [Fact]
        public void BilinmeyenIslem()
        {
            // Any code that Rapor does not handle produces this message, which ends with the code
            // that was passed.
            Assert.EndsWith("Bilinmeyen işlem : RX", Ortak.Rapor("RX", "1", "KLINIK", ""));
        }

        [Fact]
        public void OnayVeOnayIptalKokleri()
        {
            // RaporOnay, RaporBasHekimOnay and ReceteOnay choose the XML root element from their
            // last argument: Onay gives the approval element, and OnayIptal gives the reject or
            // cancel element.
            rapor r = new rapor(Ortak.Donem);
            Assert.StartsWith("<imzaliEraporOnayBilgisi>", r.RaporOnay("1", "2", "3", "Onay"));
            Assert.StartsWith("<imzaliEraporOnayRedBilgisi>", r.RaporOnay("1", "2", "3", "OnayIptal"));
            Assert.StartsWith("<imzaliEraporBashekimOnayBilgisi>", r.RaporBasHekimOnay("1", "2", "3", "Onay"));
            Assert.StartsWith("<imzaliEraporBashekimOnayRedBilgisi>", r.RaporBasHekimOnay("1", "2", "3", "OnayIptal"));
            recete e = new recete(Ortak.Donem);
            Assert.StartsWith("<imzaliEreceteOnayBilgisi>", e.ReceteOnay("1", "2", "3", "4", "Onay"));
            Assert.StartsWith("<imzaliEreceteOnayIptalBilgisi>", e.ReceteOnay("1", "2", "3", "4", "OnayIptal"));
        }
    }
}
