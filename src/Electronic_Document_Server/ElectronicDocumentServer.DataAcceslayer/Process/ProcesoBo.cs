/*
 * Maps a processed file record to the PROCESO table and two read-only projections of it through
 * DevExpress XPO. ProcesoBo holds the file bytes, its name and type, the Serie, Folio, RfcEmisor
 * and RfcReceptor values, and several dates. New instances stamp their own creation date and time.
 * ProcesoCatalogo exposes the record's metadata without the file contents, while ProcesoFileLite
 * carries only the bytes, type and name.
 */
namespace ElectronicDocumentServer.DataAcceslayer
{
    using DevExpress.Xpo;
    using System;

    [Persistent("PROCESO")]
    public class ProcesoBo : BussinesObjectBase
    {
        [Persistent("SERIE")]
        [Size(25)]
        public string Serie { get; set; }

        [Persistent("FOLIO")]
        public long? Folio { get; set; }

        [Persistent("RFCEMISOR")]
        [Size(13)]
        public string RfcEmisor { get; set; }

        [Persistent("RFCRECEPTOR")]
        [Size(13)]
        public string RfcReceptor { get; set; }

        /// <summary>
        /// Delayed loading keeps Archivo out of the initial fetch, and XPO reads the bytes on first
        /// access to the property, so loading many ProcesoBo objects does not pull every file.
        /// </summary>
        [Persistent("ARCHIVO")]
        [Delayed(true)]
        public byte[] Archivo { get; set; }

        [Persistent("FECHA")]
        public DateTime Fecha { get; set; }

        [Persistent("HORA")]
        public DateTime Hora { get; set; }

        [Persistent("NOMBREARCHIVO")]
        [Size(300)]
        public string NombreArchivo { get; set; }

        [Persistent("FECHADOCUMENTO")]
        public DateTime? FechaDocumento { get; set; }

        [Persistent("HORADOCUMENTO")]
        public DateTime? HoraDocumento { get; set; }

        /// <summary>
        /// Prioridad and TipoArchivo pass through value converters that turn the enum into the
        /// stored column value and back again.
        /// </summary>
        [Persistent("PRIORIDAD")]
        [ValueConverter(typeof(StateConsumerConfig))]
        public PriorityProcess Prioridad { get; set; }

        [Persistent("TIPOARCHIVO")]
        [ValueConverter(typeof(SetterParamWriter))]
        public TipoArchivo TipoArchivo { get; set; }

        public override void AfterConstruction()
        {
            base.AfterConstruction();

            // Fecha and Hora come from two separate DateTime.Now reads in local time, so they can
            // differ slightly; they are set only at creation, not when an object is loaded.
            Fecha = DateTime.Now;
            Hora = DateTime.Now;
        }

        public ProcesoBo(Session f) : base(f) { }
        
        public ProcesoBo() : base() { }
    }

    [Persistent("VPROCESOCATALOGO")]
    public class ProcesoCatalogo : ObjectLiteBase
    {
        [PersistentAlias("serie")]
        public string Serie { get { return (string)EvaluateAlias("Serie"); } }

        [PersistentAlias("folio")]
        public long? Folio { get { return (long?)EvaluateAlias("Folio"); } }

        [PersistentAlias("rfcEmisor")]
        public string RfcEmisor { get { return (string)EvaluateAlias("RfcEmisor"); } }

        [PersistentAlias("rfcReceptor")]
        public string RfcReceptor { get { return (string)EvaluateAlias("RfcReceptor"); } }

        [PersistentAlias("fecha")]
        public DateTime Fecha { get { return (DateTime)EvaluateAlias("Fecha"); } }

        [PersistentAlias("hora")]
        public DateTime Hora { get { return (DateTime)EvaluateAlias("Hora"); } }

        [PersistentAlias("nombreArchivo")]
        public string NombreArchivo { get { return (string)EvaluateAlias("NombreArchivo"); } }

        [PersistentAlias("fechaDocumento")]
        public DateTime? FechaDocumento { get { return (DateTime?)EvaluateAlias("FechaDocumento"); } }

        [PersistentAlias("horaDocumento")]
        public DateTime? HoraDocumento { get { return (DateTime?)EvaluateAlias("HoraDocumento"); } }

        /// <summary>
        /// The byte casts unbox, so the alias must yield a boxed byte, and any other numeric type
        /// throws InvalidCastException.
        /// </summary>
        [PersistentAlias("prioridad")]
        public byte Prioridad { get { return (byte)EvaluateAlias("Prioridad"); } }

        [PersistentAlias("tipoArchivo")]
        public byte TipoArchivo { get { return (byte)EvaluateAlias("TipoArchivo"); } }

        public ProcesoCatalogo(Session f) : base(f) { }

        public ProcesoCatalogo() : base() { }
    }

    [Persistent("VPROCESOFILELITE")]
    public class ProcesoFileLite : ObjectLiteBase
    {
        [PersistentAlias("archivo")]
        public byte[] Archivo { get { return (byte[])EvaluateAlias("Archivo"); } }

        /// <summary>
        /// Unboxing to the enum succeeds only if the evaluated value is the enum itself or its
        /// underlying integer type.
        /// </summary>
        [PersistentAlias("tipoArchivo")]
        public TipoArchivo TipoArchivo { get { return (TipoArchivo)EvaluateAlias("TipoArchivo"); } }

        [PersistentAlias("nombreArchivo")]
        public string NombreArchivo { get { return (string)EvaluateAlias("NombreArchivo"); } }

        public ProcesoFileLite(Session f) : base(f) { }

        public ProcesoFileLite() : base() { }
    }
}
