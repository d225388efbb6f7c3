using System.ComponentModel;
using System.Runtime.CompilerServices;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace ElectronicDocumentServer.DataAcceslayer
{
    /// <summary>
    /// Define un valor de registro de pais para el sistema.
    /// </summary>
    [Persistent("PAIS")]
    public class PaisBo : BussinesObjectBase
    {
        #region Persistent Properties

        /// <summary>
        /// Size 50 is the same width that the state views use for NombrePais.
        /// </summary>
        [Persistent("NOMBRE")]
        [Size(50)]
        public string Nombre
        {
            get { return GetPropertyValue<string>("Nombre"); }
            set { SetPropertyValue("Nombre", value); }
        }

        /// <summary>
        /// The association name must match EstadoBo.Pais. Aggregated makes the states part of the
        /// country, so deleting a country deletes its states.
        /// </summary>
        [Browsable(false)]
        [Association("Pais_Estados")]
        [Aggregated]
        public XPCollection<EstadoBo> Estados
        {
            // XPO creates this collection once per object and returns it on later calls.
            get { return GetCollection<EstadoBo>("Estados"); }
        }

        #endregion Persistent Properties
        #region Static Methods

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Initialize()
        {
        }

        #endregion Static Methods
        #region Constructors

        /// <summary>
        /// Constructor para la clase <see cref="PaisBo"/>
        /// </summary>
        /// <param name="session">DataLayer utilizado por esta clase</param>
        public PaisBo(Session session) : base(session) { }

        /// <summary>
        /// Constructor para la clase <see cref="PaisBo"/>
        /// </summary>
        public PaisBo() : base() { }

        #endregion
    }

    /// <summary>
    /// Clase usada para hacer busquedas de catalogo en la base de datos para <see cref="PaisBo"/>
    /// </summary>
    [Persistent("VPAISCATALOGO")]
    public class PaisCatalogo : ObjectLiteBase
    {
        #region Persistent Properties

        /// <summary>
        /// Same alias and size as PaisLite.Nombre and PaisBo.Nombre, so the views stay consistent.
        /// </summary>
        [PersistentAlias("nombre")]
        [Size(50)]
        public string Nombre { get { return (string)EvaluateAlias("Nombre"); } }

        #endregion Persistent Properties
        #region Constructors

        /// <summary>
        /// Constructor para la clase <see cref="PaisCatalogo"/>
        /// </summary>
        /// <param name="session">DataLayer utilizado por esta clase</param>
        public PaisCatalogo(Session session) : base(session) { }

        /// <summary>
        /// Constructor para la clase <see cref="PaisCatalogo"/>
        /// </summary>
        public PaisCatalogo() : base() { }


        #endregion
    }

    /// <summary>
    /// Clase usada para hacer busquedas lite de paises en la base de datos para <see cref="PaisBo"/>
    /// </summary>
    [Persistent("VPAISLITE")]
    public class PaisLite : ObjectLiteBase
    {
        #region Persistent Properties

        [Size(50)]
        [PersistentAlias("nombre")]
        public string Nombre { get { return (string)EvaluateAlias("Nombre"); } }

        #endregion Persistent Properties
        #region Constructors

        /// <summary>
        /// Constructor para la clase <see cref="PaisLite"/>
        /// </summary>
        /// <param name="session">DataLayer utilizado por esta clase</param>
        public PaisLite(Session session) : base(session) { }

        /// <summary>
        /// Constructor para la clase <see cref="PaisLite"/>
        /// </summary>
        public PaisLite() : base() { }

        #endregion
    }
}
