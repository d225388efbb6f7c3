using System;
using System.Linq;
using DevExpress.Xpo;

namespace ElectronicDocumentServer.DataAcceslayer
{
    /// <summary>
    /// Every property has only a getter and reads its value through GetColumnValue. Each string key
    /// must match the name in that property's PersistentAlias, so rename both together.
    /// </summary>
    [Persistent("VBITACORACATALOGO")]
    public class BitacoraCatalogo : ElectronicDocumentServer.DataAcceslayer.ObjectLiteBase
    {
        /// <summary>
        /// Creada 04/05/2012. Rfc del emisor de la factura electronica
        /// </summary>
        [PersistentAlias("rfcEmisor")]
        [Size(FieldLength.RfcLength)]
        #region RfcEmisor
        public string RfcEmisor
        {
            get { return (string)GetColumnValue("rfcEmisor"); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Rfc del receptor de la factura electronica
        /// </summary>
        [PersistentAlias("rfcReceptor")]
        [Size(FieldLength.RfcLength)]
        #region RfcReceptor
        public string RfcReceptor
        {
            get { return (string)GetColumnValue("rfcReceptor"); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Serie del Cfdi
        /// </summary>
        [PersistentAlias("serie")]
        [Size(FieldLength.SerieLength)]
        #region Serie
        public string Serie
        {
            get { return (string)GetColumnValue("serie"); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Folio del Cfdi
        /// </summary>
        [PersistentAlias("folio")]
        #region Folio
        public long? Folio
        {
            // The nullable cast lets a row without a folio come back as null rather than throwing.
            get { return (long?)GetColumnValue("folio"); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. IdTimbre
        /// </summary>
        [PersistentAlias("uuid")]
        [Size(40)]
        #region Uuid
        public string Uuid
        {
            get { return (string)GetColumnValue("uuid"); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Fecha de recepcion del documento en el sistema TMS
        /// </summary>
        [PersistentAlias("fecha")]
        #region Fecha
        public DateTime Fecha
        {
            // This unboxes to a non-nullable DateTime, so a null in the column throws here. Fecha,
            // Hora, FechaProceso and HoraProceso all need a value in every row.
            get { return (DateTime)GetColumnValue("fecha"); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Hora de recepcion del documento en el sistema TMS
        /// </summary>
        [PersistentAlias("hora")]
        #region Hora
        public DateTime Hora
        {
            get { return (DateTime)GetColumnValue("hora"); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Fecha del proceso en el sistema TMS
        /// </summary>
        [PersistentAlias("fechaProceso")]
        #region FechaProceso
        public DateTime FechaProceso
        {
            get { return (DateTime)GetColumnValue("fechaProceso"); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Hora del proceso en el sistema TMS
        /// </summary>
        [PersistentAlias("horaProceso")]
        #region HoraProceso
        public DateTime HoraProceso
        {
            get { return (DateTime)GetColumnValue("horaProceso"); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Fecha del Cfdi
        /// </summary>
        [PersistentAlias("fechaDocumento")]
        #region FechaDocumento
        public DateTime? FechaDocumento
        {
            get { return (DateTime?)GetColumnValue("fechaDocumento"); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Hora del Cfdi
        /// </summary>
        [PersistentAlias("horaDocumento")]
        #region HoraDocumento
        public DateTime? HoraDocumento
        {
            get { return (DateTime?)GetColumnValue("horaDocumento"); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Fecha de timbrado
        /// </summary>
        [PersistentAlias("fechaTimbrado")]
        #region FechaTimbrado
        public DateTime? FechaTimbrado
        {
            get { return (DateTime?)GetColumnValue("fechaTimbrado"); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Hora del timbrado
        /// </summary>
        [PersistentAlias("horaTimbrado")]
        #region HoraTimbrado
        public DateTime? HoraTimbrado
        {
            get { return (DateTime?)GetColumnValue("horaTimbrado"); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Status en el que se encuentra en el proceso de timbrado del Cfdi
        /// </summary>
        [PersistentAlias("status")]
        #region Status
        public byte Status
        {
            // An unboxing cast needs the stored value to be exactly a byte. A null or a wider
            // numeric type throws instead of converting. The same applies to Prioridad,
            // TipoArchivo and the other byte statuses.
            get { return (byte)GetColumnValue("status"); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Mensaje de entrada y salida
        /// </summary>
        [PersistentAlias("mensaje")]
        #region Mensaje
        public string Mensaje
        {
            get { return (string)GetColumnValue("mensaje"); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Prioridad en que se realizo el proceso
        /// </summary>
        [PersistentAlias("priorityProcess")]
        #region PriorityProcess
        public byte Prioridad
        {
            // The property is named Prioridad but reads the column "priorityProcess", so searching
            // by the property name will not find the column key.
            get { return (byte)GetColumnValue("priorityProcess"); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Tipo de archivo para el proceso
        /// </summary>
        [PersistentAlias("tipoArchivo")]
        #region TipoArchivo
        public byte TipoArchivo
        {
            get { return (byte)GetColumnValue("tipoArchivo"); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Tiempo en segundos que tomo el procesamiento de un documento a lo largo del sistema TMS
        /// </summary>
        [PersistentAlias("tiempo")]
        #region Tiempo
        public int Tiempo
        {
            // Per the summary, the value is in seconds, so 90 means a minute and a half of
            // processing.
            get { return (int)GetColumnValue("tiempo"); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Nombre del archivo a procesar, no incluye la extencion, ya que esto solo se utiliza para el proceso manual
        /// donde la extencion se obtiene de la plantilla de procesamiento a la que se apunta con el TipoArchivo
        /// </summary>
        [PersistentAlias("nombreArchivo")]
        #region NombreArchivo
        public string NombreArchivo
        {
            get { return (string)GetColumnValue("nombreArchivo"); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Status en el que se encuentra al realizar el envio del correo electronico
        /// </summary>
        [PersistentAlias("statusElectronicMail")]
        #region StatusElectronicMail
        public byte StatusElectronicMail
        {
            get { return (byte)GetColumnValue("statusElectronicMail"); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Identificador unico del documento
        /// </summary>
        [PersistentAlias("idCfdi")]
        #region IdCfdi
        public string IdCfdi
        {
            get { return (string)GetColumnValue("idCfdi"); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Status en el que se encuentra al realizar el envio de la representacion impresa y el xml del documento fiscal
        /// </summary>
        [PersistentAlias("statusPrintedRepresentation")]
        #region StatusPrintedRepresentation
        public byte StatusPrintedRepresentation
        {
            get { return (byte)GetColumnValue("statusPrintedRepresentation"); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Id de la transaccion
        /// </summary>
        [PersistentAlias("idTransaccion")]
        #region IdTransaccion
        public long IdTransaccion
        {
            // This unboxes to a non-nullable long, so every row must carry an IdTransaccion.
            get { return (long)GetColumnValue("idTransaccion"); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Pac con el que se realiza el proceso de timbre
        /// </summary>
        [PersistentAlias("nombrePac")]
        [Size(120)]
        #region Pac
        public string Pac
        {
            // The property is named Pac but reads the column "nombrePac".
            get { return (string)GetColumnValue("nombrePac"); }
        }

        #endregion

        /// <summary>
        /// Finds the row whose IdCfdi equals the given value, or returns null when no row matches.
        /// Each call opens its own UnitOfWork, so the returned object belongs to that session and
        /// not to any session the caller already holds.
        /// </summary>
        public static BitacoraCatalogo GetByCfdi(string idCfdi)
        {
            XPQuery<BitacoraCatalogo> bitacora = new XPQuery<BitacoraCatalogo>(new UnitOfWork());

            var resultado = from b in bitacora
                            where b.IdCfdi == idCfdi
                            select b;

            // The query has no ordering, so if several rows share the same IdCfdi, which one comes
            // back is not fixed.
            return resultado.FirstOrDefault();
        }

        /// <summary>
        /// XPO uses this constructor to build objects for rows loaded through a session, such as
        /// the XPQuery in GetByCfdi.
        /// </summary>
        public BitacoraCatalogo(Session session)
            : base(session)
        {
        }

        public BitacoraCatalogo()
        {
        }
    }
}
