/*
 * Read-only XPO row mapped to VCFDIREPORTLITE that groups the XML bytes, the
 * CodigoBarrasBidimencional bytes, ImporteLetra and CadenaOriginalPac for a single document.
 */
using DevExpress.Xpo;

namespace ElectronicDocumentServer.DataAcceslayer
{

  [Persistent("VCFDIREPORTLITE")]
  public class CfdiReportLite : ObjectLiteBase
  {
    [PersistentAlias("xml")]
    public byte[] Xml { get { return (byte[])EvaluateAlias("Xml"); } }
    
    [PersistentAlias("codigoBarrasBidimencional")]
    public byte[] CodigoBarrasBidimencional
    {
      get
      {
        // The cast to byte[] is a reference cast, so a null alias result comes back as null
        // instead of throwing.
        return (byte[])EvaluateAlias("CodigoBarrasBidimencional");
      }
    }

    [PersistentAlias("importeLetra")]
    public string ImporteLetra { get { return (string)EvaluateAlias("ImporteLetra"); } }

    [PersistentAlias("cadenaOriginalPac")]
    public string CadenaOriginalPac { get { return (string)EvaluateAlias("CadenaOriginalPac"); } }

    public CfdiReportLite(Session session) : base(session) { }

    public CfdiReportLite() : base() { }
  }
}
