using DevExpress.Xpo;


namespace ElectronicDocumentServer.DataAcceslayer
{
    /// <summary>
    /// objeto cretificado para la configuracion de los csd
    /// </summary>
    [Persistent("CERTIFICADO")]
    public class CertificadoBo : BussinesObjectBase
    {
        /// <summary>
        /// numero de serie del certificado 
        /// </summary>
        [Size(20)]
        [Persistent("NUMERO")]
        public string Numero { get; set; }

        /// <summary>
        /// Identificador externo del certificado
        /// </summary>
        [Persistent("IDEXTERNO")]
        [Size(20)]
        public string IdExterno { get; set; }

        /// <summary>
        /// Binds the certificate to the given session; use it when loading or saving certificate
        /// rows through an explicit data session.
        /// </summary>
        public CertificadoBo(Session session) : base(session)
        {
        }

        public CertificadoBo()
        {
        }
    }
}
