/*
 * Drives the prescription window through each job code and checks both the text it shows and the
 * database afterwards. The helper Gonder sends a prescription for file 1001, record 1, and reads
 * the issued number from the result. It then checks that the number was stored in the given table.
 * Most tests reuse that number to delete, approve, add diagnoses or add notes to the same
 * prescription. Tests that change shared rows put them back in finally blocks, because every test
 * works on the same database rows.
 */
using Xunit;

namespace WindowsApplication1.Tests
{
    // Form1's jobs, as the program joins them: the window's fields set, its run method called, against the stand-ins.
    public class Form1IslemTests
    {
        /// <summary>
        /// Returns the issued number so callers can act on the same prescription; the table
        /// argument names which prescription table must hold it in row id 1.
        /// </summary>
        private static string Gonder(string islem, string tablo)
        {
            // An empty number field means a new send, with no earlier prescription to refer to.
            string sonuc = Ortak.Form1(islem, "1001", "1", "");
            Assert.Contains("Hasta : Mehmet Öztürk Tc : 22222222220", sonuc);
            Assert.Contains("E-Reçete No : ", sonuc);
            string no = Ortak.Numara(sonuc);
            // Deger returns the first cell as text, so this compares the shown number with the
            // stored column exactly.
            Assert.Equal(no, Ortak.Deger("select ereceteno from " + tablo + " where id = 1"));
            return no;
        }

        [Fact]
        public void I_IlacRecetesiImzalanirGonderilirNumarasiYazilir()
        {
            Gonder("I", "recete");
        }

        [Fact]
        public void IM_MalzemeRecetesiGonderilir()
        {
            // Material prescriptions are expected to get numbers starting with M, so a wrong table
            // or job code shows up here.
            Assert.StartsWith("M", Gonder("IM", "mrecete"));
        }

        [Fact]
        public void IO_OptikReceteGonderilir()
        {
            Assert.StartsWith("O", Gonder("IO", "gozlukrecete"));
        }

        [Fact]
        public void D_ReceteSilinirNumarasiTemizlenir()
        {
            string no = Gonder("I", "recete");
            // Deger turns a database null into an empty string, so this passes whether the delete
            // stores null or an empty string.
            Assert.EndsWith(no + " numaralı e-reçete silindi", Ortak.Form1("D", "1001", "1", no));
            Assert.Equal("", Ortak.Deger("select ereceteno from recete where id = 1"));
        }

        [Fact]
        public void DM_MalzemeRecetesiSilinir()
        {
            string no = Gonder("IM", "mrecete");
            Assert.EndsWith("silindi", Ortak.Form1("DM", "1001", "1", no));
            Assert.Equal("", Ortak.Deger("select ereceteno from mrecete where id = 1"));
        }

        [Fact]
        public void DO_OptikReceteImzasizSilinir()
        {
            string no = Gonder("IO", "gozlukrecete");
            Assert.EndsWith("silindi", Ortak.Form1("DO", "1001", "1", no));
            Assert.Equal("", Ortak.Deger("select ereceteno from gozlukrecete where id = 1"));
        }

        [Fact]
        public void O_OnayVeOnayIptal()
        {
            string no = Gonder("I", "recete");
            // The extra arguments become the window's extra lines: "2" is the approval type and a
            // following "OnayIptal" line asks for the cancel.
            Assert.Contains("onaylandı (onay türü 2)", Ortak.Form1("O", "1001", "1", no, "2"));
            Assert.Contains("onayı iptal edildi", Ortak.Form1("O", "1001", "1", no, "2", "OnayIptal"));
            // A second cancel of the same approval is expected to come back with the service's
            // 9101 code rather than success.
            Assert.Contains("Medula : 9101", Ortak.Form1("O", "1001", "1", no, "2", "OnayIptal"));
        }

        [Fact]
        public void EICD_TanilarEklenirSilinmisReceteyeEklenmez()
        {
            string no = Gonder("I", "recete");
            string sonuc = Ortak.Form1("EICD", "1001", "1", no);
            Assert.Contains("J06.9 : İşlem başarılı", sonuc);
            Assert.Contains("R50.9 : İşlem başarılı", sonuc);
            Ortak.Form1("D", "1001", "1", no);
            // Once the prescription is deleted, each diagnosis is expected to be refused with code
            // 9100 and the number.
            Assert.Contains("J06.9 : Medula : 9100 " + no, Ortak.Form1("EICD", "1001", "1", no));
        }

        [Fact]
        public void EACK_AciklamalarEklenir()
        {
            string no = Gonder("I", "recete");
            Assert.Contains("Hasta 3 gün sonra kontrole gelecek : İşlem başarılı", Ortak.Form1("EACK", "1001", "1", no));
            // The note holds XML-special characters, to check that such text still reaches the
            // service and succeeds.
            Ortak.Calistir("insert into receteaciklama values (1, 'Hb < 10 & ateş', 1)");
            try
            {
                Assert.Contains("Hb < 10 & ateş : İşlem başarılı", Ortak.Form1("EACK", "1001", "1", no));
            }
            finally
            {
                Ortak.Calistir("delete from receteaciklama where aciklama = 'Hb < 10 & ateş'");
            }
        }

        [Fact]
        public void EIACK_IlacAciklamasiEklenir()
        {
            string no = Gonder("I", "recete");
            Assert.Contains("8699536090115 barkodlu ilaca açıklama eklendi", Ortak.Form1("EIACK", "1001", "1", no));
            Ortak.Calistir("update receteilacaciklama set aciklama = 'Tok karnına & <bol su>' where id = 1");
            try
            {
                Assert.Contains("8699536090115 barkodlu ilaca açıklama eklendi", Ortak.Form1("EIACK", "1001", "1", no));
            }
            finally
            {
                Ortak.Calistir("update receteilacaciklama set aciklama = 'Tok karnına' where id = 1");
            }
        }

        [Fact]
        public void YanlisPinIsiGondermedenDurdurur()
        {
            // The row is preset to ONCEKI so the final check can prove the failed job left it
            // untouched.
            Ortak.Calistir("update recete set ereceteno = 'ONCEKI' where id = 1");
            Ortak.Calistir("update doktorereceteSifre set pin = '0000' where doktorkodu = 'D1'");
            try
            {
                // A wrong PIN must stop the job with this message before anything is sent.
                Assert.EndsWith("Hata : E-imza kartının PIN kodu hatalı", Ortak.Form1("I", "1001", "1", ""));
            }
            finally
            {
                Ortak.Calistir("update doktorereceteSifre set pin = '1234' where doktorkodu = 'D1'");
            }
            // This is checked after the PIN is restored, so a failed assertion cannot leave the
            // wrong PIN for later tests.
            Assert.Equal("ONCEKI", Ortak.Deger("select ereceteno from recete where id = 1"));
        }

        [Fact]
        public void MedulaReddiVeritabaniniDegistirmez()
        {
            Ortak.Calistir("update recete set ereceteno = 'ONCEKI' where id = 1");
            // The service refuses this number, and the row must keep its earlier value.
            Assert.Contains("Medula : 9100 R999999", Ortak.Form1("D", "1001", "1", "R999999"));
            Assert.Equal("ONCEKI", Ortak.Deger("select ereceteno from recete where id = 1"));
        }

        [Fact]
        public void BilinmeyenIslem()
        {
            Assert.EndsWith("Bilinmeyen işlem : X", Ortak.Form1("X", "1001", "1", ""));
        }
    }
}
