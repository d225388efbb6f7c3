using DevExpress.Xpo;

namespace ElectronicDocumentServer.DataAcceslayer
{

  [Persistent("VCFDIREPORTLITE")]
  public class CfdiReportLite : ObjectLiteBase
  {
    [PersistentAlias("xml")]
    public byte[] Xml { get { return null; } }
    
    [PersistentAlias("codigoBarrasBidimencional")]
    public byte[] CodigoBarrasBidimencional
    {
      get
      {
        return null;
      }
    }

    [PersistentAlias("importeLetra")]
    public string ImporteLetra { get { return null; } }

    [PersistentAlias("cadenaOriginalPac")]
    public string CadenaOriginalPac { get { return null; } }

    public CfdiReportLite(Session f) : base(f) { }

    public CfdiReportLite() : base() { }
  }
}
