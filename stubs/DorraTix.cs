// Stand-in for the maker's DorraTix libraries (DorraTix.Shared, DorraTix.ElectronicDocumentLibrary), which cannot be had:
// the members that the library calls. CertificadoManager stands in for the certificate web service.
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace DorraTix.Shared
{
    /// <summary>Hash calculator; the library only constructs it.</summary>
    public class Hash { }
}

namespace DorraTix.ElectronicDocumentLibrary
{
    public enum StatusWebService { Ok, Error }

    public class CertificateException : Exception
    {
        public CertificateException(string message) : base(message) { }
    }

    /// <summary>A file named by its path.</summary>
    public sealed class GenericPath : IDisposable
    {
        public string Path { get; set; }

        public byte[] File
        {
            get { return System.IO.File.ReadAllBytes(Path); }
        }

        public void Dispose() { }
    }

    /// <summary>Stand-in for the certificate web service: accepts the bytes of an X.509 certificate.</summary>
    public sealed class CertificadoManager : IDisposable
    {
        /// <summary>Ok with the certificate's serial number in <paramref name="received"/>, else Error with the reason.</summary>
        public StatusWebService UploadCertificate(byte[] certificate, out string received)
        {
            try
            {
                using (X509Certificate2 parsed = X509CertificateLoader.LoadCertificate(certificate))
                    received = parsed.SerialNumber;
                return StatusWebService.Ok;
            }
            catch (CryptographicException e)
            {
                received = e.Message;
                return StatusWebService.Error;
            }
        }

        public void Dispose() { }
    }
}

namespace DorraTix.ElectronicDocumentLibrary.BarCode
{
    public enum ImageFormat { Jpg, Png }
}
