/*
 * Read-only XPO row mapped to VEMISORLITE with an emisor's name and RFC, plus a static lookup that
 * finds one row by its key rendered as text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using DevExpress.Xpo;

namespace ElectronicDocumentServer.DataAcceslayer
{

  [Persistent("VEMISORLITE")]
  public class EmisorLite : ObjectLiteBase
  {
    [PersistentAlias("nombre")]
    [Size(120)]
    public string Nombre { get { return (string)EvaluateAlias("Nombre"); } }
    
    [PersistentAlias("rfc")]
    [Size(FieldLength.RfcLength)]
    public string Rfc { get { return (string)EvaluateAlias("Rfc"); } }
    
    /// <summary>
    /// Funcion que te regresa el emisor LITE
    /// </summary>
    public static EmisorLite Get(string id, Session session)
    {
      // Every EmisorLite row in the session is loaded into memory, and the match below is made in
      // C#, not in the database.
      List<EmisorLite> oEmisores = new XPCollection<EmisorLite>(session).ToList<EmisorLite>();

      // The key defaults to ObjectLiteBase's Id property; a public EmisorLite property whose name
      // starts with "PropIdX=" replaces it, and break keeps the first match.
      PropertyInfo oPropertyInfoKeyValue = typeof(ObjectLiteBase).GetProperty("Id");

      foreach (PropertyInfo oPropertyInfo in typeof(EmisorLite).GetProperties())
      {
        if (oPropertyInfo.Name.StartsWith("PropIdX=", StringComparison.Ordinal))
        {
          oPropertyInfoKeyValue = oPropertyInfo;
          break;
        }
      }

      // Convert.ToString turns a null key into an empty string, so a null id matches nothing. Find
      // returns null when no row matches, and the first row when several do.
      return oEmisores.Find(delegate (EmisorLite emisor) {
        return id == Convert.ToString(oPropertyInfoKeyValue.GetValue(emisor, null));
      });
    }

    public EmisorLite(Session session) : base(session) { }

    public EmisorLite() : base() { }
  }
}
