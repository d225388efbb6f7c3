/*
 * Read-only XPO row mapped to VCIUDADLITE with the same three aliased columns as CiudadCatalogo:
 * city, state and country names.
 */
using DevExpress.Xpo;

namespace ElectronicDocumentServer.DataAcceslayer
{

  [Persistent("VCIUDADLITE")]
  public class CiudadLite : ObjectLiteBase
  {
    /// <summary>
    /// The size limits match CiudadBo: 100 characters for the city and state names, and 50 for the
    /// country name.
    /// </summary>
    [PersistentAlias("nombre")]
    [Size(100)]
    public string Nombre { get { return (string)EvaluateAlias("Nombre"); } }

    [DisplayName("Nombre del estado")]
    [PersistentAlias("nombreEstado")]
    [Size(100)]
    public string NombreEstado { get { return (string)EvaluateAlias("NombreEstado"); } }

    [PersistentAlias("nombrePais")]
    [Size(50)]
    public string NombrePais { get { return (string)EvaluateAlias("NombrePais"); } }

    public CiudadLite(Session session) : base(session) { }

    public CiudadLite() : base() { }
  }
}
