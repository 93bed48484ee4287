// Stand-in for WSE 3.0's WS-Security header (see WebServicesClientProtocol.cs): writes wsse:Security with a
// wsu:Timestamp (Created, and Expires after TtlInSeconds) and the tokens into the SOAP envelope's header.
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Text;
using System.Xml;
using Microsoft.Web.Services3.Security.Tokens;

namespace Microsoft.Web.Services3.Security
{
    public class Security
    {
        public const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        public const string WsseNs = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        public const string WsuNs = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";

        private readonly Timestamp timestamp = new Timestamp();
        private readonly SecurityTokenCollection tokens = new SecurityTokenCollection();
        private bool mustUnderstand = true;

        public Timestamp Timestamp { get { return timestamp; } }
        public SecurityTokenCollection Tokens { get { return tokens; } }
        public bool MustUnderstand { get { return mustUnderstand; } set { mustUnderstand = value; } }

        internal byte[] BaslikEkle(byte[] zarf)
        {
            XmlDocument doc = new XmlDocument();
            doc.PreserveWhitespace = true;
            doc.Load(new MemoryStream(zarf));
            XmlElement envelope = doc.DocumentElement;
            XmlElement header = (XmlElement)envelope.SelectSingleNode("*[local-name()='Header']");
            if (header == null)
            {
                header = doc.CreateElement(envelope.Prefix, "Header", envelope.NamespaceURI);
                envelope.InsertBefore(header, envelope.FirstChild);
            }
            XmlElement security = doc.CreateElement("wsse", "Security", WsseNs);
            security.SetAttribute("mustUnderstand", envelope.NamespaceURI, mustUnderstand ? "1" : "0");
            security.AppendChild(timestamp.GetXml(doc));
            foreach (SecurityToken token in tokens)
            {
                security.AppendChild(token.GetXml(doc));
            }
            header.AppendChild(security);
            MemoryStream cikti = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(cikti, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                doc.Save(w);
            }
            return cikti.ToArray();
        }
    }

    public class Timestamp
    {
        private long ttlInSeconds = 300;

        public long TtlInSeconds { get { return ttlInSeconds; } set { ttlInSeconds = value; } }

        internal XmlElement GetXml(XmlDocument doc)
        {
            DateTime created = DateTime.UtcNow;
            XmlElement ts = doc.CreateElement("wsu", "Timestamp", Security.WsuNs);
            ts.AppendChild(doc.CreateElement("wsu", "Created", Security.WsuNs)).InnerText = Zaman(created);
            ts.AppendChild(doc.CreateElement("wsu", "Expires", Security.WsuNs)).InnerText = Zaman(created.AddSeconds(ttlInSeconds));
            return ts;
        }

        internal static string Zaman(DateTime t)
        {
            return t.ToString("yyyy-MM-dd'T'HH:mm:ss.fff'Z'", System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}

namespace Microsoft.Web.Services3.Security.Tokens
{
    public enum PasswordOption
    {
        /// <summary>
        /// Only SendPlainText exists here. WSE 3.0's PasswordOption also has SendNone and
        /// SendHashed.
        /// </summary>
        SendPlainText
    }

    public abstract class SecurityToken
    {
        internal abstract XmlElement GetXml(XmlDocument doc);
    }

    public class SecurityTokenCollection : Collection<SecurityToken>
    {
    }

    public class UsernameToken : SecurityToken
    {
        private const string PasswordText = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordText";
        private readonly string username;
        private readonly string password;

        /// <summary>
        /// In this stub the passwordOption argument is ignored, so the password always goes out as
        /// PasswordText. In WSE 3.0, SendHashed sends a password digest instead, and SendNone
        /// leaves the password out.
        /// </summary>
        public UsernameToken(string username, string password, PasswordOption passwordOption)
        {
            this.username = username;
            this.password = password;
        }

        internal override XmlElement GetXml(XmlDocument doc)
        {
            XmlElement token = doc.CreateElement("wsse", "UsernameToken", Security.WsseNs);
            token.AppendChild(doc.CreateElement("wsse", "Username", Security.WsseNs)).InnerText = username;
            XmlElement pw = (XmlElement)token.AppendChild(doc.CreateElement("wsse", "Password", Security.WsseNs));
            pw.SetAttribute("Type", PasswordText);
            pw.InnerText = password;
            token.AppendChild(doc.CreateElement("wsu", "Created", Security.WsuNs)).InnerText = Timestamp.Zaman(DateTime.UtcNow);
            return token;
        }
    }
}
