using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;


namespace ElectronicDocumentServer.DataAcceslayer
{
    ///////////////////////////
    /// BUSINESS OBJECT BASE //////////////////////////
    ///////////////////////////

    /// <summary>
    /// Clase base para todas las clases persistentes read only del negocio.
    /// </summary>
    [NonPersistent]
    public abstract class ObjectBase : XPLiteObject
    {
        #region Persistent Properties

        /// <summary>
        /// Primary key of 32 characters, the length of a Guid formatted with "N": 32 hex digits
        /// with no hyphens.
        /// </summary>
        [Key]
        [Size(32)]
        [Persistent("ID")]
        [Browsable(false)]
        public string Id
        {
            get { return GetPropertyValue<string>("Id"); }
            set { SetPropertyValue("Id", value); }
        }

        #endregion Persistent Properties
        #region Auxiliar Methods

        /// <summary>
        /// Valor del miembro cuyo alias es la columna indicada.
        /// </summary>
        /// <param name="column">Nombre de la columna</param>
        protected object GetColumnValue(string column)
        {
            // The argument is the name of the member whose alias is evaluated. Unknown names fail
            // inside EvaluateAlias.
            return EvaluateAlias(column);
        }

        #endregion
        #region Constructors

        /// <summary>
        /// Constructor para la clase <see cref="ObjectBase"/>
        /// </summary>
        /// <param name="session">DataLayer utilizado por esta clase</param>
        protected ObjectBase(Session session) : base(session) { }

        /// <summary>
        /// Constructor para la clase <see cref="ObjectBase"/>
        /// </summary>
        protected ObjectBase() : base() { }

        #endregion
        #region Life Cycle Methods

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AfterConstruction()
        {
            // Runs only for new objects, so loaded records keep their stored Id. Subclasses must
            // call base.AfterConstruction, or they get no key.
            Id = Guid.NewGuid().ToString("N");
        }

        #endregion
        #region Overridden Methods


        /// <summary>
        /// Delegates unchanged, so collection behavior is plain XPO.
        /// </summary>
        protected override XPCollection CreateCollection(XPMemberInfo info)
        {
            return base.CreateCollection(info);
        }

        #endregion
    }

    /// <summary>
    /// Clase base para todas las clase persistentes del negocio.
    /// </summary>
    [NonPersistent]
    public abstract class BussinesObjectBase : ObjectBase
    {
        #region Constructors

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected BussinesObjectBase(Session session) : base(session) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected BussinesObjectBase() : base() { }

        #endregion
    }

    /// <summary>
    /// Clase base para todas las clase catalogo lite del negocio.
    /// </summary>
    [NonPersistent]
    public abstract class ObjectLiteBase : ObjectBase
    {
        #region Constructors

        /// <summary>
        /// Constructor para la clase <see cref="ObjectLiteBase"/>
        /// </summary>
        /// <param name="session">DataLayer utilizado por esta clase</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected ObjectLiteBase(Session session) : base(session) { }

        /// <summary>
        /// Constructor para la clase <see cref="ObjectLiteBase"/>
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected ObjectLiteBase() : base() { }

        #endregion
        #region Overridden Methods

        /// <summary>
        /// Inicia la edición del objeto.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void BeginEdit()
        {
            base.BeginEdit();
        }

        #endregion
        #region Eventos

        /// <summary>
        /// Evento que se ejecuta después de la construcción de cualquier instancia de esta clase.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        #endregion
    }
}
