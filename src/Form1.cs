/*
 * Windows form that runs e-prescription operations against remote services and shows the outcome
 * in txtSonuc. Fields are filled either by hand or from command-line arguments; in the latter case
 * the operation runs as soon as the form appears. Islem loads facility and doctor data through
 * recete and builds the request data. It usually serializes that data to XML, signs it with a card
 * using the doctor's PIN, and calls the matching service. On a "0000" result it writes the
 * returned number back to the local record. Every outcome, including exceptions, ends up as text
 * in the result box.
 */
using System;
using System.Linq;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using EdocLib;
using WindowsApplication1.Properties;

namespace WindowsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Set only by the constructor when arguments are present; Form1_Shown uses it to start the
        /// operation without a button click.
        /// </summary>
        private bool komutSatiri;

        public Form1()
        {
            InitializeComponent();
            // imza.exe <işlem> <dönem> <doktorKodu> <dosyaNo> <gelisNo> <id> [ereceteNo] [ek…]
            string[] arg = Environment.GetCommandLineArgs();
            // arg[0] is the program path, so any further argument switches to command-line mode.
            if (arg.Length > 1)
            {
                komutSatiri = true;
                TextBox[] alanlar = { txtDonem, txtDoktor, txtDosyaNo, txtGelisNo, txtId, txtEreceteNo };
                cmbIslem.Text = arg[1];
                // Fills fields positionally, arg[2] into txtDonem through arg[7] into
                // txtEreceteNo. The i + 2 < arg.Length guard stops early; with arg.Length 5 only
                // txtDonem, txtDoktor and txtDosyaNo are set and the rest keep their text.
                for (int i = 0; i < alanlar.Length && i + 2 < arg.Length; i++)
                {
                    alanlar[i].Text = arg[i + 2];
                }
                // Each argument from arg[8] on becomes one line of txtEk, which the "O" case reads
                // as its note and approval type.
                if (arg.Length > 8)
                {
                    txtEk.Lines = arg.Skip(8).ToArray();
                }
            }
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            // Runs from Shown, after the form is displayed, so the placeholder and result are
            // visible in command-line mode.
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
            // Refresh paints the placeholder at once, because Islem runs synchronously on the UI
            // thread and would otherwise block the repaint until it returns.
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
            // Combo box text that is not one of its items is rejected before any database, card or
            // service work.
            if (!cmbIslem.Items.Contains(islem)) return "Bilinmeyen işlem : " + islem;
            string doktor = txtDoktor.Text.Trim(), id = txtId.Text.Trim(), no = txtEreceteNo.Text.Trim();
            string dosyaNo = txtDosyaNo.Text.Trim(), gelisNo = txtGelisNo.Text.Trim();
            // Everything below depends on t: its facility code, doctor TC, service credentials and
            // PIN are used by every branch.
            recete r = new recete(txtDonem.Text.Trim());
            TesisBilgileri t = r.TesisBilgileriGetir(doktor);
            lblDoktor.Text = "Doktor : " + r.doktorAd(doktor);
            lblHasta.Text = "Hasta : " + r.HastaAdTc(dosyaNo);
            string tesis = t.TesisKodu.ToString(), tc = t.doktorTc.ToString();
            string[] ek = txtEk.Lines;
            // Her iş yalnız kendi servisini kurar.
            ReceteKaydet.SaglikTesisiReceteIslemleriServiceWse servis() => r.receteServis(Settings.Default.imza_WebReference_SaglikTesisiReceteIslemleriService, t.doktorkullanici, t.doktorsifre);
            // Each factory takes its URL from application settings and the doctor's service user
            // name and password from t.
            MReceteKaydet.TibbiMalzemeEReceteIslemleriServiceWse mservis() => r.MreceteServis(Settings.Default.imza_WebReference_TibbiMalzemeEReceteIslemleriService, t.doktorkullanici, t.doktorsifre);
            OptikReceteKaydet.OptikSaglikTesisiReceteIslemleriServiceWse oservis() => r.receteServisOptik(Settings.Default.imza_WebReference_OptikSaglikTesisiReceteIslemleriService, t.doktorkullanici, t.doktorsifre);
            switch (islem)
            {
                case "I":
                    {
                        // The filled data is serialized, signed through ReceteIstek and sent. Only
                        // on "0000" is the returned number stored against id; the assignment
                        // inside the return also copies it into txtEreceteNo.
                        ReceteKaydet.imzaliEreceteGirisCevapDVO c = servis().imzaliEreceteGiris(ReceteIstek(t, Serilestir(r.receteDoldur(dosyaNo, gelisNo, id, doktor))));
                        if (c.sonucKodu != "0000") return MedulaMesaji(c.sonucKodu, c.sonucMesaji);
                        r.EreceteDurumUpdate(id, c.ereceteDVO.ereceteNo);
                        return "E-Reçete No : " + (txtEreceteNo.Text = c.ereceteDVO.ereceteNo);
                    }
                case "IM":
                    {
                        // Same flow as "I" but for the medical-supply service, whose request type
                        // differs, so it is built inline.
                        MReceteKaydet.imzaliEreceteGirisCevapDVO c = mservis().imzaliEreceteGiris(new MReceteKaydet.imzaliIstekDVO { tesisKodu = t.TesisKodu, doktorTcKimlikNo = t.doktorTc, imzaliBilgi = Imzala(Serilestir(r.MreceteDoldur(dosyaNo, gelisNo, id, doktor)), t.pin).imza });
                        if (c.sonucKodu != "0000") return MedulaMesaji(c.sonucKodu, c.sonucMesaji);
                        r.EreceteMalzeneDurumUpdate(id, c.ereceteDVO.ereceteNo);
                        return "E-Reçete No : " + (txtEreceteNo.Text = c.ereceteDVO.ereceteNo);
                    }
                case "IO":
                    {
                        // Same flow again for the optical service, using its own request type and
                        // its own status update.
                        OptikReceteKaydet.imzaliEreceteGirisCevapDVO c = oservis().imzaliEreceteGiris(new OptikReceteKaydet.imzaliEreceteGirisIstekDVO { tesisKodu = t.TesisKodu, doktorTcKimlikNo = t.doktorTc, imzaliBilgi = Imzala(Serilestir(r.receteDoldurOptik(dosyaNo, gelisNo, id, doktor)), t.pin).imza });
                        if (c.sonucKodu != "0000") return MedulaMesaji(c.sonucKodu, c.sonucMesaji);
                        r.EreceteOptikDurumUpdate(id, c.ereceteDVO.ereceteNo);
                        return "E-Reçete No : " + (txtEreceteNo.Text = c.ereceteDVO.ereceteNo);
                    }
                case "D":
                    {
                        // ReceteSilBilgisi already returns a string, so it is signed without
                        // Serilestir; on success, passing "" clears the stored number for id.
                        ReceteKaydet.sonucDVO c = servis().imzaliEreceteSil(ReceteIstek(t, r.ReceteSilBilgisi(tesis, tc, no)));
                        if (c.sonucKodu != "0000") return MedulaMesaji(c.sonucKodu, c.sonucMesaji);
                        r.EreceteDurumUpdate(id, "");
                        return no + " numaralı e-reçete silindi";
                    }
                case "DM":
                    {
                        // Signs the same deletion data as "D" but sends it through the supply
                        // service.
                        MReceteKaydet.sonucDVO c = mservis().imzaliEreceteSil(new MReceteKaydet.imzaliIstekDVO { tesisKodu = t.TesisKodu, doktorTcKimlikNo = t.doktorTc, imzaliBilgi = Imzala(r.ReceteSilBilgisi(tesis, tc, no), t.pin).imza });
                        if (c.sonucKodu != "0000") return MedulaMesaji(c.sonucKodu, c.sonucMesaji);
                        r.EreceteMalzeneDurumUpdate(id, "");
                        return no + " numaralı e-reçete silindi";
                    }
                case "DO":
                    {
                        // The optical deletion sends the prescription number without a signature.
                        OptikReceteKaydet.sonucDVO c = oservis().ereceteSil(new OptikReceteKaydet.ereceteSilDVO { tesisKodu = t.TesisKodu, doktorTcKimlikNo = t.doktorTc, ereceteNo = no });
                        if (c.sonucKodu != "0000") return MedulaMesaji(c.sonucKodu, c.sonucMesaji);
                        r.EreceteOptikDurumUpdate(id, "");
                        return no + " numaralı e-reçete silindi";
                    }
                case "O":
                    {
                        // ek[0] is the note and ek[1] the type, which is "Onay" when missing or
                        // blank. For lines "x" and "OnayIptal" the cancel call is chosen below.
                        string tip = ek.Length > 1 && ek[1].Trim() != "" ? ek[1].Trim() : "Onay";
                        ReceteKaydet.imzaliIstekDVO istek = ReceteIstek(t, r.ReceteOnay(tesis, tc, no, ek.Length > 0 ? ek[0].Trim() : "", tip));
                        ReceteKaydet.sonucDVO c = tip == "OnayIptal" ? servis().imzaliEreceteOnayIptal(istek) : servis().imzaliEreceteOnay(istek);
                        // Returns the message whatever the result code, and updates no local
                        // record.
                        return MedulaMesaji(c.sonucKodu, c.sonucMesaji);
                    }
                case "EICD":
                    {
                        StringBuilder sonuc = new StringBuilder();
                        ReceteKaydet.SaglikTesisiReceteIslemleriServiceWse s = servis();
                        // Sends one signed request per diagnosis of the record over a single
                        // service instance. A failing code does not stop the loop; each code gets
                        // its own result line, and an empty list returns "".
                        foreach (ImzaliereceteBilgisi.ereceteTaniDVO tani in r.receteTanilar(id))
                        {
                            ReceteKaydet.sonucDVO c = s.imzaliEreceteTaniEkle(ReceteIstek(t, r.ReceteTaniEkleBilgisi(tesis, tc, no, tani.taniKodu)));
                            sonuc.AppendLine(tani.taniKodu + " : " + MedulaMesaji(c.sonucKodu, c.sonucMesaji));
                        }
                        return sonuc.ToString();
                    }
                case "EACK":
                    {
                        StringBuilder sonuc = new StringBuilder();
                        ReceteKaydet.SaglikTesisiReceteIslemleriServiceWse s = servis();
                        // Same per-item loop for descriptions; each one's type is sent as a string
                        // alongside its text.
                        foreach (ImzaliereceteBilgisi.ereceteAciklamaDVO ack in r.receteAciklamalar(id))
                        {
                            ReceteKaydet.sonucDVO c = s.imzaliEreceteAciklamaEkle(ReceteIstek(t, r.ReceteAciklamaEkleBilgisi(tesis, tc, no, ack.aciklama, ack.aciklamaTuru.ToString())));
                            sonuc.AppendLine(ack.aciklama + " : " + MedulaMesaji(c.sonucKodu, c.sonucMesaji));
                        }
                        return sonuc.ToString();
                    }
                case "EIACK":
                    {
                        // The returned array must have at least three elements, which are passed
                        // reordered as d[1], d[2], d[0]. Fewer elements throw, and IslemYap
                        // reports that as a "Hata" message.
                        string[] d = r.ReceteIlacAciklamaEkleBilgisiId(id);
                        ReceteKaydet.sonucDVO c = servis().imzaliEreceteIlacAciklamaEkle(ReceteIstek(t, r.ReceteIlacAciklamaEkleBilgisi(tesis, tc, no, d[1], d[2], d[0])));
                        return MedulaMesaji(c.sonucKodu, c.sonucMesaji);
                    }
                default:
                    return "Bilinmeyen işlem : " + islem;
            }
        }

        private static ReceteKaydet.imzaliIstekDVO ReceteIstek(TesisBilgileri t, string xml)
        {
            // Wraps signed XML with the facility code and doctor TC; imzaliBilgi carries the
            // signature bytes.
            return new ReceteKaydet.imzaliIstekDVO { tesisKodu = t.TesisKodu, doktorTcKimlikNo = t.doktorTc, imzaliBilgi = Imzala(xml, t.pin).imza };
        }

        internal static string MedulaMesaji(string sonucKodu, string sonucMesaji)
        {
            // For "1234" and "x" this gives "Medula : 1234 x"; on success only the service message
            // is returned.
            return sonucKodu == "0000" ? sonucMesaji : "Medula : " + sonucKodu + " " + sonucMesaji;
        }

        internal static string Serilestir(object bilgi)
        {
            MemoryStream ms = new MemoryStream();
            // BOM-less UTF-8 keeps a byte-order mark out of the returned string and makes the
            // written declaration name utf-8, so Imzala signs this output as UTF-8.
            using (XmlWriter w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                // The writer is disposed before the stream is read, so everything it buffered is
                // flushed into ms.
                new XmlSerializer(bilgi.GetType()).Serialize(w, bilgi);
            }
            return Encoding.UTF8.GetString(ms.ToArray());
        }

        // XML'in baytları, bildirimi hangi kodlamayı söylüyorsa onunla (windows-1254 ya da UTF-8) imzalanır.
        internal static ImzaliereceteBilgisi.ereceteImza Imzala(string xml, string pin)
        {
            Encoding kodlama = xml.StartsWith("<?xml") && xml.Substring(0, xml.IndexOf("?>")).Contains("windows-1254") ? Encoding.GetEncoding(1254) : new UTF8Encoding(false);
            ImzaliereceteBilgisi.ereceteImza imza = new ImzaliereceteBilgisi.ereceteImza();
            // The card is opened with the PIN and signs the encoded bytes; callers send the result
            // as imzaliBilgi.
            imza.imza = new EImzaKart(pin).Imzala(kodlama.GetBytes(xml));
            return imza;
        }
    }
}
