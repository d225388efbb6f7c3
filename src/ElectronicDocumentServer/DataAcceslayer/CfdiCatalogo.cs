using System;

using DevExpress.Xpo;

namespace ElectronicDocumentServer.DataAcceslayer
{
  [Persistent("VCFDICATALOGO")]
  public class CfdiCatalogo : ObjectLiteBase
  {
    [PersistentAlias("fechaDocumento")]
    public DateTime FechaDocumento { get { return default(DateTime); } }

    [PersistentAlias("horaDocumento")]
    public DateTime HoraDocumento { get { return default(DateTime); } }

    [PersistentAlias("fechaTimbrado")]
    public DateTime FechaTimbrado { get { return default(DateTime); } }

    [PersistentAlias("horaTimbrado")]
    public DateTime HoraTimbrado { get { return default(DateTime); } }

    [Size(25)]
    [PersistentAlias("serie")]
    public string Serie { get { return null; } }

    [PersistentAlias("folio")]
    public long? Folio { get { return null; } }

    [Size(36)]
    [PersistentAlias("uuid")]
    public string Uuid { get { return null; } }
    
    [Size(3)]
    [PersistentAlias("version")]
    public string Version { get { return null; } }

    [Size(30)]
    [PersistentAlias("nombreMoneda")]
    public string Moneda { get { return null; } }

    [Size(120)]
    [PersistentAlias("nombrePac")]
    public string Pac { get { return null; } }

    [Size(120)]
    [PersistentAlias("nombreEmisor")]
    public string Emisor { get { return null; } }

    [Size(120)]
    [PersistentAlias("nombreReceptor")]
    public string Receptor { get { return null; } }

    [PersistentAlias("importeDocumento")]
    public decimal ImporteDocumento { get { return (decimal)0; } }

    [PersistentAlias("tipoCambio")]
    public decimal TipoCambio { get { return (decimal)0; } }

    [PersistentAlias("importePesos")]
    public decimal ImportePesos { get { return (decimal)0; } }

    [PersistentAlias("status")]
    public Byte Status { get { return (Byte)0; } }

    [PersistentAlias("tipo")]
    public Byte Tipo { get { return (Byte)0; } }    

    [PersistentAlias("tiempo")]
    public Int32 Tiempo { get { return (Int32)0; } }

    [PersistentAlias("userData1")]
    public String UserData1 { get { return null; } }

    [PersistentAlias("userData2")]
    public String UserData2 { get { return null; } }

    [PersistentAlias("statusElectronicMail")]
    public Byte StatusElectronicMail { get { return (Byte)0; } }    

    [PersistentAlias("idTransaccion")]
    public Int64 IdTransaccion { get { return (long)0; } }

    [PersistentAlias("fechaCancelacion")]
    public DateTime? FechaCancelacion { get { return null; } }

    [PersistentAlias("horaCancelacion")]
    public DateTime? HoraCancelacion { get { return null; } }

    [Size(2)]
    [PersistentAlias("motivoCancelacion")]
    public String MotivoCancelacion { get { return null; } }

    [Size(36)]
    [PersistentAlias("folioSustitucion")]
    public String FolioSustitucion { get { return null; } }

    public CfdiCatalogo(Session f) : base(f)
    {
    }

    public CfdiCatalogo() : base()
    {
    }
  }
}
