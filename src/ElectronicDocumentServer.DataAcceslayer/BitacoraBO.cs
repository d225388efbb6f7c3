using DevExpress.Xpo;
using System;
using System.Linq;
using System.Text;
using System.Threading;

namespace ElectronicDocumentServer.DataAcceslayer
{
    /// <summary>
    /// Define las caracteristicas y los metodos de la entidad clase de la base de datos de la tabla Bitacora
    /// </summary>
    [Persistent("BITACORA")]
    public class BitacoraBO : BussinesObjectBase
    {
        /// <summary>
        /// Creada 04/05/2012. Rfc del emisor de la factura electronica
        /// </summary>
        [Persistent("RFCEMISOR")]
        [Size(FieldLength.RfcLength)]
        #region RfcEmisor
        public string RfcEmisor
        {
            // The column is limited to FieldLength.RfcLength, which is 13 characters.
            get { return GetPropertyValue(() => RfcEmisor); }
            set { SetPropertyValue(() => RfcEmisor, value); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Rfc del receptor de la factura electronica
        /// </summary>
        [Persistent("RFCRECEPTOR")]
        [Size(FieldLength.RfcLength)]
        #region RfcReceptor
        public string RfcReceptor
        {
            get { return GetPropertyValue(() => RfcReceptor); }
            set { SetPropertyValue(() => RfcReceptor, value); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Id del Timbre
        /// </summary>
        [Persistent("UUID")]
        [Size(36)]
        #region Uuid
        public string Uuid
        {
            // Sized for a UUID in its hyphenated text form: 32 hex digits plus 4 hyphens gives 36
            // characters.
            get { return GetPropertyValue(() => Uuid); }
            set { SetPropertyValue(() => Uuid, value); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Serie del Cfdi
        /// </summary>
        [Persistent("SERIE")]
        [Size(FieldLength.SerieLength)]
        #region Serie
        public string Serie
        {
            // The column is limited to FieldLength.SerieLength, which is 25 characters.
            get { return GetPropertyValue(() => Serie); }
            set { SetPropertyValue(() => Serie, value); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Folio del Cfdi
        /// </summary>
        [Persistent("FOLIO")]
        #region Folio
        public long? Folio
        {
            // Nullable, so a document without a folio is stored as NULL rather than 0.
            get { return GetPropertyValue(() => Folio); }
            set { SetPropertyValue(() => Folio, value); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Fecha del Cfdi
        /// </summary>
        [Persistent("FECHADOCUMENTO")]
        #region FechaDocumento
        public DateTime? FechaDocumento
        {
            // The document date and time are kept in separate nullable columns, and either may be
            // NULL.
            get { return GetPropertyValue(() => FechaDocumento); }
            set { SetPropertyValue(() => FechaDocumento, value); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Hora del Cfdi
        /// </summary>
        [Persistent("HORADOCUMENTO")]
        #region HoraDocumento
        public DateTime? HoraDocumento
        {
            get { return GetPropertyValue(() => HoraDocumento); }
            set { SetPropertyValue(() => HoraDocumento, value); }
        }

        #endregion



        /// <summary>
        /// Creada 04/05/2012. Status en el que se encuentra en el proceso de timbrado el Cfdi
        /// </summary>
        [Persistent("STATUS")]
        #region Status
        [ValueConverter(typeof(EnumByteConverter))]
        public StatusBitacora Status
        {
            // Stored as a byte through EnumByteConverter, so StatusBitacora values must stay
            // within 0..255.
            get { return GetPropertyValue(() => Status); }
            set { SetPropertyValue(() => Status, value); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Fecha de recepcion del documento en el sistema TMS
        /// </summary>
        [Persistent("FECHA")]
        #region Fecha
        public DateTime Fecha
        {
            // Filled in AfterConstruction with the date part of the creation instant.
            get { return GetPropertyValue(() => Fecha); }
            set { SetPropertyValue(() => Fecha, value); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Hora de recepcion del documento en el sistema TMS
        /// </summary>
        [Persistent("HORA")]
        #region Hora
        public DateTime Hora
        {
            // Filled in AfterConstruction with the full creation timestamp.
            get { return GetPropertyValue(() => Hora); }
            set { SetPropertyValue(() => Hora, value); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Fecha del proceso en el sistema TMS
        /// </summary>
        [Persistent("FECHAPROCESO")]
        #region FechaProceso
        public DateTime FechaProceso
        {
            get { return GetPropertyValue(() => FechaProceso); }
            set { SetPropertyValue(() => FechaProceso, value); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Hora del proceso en el sistema TMS
        /// </summary>
        [Persistent("HORAPROCESO")]
        #region HoraProceso
        public DateTime HoraProceso
        {
            get { return GetPropertyValue(() => HoraProceso); }
            set { SetPropertyValue(() => HoraProceso, value); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Fecha de timbrado
        /// </summary>
        [Persistent("FECHATIMBRADO")]
        #region FechaTimbrado
        public DateTime? FechaTimbrado
        {
            get { return GetPropertyValue(() => FechaTimbrado); }
            set { SetPropertyValue(() => FechaTimbrado, value); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Hora del timbrado
        /// </summary>
        [Persistent("HORATIMBRADO")]
        #region HoraTimbrado
        public DateTime? HoraTimbrado
        {
            get { return GetPropertyValue(() => HoraTimbrado); }
            set { SetPropertyValue(() => HoraTimbrado, value); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Mensaje de entrada y salida
        /// </summary>
        [Persistent("MENSAJE")]
        [Size(3000)]
        #region Mensaje
        public string Mensaje
        {
            // The column holds at most 3000 characters.
            get { return GetPropertyValue(() => Mensaje); }
            set { SetPropertyValue(() => Mensaje, value); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Prioridad en que se realizo el proceso
        /// </summary>
        [Persistent("PRIORIDAD")]
        [ValueConverter(typeof(PriorityProcessConverter))]
        #region Prioridad
        public PriorityProcess Prioridad
        {
            // Stored as a byte through PriorityProcessConverter, so values must stay within
            // 0..255.
            get { return GetPropertyValue(() => Prioridad); }
            set { SetPropertyValue(() => Prioridad, value); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Archivo
        /// </summary>
        [Persistent("ARCHIVO")]
        [Delayed(true)]
        #region Archivo
        public byte[] Archivo
        {
            // Marked Delayed, so XPO reads this blob only when it is requested, not with the rest
            // of the row.
            get { return GetPropertyValue(() => Archivo); }
            set { SetPropertyValue(() => Archivo, value); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Tipo de archivo para el proceso
        /// </summary>
        [Persistent("TIPOARCHIVO")]
        [ValueConverter(typeof(TipoArchivoConverter))]
        #region TipoArchivo
        public TipoArchivo TipoArchivo
        {
            // Stored as a byte through TipoArchivoConverter. BitacoraFileLite reads this same
            // value back as an enum.
            get { return GetPropertyValue(() => TipoArchivo); }
            set { SetPropertyValue(() => TipoArchivo, value); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Tiempo en segundos que tomo el procesamiento de un documento a lo largo del sistema TMS
        /// </summary>
        [Persistent("TIEMPO")]
        #region Tiempo
        public int Tiempo
        {
            // Measured in seconds.
            get { return GetPropertyValue(() => Tiempo); }
            set { SetPropertyValue(() => Tiempo, value); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Nombre del archivo a procesar, no incluye la extencion, ya que esto solo se utiliza para el proceso manual
        /// donde la extencion se obtiene de la plantilla de procesamiento a la que se apunta con el TipoArchivo
        /// </summary>
        [Persistent("NOMBREARCHIVO")]
        [Size(300)]
        #region NombreArchivo
        public string NombreArchivo
        {
            get { return GetPropertyValue(() => NombreArchivo); }
            set { SetPropertyValue(() => NombreArchivo, value); }
        }

        #endregion


        /// <summary>
        /// Creada 04/05/2012. Identificador unico del documento
        /// </summary>
        [Persistent("IDCFDI")]
        #region IdCfdi
        public string IdCfdi
        {
            // Has no Size attribute, so the XPO default string size applies. GetByIdCfdi searches
            // on this column.
            get { return GetPropertyValue(() => IdCfdi); }
            set { SetPropertyValue(() => IdCfdi, value); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Status en el que se encuentra al realizar el envio del correo electronico
        /// </summary>
        [Persistent("STATUSELECTRONICMAIL")]
        [ValueConverter(typeof(StatusElectronicMailConverter))]
        #region StatusElectronicMail
        public StatusElectronicMail StatusElectronicMail
        {
            get { return GetPropertyValue(() => StatusElectronicMail); }
            set { SetPropertyValue(() => StatusElectronicMail, value); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Status en el que se encuentra al realizar el envio de la representacion impresa y el xml del documento fiscal
        /// </summary>
        [Persistent("STATUSPRINTEDREPRESENTATION")]
        [ValueConverter(typeof(StatusPrintedRepresentationConverter))]
        #region StatusPrintedRepresentation
        public StatusPrintedRepresentation StatusPrintedRepresentation
        {
            get { return GetPropertyValue(() => StatusPrintedRepresentation); }
            set { SetPropertyValue(() => StatusPrintedRepresentation, value); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Pac con el que se realiza el proceso de timbre
        /// </summary>
        [Persistent("IDPAC")]
        #region Pac
        public PacLite Pac
        {
            // Stored as a reference to a PacLite row through the IDPAC column.
            get { return GetPropertyValue(() => Pac); }
            set { SetPropertyValue(() => Pac, value); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Id de la transaccion
        /// </summary>
        [Persistent("IDTRANSACCION")]
        #region IdTransaccion
        public long IdTransaccion
        {
            get { return GetPropertyValue(() => IdTransaccion); }
            set { SetPropertyValue(() => IdTransaccion, value); }
        }

        #endregion

        public static BitacoraBO GetByIdCfdi(string idCfdi)
        {
            // The result belongs to a new UnitOfWork created here, not to any session of the
            // caller. Use the overload that takes uow to load into an existing unit.
            XPQuery<BitacoraBO> bitacora = new XPQuery<BitacoraBO>(new UnitOfWork());

            var resultado = from b in bitacora
                            where b.IdCfdi == idCfdi
                            select b;

            // Returns null when no row matches. If several rows share the IdCfdi, no ordering
            // decides which one is returned.
            return resultado.FirstOrDefault();
        }

        /// <summary>
        /// Loads inside the caller's unit of work, so the result can be changed and committed with
        /// it.
        /// </summary>
        public static BitacoraBO GetByIdCfdi(string idCfdi, UnitOfWork uow)
        {
            var resultado = from b in new XPQuery<BitacoraBO>(uow)
                            where b.IdCfdi == idCfdi
                            select b;

            return resultado.FirstOrDefault();
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // Now is read once so Fecha and Hora describe the same instant. For example, a read at
            // 14:30 gives Fecha at midnight of that day and Hora at 14:30.
            var day = DateTime.Now;
            this.Fecha = day.Date;
            this.Hora = day;
        }

        private long CreateRecordId()
        {
            StringBuilder st = new StringBuilder();
            st.AppendFormat("{0}", System.Threading.Thread.CurrentThread.ManagedThreadId);
            st.AppendFormat("{0}", Environment.TickCount & int.MaxValue);
            return long.Parse(st.ToString());
        }

        /// <summary>
        /// XPO uses this constructor when it loads or creates the object inside a session.
        /// </summary>
        public BitacoraBO(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Parameterless construction binds the object to the XPO default session.
        /// </summary>
        public BitacoraBO()
        {
        }
    }
}
