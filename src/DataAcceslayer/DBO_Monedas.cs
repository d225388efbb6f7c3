using System;
using System.Linq;
using System.Text;
using System.Runtime.CompilerServices;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;
using DorraTix.Shared;

namespace ElectronicDocumentServer.DataAcceslayer
{
    /// <summary>
    /// Define valores para la manipulacion de los registros de monedas.
    /// </summary>
    [Persistent("MONEDA")]
    public partial class MonedaBo : BussinesObjectBase
    {
        /// <summary>
        /// The only characters CalculateInternalName strips. It is filled by the static constructor
        /// before any static member is used.
        /// </summary>
        private static readonly char[] RemoveChar;
        private static readonly Hash hash;

        #region Persistent Properties

        /// <summary>
        /// Define el nombre de la moneda.
        /// </summary>
        [Size(30)]
        [Persistent("NOMBRE")]
        public string Nombre
        {
            get { return GetPropertyValue<string>("Nombre"); }
            set { SetPropertyValue("Nombre", value); }
        }

        /// <summary>
        /// Define el nombre abreviado de la moneda.
        /// </summary>
        [Persistent("NOMBRECORTO")]
        [Size(30)]
        public string NombreCorto
        {
            get { return GetPropertyValue<string>("NombreCorto"); }
            set { SetPropertyValue("NombreCorto", value); }
        }


        /// <summary>
        /// Define la clave de la moneda.
        /// </summary>
        [Persistent("CLAVE")]
        [Size(3)]
        public string Clave
        {
            get { return GetPropertyValue<string>("Clave"); }
            set { SetPropertyValue("Clave", value); }
        }

        /// <summary>
        /// Define la referencia de la moneda.
        /// </summary>
        [Size(5)]
        [Persistent("REFERENCIA")]
        public string Referencia
        {
            get { return GetPropertyValue<string>("Referencia"); }
            set { SetPropertyValue("Referencia", value); }
        }

        /// <summary>
        /// Determina si la moneda es la que se mostrara por defecto en las formas. Solo debe haber una en la base de datos.
        /// </summary>
        [Persistent("PORDEFECTO")]
        public bool PorDefecto
        {
            get { return GetPropertyValue<bool>("PorDefecto"); }
            set { SetPropertyValue("PorDefecto", value); }
        }

        #endregion Persistent Properties
        #region Auxiliar Methods

        /// <summary>
        /// Metodo para obtener el nombre utilizado internamente de las monedas.
        /// </summary>
        /// <param name="currencyName">Nombre real de la moneda.</param>
        /// <returns>Nombre utilizado internamente.</returns>
        public static string CalculateInternalName(string currencyName)
        {
            // A null name gives null back, and an empty name gives an empty string back.
            if (currencyName == null)
                return null;

            // The capacity is the input length because removing characters never makes the result
            // longer.
            StringBuilder result = new StringBuilder(currencyName.Length);
            foreach (char c in currencyName)
            {
                // Only space, dot and hyphen are removed, and case and other whitespace are kept.
                // For example, "U.S. Dollar" becomes "USDollar" and "Peso-Mex" becomes "PesoMex".
                if (Array.IndexOf(RemoveChar, c) < 0)
                    result.Append(c);
            }
            return result.ToString();
        }

        #endregion
        #region Static Methods

        /// <summary>
        /// Empty on purpose. Calling any static member runs the static constructor first, so this
        /// call guarantees that RemoveChar is set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Initialize()
        {
        }

        #endregion Static Methods
        #region Constructors

        /// <summary>
        /// Runs once, before the first static member access or instance creation.
        /// </summary>
        static MonedaBo()
        {
            RemoveChar = new char[] { ' ', '.', '-' };
            hash = new Hash();
        }

        /// <summary>
        /// Constructor para la clase <see cref="MonedaBo"/>
        /// </summary>
        /// <param name="session">DataLayer utilizado por esta clase</param>
        public MonedaBo(Session session) : base(session) { }

        /// <summary>
        /// Constructor para la clase <see cref="MonedaBo"/>
        /// </summary>
        public MonedaBo() : base() { }

        #endregion
        #region Eventos

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // XPO calls AfterConstruction only for newly created objects, so a new currency is
            // never the default. Loaded records keep their stored flag. Nothing here enforces the
            // single-default rule.
            PorDefecto = false;
        }

        #endregion
    }

    /// <summary>
    /// Clase usada para hacer busquedas de catalogo en la base de datos para <see cref="MonedaBo"/>
    /// </summary>
    [Persistent("VMONEDACATALOGO")]
    public class MonedaCatalogo : ObjectLiteBase
    {
        #region Persistent Properties

        /// <summary>
        /// The sizes mirror the MonedaBo columns, so the view values fit the same limits.
        /// </summary>
        [Size(30)]
        [PersistentAlias("nombre")]
        public string Nombre { get { return (string)EvaluateAlias("Nombre"); } }


        [PersistentAlias("nombreCorto")]
        [Size(30)]
        public string NombreCorto { get { return (string)EvaluateAlias("NombreCorto"); } }

        [Size(3)]
        [PersistentAlias("clave")]
        public string Clave { get { return (string)EvaluateAlias("Clave"); } }

        [PersistentAlias("referencia")]
        [Size(5)]
        public string Referencia { get { return (string)EvaluateAlias("Referencia"); } }

        #endregion Persistent Properties
        #region Constructors

        /// <summary>
        /// Constructor para la clase <see cref="MonedaCatalogo"/>
        /// </summary>
        /// <param name="session">DataLayer utilizado por esta clase</param>
        public MonedaCatalogo(Session session) : base(session) { }

        /// <summary>
        /// Constructor para la clase <see cref="MonedaCatalogo"/>
        /// </summary>
        public MonedaCatalogo() : base() { }

        #endregion
    }

    /// <summary>
    /// Clase usada para hacer busquedas de catalogo lite en la base de datos para <see cref="MonedaBo"/>
    /// </summary>
    [Persistent("VMONEDALITE")]
    public class MonedaLite : ObjectLiteBase
    {
        #region Persistent Properties

        /// <summary>
        /// Nombre de la moneda.
        /// </summary>
        [Size(30)]
        [PersistentAlias("nombre")]
        public string Nombre
        {
            get { return (string)EvaluateAlias("Nombre"); }
        }


        /// <summary>
        /// Nombre corto de la moneda.
        /// </summary>
        [Size(30)]
        [PersistentAlias("nombreCorto")]
        public string NombreCorto
        {
            get { return (string)EvaluateAlias("NombreCorto"); }
        }


        /// <summary>
        /// Clave de la moneda.
        /// </summary>
        [Size(3)]
        [PersistentAlias("clave")]
        public string Clave
        {
            get { return (string)EvaluateAlias("Clave"); }
        }

        /// <summary>
        /// Referencia de la moneda.
        /// </summary>
        [Size(5)]
        [PersistentAlias("referencia")]
        public string Referencia
        {
            get { return (string)EvaluateAlias("Referencia"); }
        }

        /// <summary>
        /// Moneda definida por default en el sistema.
        /// </summary>
        [PersistentAlias("porDefecto")]
        public bool PorDefecto
        {
            // Convert.ToBoolean turns a null value into false and accepts numeric column values
            // such as 0 and 1.
            get { return Convert.ToBoolean(EvaluateAlias("PorDefecto")); }
        }

        #endregion Persistent Properties
        #region Query>

        /// <summary>
        /// Método para buscar el registro en la base de datos correspondiente al parametro deseado.
        /// </summary>
        /// <param name="key">Nombre a buscar en la base de datos</param>
        /// <param name="session">Sesión utilizada para la consulta</param>
        /// <returns>Regresa el objeto encontrado o null si no existe.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MonedaLite GetByName(string key, Session session)
        {
            // Exact match on Nombre. It returns null when no row matches, and only one row when
            // several match.
            return session.FindObject<MonedaLite>(new BinaryOperator("Nombre", key));
        }

        #endregion
        #region Static Methods

        /// <summary>
        /// Regresa la moneda por defecto que exista en el sistema.
        /// </summary>
        /// <param name="session">Datalayer para busqueda en la base de definiciones.</param>
        /// <returns>Moneda por defecto configurada.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MonedaLite GetDefault(Session session)
        {
            // Returns null when no currency is flagged. If several are flagged, the one returned
            // is not defined here.
            return session.FindObject<MonedaLite>(new BinaryOperator("PorDefecto", true));
        }

        #endregion
        #region Constructors

        /// <summary>
        /// Constructor para la clase <see cref="MonedaLite"/>
        /// </summary>
        /// <param name="session">DataLayer utilizado por esta clase</param>
        public MonedaLite(Session session) : base(session) { }

        /// <summary>
        /// Constructor para la clase <see cref="MonedaLite"/>
        /// </summary>
        public MonedaLite() : base() { }


        #endregion
    }

}
