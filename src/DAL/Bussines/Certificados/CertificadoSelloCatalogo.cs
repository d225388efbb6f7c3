using System;
using DevExpress.Xpo;

namespace ElectronicDocumentServer.DataAcceslayer
{
    /// <summary>
    /// Catalogo de certificados CFDI para la generacion de series y folios
    /// </summary>
    [Persistent("VCERTIFICADOSELLOCATALOGO")]
    public class CertificadoSelloCatalogo : BussinesObjectBase
    {
        /// <summary>
        /// Numero serie del certificado
        /// </summary>
        [Size(20)]
        [PersistentAlias("numeroSerie")]
        public string NumeroSerie { get { return (string)EvaluateAlias("NumeroSerie"); } }

        /// <summary>
        /// Rfc del emisor de la serie
        /// </summary>
        [Size(FieldLength.RfcLength)]
        [PersistentAlias("rfc")]
        public string Rfc { get { return (string)EvaluateAlias("Rfc"); } }

        /// <summary>
        /// Fecha inicial vigencia
        /// </summary>
        [PersistentAlias("fechaInicial")]
        public DateTime FechaInicial { get { return (DateTime)EvaluateAlias("FechaInicial"); } }

        /// <summary>
        /// Hora inicial de vigencia
        /// </summary>
        [PersistentAlias("horaInicial")]
        public DateTime HoraInicial { get { return (DateTime)EvaluateAlias("HoraInicial"); } }

        /// <summary>
        /// Fecha final de vigencia
        /// </summary>
        [PersistentAlias("fechaFinal")]
        public DateTime FechaFinal { get { return (DateTime)EvaluateAlias("FechaFinal"); } }

        /// <summary>
        /// Hora final de vigencia
        /// </summary>
        [PersistentAlias("horaFinal")]
        public DateTime HoraFinal { get { return (DateTime)EvaluateAlias("HoraFinal"); } }

        /// <summary>
        /// Estado de la serie
        /// </summary>
        [PersistentAlias("status")]
        public byte Status { get { return (byte)EvaluateAlias("Status"); } }

        /// <summary>
        /// Every property is read-only and comes from EvaluateAlias over the view, so these members
        /// cannot edit it. The getters unbox directly, so a null column throws
        /// NullReferenceException, and a value whose type is not exactly DateTime or byte throws
        /// InvalidCastException.
        /// </summary>
        public CertificadoSelloCatalogo(Session session):base(session)
        {
        }

        public CertificadoSelloCatalogo()
        {
            
        }
    }
}
