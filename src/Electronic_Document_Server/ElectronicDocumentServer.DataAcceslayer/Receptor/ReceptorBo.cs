namespace ElectronicDocumentServer.DataAcceslayer
{
    using DevExpress.Xpo;

    [Persistent("RECEPTOR")]
    [MapInheritance(MapInheritanceType.OwnTable)]
    public class ReceptorBo : EnteBo
    {
        public ReceptorBo(Session f) : base(f) { }

        public ReceptorBo() : base() { }
    }

    [Persistent("VRECEPTORCATALOGO")]
    public class ReceptorCatalogo : ObjectLiteBase
    {
        [Size(120)]
        [PersistentAlias("nombre")]
        public string Nombre { get { return (string)EvaluateAlias("Nombre"); } }

        [Size(13)]
        [PersistentAlias("rfc")]
        public string RFC { get { return (string)EvaluateAlias("RFC"); } }

        protected ReceptorCatalogo() : base() { }

        protected ReceptorCatalogo(Session f) : base(f) { }
    }

    [Persistent("VRECEPTORLITE")]
    public class ReceptorLite : ObjectLiteBase
    {
        public ReceptorLite(Session f) : base(f) { }

        public ReceptorLite() : base() { }
    }
}
