/*
 * Read-only XPO row mapped to VEMISORCATALOGO that exposes an emisor's name and RFC through
 * aliases.
 */
using DevExpress.Xpo;

namespace ElectronicDocumentServer.DataAcceslayer
{

  [Persistent("VEMISORCATALOGO")]  
  public class EmisorCatalogo : ObjectLiteBase
  {
    [Size(120)]
    [PersistentAlias("nombre")]
    public string Nombre { get { return (string)EvaluateAlias("Nombre"); } }

    [PersistentAlias("rfc")]    
    [Size(FieldLength.RfcLength)]
    public string RFC { get { return (string)EvaluateAlias("RFC"); } }

    /// <summary>
    /// Both constructors are protected, so only derived types can call them.
    /// </summary>
    protected EmisorCatalogo() { }

    protected EmisorCatalogo(Session session) : base(session) { }
  }
}
