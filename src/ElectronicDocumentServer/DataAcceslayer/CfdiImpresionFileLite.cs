/*
 * Read-only XPO row mapped to VCFDIIMPRESIONFILELITE that carries only the printed representation:
 * file name, content bytes and print type.
 */
using DevExpress.Xpo;

namespace ElectronicDocumentServer.DataAcceslayer
{

  [Persistent("VCFDIIMPRESIONFILELITE")]
  public class CfdiImpresionFileLite : ObjectLiteBase
  {
    /// <summary>
    /// The property is named FileName while its alias targets impresionFileName; EvaluateAlias is
    /// keyed by the property name, so it must stay "FileName".
    /// </summary>
    [PersistentAlias("impresionFileName")]
    public string FileName { get { return (string)EvaluateAlias("FileName"); } }

    [PersistentAlias("impresion")]
    public byte[] Impresion { get { return (byte[])EvaluateAlias("Impresion"); } }

    [PersistentAlias("tipoImpresion")]
    public PrintedRepresentationType TipoImpresion { get { return (PrintedRepresentationType)EvaluateAlias("TipoImpresion"); } }

    public CfdiImpresionFileLite(Session session) : base(session)
    {
    }

    public CfdiImpresionFileLite() : base()
    {
    }
  }
}
