/*
 * Read-only currency record mapped to the VMONEDALITE view, with lookups by short name or by the
 * default flag. Each property reads its column through EvaluateAlias, and a null column gives null
 * for the strings or false for PorDefecto.
 */
using DevExpress.Xpo;

namespace ElectronicDocumentServer.DataAcceslayer
{
    [Persistent("VMONEDALITE")]
    public class MonedaLite : ObjectLiteBase
    {
        [Size(30)]
        [PersistentAlias("nombre")]
        public string Nombre => (string)(EvaluateAlias(nameof(Nombre)) ?? default(string));
        [Size(30)]
        [PersistentAlias("nombreCorto")]
        public string NombreCorto => (string)(EvaluateAlias(nameof(NombreCorto)) ?? default(string));
        [PersistentAlias("clave")]
        [Size(3)]
        public string Clave => (string)(EvaluateAlias(nameof(Clave)) ?? default(string));
        [Size(5)]
        [PersistentAlias("referencia")]
        public string Referencia => (string)(EvaluateAlias(nameof(Referencia)) ?? default(string));
        [PersistentAlias("porDefecto")]
        public bool PorDefecto => (bool)(EvaluateAlias(nameof(PorDefecto)) ?? default(bool));

        /// <summary>
        /// Matches on NombreCorto, not Nombre, and gives null when no row matches.
        /// </summary>
        static public MonedaLite GetByName(string f,Session s)
        {
            return s.FindObject<MonedaLite>(g => g.NombreCorto == f);
        }

        /// <summary>
        /// Looks for a row whose porDefecto column is true, and gives null if there is none.
        /// </summary>
        static public MonedaLite GetDefault(Session f)
        {
            return f.FindObject<MonedaLite>(g => g.PorDefecto == true);
        }

        public MonedaLite(Session f) : base(f)
        { }

        public MonedaLite()
        {
        }
    }
}
