using DevExpress.Xpo;
using DorraTix.ElectronicDocumentLibrary;

namespace ElectronicDocumentServer.DataAcceslayer
{
    /// <summary>
    /// A read-only projection of a log row's file columns, mapped to VBITACORAFILELITE. It has no
    /// setters, so nothing can be saved through it.
    /// </summary>
    [Persistent("VBITACORAFILELITE")]
    public class BitacoraFileLite : BussinesObjectBase
    {
        /// <summary>
        /// Creada 04/05/2012. Archivo de entrada
        /// </summary>
        [PersistentAlias("archivo")]
        #region Archivo
        public byte[] Archivo
        {
            // Read by alias name. A NULL column comes back as null.
            get { return (byte[])GetColumnValue("archivo"); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Tipo de archivo del que se realizo el proceso
        /// </summary>
        [PersistentAlias("tipoArchivo")]
        #region TipoArchivo
        public TipoArchivo TipoArchivo
        {
            // The cast unboxes directly. It throws on a NULL column and needs the stored value
            // boxed as the enum's underlying type.
            get { return (TipoArchivo)GetColumnValue("tipoArchivo"); }
        }

        #endregion

        /// <summary>
        /// Creada 19/02/2012. Nombre del archivo, generalmente utilizados en procesos manuales
        /// </summary>
        [PersistentAlias("nombreArchivo")]
        #region NombreArchivo
        public string NombreArchivo
        {
            // A NULL column comes back as null.
            get { return (string)GetColumnValue("nombreArchivo"); }
        }

        #endregion

        /// <summary>
        /// Creada 04/05/2012. Mensaje del documento
        /// </summary>
        [PersistentAlias("mensaje")]
        #region Mensaje
        public string Mensaje
        {
            get { return (string)GetColumnValue("mensaje"); }
        }

        #endregion

        public BitacoraFileLite(Session session)
            : base(session)
        {
        }

        public BitacoraFileLite()
        {
        }
    }
}
