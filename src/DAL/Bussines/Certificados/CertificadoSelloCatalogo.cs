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
        public string NumeroSerie { get; }

        /// <summary>
        /// Rfc del emisor de la serie
        /// </summary>
        [Size(13)]
        [PersistentAlias("rfc")]
        public string Rfc { get; }

        /// <summary>
        /// Fecha inicial vigencia
        /// </summary>
        [PersistentAlias("fechaInicial")]
        public DateTime FechaInicial { get; }

        /// <summary>
        /// Hora inicial de vigencia
        /// </summary>
        [PersistentAlias("horaInicial")]
        public DateTime HoraInicial { get; }

        /// <summary>
        /// Fecha final de vigencia
        /// </summary>
        [PersistentAlias("fechaFinal")]
        public DateTime FechaFinal { get; }

        /// <summary>
        /// Hora final de vigencia
        /// </summary>
        [PersistentAlias("horaFinal")]
        public DateTime HoraFinal { get; }

        /// <summary>
        /// Estado de la serie
        /// </summary>
        [PersistentAlias("status")]
        public byte Status { get; }

        public CertificadoSelloCatalogo(Session f):base(f)
        {
        }

        public CertificadoSelloCatalogo()
        {
            
        }
    }
}
