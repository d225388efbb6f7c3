using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;
using DevExpress.Data.Filtering;

namespace ElectronicDocumentServer.DataAcceslayer
{
    /// <summary>
    /// Define un valor de registro de estado para el sistema.
    /// </summary>
    [Persistent("ESTADO")]
    public class EstadoBo : BussinesObjectBase
    {
        #region Persistent Properties

        /// <summary>
        /// Pais del estado.
        /// </summary>
        [Association("Pais_Estados")]
        [Persistent("IDPAIS")]
        public PaisBo Pais
        {
            // Reference side of the "Pais_Estados" association. The name must match PaisBo.Estados
            // so that XPO keeps that collection in step with this value.
            get { return GetPropertyValue<PaisBo>("Pais"); }
            set { SetPropertyValue("Pais", value); }
        }

        /// <summary>
        /// Limited to 100 characters, while the state views expose the country name with the 50
        /// characters of PaisBo.Nombre.
        /// </summary>
        [Size(100)]
        [Persistent("NOMBRE")]
        public string Nombre
        {
            get { return GetPropertyValue<string>("Nombre"); }
            set { SetPropertyValue("Nombre", value); }
        }

        private XPCollection<CiudadBo> ciudades;

        [Aggregated]
        [System.ComponentModel.Browsable(false)]
        public XPCollection<CiudadBo> Ciudades
        {
            get
            {
                // Built on first access and then cached, so every call returns the same
                // collection. It is filtered by Estado equal to this object rather than taken from
                // an association.
                if (ciudades == null)
                    ciudades = new XPCollection<CiudadBo>(Session, new BinaryOperator("Estado", this));
                return ciudades;
            }
        }

        #endregion Persistent Properties
        #region Constructors

        /// <summary>
        /// Constructor para la clase <see cref="EstadoBo"/>
        /// </summary>
        /// <param name="session">DataLayer utilizado por esta clase</param>
        public EstadoBo(Session session) : base(session) { }

        /// <summary>
        /// Constructor para la clase <see cref="EstadoBo"/>
        /// </summary>
        public EstadoBo() : base() { }


        #endregion
    }

    /// <summary>
    /// Clase usada para hacer busquedas de estados en la base de datos para <see cref="EstadoBo"/>
    /// </summary>
    [Persistent("VESTADOLITE")]
    public class EstadoLite : ObjectLiteBase
    {
        #region Persistent Properties

        /// <summary>
        /// Read-only: the value comes only from the alias over the view, and there is no setter.
        /// </summary>
        [Size(100)]
        [PersistentAlias("nombre")]
        public string Nombre { get { return (string)EvaluateAlias("Nombre"); } }

        /// <summary>
        /// Size 50 matches PaisBo.Nombre, where this value comes from.
        /// </summary>
        [DisplayName("Nombre del país")]
        [PersistentAlias("nombrePais")]
        [Size(50)]
        public string NombrePais { get { return (string)EvaluateAlias("NombrePais"); } }

        #endregion Persistent Properties
        #region Constructors

        /// <summary>
        /// Constructor para la clase <see cref="EstadoLite"/>
        /// </summary>
        /// <param name="session">DataLayer utilizado por esta clase</param>
        public EstadoLite(Session session) : base(session) { }

        /// <summary>
        /// Constructor para la clase <see cref="EstadoLite"/>
        /// </summary>
        public EstadoLite() : base() { }

        #endregion
    }

    /// <summary>
    /// Clase usada para hacer busquedas de catalogo en la base de datos para <see cref="EstadoBo"/>
    /// </summary>
    [Persistent("VESTADOCATALOGO")]
    public class EstadoCatalogo : ObjectLiteBase
    {
        #region Persistent Properties

        /// <summary>
        /// Same mapping as EstadoLite.Nombre, but read from the catalog view.
        /// </summary>
        [PersistentAlias("nombre")]
        [Size(100)]
        public string Nombre { get { return (string)EvaluateAlias("Nombre"); } }

        [DisplayName("Nombre del país")]
        [PersistentAlias("nombrePais")]
        [Size(50)]
        public string NombrePais { get { return (string)EvaluateAlias("NombrePais"); } }

        #endregion Persistent Properties
        #region Constructors

        /// <summary>
        /// Constructor para la clase <see cref="EstadoCatalogo"/>
        /// </summary>
        /// <param name="session">DataLayer utilizado por esta clase</param>
        public EstadoCatalogo(Session session) : base(session) { }

        /// <summary>
        /// Constructor para la clase <see cref="EstadoCatalogo"/>
        /// </summary>
        public EstadoCatalogo() : base() { }

        #endregion
    }

}
