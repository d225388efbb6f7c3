using System;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace ElectronicDocumentServer.DataAcceslayer
{
    /// <summary>
    /// Captura de registro de comprobantes fiscales
    /// </summary>
    [Persistent("CFDI")]
    public class CfdiBO : BussinesObjectBase
    {
        /// <summary>
        /// Fecha del documento
        /// </summary>
        [Persistent("FECHADOCUMENTO")]
        public DateTime FechaDocumento { get; set; }

        /// <summary>
        /// Hora del documento
        /// </summary>
        [Persistent("HORADOCUMENTO")]
        public DateTime HoraDocumento { get; set; }

        /// <summary>
        /// Fecha de timbrado
        /// </summary>
        [Persistent("FECHATIMBRADO")]
        public DateTime FechaTimbrado { get; set; }

        /// <summary>
        /// Hora de timbrado
        /// </summary>
        [Persistent("HORATIMBRADO")]
        public DateTime HoraTimbrado { get; set; }

        /// <summary>
        /// Fecha de cancelacion
        /// </summary>
        [Persistent("FECHACANCELACION")]
        public DateTime? FechaCancelacion { get; set; }

        /// <summary>
        /// Hora de cancelacion
        /// </summary>
        [Persistent("HORACANCELACION")]
        public DateTime? HoraCancelacion { get; set; }

        /// <summary>
        /// Serie del comprobante
        /// </summary>
        [Persistent("SERIE")]
        [Size(FieldLength.SerieLength)]
        public string Serie { get; set; }

        /// <summary>
        /// Folio del comprobante
        /// </summary>
        [Persistent("FOLIO")]
        public long? Folio { get; set; }

        /// <summary>
        /// Folio fiscal del comprobante
        /// </summary>
        [Size(36)]
        [Persistent("UUID")]
        public string Uuid { get; set; }

        /// <summary>
        /// Version del comprobante
        /// </summary>
        [Size(3)]
        [Persistent("VERSION")]
        public string Version { get; set; }

        /// <summary>
        /// Emisor del comprobante
        /// </summary>
        [Persistent("IDEMISOR")]
        public EmisorLite Emisor { get; set; }

        /// <summary>
        /// Receptor del comprobante
        /// </summary>
        [Persistent("IDRECEPTOR")]
        public ReceptorLite Receptor { get; set; }

        /// <summary>
        /// Moneda del comprobante
        /// </summary>
        [Persistent("IDMONEDA")]
        public MonedaLite Moneda { get; set; }

        /// <summary>
        /// Importe del documento
        /// </summary>
        [Persistent("IMPORTEDOCUMENTO")]
        public decimal ImporteDocumento { get; set; }

        /// <summary>
        /// Tipo de cambio
        /// </summary>
        [Persistent("TIPOCAMBIO")]
        public decimal TipoCambio { get; set; }

        /// <summary>
        /// Importe en pesos
        /// </summary>
        [PersistentAlias("importePesos")]
        public decimal ImportePesos { get { return ImporteDocumento * TipoCambio; } }

        /// <summary>
        /// Estado del comprobante
        /// </summary>
        [Persistent("STATUS")]
        [ValueConverter(typeof(StatusCfdiConverter))]
        public StatusCfdi Status { get; set; }

        /// <summary>
        /// Pac que timbro el comprobante
        /// </summary>
        [Persistent("IDPAC")]
        public PacLite Pac { get; set; }

        /// <summary>
        /// Contenido xml del comprobante
        /// </summary>
        [Delayed(true)]
        [Persistent("XML")]
        public byte[] Xml { get; set; }

        /// <summary>
        /// Nombre del archivo xml
        /// </summary>
        [Persistent("XMLFILENAME")]
        [Size(300)]
        public string XmlFilename { get; set; }

        /// <summary>
        /// Representacion impresa del comprobante
        /// </summary>
        [Delayed(true)]
        [Persistent("IMPRESION")]
        public byte[] Impresion { get; set; }

        /// <summary>
        /// Nombre del archivo de la representacion impresa
        /// </summary>
        [Size(300)]
        [Persistent("IMPRESIONFILENAME")]
        public string ImpresionFilename { get; set; }

        /// <summary>
        /// Tipo de representacion impresa
        /// </summary>
        [Persistent("TIPOIMPRESION")]
        [ValueConverter(typeof(PrintedRepresentationTypeConverter))]
        public PrintedRepresentationType TipoImpresion { get; set; }

        /// <summary>
        /// Codigo de barras bidimensional
        /// </summary>
        [Delayed(true)]
        [Persistent("CODIGOBARRASBIDIMENCIONAL")]
        public byte[] CodigoBarrasBidimencional { get; set; }

        /// <summary>
        /// Importe con letra
        /// </summary>
        [Size(300)]
        [Persistent("IMPORTELETRA")]
        [DisplayName("Importe con letra")]
        public string ImporteLetra { get; set; }

        /// <summary>
        /// Cadena original del pac
        /// </summary>
        [Persistent("CADENAORIGINALPAC")]
        [DisplayName("Cadena original - Pac")]
        [Size(300)]
        public string CadenaOriginalPac { get; set; }

        /// <summary>
        /// Tiempo de proceso
        /// </summary>
        [Persistent("TIEMPO")]
        public int Tiempo { get; set; }

        /// <summary>
        /// Dato de usuario 1
        /// </summary>
        [Persistent("USERDATA1")]
        [DisplayName("Dato 1")]
        [Size(20)]
        public string UserData1 { get; set; }

        /// <summary>
        /// Dato de usuario 2
        /// </summary>
        [DisplayName("Dato 2")]
        [Size(20)]
        [Persistent("USERDATA2")]
        public string UserData2 { get; set; }

        /// <summary>
        /// Estado del envio por correo electronico
        /// </summary>
        [ValueConverter(typeof(StatusElectronicMailConverter))]
        [Persistent("STATUSELECTRONICMAIL")]
        public StatusElectronicMail StatusElectronicMail { get; set; }

        /// <summary>
        /// Numero del certificado del emisor
        /// </summary>
        [Size(20)]
        [Persistent("NUMEROCERTIFICADOEMISOR")]
        public string NumeroCertificadoEmisor { get; set; }

        /// <summary>
        /// Numero del certificado del sat
        /// </summary>
        [Persistent("NUMEROCERTIFICADOSAT")]
        [Size(20)]
        public string NumeroCertificadoSat { get; set; }

        /// <summary>
        /// Sello del emisor
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        [Persistent("SELLOEMISOR")]
        public string SelloEmisor { get; set; }

        /// <summary>
        /// Sello del sat
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        [Persistent("SELLOSAT")]
        public string SelloSat { get; set; }

        /// <summary>
        /// Identificador de la transaccion
        /// </summary>
        [Persistent("IDTRANSACCION")]
        public long IdTransaccion { get; set; }

        /// <summary>
        /// Tipo de comprobante
        /// </summary>
        [Persistent("TIPO")]
        [ValueConverter(typeof(CfdiTypeConverter))]
        public CfdiType Tipo { get; set; }

        /// <summary>
        /// Motivo de cancelacion
        /// </summary>
        [Size(2)]
        [Persistent("MOTIVOCANCELACION")]
        public string MotivoCancelacion { get; set; }

        /// <summary>
        /// Folio fiscal que sustituye al comprobante
        /// </summary>
        [Persistent("FOLIOSUSTITUCION")]
        [Size(36)]
        public string FolioSustitucion { get; set; }

        /// <summary>
        /// Runs when a new object is created, not when an existing row is loaded. It fills defaults
        /// so the non-nullable date and hour columns are not left at DateTime.MinValue.
        /// </summary>
        public override void AfterConstruction()
        {
            // Base setup runs first; the assignments below then take precedence over anything it
            // sets.
            base.AfterConstruction();
            // Defaults apply only while XmlFilename is null or empty; if it is already set, the
            // dates and transaction id keep their values.
            if (string.IsNullOrEmpty(this.XmlFilename))
            {
                this.IdTransaccion = 0;
                // Each date and hour field receives the full local DateTime.Now, both date and
                // time. Each call reads the clock separately, so the values can differ by a few
                // ticks.
                this.FechaTimbrado = DateTime.Now;
                this.FechaDocumento = DateTime.Now;
                this.HoraDocumento = DateTime.Now;
                this.FechaTimbrado = DateTime.Now;
                this.HoraTimbrado = DateTime.Now;
            }
        }

        /// <summary>
        /// Metodo que verifica que un objeto cfdi exista
        /// </summary>
        /// <param name="connectionString">cadena de conexion</param>
        /// <param name="uuid">guid</param>
        /// <param name="result">folio encontrado</param>
        /// <returns></returns>
        public static bool IsThereAny(string connectionString, string uuid, out string result)
        {
            // An out parameter must be assigned on every path; callers get an empty string when
            // nothing is found.
            result = string.Empty;
            // Each call opens its own data layer from the connection string and disposes it with
            // the session. AutoCreateOption.None means the CFDI table must already exist; no
            // schema is created.
            using (IDataLayer dataLayer = XpoDefault.GetDataLayer(connectionString, AutoCreateOption.None))
            using (Session session = new Session(dataLayer))
            {
                // The uuid is passed as a query parameter, not concatenated into the criteria
                // text, so its characters do not alter the expression.
                object folio = session.Evaluate<CfdiBO>(CriteriaOperator.Parse("folio"),
                    CriteriaOperator.Parse("uuid=?", uuid));
                // Because Folio is nullable, a matching row whose FOLIO is null also gives null
                // here, and that case reports false just like a missing uuid.
                if (folio == null)
                    return false;
                // The folio is returned as text; for example 1234 becomes "1234".
                result = folio.ToString();
                return true;
            }
        }

        /// <summary>
        /// Used by the persistence layer and by code that creates records in a given session.
        /// </summary>
        public CfdiBO(Session session) : base(session)
        {
        }

        public CfdiBO()
        {
        }
    }
}
