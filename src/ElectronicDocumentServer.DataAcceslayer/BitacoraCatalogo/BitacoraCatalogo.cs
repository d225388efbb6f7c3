/*
 * Exposes log rows from VBITACORACATALOGO through XPO as read-only data: each property carries a
 * PersistentAlias naming a lowercase field, so XPO can evaluate it in criteria and sorting, while
 * the C# getter returns a fixed null, zero or default value. There are no setters, so instances
 * never write back.
 */
namespace ElectronicDocumentServer.DataAcceslayer
{
    using System;
    using DevExpress.Xpo;

    /// <summary>
    /// Persistent names the source the class loads from. Properties map to fields through their
    /// alias expressions, not their own names, so Prioridad reads priorityProcess and Pac reads
    /// nombrePac.
    /// </summary>
    [Persistent("VBITACORACATALOGO")]
    public class BitacoraCatalogo : ObjectLiteBase
    {
        /// <summary>
        /// Size(13) sets the string length XPO assumes for this field, and RfcReceptor uses the
        /// same limit.
        /// </summary>
        [PersistentAlias("rfcEmisor")]
        [Size(13)]
        public string RfcEmisor
        {
            get
            {
                return null;
            }
        }

        [PersistentAlias("rfcReceptor")]
        [Size(13)]
        public string RfcReceptor
        {
            get
            {
                return null;
            }
        }

        [Size(25)]
        [PersistentAlias("serie")]
        public string Serie
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Nullable, so a missing folio surfaces as null rather than 0. IdTransaccion, a plain
        /// long, reads 0 instead.
        /// </summary>
        [PersistentAlias("folio")]
        public long? Folio
        {
            get
            {
                return null;
            }
        }

        [Size(40)]
        [PersistentAlias("uuid")]
        public string Uuid
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Date and time are separate properties over separate fields. Both getters return
        /// default(DateTime), so callers get 0001-01-01 00:00:00 from each.
        /// </summary>
        [PersistentAlias("fecha")]
        public DateTime Fecha
        {
            get
            {
                return default(DateTime);
            }
        }

        [PersistentAlias("hora")]
        public DateTime Hora
        {
            get
            {
                return default(DateTime);
            }
        }

        [PersistentAlias("fechaProceso")]
        public DateTime FechaProceso
        {
            get
            {
                return default(DateTime);
            }
        }

        [PersistentAlias("horaProceso")]
        public DateTime HoraProceso
        {
            get
            {
                return default(DateTime);
            }
        }

        /// <summary>
        /// The documento and timbrado date and time pairs are nullable, unlike Fecha, Hora and the
        /// proceso pair, so an absent value reads as null rather than DateTime.MinValue.
        /// </summary>
        [PersistentAlias("fechaDocumento")]
        public DateTime? FechaDocumento
        {
            get
            {
                return null;
            }
        }

        [PersistentAlias("horaDocumento")]
        public DateTime? HoraDocumento
        {
            get
            {
                return null;
            }
        }

        [PersistentAlias("fechaTimbrado")]
        public DateTime? FechaTimbrado
        {
            get
            {
                return null;
            }
        }

        [PersistentAlias("horaTimbrado")]
        public DateTime? HoraTimbrado
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Status, Prioridad, TipoArchivo, StatusElectronicMail and StatusPrintedRepresentation are
        /// raw bytes here. No enum is applied, unlike BitacoraFileLite.TipoArchivo over the same
        /// tipoArchivo field.
        /// </summary>
        [PersistentAlias("status")]
        public byte Status
        {
            get
            {
                return 0;
            }
        }

        [PersistentAlias("mensaje")]
        public string Mensaje
        {
            get
            {
                return null;
            }
        }

        [PersistentAlias("priorityProcess")]
        public byte Prioridad
        {
            get
            {
                return 0;
            }
        }

        [PersistentAlias("tipoArchivo")]
        public byte TipoArchivo
        {
            get
            {
                return 0;
            }
        }

        [PersistentAlias("tiempo")]
        public int Tiempo
        {
            get
            {
                return 0;
            }
        }

        [PersistentAlias("nombreArchivo")]
        public string NombreArchivo
        {
            get
            {
                return null;
            }
        }

        [PersistentAlias("statusElectronicMail")]
        public byte StatusElectronicMail
        {
            get
            {
                return 0;
            }
        }

        [PersistentAlias("idCfdi")]
        public string IdCfdi
        {
            get
            {
                return null;
            }
        }

        [PersistentAlias("statusPrintedRepresentation")]
        public byte StatusPrintedRepresentation
        {
            get
            {
                return 0;
            }
        }

        [PersistentAlias("idTransaccion")]
        public long IdTransaccion
        {
            get
            {
                return 0L;
            }
        }

        [Size(120)]
        [PersistentAlias("nombrePac")]
        public string Pac
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Looks up by idCfdi without taking a Session. It returns null for every argument, so
        /// callers must handle a null result.
        /// </summary>
        public static BitacoraCatalogo GetByCfdi(string idCfdi)
        {
            return null;
        }

        /// <summary>
        /// Binds the instance to the given XPO Session, which tracks it. XPO needs this constructor
        /// to materialize rows.
        /// </summary>
        public BitacoraCatalogo(Session session) : base(session)
        {
        }

        /// <summary>
        /// The parameterless form takes whatever session the base class assigns.
        /// </summary>
        public BitacoraCatalogo()
        {
        }

        /// <summary>
        /// Both role checks return true without reading input or state, so any caller guarded by
        /// them always proceeds.
        /// </summary>
        internal static bool LogoutRole()
        {
            return true;
        }

        internal static bool InvokeRole()
        {
            return true;
        }
    }
}
