/*
 * Shared helpers for the tests, which run one at a time because they read and change the same
 * database rows. Deger runs SQL through the program's own SQLISLEM, using the connection read for
 * period KLINIK, and returns the first cell as text. Form1 and Rapor fill a window's fields as a
 * user would and call IslemYap. They return the header label and the result text joined by a
 * newline.
 */
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsApplication1.Tests
{
    // The tests run against the stand-ins that stubs/start.sh starts (SQL Server over PostgreSQL, Medula, the card).
    static class Ortak
    {
        public const string Donem = "KLINIK";

        public static string Deger(string sql)
        {
            SQLISLEM s = new SQLISLEM();
            // Rows[0][0] needs at least one row and one column, so plain statements must go
            // through Calistir.
            return s.QuerySelect(sql, s.RegOkuServer(Donem)).Rows[0][0].ToString();
        }

        public static void Calistir(string sql)
        {
            // The appended select @@rowcount gives a statement without a result one row holding
            // its affected count under C, which Deger can then read.
            Deger(sql + " select @@rowcount C");
        }

        public static string Form1(string islem, string dosyaNo, string id, string no, params string[] ek)
        {
            using (Form1 f = new Form1())
            {
                f.cmbIslem.Text = islem;
                f.txtDonem.Text = Donem;
                f.txtDoktor.Text = "D1";
                f.txtDosyaNo.Text = dosyaNo;
                f.txtGelisNo.Text = "1";
                f.txtId.Text = id;
                f.txtEreceteNo.Text = no;
                // Each extra argument becomes one line of the extra box, in the order given.
                f.txtEk.Lines = ek;
                f.IslemYap();
                return f.lblHasta.Text + "\n" + f.txtSonuc.Text;
            }
        }

        public static string Rapor(string islem, string raporId, string program, string no, params string[] ek)
        {
            using (Rapor f = new Rapor())
            {
                f.cmbIslem.Text = islem;
                f.txtDonem.Text = Donem;
                f.txtDoktor.Text = "D1";
                f.txtRaporId.Text = raporId;
                f.txtProgram.Text = program;
                f.txtTakipNo.Text = no;
                f.txtEk.Lines = ek;
                f.IslemYap();
                return f.lblDoktor.Text + "\n" + f.txtSonuc.Text;
            }
        }

        // The number after "No : " in the window's result.
        public static string Numara(string sonuc)
        {
            // Takes the last "No : ", so "E-Reçete No : M123" gives "M123".
            return sonuc.Substring(sonuc.LastIndexOf("No : ") + 5).Trim();
        }
    }
}
