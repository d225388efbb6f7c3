/*
 * Persistent EMISOR entity, which OwnTable gives its own table; that table also holds the Nombre
 * and Rfc inherited from the non-persistent EnteBo.
 */
using DevExpress.Xpo;

namespace ElectronicDocumentServer.DataAcceslayer
{

  [MapInheritance(MapInheritanceType.OwnTable)]
  [Persistent("EMISOR")]
  public class EmisorBo : EnteBo
  {
    public EmisorBo(Session session) : base(session) { }

    public EmisorBo() : base() { }
  }
}
