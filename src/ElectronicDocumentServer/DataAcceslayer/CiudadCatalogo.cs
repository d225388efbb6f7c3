/*
 * Read-only XPO row mapped to VCIUDADCATALOGO that lists a city name with its state and country
 * names, each read through EvaluateAlias.
 */
using DevExpress.Xpo;

namespace ElectronicDocumentServer.DataAcceslayer
{

  [Persistent("VCIUDADCATALOGO")]
  public class CiudadCatalogo : ObjectLiteBase
  {
    [PersistentAlias("nombre")]
    [Size(100)]
    public string Nombre { get { return (string)EvaluateAlias("Nombre"); } }

    /// <summary>
    /// DisplayName sets the caption "Nombre del estado" for this column in place of the property
    /// name.
    /// </summary>
    [DisplayName("Nombre del estado")]
    [PersistentAlias("nombreEstado")]     
    [Size(100)]
    public string NombreEstado { get { return (string)EvaluateAlias("NombreEstado"); } }

    [PersistentAlias("nombrePais")]
    [Size(50)]
    public string NombrePais { get { return (string)EvaluateAlias("NombrePais"); } }

    public CiudadCatalogo(Session session) : base(session) { }

    public CiudadCatalogo() : base() { }
  }
}
