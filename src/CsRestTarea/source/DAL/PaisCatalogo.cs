/*
 * Read-only country entry mapped to the VPAISCATALOGO view; Nombre comes from the nombre column,
 * and ObjectLiteBase blocks creating or editing it.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace ElectronicDocumentServer.DataAcceslayer
{
    [Persistent("VPAISCATALOGO")]
    public class PaisCatalogo : ObjectLiteBase
    {
        [Size(50)]
        [PersistentAlias("nombre")]
        public string Nombre => (string)(EvaluateAlias(nameof(Nombre)) ?? default(string));

        public PaisCatalogo(Session f) : base(f)
        {
        }

        public PaisCatalogo()
        {}
    }
}
