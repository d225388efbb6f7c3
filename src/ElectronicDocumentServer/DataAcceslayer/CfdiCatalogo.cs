/*
 * Read-only XPO row mapped to VCFDICATALOGO that exposes one document's date and time fields,
 * series and folio, UUID, parties, amounts, status codes and cancellation data. Every property is
 * a PersistentAlias over a lower-case member name. Each getter calls EvaluateAlias with the
 * property's own name, so that string must match the property name after any rename. There are no
 * setters, so values come only from what is loaded through the session.
 */
using System;

using DevExpress.Xpo;

namespace ElectronicDocumentServer.DataAcceslayer
{
  [Persistent("VCFDICATALOGO")]
  public class CfdiCatalogo : ObjectLiteBase
  {
    /// <summary>
    /// Getters that cast to a non-nullable value type (DateTime, decimal, Byte, Int32, Int64) throw
    /// when the alias evaluates to null. Unboxing also throws InvalidCastException when the boxed
    /// value is a different type, for example an Int32 read into the Int64 IdTransaccion.
    /// </summary>
    [PersistentAlias("fechaDocumento")]
    public DateTime FechaDocumento { get { return (DateTime)EvaluateAlias("FechaDocumento"); } }

    [PersistentAlias("horaDocumento")]
    public DateTime HoraDocumento { get { return (DateTime)EvaluateAlias("HoraDocumento"); } }

    [PersistentAlias("fechaTimbrado")]
    public DateTime FechaTimbrado { get { return (DateTime)EvaluateAlias("FechaTimbrado"); } }

    [PersistentAlias("horaTimbrado")]
    public DateTime HoraTimbrado { get { return (DateTime)EvaluateAlias("HoraTimbrado"); } }

    [Size(FieldLength.SerieLength)]
    [PersistentAlias("serie")]
    public string Serie { get { return (string)EvaluateAlias("Serie"); } }

    /// <summary>
    /// Folio is nullable, so a row with no folio returns null instead of throwing, but a non-null
    /// value must still be boxed as a long.
    /// </summary>
    [PersistentAlias("folio")]
    public long? Folio { get { return (long?)EvaluateAlias("Folio"); } }

    /// <summary>
    /// Size(36) fixes the column length, which fits a UUID in hyphenated text form: 32 hex digits
    /// plus 4 hyphens.
    /// </summary>
    [Size(36)]
    [PersistentAlias("uuid")]
    public string Uuid { get { return (string)EvaluateAlias("Uuid"); } }
    
    [Size(3)]
    [PersistentAlias("version")]
    public string Version { get { return (string)EvaluateAlias("Version"); } }

    [Size(30)]
    [PersistentAlias("nombreMoneda")]
    public string Moneda { get { return (string)EvaluateAlias("Moneda"); } }

    [Size(120)]
    [PersistentAlias("nombrePac")]
    public string Pac { get { return (string)EvaluateAlias("Pac"); } }

    [Size(120)]
    [PersistentAlias("nombreEmisor")]
    public string Emisor { get { return (string)EvaluateAlias("Emisor"); } }

    [Size(120)]
    [PersistentAlias("nombreReceptor")]
    public string Receptor { get { return (string)EvaluateAlias("Receptor"); } }

    [PersistentAlias("importeDocumento")]
    public decimal ImporteDocumento { get { return (decimal)EvaluateAlias("ImporteDocumento"); } }

    [PersistentAlias("tipoCambio")]
    public decimal TipoCambio { get { return (decimal)EvaluateAlias("TipoCambio"); } }

    [PersistentAlias("importePesos")]
    public decimal ImportePesos { get { return (decimal)EvaluateAlias("ImportePesos"); } }

    [PersistentAlias("status")]
    public Byte Status { get { return (Byte)EvaluateAlias("Status"); } }

    [PersistentAlias("tipo")]
    public Byte Tipo { get { return (Byte)EvaluateAlias("Tipo"); } }    

    [PersistentAlias("tiempo")]
    public Int32 Tiempo { get { return (Int32)EvaluateAlias("Tiempo"); } }

    [PersistentAlias("userData1")]
    public String UserData1 { get { return (String)EvaluateAlias("UserData1"); } }

    [PersistentAlias("userData2")]
    public String UserData2 { get { return (String)EvaluateAlias("UserData2"); } }

    [PersistentAlias("statusElectronicMail")]
    public Byte StatusElectronicMail { get { return (Byte)EvaluateAlias("StatusElectronicMail"); } }    

    [PersistentAlias("idTransaccion")]
    public Int64 IdTransaccion { get { return (Int64)EvaluateAlias("IdTransaccion"); } }

    /// <summary>
    /// The cancellation date and time are nullable, so a row with no cancellation returns null
    /// instead of throwing.
    /// </summary>
    [PersistentAlias("fechaCancelacion")]
    public DateTime? FechaCancelacion { get { return (DateTime?)EvaluateAlias("FechaCancelacion"); } }

    [PersistentAlias("horaCancelacion")]
    public DateTime? HoraCancelacion { get { return (DateTime?)EvaluateAlias("HoraCancelacion"); } }

    [Size(2)]
    [PersistentAlias("motivoCancelacion")]
    public String MotivoCancelacion { get { return (String)EvaluateAlias("MotivoCancelacion"); } }

    [Size(36)]
    [PersistentAlias("folioSustitucion")]
    public String FolioSustitucion { get { return (String)EvaluateAlias("FolioSustitucion"); } }

    /// <summary>
    /// Both constructors only forward to ObjectLiteBase and add no state of their own.
    /// </summary>
    public CfdiCatalogo(Session session) : base(session)
    {
    }

    public CfdiCatalogo() : base()
    {
    }
  }
}
