/*
 * Editable country row in table PAIS, holding a name and its states.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using System.ComponentModel;

namespace ElectronicDocumentServer.DataAcceslayer
{
    [Persistent("PAIS")]
    public class PaisBo : BussinesObjectBase
    {
        [Persistent("NOMBRE")]
        [Size(50)]
        public string Nombre { get; set; }

        /// <summary>
        /// Aggregated, so XPO treats the EstadoBo rows as parts of the country, and
        /// ObjectBase.CreateCollection leaves this collection unsorted.
        /// </summary>
        [Aggregated]
        [Browsable(false)]
        public XPCollection<EstadoBo> Estados =>
            GetCollection<EstadoBo>(nameof(Estados));

        static public void Initialize() { }

        public PaisBo(Session f) : base(f)
        {
        }

        public PaisBo()
        { }
    }
}
