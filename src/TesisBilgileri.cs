/*
 * Per-doctor facility data: facility code and TC go into each request, the user name and password
 * open services, and the PIN signs.
 */
namespace WindowsApplication1
{
    using System.Xml.Serialization;

    public class TesisBilgileri
    {
        public int TesisKodu { get; set; }
        public string medulakullanici { get; set; }
        public string doktorkullanici { get; set; }
        public string doktorsifre { get; set; }
        public long doktorTc { get; set; }
        public string pin { get; set; }
    }
}
