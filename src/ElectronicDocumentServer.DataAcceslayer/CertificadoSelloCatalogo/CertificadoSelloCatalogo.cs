/*
 * Exposes read-only seal certificate data through VCERTIFICADOSELLOCATALOGO: serial, RFC, validity
 * dates and times, and status, as PersistentAlias properties with getters only. Every getter
 * returns null, zero or default(DateTime).
 */
namespace ElectronicDocumentServer.DataAcceslayer
{
    using System;
    using DevExpress.Xpo;

    [Persistent("VCERTIFICADOSELLOCATALOGO")]
    public class CertificadoSelloCatalogo : BussinesObjectBase
    {
        [PersistentAlias("numeroSerie")]
        [Size(20)]
        public string NumeroSerie
        {
            get
            {
                return null;
            }
        }

        [Size(13)]
        [PersistentAlias("rfc")]
        public string Rfc
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// The time fields are DateTime here but TimeSpan in CertificadoSelloLite, though both
        /// alias identically named lowercase fields.
        /// </summary>
        [PersistentAlias("fechaInicial")]
        public DateTime FechaInicial
        {
            get
            {
                return default(DateTime);
            }
        }

        [PersistentAlias("horaInicial")]
        public DateTime HoraInicial
        {
            get
            {
                return default(DateTime);
            }
        }

        [PersistentAlias("fechaFinal")]
        public DateTime FechaFinal
        {
            get
            {
                return default(DateTime);
            }
        }

        [PersistentAlias("horaFinal")]
        public DateTime HoraFinal
        {
            get
            {
                return default(DateTime);
            }
        }

        /// <summary>
        /// Status is a raw byte here, whereas CertificadoSelloBo and CertificadoSelloLite type it
        /// as StatusCertificadoSello. Comparing across these classes needs a cast.
        /// </summary>
        [PersistentAlias("status")]
        public byte Status
        {
            get
            {
                return 0;
            }
        }

        public CertificadoSelloCatalogo(Session session) : base(session)
        {
        }

        public CertificadoSelloCatalogo()
        {
        }

        /// <summary>
        /// Returns true, as does CompareRole, and neither reads any state.
        /// </summary>
        internal static bool RestartRole()
        {
            return true;
        }

        internal static bool CompareRole()
        {
            return true;
        }
    }
}
