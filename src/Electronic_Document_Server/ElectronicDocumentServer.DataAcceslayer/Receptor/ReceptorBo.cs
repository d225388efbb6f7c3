/*
 * Maps ReceptorBo, an EnteBo with no added members, to the RECEPTOR table, and declares two
 * read-only projections for it.
 */
namespace ElectronicDocumentServer.DataAcceslayer
{
    using DevExpress.Xpo;

    /// <summary>
    /// OwnTable keeps any ReceptorBo fields in RECEPTOR, while inherited EnteBo fields stay in the
    /// parent's table and are joined by key.
    /// </summary>
    [Persistent("RECEPTOR")]
    [MapInheritance(MapInheritanceType.OwnTable)]
    public class ReceptorBo : EnteBo
    {
        public ReceptorBo(Session session) : base(session) { }

        public ReceptorBo() : base() { }
    }

    [Persistent("VRECEPTORCATALOGO")]
    public class ReceptorCatalogo : ObjectLiteBase
    {
        [Size(120)]
        [PersistentAlias("nombre")]
        public string Nombre { get { return (string)EvaluateAlias("Nombre"); } }

        [Size(FieldLength.RfcLength)]
        [PersistentAlias("rfc")]
        public string RFC { get { return (string)EvaluateAlias("RFC"); } }

        /// <summary>
        /// Both constructors are protected, so in code only derived types can construct this class.
        /// </summary>
        protected ReceptorCatalogo() : base() { }

        protected ReceptorCatalogo(Session session) : base(session) { }
    }

    [Persistent("VRECEPTORLITE")]
    public class ReceptorLite : ObjectLiteBase
    {
        public ReceptorLite(Session session) : base(session) { }

        public ReceptorLite() : base() { }
    }
}
