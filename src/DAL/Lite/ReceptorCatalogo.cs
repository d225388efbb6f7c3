/*
 * Maps a read-only XPO object onto VRECEPTORCATALOGO, exposing Nombre and RFC through alias
 * expressions; both constructors are protected, so code outside the class hierarchy cannot call
 * new on it.
 */
using DevExpress.Xpo;

namespace ElectronicDocumentServer.DataAcceslayer
{
    [Persistent("VRECEPTORCATALOGO")]
    public class ReceptorCatalogo : ObjectLiteBase
    {
        [Size(120), PersistentAlias("nombre")]
        public string Nombre { get { return null; } }
        /// <summary>
        /// Size(13) limits the mapped RFC column to 13 characters.
        /// </summary>
        [Size(13), PersistentAlias("rfc")]
        public string RFC { get { return null; } }
        protected ReceptorCatalogo() 
        {

        }
        protected ReceptorCatalogo(Session f) : base(f)
        {

        }
        internal static bool CallWatcher()
        {
            return true; 
        }
        internal static bool ExcludeWatcher()
        {
            return true; 
        }
        static ReceptorCatalogo()
        {
        }
    }
}
