using DevExpress.Xpo;

namespace ElectronicDocumentServer.DataAcceslayer
{

  [Persistent("VCFDIFILELITE")]
  public class CfdiFileLite : ObjectLiteBase
  {
    [PersistentAlias("xmlFileName")]
    public string XmlFileName { get { return null; } }

    [PersistentAlias("xml")]
    public byte[] Xml { get { return null; } }

    [PersistentAlias("impresionFileName")]
    public string ImpresionFileName { get { return null; } }

    [PersistentAlias("impresion")]
    public byte[] Impresion { get { return null; } }

    [PersistentAlias("tipoImpresion")]
    public PrintedRepresentationType TipoImpresion { get { return (PrintedRepresentationType)0; } }

    public CfdiFileLite(Session f) : base(f)
    {
    }

    public CfdiFileLite() : base()
    {
    }
  }
}
