// Stand-in for Microsoft Web Services Enhancements 3.0 (Microsoft.Web.Services3), which no package registry serves.
// Only the members that imza calls: a SOAP client protocol whose RequestSoapContext.Security (a UsernameToken, a
// Timestamp and the mustUnderstand flag) is written as a WS-Security header into every SOAP request it sends.
using System;
using System.IO;
using System.Net;
using System.Web.Services.Protocols;

namespace Microsoft.Web.Services3
{
    public class WebServicesClientProtocol : SoapHttpClientProtocol
    {
        private readonly SoapContext requestSoapContext = new SoapContext();

        public SoapContext RequestSoapContext
        {
            get { return requestSoapContext; }
        }

        protected override WebRequest GetWebRequest(Uri uri)
        {
            return new GuvenlikliIstek(base.GetWebRequest(uri), requestSoapContext.Security);
        }

        // Holds the SOAP message that the protocol writes, and sends it with the security header on GetResponse.
        private class GuvenlikliIstek : WebRequest
        {
            private readonly WebRequest istek;
            private readonly Security.Security guvenlik;
            private readonly MemoryStream mesaj = new MemoryStream();

            public GuvenlikliIstek(WebRequest istek, Security.Security guvenlik)
            {
                this.istek = istek;
                this.guvenlik = guvenlik;
            }

            public override string Method { get { return istek.Method; } set { istek.Method = value; } }
            public override WebHeaderCollection Headers { get { return istek.Headers; } set { istek.Headers = value; } }
            public override string ContentType { get { return istek.ContentType; } set { istek.ContentType = value; } }
            public override Uri RequestUri { get { return istek.RequestUri; } }
            public override int Timeout { get { return istek.Timeout; } set { istek.Timeout = value; } }
            public override ICredentials Credentials { get { return istek.Credentials; } set { istek.Credentials = value; } }
            public override bool PreAuthenticate { get { return istek.PreAuthenticate; } set { istek.PreAuthenticate = value; } }
            public override IWebProxy Proxy { get { return istek.Proxy; } set { istek.Proxy = value; } }

            public override Stream GetRequestStream()
            {
                return mesaj;
            }

            public override WebResponse GetResponse()
            {
                byte[] govde = guvenlik.BaslikEkle(mesaj.ToArray());
                istek.ContentLength = govde.Length;
                using (Stream s = istek.GetRequestStream())
                {
                    s.Write(govde, 0, govde.Length);
                }
                return istek.GetResponse();
            }

            public override void Abort()
            {
                istek.Abort();
            }
        }
    }

    public class SoapContext
    {
        private readonly Security.Security security = new Security.Security();

        public Security.Security Security
        {
            get { return security; }
        }
    }
}
