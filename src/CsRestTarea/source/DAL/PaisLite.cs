/*
 * Read-only country name read from the VPAISLITE view through a persistent alias; ObjectLiteBase
 * makes creating or editing an instance raise SecurityException.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace ElectronicDocumentServer.DataAcceslayer
{
    [Persistent("VPAISLITE")]
    public class PaisLite : ObjectLiteBase
    {
        [PersistentAlias("nombre")]
        [Size(50)]
        public string Nombre => (string)(EvaluateAlias(nameof(Nombre)) ?? default(string));

        public PaisLite(Session f) : base(f)
        { }

        public PaisLite()
        { }
    }
}
