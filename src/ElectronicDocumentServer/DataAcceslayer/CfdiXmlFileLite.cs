using DevExpress.Xpo;

namespace ElectronicDocumentServer.DataAcceslayer
{

  [Persistent("VCFDIXMLFILELITE")]
  public class CfdiXmlFileLite : ObjectLiteBase
  {
    [PersistentAlias("xmlFileName")]    
    public string FileName { get { return null; } }

    [PersistentAlias("xml")]
    public byte[] Xml { get { return null; } }

    public CfdiXmlFileLite(Session f) : base(f)
    {
    }

    public CfdiXmlFileLite() : base()
    {
    }
  }
}
