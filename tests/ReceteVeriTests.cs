/*
 * Calls recete's fill methods directly on the sample rows for files 1001 and 1002 and checks the
 * fields of the prescription objects they build. xUnit creates a new class instance for each test,
 * so each test gets its own recete built from Ortak.Donem. Tests that change rows, such as yupass
 * or ereceteno, write a value back before leaving.
 */
using System;
using Xunit;

namespace WindowsApplication1.Tests
{
    // The data half of jobs I, IM, IO: recete reads the sample rows through Mono's SqlClient and the SQL Server stand-in.
    public class ReceteVeriTests
    {
        private readonly recete r = new recete(Ortak.Donem);

        [Fact]
        public void IlacRecetesiOrnekSatirlardanDolar()
        {
            ImzaliereceteBilgisi.ereceteBilgisi e = r.receteDoldur("1001", "1", "1", "D1");
            Assert.Equal(22222222220, e.tcKimlikNo);
            Assert.Equal("T1001", e.takipNo);
            Assert.Equal(1234567, e.tesisKodu);
            Assert.Equal(1, e.provizyonTipi);
            Assert.Equal(1, e.receteTuru);
            Assert.Equal(11111111110, e.doktorTcKimlikNo);
            Assert.Equal(0, e.doktorSertifikaKodu);
            // The sample data gives two diagnoses, one note and two drugs. The drug with barcode
            // 8699536090115 carries exactly one note of its own.
            Assert.Equal(2, e.ereceteTaniBilgisi.Length);
            Assert.Single(e.ereceteAciklamaBilgisi);
            Assert.Equal(2, e.ereceteIlacBilgisi.Length);
            ImzaliereceteBilgisi.ereceteIlacBilgisi parol = Array.Find(e.ereceteIlacBilgisi, i => i.barkod == 8699536090115);
            Assert.Equal("Tok karnına", Assert.Single(parol.ereceteIlacAciklamaBilgisi).aciklama);
        }

        [Fact]
        public void KullanimYoluTireliVeDuz()
        {
            // receteIlaclar reads the drug rows by prescription id alone. One sample row writes
            // its usage with a hyphen and the other without, and both must give kullanimSekli 1.
            // The plain one also gives a second dose of 0.5.
            ImzaliereceteBilgisi.ereceteIlacBilgisi[] ilaclar = r.receteIlaclar("1");
            ImzaliereceteBilgisi.ereceteIlacBilgisi tireli = Array.Find(ilaclar, i => i.barkod == 8699536090115);
            ImzaliereceteBilgisi.ereceteIlacBilgisi duz = Array.Find(ilaclar, i => i.barkod == 8699522093218);
            Assert.Equal(1, tireli.kullanimSekli);
            Assert.Equal(1, duz.kullanimSekli);
            Assert.Equal(0.5, duz.kullanimDoz2);
        }

        [Fact]
        public void YupassVarsaTcYerineGecer()
        {
            Assert.Equal(22222222220, r.receteDoldur("1001", "1", "1", "D1").tcKimlikNo);
            // File 1002 has a yupass value, which takes the place of the TC number (99888777666)
            // and gives provizyonTipi 5. File 1001 has none and keeps 22222222220.
            ImzaliereceteBilgisi.ereceteBilgisi yabanci = r.receteDoldur("1002", "1", "2", "D1");
            Assert.Equal(99888777666, yabanci.tcKimlikNo);
            Assert.Equal(5, yabanci.provizyonTipi);
            // A yupass of '0' must not count as set: both the drug fill and the optical fill still
            // return the TC. The finally block restores null even when an assertion fails.
            Ortak.Calistir("update hastakart set yupass = '0' where dosyano = '1001'");
            try
            {
                Assert.Equal(22222222220, r.receteDoldur("1001", "1", "1", "D1").tcKimlikNo);
                Assert.Equal("22222222220", r.receteDoldurOptik("1001", "1", "1", "D1").tcKimlikNo);
            }
            finally
            {
                Ortak.Calistir("update hastakart set yupass = null where dosyano = '1001'");
            }
        }

        [Fact]
        public void MalzemeRecetesiOrnekSatirlardanDolar()
        {
            ImzaliereceteBilgisi.imzaliEreceteBilgisi m = r.MreceteDoldur("1001", "1", "1", "D1");
            Assert.Equal(22222222220, m.tcKimlikNo);
            // The material form keeps provizyonTipi as a string and takes the doctor id from the
            // last argument.
            Assert.Equal("1", m.provizyonTipi);
            Assert.Equal(11111111110, m.receteYazanDoktorBilgisi.tcKimlikNo);
            Assert.Equal("D1", m.receteYazanDoktorBilgisi.doktorId);
            ImzaliereceteBilgisi.imzaliEreceteBilgisiMalzemeListesi malzeme = Assert.Single(m.malzemeListesi);
            Assert.Equal("SGKFRX", malzeme.receteMalzeme.sutKodu);
            Assert.Equal(1, malzeme.raporId);
            Assert.NotEmpty(m.taniListesi);
            Assert.False(string.IsNullOrEmpty(m.receteAciklama.aciklama));
        }

        [Fact]
        public void OptikReceteOrnekSatirlardanDolar()
        {
            ImzaliereceteBilgisiOPTIK.ereceteBilgisi o = r.receteDoldurOptik("1001", "1", "1", "D1");
            // The optical form holds the TC, facility and doctor numbers as strings, unlike the
            // numeric fields of the drug form.
            Assert.Equal("22222222220", o.tcKimlikNo);
            Assert.Equal("1234567", o.tesisKodu);
            Assert.Equal("11111111110", o.doktorTcKimlikNo);
            Assert.Equal("Miyopi", o.receteTeshis);
            Assert.NotEmpty(o.ereceteTaniBilgisi);
        }

        [Fact]
        public void ProvizyonTipiReceteTipineDoner()
        {
            // The pairs are checked in order: N gives 1, T 2, D 3, V 4, I 5, M 6, and an unlisted
            // code such as X gives 1.
            string[] tipler = { "N", "T", "D", "V", "I", "M", "X" };
            int[] beklenen = { 1, 2, 3, 4, 5, 6, 1 };
            for (int i = 0; i < tipler.Length; i++)
            {
                Assert.Equal(beklenen[i], r.provizyonTakipTiptoReceteTip(tipler[i]));
            }
        }

        [Fact]
        public void KesmeIsaretiSorguyuBozmaz()
        {
            // The test expects a name containing apostrophes to find no doctor, shown by
            // IndexOutOfRangeException from both classes. EreceteDurumUpdate must store 'R'1'
            // exactly as given, and the last call writes an empty number back.
            Assert.Throws<IndexOutOfRangeException>(() => r.doktorAd("X' or '1'='1"));
            Assert.Throws<IndexOutOfRangeException>(() => new rapor(Ortak.Donem).doktorAd("X' or '1'='1"));
            Assert.Equal(1, r.EreceteDurumUpdate("2", "R'1"));
            Assert.Equal("R'1", Ortak.Deger("select ereceteno from recete where id = 2"));
            r.EreceteDurumUpdate("2", "");
        }

        [Fact]
        public void GuncellemeEtkilenenSatirSayisiniDoner()
        {
            // The return value is the affected row count: 1 for the existing id 2, and 0 for id
            // 999, which has no row.
            Assert.Equal(1, r.EreceteDurumUpdate("2", ""));
            Assert.Equal(0, r.EreceteDurumUpdate("999", "R000000"));
        }
    }
}
