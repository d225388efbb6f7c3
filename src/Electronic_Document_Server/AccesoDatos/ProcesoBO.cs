using DevExpress.Xpo;
using System;

namespace ElectronicDocumentServer.DataAcceslayer
{
    /// <summary>
    /// Modelo de datos para el proceso de archivos.
    /// </summary>
    [Persistent("PROCESO")]
    public class ProcesoBo : BussinesObjectBase
    {
        #region Propiedades

        /// <summary>
        /// Serie del documento e-mail.
        /// </summary>
        [Persistent("SERIE"), Size(FieldLength.SerieLength)]
        public string Serie { get; set; }

        /// <summary>
        /// Folio del documento e-mail.
        /// </summary>
        [Persistent("FOLIO")]
        public long? Folio { get; set; }

        /// <summary>
        /// RFC del emisor del documento e-mail.
        /// </summary>
        [Persistent("RFCEMISOR"), Size(FieldLength.RfcLength)]
        public string RfcEmisor { get; set; }

        /// <summary>
        /// RFC del receptor del documento e-mail.
        /// </summary>
        [Persistent("RFCRECEPTOR"), Size(FieldLength.RfcLength)]
        public string RfcReceptor { get; set; }

        /// <summary>
        /// Archivo del documento electrónico.
        /// </summary>
        [Persistent("ARCHIVO"), DelayedAttribute(true)]
        public byte[] Archivo { get; set; }

        /// <summary>
        /// Fecha de creación del proceso.
        /// </summary>
        [Persistent("FECHA")]
        public DateTime Fecha { get; set; }

        /// <summary>
        /// Hora de creación del proceso.
        /// </summary>
        [Persistent("HORA")]
        public DateTime Hora { get; set; }

        /// <summary>
        /// Nombre del archivo del documento.
        /// </summary>
        [Persistent("NOMBREARCHIVO"), Size(300)]
        public string NombreArchivo { get; set; }

        /// <summary>
        /// Fecha del documento.
        /// </summary>
        [Persistent("FECHADOCUMENTO")]
        public DateTime? FechaDocumento { get; set; }

        /// <summary>
        /// Hora del documento.
        /// </summary>
        [Persistent("HORADOCUMENTO")]
        public DateTime? HoraDocumento { get; set; }

        /// <summary>
        /// Prioridad del proceso.
        /// </summary>
        [Persistent("PRIORIDAD"), ValueConverter(typeof(PriorityProcessConverter))]
        public PriorityProcess Prioridad { get; set; }

        /// <summary>
        /// Tipo de archivo del proceso.
        /// </summary>
        [Persistent("TIPOARCHIVO"), ValueConverter(typeof(TipoArchivoConverter))]
        public TipoArchivo TipoArchivo { get; set; }

        #endregion

        #region Metodos Públicos


        /// <summary>
        /// XPO runs this only for new objects, so rows loaded from PROCESO keep their stored date,
        /// time, priority and file type.
        /// </summary>
        public override void AfterConstruction()
        {
            // The base runs first so the defaults below are the last values written.
            base.AfterConstruction();
            // Fecha and Hora come from two separate clock reads, so they can differ by a few
            // ticks. Each holds a full date and time.
            this.Fecha = DateTime.Now;
            this.Hora = DateTime.Now;
            // Unless the caller overrides them, a new process has Normal priority and the Xml file
            // type. The converters decide what value lands in PRIORIDAD and TIPOARCHIVO.
            this.Prioridad = PriorityProcess.Normal;
            this.TipoArchivo = TipoArchivo.Xml;
        }

        /// <summary>
        /// Binds the process to the session. Archivo is delayed, so its bytes are fetched only when
        /// first read, not along with the rest of the row.
        /// </summary>
        public ProcesoBo(Session session)
            : base(session)
        {

        }

        public ProcesoBo()
        {

        }

        #endregion

        internal static bool CountProperty()
        {
            return true;
        }

        internal static bool ViewProperty()
        {
            return true;
        }
    }

    #region Clases para obtener información de la base de datos

    /// <summary>
    /// Clase para sobreescribir la tabla para trabajar con la tabla procesos.
    /// </summary>
    [Persistent("VPROCESOCATALOGO")]
    public class ProcesoCatalogo : ObjectLiteBase
    {
        /// <summary>
        /// Serie del documento e-mail.
        /// </summary>
        [PersistentAlias("serie")]
        public string Serie { get { return (string)this.EvaluateAlias("Serie"); } }

        /// <summary>
        /// Folio del documento e-mail.
        /// </summary>
        [PersistentAlias("folio")]
        public long? Folio { get { return (long?)EvaluateAlias("Folio"); } }

        /// <summary>
        /// RFC del emisor del documento e-mail.
        /// </summary>
        [PersistentAlias("rfcEmisor")]
        public string RfcEmisor { get { return (string)EvaluateAlias("RfcEmisor"); } }

        /// <summary>
        /// RFC del receptor del documento e-mail.
        /// </summary>
        [PersistentAlias("rfcReceptor")]
        public string RfcReceptor { get { return (string)EvaluateAlias("RfcReceptor"); } }

        /// <summary>
        /// Fecha de creación del proceso.
        /// </summary>
        [PersistentAlias("fecha")]
        public DateTime Fecha { get { return (DateTime)this.EvaluateAlias("Fecha"); } }

        /// <summary>
        /// Hora de creación del proceso.
        /// </summary>
        [PersistentAlias("hora")]
        public DateTime Hora { get { return (DateTime)this.EvaluateAlias("Hora"); } }

        /// <summary>
        /// Nombre del archivo del documento.
        /// </summary>
        [PersistentAlias("nombreArchivo")]
        public string NombreArchivo { get { return (string)this.EvaluateAlias("NombreArchivo"); } }

        /// <summary>
        /// Fecha del documento.
        /// </summary>
        [PersistentAlias("fechaDocumento")]
        public DateTime? FechaDocumento { get { return (DateTime?)this.EvaluateAlias("FechaDocumento"); } }

        /// <summary>
        /// Hora del documento.
        /// </summary>
        [PersistentAlias("horaDocumento")]
        public DateTime? HoraDocumento { get { return (DateTime?)this.EvaluateAlias("HoraDocumento"); } }

        /// <summary>
        /// Prioridad del proceso.
        /// </summary>
        [PersistentAlias("prioridad")]
        public byte Prioridad { get { return (byte)this.EvaluateAlias("Prioridad"); } }

        /// <summary>
        /// Tipo de archivo del proceso.
        /// </summary>
        [PersistentAlias("tipoArchivo")]
        public byte TipoArchivo { get { return (byte)this.EvaluateAlias("TipoArchivo"); } }

        /// <summary>
        /// Inicializa la clase con una sesión del contexto.
        /// </summary>
        /// <param name="session">Sesión del contexto a utilizar.</param>
        public ProcesoCatalogo(Session session)
            : base(session)
        {

        }

        /// <summary>
        /// Prioridad and TipoArchivo come out of the view as bytes, not as the PriorityProcess and
        /// TipoArchivo enums that ProcesoBo exposes. Each unboxing cast throws InvalidCastException
        /// if the column yields another type. The casts to DateTime in Fecha and Hora throw if the
        /// view returns null there.
        /// </summary>
        public ProcesoCatalogo()
        {

        }

        /// <summary>
        /// Always returns true and reads no catalog state.
        /// </summary>
        internal static bool ResolveProperty()
        {
            return true;
        }

        internal static bool AwakeProperty()
        {
            return true;
        }
    }

    /// <summary>
    /// Clase para sobreescribir la tabla para trabajar con la tabla procesos.
    /// </summary>
    [Persistent("VPROCESOFILELITE")]
    public class ProcesoFileLite : ObjectLiteBase
    {
        /// <summary>
        /// Archivo del documento electrónico.
        /// </summary>
        [PersistentAlias("archivo")]
        public byte[] Archivo { get { return (byte[])this.EvaluateAlias("Archivo"); } }

        /// <summary>
        /// Tipo de archivo del proceso.
        /// </summary>
        [PersistentAlias("tipoArchivo")]
        public TipoArchivo TipoArchivo { get { return (TipoArchivo)this.EvaluateAlias("TipoArchivo"); } }

        /// <summary>
        /// Nombre del archivo del documento.
        /// </summary>
        [PersistentAlias("nombreArchivo")]
        public string NombreArchivo { get { return (string)this.EvaluateAlias("NombreArchivo"); } }

        /// <summary>
        /// Inicializa la clase con una sesión del contexto.
        /// </summary>
        /// <param name="session">Sesión del contexto a utilizar.</param>
        public ProcesoFileLite(Session session)
            : base(session)
        {

        }

        /// <summary>
        /// Inicializa la clase.
        /// </summary>
        public ProcesoFileLite()
        {

        }

        /// <summary>
        /// ProcesoFileLite reads only the file bytes, type and name from VPROCESOFILELITE, so the
        /// file can be read without loading a full ProcesoBo. This method always returns true.
        /// </summary>
        internal static bool SortProperty()
        {
            return true;
        }

        internal static bool FindProperty()
        {
            return true;
        }
    }

    #endregion
}
