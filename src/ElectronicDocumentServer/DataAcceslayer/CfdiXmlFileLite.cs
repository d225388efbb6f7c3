/*
 * Read-only XPO row mapped to VCFDIXMLFILELITE that exposes only an XML file name and its bytes.
 */
using DevExpress.Xpo;

namespace ElectronicDocumentServer.DataAcceslayer
{

  [Persistent("VCFDIXMLFILELITE")]
  public class CfdiXmlFileLite : ObjectLiteBase
  {
    /// <summary>
    /// FileName reads the xmlFileName alias, but it is evaluated under its own property name.
    /// </summary>
    [PersistentAlias("xmlFileName")]    
    public string FileName { get { return (string)EvaluateAlias("FileName"); } }

    [PersistentAlias("xml")]
    public byte[] Xml { get { return (byte[])EvaluateAlias("Xml"); } }

    public CfdiXmlFileLite(Session session) : base(session)
    {
    }

    public CfdiXmlFileLite() : base()
    {
    }
  }
}
