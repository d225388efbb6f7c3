using DevExpress.Xpo;

namespace ElectronicDocumentServer.DataAcceslayer
{

  [Persistent("VCFDIIMPRESIONFILELITE")]
  public class CfdiImpresionFileLite : ObjectLiteBase
  {
    [PersistentAlias("impresionFileName")]
    public string FileName { get { return null; } }

    [PersistentAlias("impresion")]
    public byte[] Impresion { get { return null; } }

    [PersistentAlias("tipoImpresion")]
    public PrintedRepresentationType TipoImpresion { get { return (PrintedRepresentationType)0; } }

    public CfdiImpresionFileLite(Session f) : base(f)
    {
    }

    public CfdiImpresionFileLite() : base()
    {
    }
  }
}
