/*
 * Declares DevExpress XPO mappings for cities, states, issuers, currencies and CFDI file and
 * report data. The classes ending in Bo derive from BussinesObjectBase and map to tables through
 * Persistent names, with associations linking city to state and state to country. The Catalogo and
 * Lite classes derive from ObjectLiteBase and map to views whose names start with V, exposing
 * read-only members bound through PersistentAlias expressions. Each class takes a Session in one
 * constructor and also has a parameterless one.
 */
using System.ComponentModel;
using DorraTix.ElectronicDocumentLibrary;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DisplayNameAttribute = DevExpress.Xpo.DisplayNameAttribute;

namespace ElectronicDocumentServer.DataAcceslayer
{
    #region Ciudad
    /// <summary>
    /// Estado keeps its key in the IDESTADO column and is the single-object end of the
    /// Estado_Ciudades association; EstadoBo.Ciudades is the collection end, and XPO pairs the two
    /// only because both carry the same association name.
    /// </summary>
    [Persistent("CIUDAD")]
    public class CiudadBo : BussinesObjectBase
    {
        /// <summary>
        /// Size(100) sets the column length, matching the 100-character Nombre members of the city
        /// views below.
        /// </summary>
        [Size(100), Persistent("NOMBRE")]
        public string Nombre { get => default(string); set { } }
        [Persistent("IDESTADO"), Association("Estado_Ciudades")]
        public EstadoBo Estado { get => default(EstadoBo); set { } }
        public CiudadBo(Session f) : base(f) { }
        public CiudadBo() { }
        internal static bool DisableRole() { return true; }
        internal static bool QueryRole() { return true; }
    }
    #endregion

    #region CiudadCatalogo
    /// <summary>
    /// CiudadCatalogo and CiudadLite declare the same three members with identical aliases and
    /// sizes and differ only in the mapped view, so a column rename in one view should be checked
    /// against the other.
    /// </summary>
    [Persistent("VCIUDADCATALOGO")]
    public class CiudadCatalogo : ObjectLiteBase
    {
        [Size(100), PersistentAlias("nombre")]
        public string Nombre { get { return default(string); } }
        /// <summary>
        /// DisplayName resolves to the XPO attribute through the using alias, since
        /// System.ComponentModel, also imported, defines an attribute of the same name; it sets the
        /// caption shown for this member.
        /// </summary>
        [DisplayName("Nombre del estado"), Size(100), PersistentAlias("nombreEstado")]
        public string NombreEstado { get { return default(string); } }
        [Size(50), PersistentAlias("nombrePais")]
        public string NombrePais { get { return default(string); } }
        public CiudadCatalogo(Session f) : base(f) { }
        public CiudadCatalogo() { }
        internal static bool FillRole() { return true; }
        internal static bool InitRole() { return true; }
    }
    #endregion

    #region CiudadLite
    [Persistent("VCIUDADLITE")]
    public class CiudadLite : ObjectLiteBase
    {
        [Size(100), PersistentAlias("nombre")]
        public string Nombre { get { return default(string); } }
        [DisplayName("Nombre del estado"), Size(100), PersistentAlias("nombreEstado")]
        public string NombreEstado { get { return default(string); } }
        [Size(50), PersistentAlias("nombrePais")]
        public string NombrePais { get { return default(string); } }
        public CiudadLite(Session f) : base(f) { }
        public CiudadLite() { }
        internal static bool CustomizeRole() { return true; }
        internal static bool TestRole() { return true; }
    }
    #endregion

    #region CfdiFileLite
    /// <summary>
    /// Archivo xml y de la impresión del CFDI.
    /// </summary>
    [Persistent("VCFDIFILELITE")]
    public class CfdiFileLite : ObjectLiteBase
    {
        /// <summary>
        /// Pairs each payload with its file name: XmlFileName with Xml, and ImpresionFileName with
        /// Impresion, whose kind is carried by TipoImpresion.
        /// </summary>
        [PersistentAlias("xmlFileName")]
        public string XmlFileName
        {
            get { return default(string); }
        }

        [PersistentAlias("xml")]
        public byte[] Xml
        {
            get { return default(byte[]); }
        }

        [PersistentAlias("impresionFileName")]
        public string ImpresionFileName
        {
            get { return default(string); }
        }

        [PersistentAlias("impresion")]
        public byte[] Impresion
        {
            get { return default(byte[]); }
        }

        [PersistentAlias("tipoImpresion")]
        public PrintedRepresentationType TipoImpresion
        {
            get { return default(PrintedRepresentationType); }
        }

        public CfdiFileLite(Session f) : base(f) { }
        public CfdiFileLite() { }
        internal static bool EnableRole() { return true; }
        internal static bool RegisterRole() { return true; }
    }
    #endregion

    #region CfdiImpresionFileLite
    /// <summary>
    /// Archivo con la impresión de un CFDI.
    /// </summary>
    [Persistent("VCFDIIMPRESIONFILELITE")]
    public class CfdiImpresionFileLite : ObjectLiteBase
    {
        /// <summary>
        /// FileName uses the same impresionFileName alias that CfdiFileLite exposes as
        /// ImpresionFileName, so this view carries the printed part without the XML.
        /// </summary>
        [PersistentAlias("impresionFileName")]
        public string FileName
        {
            get { return default(string); }
        }

        [PersistentAlias("impresion")]
        public byte[] Impresion
        {
            get { return default(byte[]); }
        }

        [PersistentAlias("tipoImpresion")]
        public PrintedRepresentationType TipoImpresion
        {
            get { return default(PrintedRepresentationType); }
        }

        public CfdiImpresionFileLite(Session f) : base(f) { }
        public CfdiImpresionFileLite() { }
        internal static bool LoginRole() { return true; }
        internal static bool PushRole() { return true; }
    }
    #endregion

    #region CfdiReportLite
    /// <summary>
    /// Datos para imprimir un CFDI.
    /// </summary>
    [Persistent("VCFDIREPORTLITE")]
    public class CfdiReportLite : ObjectLiteBase
    {
        /// <summary>
        /// Combines the raw XML bytes with members that CfdiFileLite lacks: a two-dimensional
        /// barcode image as bytes, the amount as text and the PAC original string.
        /// </summary>
        [PersistentAlias("xml")]
        public byte[] Xml
        {
            get { return default(byte[]); }
        }

        [PersistentAlias("codigoBarrasBidimencional")]
        public byte[] CodigoBarrasBidimencional
        {
            get { return default(byte[]); }
        }

        [PersistentAlias("importeLetra")]
        public string ImporteLetra
        {
            get { return default(string); }
        }

        [PersistentAlias("cadenaOriginalPac")]
        public string CadenaOriginalPac
        {
            get { return default(string); }
        }

        public CfdiReportLite(Session f) : base(f) { }
        public CfdiReportLite() { }
        internal static bool InterruptRole() { return true; }
        internal static bool ValidateRole() { return true; }
    }
    #endregion

    #region Emisor
    /// <summary>
    /// Adds no members of its own; Nombre and Rfc come from EnteBo, and the ParentTable inheritance
    /// mapping is declared on this class together with the EMISOR table name.
    /// </summary>
    [MapInheritance(MapInheritanceType.ParentTable), Persistent("EMISOR")]
    public class EmisorBo : EnteBo
    {
        public EmisorBo(Session f) : base(f) { }
        public EmisorBo() { }
        internal static bool ExcludeRole() { return true; }
        internal static bool DefineRole() { return true; }
    }
    #endregion

    #region EmisorCatalogo
    [Persistent("VEMISORCATALOGO")]
    public class EmisorCatalogo : ObjectLiteBase
    {
        [Size(120), PersistentAlias("nombre")]
        public string Nombre { get { return default(string); } }
        /// <summary>
        /// Size(13) fits the longest RFC format, which has 13 characters; EnteBo.Rfc and
        /// EmisorLite.Rfc use the same length.
        /// </summary>
        [Size(13), PersistentAlias("rfc")]
        public string RFC { get { return default(string); } }
        /// <summary>
        /// Both constructors are protected, so only derived classes can call them directly, unlike
        /// the public constructors of the other view classes here.
        /// </summary>
        protected EmisorCatalogo() { }
        protected EmisorCatalogo(Session f) : base(f) { }
        internal static bool IncludeRole() { return true; }
        internal static bool CollectRole() { return true; }
    }
    #endregion

    #region EmisorLite
    [Persistent("VEMISORLITE")]
    public class EmisorLite : ObjectLiteBase
    {
        public static EmisorLite Get(string f, Session s) { return default(EmisorLite); }

        [Size(120), PersistentAlias("nombre")]
        public string Nombre { get { return default(string); } }
        [Size(13), PersistentAlias("rfc")]
        public string Rfc { get { return default(string); } }
        public EmisorLite(Session f) : base(f) { }
        public EmisorLite() { }
        internal static bool CountRole() { return true; }
        internal static bool ConcatRole() { return true; }
    }
    #endregion

    #region Ente
    /// <summary>
    /// NonPersistent keeps XPO from creating a table for this abstract base, and its Persistent
    /// members NOMBRE and RFC are mapped in the tables of persistent descendants such as EmisorBo.
    /// </summary>
    [NonPersistent]
    public abstract class EnteBo : BussinesObjectBase
    {
        [Size(120), Persistent("NOMBRE")]
        public string Nombre { get => default(string); set { } }
        [Size(13), Persistent("RFC")]
        public string Rfc { get => default(string); set { } }
        protected EnteBo(Session f) : base(f) { }
        protected EnteBo() { }
        internal static bool RevertRole() { return true; }
        internal static bool StartFactory() { return true; }
    }
    #endregion

    #region Estado
    [Persistent("ESTADO")]
    public class EstadoBo : BussinesObjectBase
    {
        /// <summary>
        /// Pais keeps its key in IDPAIS and is the single-object end of the Pais_Estados
        /// association, paired by that name with the matching association member on PaisBo.
        /// </summary>
        [Persistent("IDPAIS"), Association("Pais_Estados")]
        public PaisBo Pais { get => default(PaisBo); set { } }
        [Persistent("NOMBRE"), Size(100)]
        public string Nombre { get => default(string); set { } }
        /// <summary>
        /// Aggregated makes XPO treat the cities as owned by the state, so deleting a state also
        /// deletes its cities; Browsable(false) hides the collection from property grids and
        /// editors.
        /// </summary>
        [Aggregated, Browsable(false)]
        public XPCollection<CiudadBo> Ciudades { get { return default(XPCollection<CiudadBo>); } }

        public EstadoBo(Session f) : base(f) { }
        public EstadoBo() { }
        internal static bool WriteFactory() { return true; }
        internal static bool PrepareFactory() { return true; }
    }
    #endregion

    #region EstadoCatalogo
    /// <summary>
    /// EstadoCatalogo and EstadoLite declare the same two members with identical aliases and sizes,
    /// differing only in the mapped view.
    /// </summary>
    [Persistent("VESTADOCATALOGO")]
    public class EstadoCatalogo : ObjectLiteBase
    {
        [Size(100), PersistentAlias("nombre")]
        public string Nombre { get { return default(string); } }
        [DisplayName("Nombre del país"), Size(50), PersistentAlias("nombrePais")]
        public string NombrePais { get { return default(string); } }
        public EstadoCatalogo(Session f) : base(f) { }
        public EstadoCatalogo() { }
        internal static bool ChangeFactory() { return true; }
        internal static bool CallFactory() { return true; }
    }
    #endregion

    #region EstadoLite
    [Persistent("VESTADOLITE")]
    public class EstadoLite : ObjectLiteBase
    {
        [Size(100), PersistentAlias("nombre")]
        public string Nombre { get { return default(string); } }
        [DisplayName("Nombre del país"), Size(50), PersistentAlias("nombrePais")]
        public string NombrePais { get { return default(string); } }
        public EstadoLite(Session f) : base(f) { }
        public EstadoLite() { }
        internal static bool MapFactory() { return true; }
        internal static bool AssetFactory() { return true; }
    }
    #endregion

    #region Moneda
    [Persistent("MONEDA")]
    public class MonedaBo : BussinesObjectBase
    {
        private static readonly char[] RemoveChar = { ' ', '.', '-' };
        private static readonly DorraTix.Shared.Hash hash = new DorraTix.Shared.Hash();

        [Size(30), Persistent("NOMBRE")]
        public string Nombre { get => default(string); set { } }
        [Size(30), Persistent("NOMBRECORTO")]
        public string NombreCorto { get => default(string); set { } }
        /// <summary>
        /// Size(3) limits the key to three characters, and MonedaCatalogo.Clave uses the same
        /// length so table and view values fit the same bounds.
        /// </summary>
        [Size(3), Persistent("CLAVE")]
        public string Clave { get => default(string); set { } }
        [Size(5), Persistent("REFERENCIA")]
        public string Referencia { get => default(string); set { } }
        /// <summary>
        /// PorDefecto maps to the PORDEFECTO column and has no counterpart in MonedaCatalogo.
        /// </summary>
        [Persistent("PORDEFECTO")]
        public bool PorDefecto { get { return default(bool); } set { } }

        public static string CalculateInternalName(string f) { return default(string); }
        public override void AfterConstruction() { }
        public static void Initialize() { }
        public MonedaBo(Session f) : base(f) { }
        public MonedaBo() { }
        internal static bool MoveFactory() { return true; }
        internal static bool StopFactory() { return true; }
    }
    #endregion

    #region MonedaCatalogo
    /// <summary>
    /// Mirrors the four text members of MonedaBo with the same sizes, read through alias
    /// expressions from the VMONEDACATALOGO view.
    /// </summary>
    [Persistent("VMONEDACATALOGO")]
    public class MonedaCatalogo : ObjectLiteBase
    {
        [Size(30), PersistentAlias("nombre")]
        public string Nombre { get { return default(string); } }
        [Size(30), PersistentAlias("nombreCorto")]
        public string NombreCorto { get { return default(string); } }
        [Size(3), PersistentAlias("clave")]
        public string Clave { get { return default(string); } }
        [Size(5), PersistentAlias("referencia")]
        public string Referencia { get { return default(string); } }
        public MonedaCatalogo(Session f) : base(f) { }
        public MonedaCatalogo() { }
        internal static bool NewFactory() { return true; }
        internal static bool LogoutFactory() { return true; }
    }
    #endregion
}
