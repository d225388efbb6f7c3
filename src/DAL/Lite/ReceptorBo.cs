/*
 * Maps ReceptorBo, a subclass of EnteBo, for XPO; ParentTable inheritance mapping stores its
 * members in the parent class's table rather than in a separate one.
 */
using DevExpress.Xpo;
using ElectronicDocumentServer.DataAcceslayer;

namespace ElectronicDocumentServer.DataAcceslayer
{
    [Persistent("RECEPTOR"), MapInheritance(MapInheritanceType.ParentTable)]
    public class ReceptorBo : EnteBo
    {
        public ReceptorBo(Session f) : base(f) {

        }
        public ReceptorBo()
        {

        }
        internal static bool StopWatcher()
        {
            return true;
        }
        internal static bool ChangeWatcher()
        {
            return true;
        }
        static ReceptorBo()
        {
        }
    }
}
