using System;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace ElectronicDocumentServer.DataAcceslayer
{
    /// <summary>
    /// Read-only mapping of the VCERTIFICADOSELLOLITE view. Unlike the catalog type, the hours
    /// unbox as TimeSpan and Status as StatusCertificadoSello, so the view must yield values
    /// castable to those types. A null column throws when the property is read.
    /// </summary>
    [Persistent("VCERTIFICADOSELLOLITE")]
    public class CertificadoSelloLite : ObjectLiteBase
    {
        /// <summary>
        /// Numero serie del certificado
        /// </summary>
        [PersistentAlias("numeroSerie")]
        [Size(20)]
        public string NumeroSerie { get { return (string)EvaluateAlias("NumeroSerie"); } }

        /// <summary>
        /// Fecha inicial vigencia
        /// </summary>
        [PersistentAlias("fechaInicial")]
        public DateTime FechaInicial { get { return (DateTime)EvaluateAlias("FechaInicial"); } }

        /// <summary>
        /// Hora inicial de vigencia
        /// </summary>
        [PersistentAlias("horaInicial")]
        public TimeSpan HoraInicial { get { return (TimeSpan)EvaluateAlias("HoraInicial"); } }

        /// <summary>
        /// Fecha final de vigencia
        /// </summary>
        [PersistentAlias("fechaFinal")]
        public DateTime FechaFinal { get { return (DateTime)EvaluateAlias("FechaFinal"); } }

        /// <summary>
        /// Hora final de vigencia
        /// </summary>
        [PersistentAlias("horaFinal")]
        public TimeSpan HoraFinal { get { return (TimeSpan)EvaluateAlias("HoraFinal"); } }

        /// <summary>
        /// Estado de la serie
        /// </summary>
        [PersistentAlias("status")]
        public StatusCertificadoSello Status { get { return (StatusCertificadoSello)EvaluateAlias("Status"); } }

        /// <summary>
        /// Busca el objeto que corresponde con el numero serie del certificado
        /// </summary>
        /// <param name="numeroSerieCertificado">numero de serie del certificado</param>
        /// <param name="session">sesion de datos</param>
        /// <returns>el certificado encontrado o null</returns>
        public static CertificadoSelloLite Get(string numeroSerieCertificado, Session session)
        {
            // Returns null when no row matches. If several rows share the serial number, only one
            // of them is returned.
            return session.FindObject<CertificadoSelloLite>(new BinaryOperator("numeroSerie", numeroSerieCertificado));
        }

        public CertificadoSelloLite(Session session) : base(session)
        {
        }

        public CertificadoSelloLite()
        {
        }
    }
}
