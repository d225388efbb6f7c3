/*
 * Maps the CERTIFICADOSELLO table: a serial number, an RFC, a validity start and end each stored
 * as a date column plus a time column, and a status routed through a value converter. Properties
 * are read/write to XPO, but every setter body is empty and every getter returns null or a
 * default. LoadFromFile is a static entry point that takes a file path.
 */
namespace ElectronicDocumentServer.DataAcceslayer
{
    using System;
    using System.Security.Cryptography.X509Certificates;
    using DevExpress.Xpo;

    [Persistent("CERTIFICADOSELLO")]
    public class CertificadoSelloBo : BussinesObjectBase
    {
        [Persistent("NUMEROSERIE")]
        [Size(20)]
        public string NumeroSerie
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [Persistent("RFC")]
        [Size(13)]
        public string Rfc
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// The start and end of validity are each split across a date column and a time column, and
        /// all four are typed DateTime here.
        /// </summary>
        [Persistent("FECHAINICIAL")]
        public DateTime FechaInicial
        {
            get
            {
                return default(DateTime);
            }
            set
            {
            }
        }

        [Persistent("HORAINICIAL")]
        public DateTime HoraInicial
        {
            get
            {
                return default(DateTime);
            }
            set
            {
            }
        }

        [Persistent("FECHAFINAL")]
        public DateTime FechaFinal
        {
            get
            {
                return default(DateTime);
            }
            set
            {
            }
        }

        [Persistent("HORAFINAL")]
        public DateTime HoraFinal
        {
            get
            {
                return default(DateTime);
            }
            set
            {
            }
        }

        /// <summary>
        /// ValueConverter makes XPO pass STATUS through Consumer on read and write, so the stored
        /// form can differ from the StatusCertificadoSello value.
        /// </summary>
        [Persistent("STATUS")]
        [ValueConverter(typeof(Consumer))]
        public StatusCertificadoSello Status
        {
            get
            {
                return default(StatusCertificadoSello);
            }
            set
            {
            }
        }

        /// <summary>
        /// Static, so it creates no instance and takes no session. The body is empty, so the path
        /// is not read and nothing is saved.
        /// </summary>
        public static void LoadFromFile(string path)
        {
        }

        public CertificadoSelloBo(Session session) : base(session)
        {
        }

        public CertificadoSelloBo()
        {
        }

        /// <summary>
        /// VisitRole and AwakeRole both return true with no checks.
        /// </summary>
        internal static bool VisitRole()
        {
            return true;
        }

        internal static bool AwakeRole()
        {
            return true;
        }
    }
}
