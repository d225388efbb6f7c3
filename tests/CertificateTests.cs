using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using DevExpress.Xpo;
using DorraTix.ElectronicDocumentLibrary;
using Xunit;

namespace ElectronicDocumentServer.DataAcceslayer.Tests
{
    public class CertificateTests : DatabaseTest
    {
        [Fact]
        public void SealCertificateIsFoundBySerialWithItsDatesAndStatus()
        {
            DateTime inicio = new DateTime(2024, 1, 2, 10, 30, 0);
            DateTime fin = new DateTime(2028, 1, 2, 18, 45, 0);
            using (UnitOfWork uow = new UnitOfWork())
            {
                new CertificadoBo(uow) { Numero = "00001", IdExterno = "EXT-1" };
                new CertificadoSelloBo(uow) { NumeroSerie = "30001000000400002434", Rfc = "EMI010101AAA", FechaInicial = inicio.Date, HoraInicial = inicio, FechaFinal = fin.Date, HoraFinal = fin, Status = (StatusCertificadoSello)1 };
                new CertificadoSelloBo(uow) { NumeroSerie = "30001000000400002435", Status = (StatusCertificadoSello)2 };
                uow.CommitChanges();
            }
            // A fresh session holds no objects yet, so every read below comes from the database
            // rather than from the objects just committed.
            Session session = new Session();
            Assert.Equal("EXT-1", new XPCollection<CertificadoBo>(session).Single().IdExterno);
            CertificadoSelloLite lite = CertificadoSelloLite.Get("30001000000400002434", session);
            Assert.Equal(inicio.Date, lite.FechaInicial);
            // HoraInicial was set from a full date and time, but the lite read is asserted to give
            // back only its time of day.
            Assert.Equal(inicio.TimeOfDay, lite.HoraInicial);
            Assert.Equal(fin.Date, lite.FechaFinal);
            Assert.Equal(fin.TimeOfDay, lite.HoraFinal);
            Assert.Equal((StatusCertificadoSello)1, lite.Status);
            Assert.Null(CertificadoSelloLite.Get("0", session));
            // In the catalogue Status is compared as a plain number, 2, rather than as the
            // StatusCertificadoSello value it was saved with.
            CertificadoSelloCatalogo catalogo = new XPCollection<CertificadoSelloCatalogo>(session).Single(c => c.Status == 2);
            Assert.Equal("30001000000400002435", catalogo.NumeroSerie);
            // Unlike the lite read, the catalogue is asserted to keep the full date and time in
            // HoraFinal.
            Assert.Equal(fin, new XPCollection<CertificadoSelloCatalogo>(session).Single(c => c.Status == 1).HoraFinal);
        }

        [Fact]
        public void LoadFromFileAcceptsACertificateAndRefusesAnythingElse()
        {
            // GetTempFileName creates an empty file; the finally block deletes it even when an
            // assertion fails.
            string file = Path.GetTempFileName();
            try
            {
                using (RSA key = RSA.Create(2048))
                {
                    CertificateRequest request = new CertificateRequest("CN=Emisor", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                    // X509ContentType.Cert exports the certificate alone, without its private key.
                    using (X509Certificate2 certificate = request.CreateSelfSigned(DateTimeOffset.Now, DateTimeOffset.Now.AddYears(1)))
                        File.WriteAllBytes(file, certificate.Export(X509ContentType.Cert));
                }
                // No assertion follows: the step passes as long as loading the exported
                // certificate does not throw.
                CertificadoSelloBo.LoadFromFile(file);

                File.WriteAllText(file, "no es un certificado");
                // Text that is not a certificate must fail with CertificateException and a
                // non-empty message.
                CertificateException refused = Assert.Throws<CertificateException>(() => CertificadoSelloBo.LoadFromFile(file));
                Assert.False(string.IsNullOrEmpty(refused.Message));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
