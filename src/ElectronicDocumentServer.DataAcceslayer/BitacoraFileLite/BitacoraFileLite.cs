/*
 * Maps VBITACORAFILELITE as a read-only file record: content bytes, a typed file kind, a file name
 * and a message. Each is a PersistentAlias property whose getter returns null or the default.
 */
namespace ElectronicDocumentServer.DataAcceslayer
{
    using DevExpress.Xpo;

    [Persistent("VBITACORAFILELITE")]
    public class BitacoraFileLite : BussinesObjectBase
    {
        [PersistentAlias("archivo")]
        public byte[] Archivo
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Maps the tipoArchivo alias to the TipoArchivo enum rather than the byte BitacoraCatalogo
        /// uses, and the getter yields the enum's zero value.
        /// </summary>
        [PersistentAlias("tipoArchivo")]
        public TipoArchivo TipoArchivo
        {
            get
            {
                return default(TipoArchivo);
            }
        }

        [PersistentAlias("nombreArchivo")]
        public string NombreArchivo
        {
            get
            {
                return null;
            }
        }

        [PersistentAlias("mensaje")]
        public string Mensaje
        {
            get
            {
                return null;
            }
        }

        public BitacoraFileLite(Session session) : base(session)
        {
        }

        public BitacoraFileLite()
        {
        }

        /// <summary>
        /// Returns true unconditionally, as does PatchRole.
        /// </summary>
        internal static bool SetRole()
        {
            return true;
        }

        internal static bool PatchRole()
        {
            return true;
        }
    }
}
