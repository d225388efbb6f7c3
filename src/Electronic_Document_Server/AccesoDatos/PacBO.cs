using DevExpress.Xpo.DB.Exceptions;
using DevExpress.Xpo;
using DorraTix.Shared;

namespace ElectronicDocumentServer.DataAcceslayer
{
	/// <summary>
	/// Modelo de datos de los PAC
	/// </summary>
	[Persistent("PAC")]
	public class PacBo : BussinesObjectBase
	{
		#region Propiedades

		/// <summary>
		/// Nombre comercial del PAC.
		/// </summary>
		[Persistent("NOMBRE"), Size(120)]
		public string Nombre { get; set; }

		/// <summary>
		/// Correo electrónico de contacto del PAC.
		/// </summary>
		[Persistent("EMAIL"), Size(250)]
		public string Email { get; set; }

		/// <summary>
		/// Nombre del contacto en el PAC.
		/// </summary>
		[Persistent("CONTACTO"), Size(120)]
		public string Contacto { get; set; }

		/// <summary>
		/// Telefono de contacto del PAC.
		/// </summary>
		[Persistent("TELEFONO"), Size(50)]
		public string Telefono { get; set; }

		/// <summary>
		/// Sitio web del PAC.
		/// </summary>
		[Persistent("SITIOWEB"), Size(500)]
		public string SitioWeb { get; set; }

		/// <summary>
		/// Sitio web del PAC para validaciones gratuitas.
		/// </summary>
		[Persistent("SITIOWEBGRATUITO"), Size(500)]
		public string SitioWebGratuito { get; set; }

		/// <summary>
		/// Identificador de que el PAC es el predeterminado para el servidor.
		/// </summary>
		[Persistent("PORDEFECTO")]
		public bool PorDefecto { get; set; }

		/// <summary>
		/// Identificador interno del PAC.
		/// </summary>
		[Persistent("IDINTERNO")]
		public int IdInterno { get; set; }

		#endregion

		#region Métodos

		/// <summary>
		/// XPO calls this only for newly created objects, not for rows loaded from PAC. No defaults
		/// are set here, so a new PAC starts with PorDefecto false and IdInterno 0.
		/// </summary>
		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}

		/// <summary>
		/// This method is empty, so calling it changes no PAC data.
		/// </summary>
		public static void Initialize()
		{
		}

		/// <summary>
		/// Binds the PAC to the given XPO session, which then handles loading and saving it.
		/// </summary>
		public PacBo(Session session) :
			base(session)
		{

		}

		public PacBo()
		{

		}

		/// <summary>
		/// Always returns true and reads no PAC state.
		/// </summary>
		internal static bool RemoveProperty()
		{
			return true;
		}

		internal static bool IncludeProperty()
		{
			return true;
		}

		#endregion

	}

	/// <summary>
	/// Clase que representa la vista del catálogo de PAC.
	/// </summary>
	[Persistent("VPACCATALOGO")]
	public class PacCatalogo : ObjectLiteBase
	{
		#region Propiedades

		/// <summary>
		/// Nombre comercial del PAC.
		/// </summary>
		[PersistentAlias("nombre"), Size(120)]
		public string Nombre { get { return (string)this.EvaluateAlias("Nombre"); } }

		/// <summary>
		/// Correo electrónico de contacto del PAC.
		/// </summary>
		[PersistentAlias("email"), Size(250)]
		public string Email { get { return (string)this.EvaluateAlias("Email"); } }

		/// <summary>
		/// Nombre del contacto en el PAC.
		/// </summary>
		[PersistentAlias("contacto"), Size(120)]
		public string Contacto { get { return (string)this.EvaluateAlias("Contacto"); } }

		/// <summary>
		/// Telefono de contacto del PAC.
		/// </summary>
		[PersistentAlias("telefono"), Size(50)]
		public string Telefono { get { return (string)this.EvaluateAlias("Telefono"); } }

		/// <summary>
		/// Sitio web del PAC.
		/// </summary>
		[PersistentAlias("sitioWeb"), Size(500)]
		public string SitioWeb { get { return (string)this.EvaluateAlias("SitioWeb"); } }

		/// <summary>
		/// Sitio web del PAC para validaciones gratuitas.
		/// </summary>
		[PersistentAlias("sitioWebGratuito"), Size(500)]
		public string SitioWebGratuito { get { return (string)this.EvaluateAlias("SitioWebGratuito"); } }

		#endregion

		#region Métodos

		/// <summary>
		/// Every property here is getter-only and evaluates its alias over VPACCATALOGO, so this
		/// type only reads the catalog view and has nothing to write back.
		/// </summary>
		public PacCatalogo()
		{

		}

		public PacCatalogo(Session session)
			: base(session)
		{

		}

		/// <summary>
		/// Always returns true and reads no catalog state.
		/// </summary>
		internal static bool PostProperty()
		{
			return true;
		}

		internal static bool RevertProperty()
		{
			return true;
		}

		#endregion
	}
}
