/*
 * Maps one editable record type to the PAC table and two read-only projections, PacCatalogo and
 * PacLite, through DevExpress XPO. PacBo is the writable object, and its properties are stored
 * columns with size limits. The two ObjectLiteBase classes have only getters, which evaluate their
 * persistent alias expressions against the mapped source. PacLite.Get looks up one row by
 * IdInterno.
 */
namespace ElectronicDocumentServer.DataAcceslayer
{
    using DevExpress.Xpo;
    using System.Linq;

    [Persistent("PAC")]
    public class PacBo : BussinesObjectBase
    {
        [Size(120)]
        [Persistent("NOMBRE")]
        public string Nombre { get; set; }

        [Size(250)]
        [Persistent("EMAIL")]
        public string Email { get; set; }

        [Size(120)]
        [Persistent("CONTACTO")]
        public string Contacto { get; set; }

        [Size(50)]
        [Persistent("TELEFONO")]
        public string Telefono { get; set; }

        [Size(500)]
        [Persistent("SITIOWEB")]
        public string SitioWeb { get; set; }

        [Size(500)]
        [Persistent("SITIOWEBGRATUITO")]
        public string SitioWebGratuito { get; set; }

        /// <summary>
        /// New objects start with PorDefecto true and IdInterno 0 unless these are set, while
        /// objects loaded from storage take the stored values.
        /// </summary>
        [Persistent("PORDEFECTO")]
        public bool PorDefecto { get; set; } = true;

        [Persistent("IDINTERNO")]
        public int IdInterno { get; set; } = 0;

        /// <summary>
        /// XPO calls AfterConstruction only for objects created in code, not for ones loaded from
        /// the database, so Initialize runs once for each new record.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();

            Initialize();
        }

        public static void Initialize()
        {}

        public PacBo(Session session) : base(session) { }

        public PacBo() : base() { }
    }

    [Persistent("VPACCATALOGO")]
    public class PacCatalogo : ObjectLiteBase
    {
        /// <summary>
        /// Each getter evaluates the alias expression attached to its own property, so these values
        /// are read-only and cannot be assigned through this class.
        /// </summary>
        [Size(120)]
        [PersistentAlias("nombre")]
        public string Nombre { get { return (string)EvaluateAlias("Nombre"); } }

        [Size(250)]
        [PersistentAlias("email")]
        public string Email { get { return (string)EvaluateAlias("Email"); } }

        [Size(120)]
        [PersistentAlias("contacto")]
        public string Contacto { get { return (string)EvaluateAlias("Contacto"); } }

        [Size(50)]
        [PersistentAlias("telefono")]
        public string Telefono { get { return (string)EvaluateAlias("Telefono"); } }

        [Size(500)]
        [PersistentAlias("sitioWeb")]
        public string SitioWeb { get { return (string)EvaluateAlias("SitioWeb"); } }

        [Size(500)]
        [PersistentAlias("sitioWebGratuito")]
        public string SitioWebGratuito { get { return (string)EvaluateAlias("SitioWebGratuito"); } }

        public PacCatalogo() : base() { }

        public PacCatalogo(Session session) : base(session) { }
    }

    [Persistent("VPACLITE")]
    public class PacLite : ObjectLiteBase
    {
        [PersistentAlias("nombre")]
        [Size(120)]
        public string Nombre { get { return (string)EvaluateAlias("Nombre"); } }

        /// <summary>
        /// The int cast needs a non-null value from the alias expression.
        /// </summary>
        [PersistentAlias("idInterno")]
        public int IdInterno { get { return (int)EvaluateAlias("IdInterno"); } }

        /// <summary>
        /// XPO turns this LINQ query into criteria and returns the first match, or null when no row
        /// has that IdInterno; with no ordering, which row comes back among duplicates is not
        /// fixed.
        /// </summary>
        public static PacLite Get(Session session, int idInterno)
        {
            XPQuery<PacLite> q = new XPQuery<PacLite>(session);
            return q.Where(x => x.IdInterno == idInterno).FirstOrDefault();
        }

        public PacLite(Session session) : base(session) { }

        public PacLite() : base() { }
    }
}
