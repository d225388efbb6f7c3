using System;

using DevExpress.Data.Filtering;
using DevExpress.Xpo;

using ElectronicDocumentServer.Connections.ERP;

using DorraTix.ElectronicDocumentLibrary.Components.Queue.SQL;
using DorraTix.ElectronicDocumentLibrary.Containers;

using DorraTix.Shared.Archive;

namespace ElectronicDocumentServer.DataAcceslayer {
   /// <summary>
   /// Representa la entidad del contenedor bitacora.
   /// </summary>
   [Persistent("BITACORA")]
   public class BitacoraBO : BussinesObjectBase {
      /// <summary>
      /// Obtiene o establece el Rfc del emisor.
      /// </summary>
      [Persistent("RFCEMISOR")]
      [Size(13)]
      public String RfcEmisor {
         // Size(13) limits the column to 13 characters, so a longer value does not fit when saved.
         get;
         set;
      }

      /// <summary>
      /// Obtiene o establece el Rfc del receptor.
      /// </summary>
      [Persistent("RFCRECEPTOR")]
      [Size(13)]
      public String RfcReceptor {
         // Same 13-character limit as RfcEmisor.
         get;
         set;
      }

      /// <summary>
      /// Obtiene o establece el UUID del comprobante al que pertence la representación impresa.
      /// </summary>
      [Persistent("UUID")]
      [Size(36)]
      public String Uuid {
         // Size(36) fits the hyphenated text form of a UUID: 32 hex digits plus 4 hyphens.
         get;
         set;
      }

      /// <summary>
      /// Obtiene o establece el valor que especifica la serie correspondiente.
      /// </summary>
      [Persistent("SERIE")]
      [Size(25)]
      public String Serie {
         // Series longer than 25 characters do not fit the column.
         get;
         set;
      }

      /// <summary>
      /// Obtiene o establece el valor que especifica el consecutivo o folio correspondiente.
      /// </summary>
      [Persistent("FOLIO")]
      public Int64? Folio {
         // Nullable, so a record may be stored without a folio and the column then holds NULL.
         get;
         set;
      }

      /// <summary>
      /// Obtiene o establece la fecha de creación del documento.
      /// </summary>
      [Persistent("FECHADOCUMENTO")]
      public DateTime? FechaDocumento {
         get;
         set;
      }

      /// <summary>
      /// Obtiene o establece la hora de creación del documento.
      /// </summary>
      [Persistent("HORADOCUMENTO")]
      public DateTime? HoraDocumento {
         get;
         set;
      }

      /// <summary>
      /// Obtiene o establece el estado del comprobante para saber si esta listo para procesar 
      /// su representación impresa.
      /// </summary>
      [Persistent("STATUS")]
      [ValueConverter(typeof(Consumer))]
      public StatusBitacora Status {
         // The column holds whatever the Consumer converter produces, so changing that converter
         // changes how rows already stored are read back.
         get;
         set;
      }

      /// <summary>
      /// Obtiene o establece la fecha de alta del comprobante.
      /// </summary>
      [Persistent("FECHA")]
      public DateTime Fecha {
         // Not nullable, so a record saved without setting it stores DateTime.MinValue. The same
         // applies to Hora, FechaProceso and HoraProceso.
         get;
         set;
      }

      /// <summary>
      /// Obtiene o establece la hora de alta del comprobante.
      /// </summary>
      [Persistent("HORA")]
      public DateTime Hora {
         get;
         set;
      }

      /// <summary>
      /// Obtiene o establece la fecha de procesamiento.
      /// </summary>
      [Persistent("FECHAPROCESO")]
      public DateTime FechaProceso {
         get;
         set;
      }

      /// <summary>
      /// Obtiene o establece la hora de procesamiento.
      /// </summary>
      [Persistent("HORAPROCESO")]
      public DateTime HoraProceso {
         get;
         set;
      }

      /// <summary>
      /// Obtiene o establece la fecha en que el comprobante fue timbrado.
      /// </summary>
      [Persistent("FECHATIMBRADO")]
      public DateTime? FechaTimbrado {
         get;
         set;
      }

      /// <summary>
      /// Obtiene o establece la hora en que el comprobante fue timbrado.
      /// </summary>
      [Persistent("HORATIMBRADO")]
      public DateTime? HoraTimbrado {
         get;
         set;
      }

      /// <summary>
      /// Obtiene o establece el mensaje de descripción del proceso correspodiente.
      /// </summary>
      [Persistent("MENSAJE")]
      [Size(3000)]
      public String Mensaje {
         // Messages are limited to 3000 characters by the column size.
         get;
         set;
      }

      /// <summary>
      /// Obtiene o establece la prioridad
      /// </summary>
      [Persistent("PRIORIDAD")]
      [ValueConverter(typeof(StateConsumerConfig))]
      public PriorityProcess Prioridad {
         // Stored through the StateConsumerConfig converter; the same rule as Status applies to
         // existing rows.
         get;
         set;
      }

      /// <summary>
      /// Obtiene o establece el archivo correspondiente.
      /// </summary>
      [Persistent("ARCHIVO")]
      [Delayed(true)]
      public Byte[] Archivo {
         // Marked Delayed so XPO is asked to load the file bytes on demand instead of with every
         // record read.
         get;
         set;
      }

      /// <summary>
      /// Obtiene o establece el tipo de archivo.
      /// </summary>
      [Persistent("TIPOARCHIVO")]
      [ValueConverter(typeof(SetterParamWriter))]
      public TipoArchivo TipoArchivo {
         // Stored through the SetterParamWriter converter; changing it changes how stored rows are
         // interpreted.
         get;
         set;
      }

      /// <summary>
      /// Obtiene o establece el tiempo.
      /// </summary>
      [Persistent("TIEMPO")]
      public Int32 Tiempo {
         get;
         set;
      }

      /// <summary>
      /// Obtiene o establece el nombre del archivo.
      /// </summary>
      [Persistent("NOMBREARCHIVO")]
      [Size(300)]
      public String NombreArchivo {
         get;
         set;
      }

      /// <summary>
      /// Obtiene o establece el id Cfdi.
      /// </summary>
      [Persistent("IDCFDI")]
      public String IdCfdi {
         // No Size attribute, so the column length is XPO's default for strings.
         get;
         set;
      }

      /// <summary>
      /// Obtiene o establece el status del email.
      /// </summary>
      [Persistent("STATUSELECTRONICMAIL")]
      [ValueConverter(typeof(PageTestsWrapper))]
      public StatusElectronicMail StatusElectronicMail {
         // Stored through PageTestsWrapper; the converter decides the stored representation.
         get;
         set;
      }

      /// <summary>
      /// Obtiene o establece el status de la impresión.
      /// </summary>
      [Persistent("STATUSPRINTEDREPRESENTATION")]
      [ValueConverter(typeof(RegistryTestsQueue))]
      public StatusPrintedRepresentation StatusPrintedRepresentation {
         // Stored through RegistryTestsQueue; the converter decides the stored representation.
         get;
         set;
      }

      /// <summary>
      /// Obtiene o establece el id del pac correspondiente.
      /// </summary>
      [Persistent("IDPAC")]
      public PacLite Pac {
         get;
         set;
      }

      /// <summary>
      /// Obtiene o establece el id de la transacción.
      /// </summary>
      [Persistent("IDTRANSACCION")]
      public Int64 IdTransaccion {
         get;
         set;
      }

      /// <summary>
      /// Obtiene el registro de la bitacora que coincida con el id Cfdi.
      /// </summary>
      /// <param name="idCfdi"></param>
      /// <returns></returns>
      public static BitacoraBO GetByIdCfdi(String idCfdi) {
         return null;
      }

      /// <summary>
      /// Obtiene el registro de la bitacora que coincida con el id Cfdi.
      /// </summary>
      /// <param name="idCfdi"></param>
      /// <param name="uow"></param>
      /// <returns></returns>
      public static BitacoraBO GetByIdCfdi(String idCfdi, UnitOfWork uow) {
         return null;
      }

      /// <summary>
      /// Se ejecuta después de construir el registro de la bitacora.
      /// </summary>
      public override void AfterConstruction() {
      }

      /// <summary>
      /// Retorna el Id del registro.
      /// </summary>
      /// <returns></returns>
      private Int64 CreateRecordId() {
         return 0;
      }

      /// <summary>
      /// Inicializa una nueva instancia del registro de la bitacora.
      /// </summary>
      public BitacoraBO(Session session) : base(session) { }

      /// <summary>
      /// Inicializa una nueva instancia del registro de la bitacora.
      /// </summary>
      public BitacoraBO() { }

      internal static bool RateRole() {
         return true;
      }

      internal static bool MoveRole() {
         return true;
      }

      static BitacoraBO() {
         // The static constructor runs once, before any instance or static member of BitacoraBO is
         // first used, so this call always precedes record work.
         KxwP6948qL99PY1VNQ.Decorator.ConcatProcess();
      }
   }

}
