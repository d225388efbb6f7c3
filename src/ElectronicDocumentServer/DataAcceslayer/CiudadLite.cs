using DevExpress.Xpo;

namespace ElectronicDocumentServer.DataAcceslayer
{

  [Persistent("VCIUDADLITE")]
  public class CiudadLite : ObjectLiteBase
  {
    [PersistentAlias("nombre")]
    [Size(100)]
    public string Nombre { get { return null; } }

    [DisplayName("Nombre del estado")]
    [PersistentAlias("nombreEstado")]
    [Size(100)]
    public string NombreEstado { get { return null; } }

    [PersistentAlias("nombrePais")]
    [Size(50)]
    public string NombrePais { get { return null; } }

    public CiudadLite(Session f) : base(f) { }

    public CiudadLite() : base() { }
  }
}
