/*
 * Read-only XPO row mapped to VCFDIFILELITE that returns a document's XML bytes and
 * printed-representation bytes, with their file names and print type. Each getter evaluates the
 * alias registered under the property's own name.
 */
using DevExpress.Xpo;

namespace ElectronicDocumentServer.DataAcceslayer
{

  [Persistent("VCFDIFILELITE")]
  public class CfdiFileLite : ObjectLiteBase
  {
    [PersistentAlias("xmlFileName")]
    public string XmlFileName { get { return (string)EvaluateAlias("XmlFileName"); } }

    [PersistentAlias("xml")]
    public byte[] Xml { get { return (byte[])EvaluateAlias("Xml"); } }

    [PersistentAlias("impresionFileName")]
    public string ImpresionFileName { get { return (string)EvaluateAlias("ImpresionFileName"); } }

    [PersistentAlias("impresion")]
    public byte[] Impresion { get { return (byte[])EvaluateAlias("Impresion"); } }

    /// <summary>
    /// The cast unboxes to the PrintedRepresentationType enum, so the stored value must box to that
    /// enum or to its underlying integral type.
    /// </summary>
    [PersistentAlias("tipoImpresion")]
    public PrintedRepresentationType TipoImpresion { get { return (PrintedRepresentationType)EvaluateAlias("TipoImpresion"); } }

    public CfdiFileLite(Session session) : base(session)
    {
    }

    public CfdiFileLite() : base()
    {
    }
  }
}
