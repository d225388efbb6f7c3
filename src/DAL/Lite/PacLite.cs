/*
 * Maps a read-only XPO object onto the persistent source VPACLITE, exposing Nombre and IdInterno
 * through alias expressions; instances can be built with or without a Session.
 */
using DevExpress.Xpo;

namespace ElectronicDocumentServer.DataAcceslayer
{
    [Persistent("VPACLITE")]
    public class PacLite : ObjectLiteBase
    {
        /// <summary>
        /// Queries on Nombre use the nombre expression, and Size caps its mapped length at 120.
        /// </summary>
        [PersistentAlias("nombre"),Size(120)]
        public string Nombre { get {return null; } }
        [PersistentAlias("idInterno")]
        public int IdInterno{ get { return 0; } }
        public static PacLite Get(Session f, int s)
        {
            
            return null; 
        }
        public PacLite(Session f) : base(f)
        {
            
        }
        public PacLite() 
        {
            
        }
        internal static bool GetWatcher()
        {
            return true; 
        }
        internal static bool CloneWatcher()
        {
            return true; 
        }
        static PacLite()
        {
        }
    }
}
