/*
 * Runs one signed e-report operation against the report web service and shows its result in
 * txtSonuc. Command-line arguments, when present, fill the fields in the constructor, and the
 * operation then starts by itself when the form is shown; otherwise the button starts it. IslemYap
 * calls Islem, which loads facility and doctor data for the period, builds an operation-specific
 * XML, signs it with the doctor's PIN through Form1.Imzala and sends it. For some operations,
 * local records are updated only when the service answers "0000".
 */
using System;
using System.Linq;
using System.Windows.Forms;
using WindowsApplication1.Properties;

namespace WindowsApplication1
{
    public partial class Rapor : Form
    {
        /// <summary>
        /// Set only in the constructor, and only when at least one argument follows the executable
        /// path; Rapor_Shown reads it to decide on automatic execution.
        /// </summary>
        private bool komutSatiri;

        public Rapor()
        {
            InitializeComponent();
            // imza.exe <işlem> <dönem> <doktorKodu> <raporId> <program> [raporTakipNo] [ek…]
            string[] arg = Environment.GetCommandLineArgs();
            if (arg.Length > 1)
            {
                komutSatiri = true;
                // Arguments arg[2] through arg[6] go into these boxes in this order, so the
                // argument order must match the array.
                TextBox[] alanlar = { txtDonem, txtDoktor, txtRaporId, txtProgram, txtTakipNo };
                cmbIslem.Text = arg[1];
                // The loop stops at whichever runs out first, the boxes or the arguments. For
                // example, "RD a b c" fills Dönem=a, Doktor=b and RaporId=c, and leaves Program
                // and TakipNo empty.
                for (int i = 0; i < alanlar.Length && i + 2 < arg.Length; i++)
                {
                    alanlar[i].Text = arg[i + 2];
                }
                // Every argument from index 7 on becomes one line of txtEk, which Islem later
                // reads by position.
                if (arg.Length > 7)
                {
                    txtEk.Lines = arg.Skip(7).ToArray();
                }
            }
        }

        private void Rapor_Shown(object sender, EventArgs e)
        {
            if (komutSatiri)
            {
                IslemYap();
            }
        }

        private void btnCalistir_Click(object sender, EventArgs e)
        {
            IslemYap();
        }

        internal void IslemYap()
        {
            txtSonuc.Text = "İşlem yapılıyor...";
            // Islem runs synchronously on the UI thread, so without this repaint the progress text
            // would not appear before the call blocks.
            txtSonuc.Refresh();
            try
            {
                txtSonuc.Text = Islem(cmbIslem.Text.Trim());
            }
            catch (Exception ex)
            {
                txtSonuc.Text = "Hata : " + ex.Message;
            }
        }

        private string Islem(string islem)
        {
            if (!cmbIslem.Items.Contains(islem)) return "Bilinmeyen işlem : " + islem;
            // These trimmed values are read once, so every branch below works on the same snapshot
            // of the fields.
            string doktor = txtDoktor.Text.Trim(), raporId = txtRaporId.Text.Trim(), program = txtProgram.Text.Trim(), no = txtTakipNo.Text.Trim();
            string[] ek = txtEk.Lines;
            rapor r = new rapor(txtDonem.Text.Trim());
            // Supplies the facility code, doctor identity number, service credentials and signing
            // PIN that every branch needs.
            TesisBilgileri t = r.TesisBilgileriGetir(doktor);
            lblDoktor.Text = "Doktor : " + r.doktorAd(doktor);
            string tesis = t.TesisKodu.ToString(), tc = t.doktorTc.ToString();
            RaporKaydet.SaglikTesisiRaporIslemleriServiceWse servis = r.raporServis(Settings.Default.imza_WebReference_SaglikTesisiRaporIslemleriService, t.doktorkullanici, t.doktorsifre);
            RaporKaydet.sonucDVO c;
            switch (islem)
            {
                case "R":
                    {
                        // The takip number returned on success is stored locally and also written
                        // into txtTakipNo, so a following RD or RO can use it without retyping.
                        r.EraporAckUpdate(raporId, "", program);
                        RaporKaydet.imzaliEraporGirisCevapDVO g = servis.imzaliEraporGiris(RaporIstek(t, r.raporDoldur("", "", raporId, doktor)));
                        if (g.sonucKodu != "0000") return Form1.MedulaMesaji(g.sonucKodu, g.sonucMesaji);
                        r.EraporDurumUpdate(raporId, g.eraporDVO.raporTakipNo, program);
                        return "Rapor Takip No : " + (txtTakipNo.Text = g.eraporDVO.raporTakipNo);
                    }
                case "RD":
                    c = servis.imzaliEraporSil(RaporIstek(t, r.RaporSilBilgisi(tesis, tc, no)));
                    if (c.sonucKodu != "0000") return Form1.MedulaMesaji(c.sonucKodu, c.sonucMesaji);
                    // An empty takip number is written locally once the service has confirmed the
                    // deletion.
                    r.EraporDurumUpdate(raporId, "", program);
                    return no + " takip numaralı e-rapor silindi";
                case "RDM":
                    {
                        // Uses the separate medical-material service and its own request type. The
                        // result is returned whatever its code, with no local update.
                        MRaporKaydet.sonucDVO m = r.MraporServis(Settings.Default.imza_WebReference_TibbiMalzemeERaporIslemleriService, t.doktorkullanici, t.doktorsifre)
                            .imzaliEraporSil(new MRaporKaydet.imzaliIstekDVO { tesisKodu = t.TesisKodu, doktorTcKimlikNo = t.doktorTc, imzaliBilgi = Form1.Imzala(r.MRaporSilBilgisi(tesis, tc, no), t.pin).imza });
                        return Form1.MedulaMesaji(m.sonucKodu, m.sonucMesaji);
                    }
                case "RO":
                case "ROI":
                    {
                        // RO and ROI share one XML builder and differ only in "Onay"/"OnayIptal"
                        // and the service method. The local state becomes "1" for approve and "0"
                        // for cancel, and only after success.
                        RaporKaydet.imzaliIstekDVO istek = RaporIstek(t, r.RaporOnay(tesis, tc, no, islem == "RO" ? "Onay" : "OnayIptal"));
                        c = islem == "RO" ? servis.imzaliEraporOnay(istek) : servis.imzaliEraporOnayRed(istek);
                        if (c.sonucKodu == "0000") r.EraporOnayDurumUpdateHekim(raporId, islem == "RO" ? "1" : "0", doktor, program);
                        return Form1.MedulaMesaji(c.sonucKodu, c.sonucMesaji);
                    }
                case "RBO":
                case "RBOI":
                    {
                        RaporKaydet.imzaliIstekDVO istek = RaporIstek(t, r.RaporBasHekimOnay(tesis, tc, no, islem == "RBO" ? "Onay" : "OnayIptal"));
                        c = islem == "RBO" ? servis.imzaliEraporBashekimOnay(istek) : servis.imzaliEraporBashekimOnayRed(istek);
                        if (c.sonucKodu == "0000") r.EraporOnayDurumUpdate(raporId, islem == "RBO" ? "1" : "0", program);
                        return Form1.MedulaMesaji(c.sonucKodu, c.sonucMesaji);
                    }
                case "RICD":
                    // Extra lines are positional: RICD reads 3, RTE 5 and REM 8, and any missing
                    // line is sent as an empty string.
                    c = servis.imzaliEraporTaniEkle(RaporIstek(t, r.RaporTaniEkleBilgisi(tesis, tc, no, Ek(ek, 0), Ek(ek, 1), Ek(ek, 2))));
                    return Form1.MedulaMesaji(c.sonucKodu, c.sonucMesaji);
                case "RTE":
                    c = servis.imzaliEraporTeshisEkle(RaporIstek(t, r.RaporTeshisEkleBilgisi(tesis, tc, no, Ek(ek, 0), Ek(ek, 1), Ek(ek, 2), Ek(ek, 3), Ek(ek, 4))));
                    return Form1.MedulaMesaji(c.sonucKodu, c.sonucMesaji);
                case "REM":
                    c = servis.imzaliEraporEtkinMaddeEkle(RaporIstek(t, r.RaporEtkenMaddeEkleBilgisi(tesis, tc, no, Ek(ek, 0), Ek(ek, 1), Ek(ek, 2), Ek(ek, 3), Ek(ek, 4), Ek(ek, 5), Ek(ek, 6), Ek(ek, 7))));
                    return Form1.MedulaMesaji(c.sonucKodu, c.sonucMesaji);
                case "RACK":
                    // All extra lines are joined with single spaces into one description.
                    c = servis.imzaliEraporAciklamaEkle(RaporIstek(t, r.RaporAciklamaEkleBilgisi(tesis, tc, no, string.Join(" ", ek))));
                    return Form1.MedulaMesaji(c.sonucKodu, c.sonucMesaji);
                case "ES":
                    {
                        // Queries the prescription service with a recete object for the same
                        // period, using the takip number from the form.
                        ReceteKaydet.imzaliEreceteSorguCevapDVO s = new recete(txtDonem.Text.Trim())
                            .receteServis(Settings.Default.imza_WebReference_SaglikTesisiReceteIslemleriService, t.doktorkullanici, t.doktorsifre)
                            .imzaliEreceteSorgula(new ReceteKaydet.imzaliIstekDVO { tesisKodu = t.TesisKodu, doktorTcKimlikNo = t.doktorTc, imzaliBilgi = Form1.Imzala(r.ReceteSorgulaBilgisi(tesis, tc, no), t.pin).imza });
                        if (s.sonucKodu != "0000") return Form1.MedulaMesaji(s.sonucKodu, s.sonucMesaji);
                        return "E-Reçete No : " + s.ereceteDVO.ereceteNo + "\r\nHasta Tc : " + s.ereceteDVO.tcKimlikNo + "\r\nTakip No : " + s.ereceteDVO.takipNo + "\r\nReçete Tarihi : " + s.ereceteDVO.receteTarihi;
                    }
                default:
                    return "Bilinmeyen işlem : " + islem;
            }
        }

        private static string Ek(string[] ek, int i)
        {
            // Returns line i trimmed, or "" when the index is past the end. For example, with 2
            // lines, i=2 gives "".
            return i < ek.Length ? ek[i].Trim() : "";
        }

        private static RaporKaydet.imzaliIstekDVO RaporIstek(TesisBilgileri t, string xml)
        {
            // Wraps the signed bytes of the XML with the facility code and doctor identity number
            // into the request shape that every RaporKaydet call takes.
            return new RaporKaydet.imzaliIstekDVO { tesisKodu = t.TesisKodu, doktorTcKimlikNo = t.doktorTc, imzaliBilgi = Form1.Imzala(xml, t.pin).imza };
        }
    }
}
