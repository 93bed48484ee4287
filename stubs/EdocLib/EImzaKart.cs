// Stand-in for the e-signature card library (EdocLib), a device that cannot be had here. The "card" is a PKCS#12
// file (the start script makes it for the sample doctor); the PIN opens it, a wrong PIN fails as a card would, and
// signing gives a CMS/PKCS#7 SignedData with the signed bytes attached.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;

namespace EdocLib
{
    public class EImzaKart
    {
        public static string KartDosyasi = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".edoc", "kart.p12");

        private readonly X509Certificate2 sertifika;

        public EImzaKart(string pin)
        {
            if (!File.Exists(KartDosyasi))
            {
                throw new EImzaHatasi("E-imza kartı takılı değil");
            }
            try
            {
                sertifika = new X509Certificate2(File.ReadAllBytes(KartDosyasi), pin, X509KeyStorageFlags.Exportable);
            }
            catch (CryptographicException)
            {
                throw new EImzaHatasi("E-imza kartının PIN kodu hatalı");
            }
        }

        public byte[] Imzala(byte[] veri)
        {
            SignedCms cms = new SignedCms(new ContentInfo(veri), false);
            CmsSigner imzaci = new CmsSigner(sertifika);
            imzaci.IncludeOption = X509IncludeOption.EndCertOnly;
            imzaci.DigestAlgorithm = new Oid("2.16.840.1.101.3.4.2.1");
            cms.ComputeSignature(imzaci);
            return cms.Encode();
        }
    }

    public class EImzaHatasi : Exception
    {
        public EImzaHatasi(string mesaj) : base(mesaj)
        {
        }
    }
}
