using System;
using DevExpress.Xpo;
using DorraTix.ElectronicDocumentLibrary;

namespace ElectronicDocumentServer.DataAcceslayer
{
    /// <summary>
    /// Persists to CERTIFICADOSELLO. The validity period is split into separate date and time
    /// columns.
    /// </summary>
    [Persistent("CERTIFICADOSELLO")]
    public class CertificadoSelloBo : ElectronicDocumentServer.DataAcceslayer.BussinesObjectBase
    {
        /// <summary>
        /// Creada 04/05/2012. Numero de serie del Certificado
        /// </summary>
        [Persistent("NUMEROSERIE")]
        [Size(20)]
        #region NumeroSerie
        public string NumeroSerie
        {
            // The serial number column holds at most 20 characters.
            get { return GetPropertyValue(() => NumeroSerie); }
            set { SetPropertyValue(() => NumeroSerie, value); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. RFC del Emisor
        /// </summary>
        [Persistent("RFC")]
        [Size(FieldLength.RfcLength)]
        #region Rfc
        public string Rfc
        {
            // The column is limited to FieldLength.RfcLength, which is 13 characters.
            get { return GetPropertyValue(() => Rfc); }
            set { SetPropertyValue(() => Rfc, value); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Fecha inicial de vigencia del Certificado
        /// </summary>
        [Persistent("FECHAINICIAL")]
        #region FechaInicial
        public DateTime FechaInicial
        {
            get { return GetPropertyValue(() => FechaInicial); }
            set { SetPropertyValue(() => FechaInicial, value); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Hora inicial de vigencia del Certificado
        /// </summary>
        [Persistent("HORAINICIAL")]
        #region HoraInicial
        public DateTime HoraInicial
        {
            get { return GetPropertyValue(() => HoraInicial); }
            set { SetPropertyValue(() => HoraInicial, value); }
        }

        #endregion

        /// <summary>
        /// Creada 04/06/2012. Fecha final de vigencia del Certificado
        /// </summary>
        [Persistent("FECHAFINAL")]
        #region FechaFinal
        public DateTime FechaFinal
        {
            get { return GetPropertyValue(() => FechaFinal); }
            set { SetPropertyValue(() => FechaFinal, value); }
        }

        #endregion

        /// <summary>
        /// Creada 04/06/2012. Hora final de vigencia del Certificado
        /// </summary>
        [Persistent("HORAFINAL")]
        #region HoraFinal
        public DateTime HoraFinal
        {
            get { return GetPropertyValue(() => HoraFinal); }
            set { SetPropertyValue(() => HoraFinal, value); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Status en el que se encuentra el Certificado
        /// </summary>
        [Persistent("STATUS")]
        [ValueConverter(typeof(EnumByteConverter))]
        #region Status
        public StatusCertificadoSello Status
        {
            // Stored as a byte through EnumByteConverter, so StatusCertificadoSello values must
            // stay within 0..255.
            get { return GetPropertyValue(() => Status); }
            set { SetPropertyValue(() => Status, value); }
        }

        /// <summary>
        /// Carga el certificado a partir de un fichero
        /// </summary>
        public static void LoadFromFile(string filePath)
        {
            // Touches no session or row of this entity. The outcome depends only on
            // UploadCertificate.
            using (var svc = new CertificadoManager())
            {
                // The nested usings dispose file before svc.
                using (var file = new GenericPath())
                {
                    file.Path = filePath;

                    string received;
                    // received carries the service's message and becomes the exception text on
                    // failure.
                    var result = svc.UploadCertificate(file.File, out received);

                    // Any result other than Ok throws, so a normal return means the upload
                    // reported Ok.
                    if (result != StatusWebService.Ok)
                        throw new CertificateException(received);
                }
            }
        }

        #endregion

        public CertificadoSelloBo(Session session)
            : base(session)
        {
        }

        public CertificadoSelloBo()
        {
        }
    }
}
