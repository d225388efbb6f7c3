/*
 * Abstract, non-persistent base for party entities that adds editable Nombre (NOMBRE, 120
 * characters) and Rfc (RFC) properties, which persistent subclasses such as EmisorBo store in
 * their own tables.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace ElectronicDocumentServer.DataAcceslayer
{
  [NonPersistent]
  public abstract class EnteBo : BussinesObjectBase
  {
    [PersistentAttribute("NOMBRE")]    
    [Size(120)]
    public string Nombre
    {
      get { return GetPropertyValue<string>("Nombre"); }
      set { SetPropertyValue<string>("Nombre", value); }
    }

    [Size(FieldLength.RfcLength)]
    [PersistentAttribute("RFC")]    
    public string Rfc
    {
      get { return GetPropertyValue<string>("Rfc"); }
      set { SetPropertyValue<string>("Rfc", value); }
    }

    /// <summary>
    /// Both constructors are protected, since the class is abstract and is only created through its
    /// subclasses.
    /// </summary>
    protected EnteBo(Session session) : base(session) { }

    protected EnteBo() : base() { }
  }
}
