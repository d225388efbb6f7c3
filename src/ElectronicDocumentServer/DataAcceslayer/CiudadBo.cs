/*
 * Editable XPO business object for the CIUDAD table that holds a city name and a reference to its
 * EstadoBo.
 */
using DevExpress.Xpo;

namespace ElectronicDocumentServer.DataAcceslayer
{
  [Persistent("CIUDAD")]
  public class CiudadBo : BussinesObjectBase
  {
    [PersistentAttribute("NOMBRE")]
    [Size(100)]
    public string Nombre
    {
      get { return GetPropertyValue<string>("Nombre"); }
      set { SetPropertyValue<string>("Nombre", value); }
    }

    /// <summary>
    /// XPO pairs this reference with the EstadoBo member that uses the same Estado_Ciudades
    /// association name, and it stores the link in the IDESTADO column.
    /// </summary>
    [Association("Estado_Ciudades")]
    [Persistent("IDESTADO")]    
    public EstadoBo Estado
    {
      get { return GetPropertyValue<EstadoBo>("Estado"); }
      set { SetPropertyValue<EstadoBo>("Estado", value); }
    }

    public CiudadBo(Session session) : base(session) { }

    public CiudadBo() : base() { }
  }
}
