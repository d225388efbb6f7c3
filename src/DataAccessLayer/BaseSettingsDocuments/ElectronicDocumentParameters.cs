/*
 * Holds the configuration sections for electronic documents: printed-output layouts and logo,
 * barcode image settings, Pac account data, e-mail delivery, integration options, application
 * version data and a form-capture flag. Every class is marked NonPersistent, so XPO maps none of
 * them to a database table. Each class fills its defaults when AfterConstruction runs, mostly
 * through a SetByDefault method. PrintedRepresentation takes its defaults from the Library's
 * configuration directory, and IntegrationInformation takes one of its defaults from the Library's
 * settings. The classes share no state; every value lives in plain auto-properties on its own
 * instance.
 */
using System;
using System.IO;
using DevExpress.Xpo;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using DorraTix.ElectronicDocumentLibrary;
using DorraTix.ElectronicDocumentLibrary.ProcessConfigFile;
namespace ElectronicDocumentServer.DataAcceslayer
{
    [NonPersistent]
    public class PrintedRepresentation : ParameterFile
    {
        /// <summary>
        /// Raw image bytes. This stays null unless SetByDefault finds the logo file or a caller
        /// assigns a value.
        /// </summary>
        public Byte[] Logo { get; set; }
        /// <summary>
        /// AfterConstruction builds this path and the next two: this one ends in CfdiDesign.repx,
        /// FormatNomina in NominaDesign.repx and FormatConstancia in ConstanciaRetencion.repx.
        /// </summary>
        public String FormatFile { get; set; }
        public String FormatNomina { get; set; }
        public String FormatConstancia { get; set; }
        public Boolean JoinSeries { get; set; }
        public PrintedRepresentationType Type { get; set; }
        public Boolean UseSystemViewer { get; set; }
        /// <summary>
        /// Nothing in this class sets ReduceSize, so a new instance keeps false.
        /// </summary>
        public Boolean ReduceSize { get; set; }

        #region public method's

        public override void Save(Session sessionContext)
        {            
        }

        public override void Load(XPCollection<ParametrosBo> sessionContext)
        {
        }

        /// <summary>
        /// The defaults are assigned before base.AfterConstruction runs, so JoinSeries and
        /// UseSystemViewer start as true and Type starts as Cfdi.
        /// </summary>
        public override void AfterConstruction()
        {
            this.JoinSeries = true;
            this.Type = PrintedRepresentationType.Cfdi;
            // String.Concat adds no path separator, so PathFileDirectory must already end with
            // one: "Formats/" gives "Formats/CfdiDesign.repx", but "Formats" would give
            // "FormatsCfdiDesign.repx".
            this.FormatFile = String.Concat(this.Library.ConfigFileInformation.PathFileDirectory, "CfdiDesign.repx");
            this.FormatNomina = String.Concat(this.Library.ConfigFileInformation.PathFileDirectory, "NominaDesign.repx");
            this.FormatConstancia = String.Concat(this.Library.ConfigFileInformation.PathFileDirectory, "ConstanciaRetencion.repx");
            // The first argument is the logo path read by SetByDefault; it is built by the same
            // plain concatenation as the layout paths.
            this.SetByDefault(String.Concat(this.Library.ConfigFileInformation.PathFileDirectory, "Logo.png"), String.Concat(this.Library.ConfigFileInformation.PathFileDirectory, "LogoTalverio.png"));
            this.UseSystemViewer = true;
            base.AfterConstruction();
        }

        /// <summary>Define la ruta de acceso para los formatos de impresión definida por defecto para las distintas representaciones impresas.</summary>
        /// <param name="logotipo">Ruta de acceso para la imagen del logotipo definida por defecto.</param>
        /// <param name="asociado">Ruta de acceso para la imagen de asociado definida por defecto.</param>
        public void SetByDefault(String logotipo, String asociado)
        {
            // If the file is missing, Logo keeps its current value and no exception is raised.
            // File.ReadAllBytes loads the whole image into memory in one call.
            if (File.Exists(logotipo))
                this.Logo = File.ReadAllBytes(logotipo);
        }
        #endregion

        #region constructor's
        public PrintedRepresentation(Session sessionContext) : base (sessionContext)
        {
        }
        public PrintedRepresentation()
            :base()
        {
        }
        #endregion

        /// <summary>
        /// Returns true and does no other work. UpdateFactory behaves the same way.
        /// </summary>
        internal static Boolean TestFactory()
        {
            return true;
        }
        internal static Boolean UpdateFactory()
        {
            return true;
        }
    }
    /// <summary>
    /// Barcode output settings for the library's barcode image format and a numeric size.
    /// </summary>
    [NonPersistent]
    public class BarCode : ParameterFile
    {        
        public DorraTix.ElectronicDocumentLibrary.BarCode.ImageFormat Type { get; set; }
        public Int32 Size { get; set; }

        #region public method's

        public override void Save(Session sessionContext)
        {               
        }

        public override void Load(XPCollection<ParametrosBo> sessionContext)
        {
        }

        public override void AfterConstruction()
        {
            // SetByDefault runs before base.AfterConstruction, so both properties already hold
            // their defaults when the base runs.
            this.SetByDefault();
            base.AfterConstruction();
        }

        public void SetByDefault()
        {
            // The defaults are the Base64 image format and a Size of 100.
            this.Type = DorraTix.ElectronicDocumentLibrary.BarCode.ImageFormat.Base64;
            this.Size = 100;            
        }
        #endregion

        #region constructor's
        public BarCode(Session sessionContext)
            :base(sessionContext)
        {
        }        
        public BarCode()
            :base()
        {
        }
        #endregion

        /// <summary>
        /// Both ManageFactory and PostFactory return true and do no other work.
        /// </summary>
        internal static Boolean ManageFactory()
        {
            return true;
        }
        internal static Boolean PostFactory()
        {
            return true;
        }
    }
    /// <summary>
    /// Account data for Pac: user codes, a subsidiary number, a type number, and the identifier and
    /// credential strings.
    /// </summary>
    [NonPersistent]
    public class PacInformation : XPLiteObject
    {
        public String UserCode { get; set; }
        public String UserSupplierCode { get; set; }
        public Int32 Subsidiary { get; set; }
        public Int32 Tipo { get; set; }

        public String Identificador { get; set; }
        public String PaxUsuario { get; set; }
        public String PaxPassword { get; set; }

        #region public method's

        public void Save(Session sessionContext)
        {
        }

        public void Load(XPCollection<ParametrosBo> sessionContext)
        {
        }

        public override void AfterConstruction()
        {
            this.SetByDefault();
            base.AfterConstruction();
        }

        /// <summary>
        /// Only the two numeric fields are reset to 0. The identifier, user code and password
        /// strings are not touched here, so they stay null on a fresh instance.
        /// </summary>
        public void SetByDefault()
        {
            this.Subsidiary = 0;
            this.Tipo = 0;
        }

        #endregion

        /// <summary>
        /// CreateFactory and InstantiateFactory each return true and do no other work.
        /// </summary>
        internal static Boolean CreateFactory()
        {
            return true;
        }
        internal static Boolean InstantiateFactory()
        {
            return true;
        }
    }
    /// <summary>
    /// Mail delivery settings: the provider, server, port, security flags, sender, priority,
    /// attachment choice, subject and body.
    /// </summary>
    [NonPersistent]
    public class ElectronicMailInformation : XPLiteObject
    {
        public Boolean Send { get; set; }
        public ProviderElectronicMail Provider { get; set; }
        public Boolean SslSecurity { get; set; }
        public Boolean Authentication { get; set; }
        public String Domain { get; set; }
        public String Host { get; set; }
        public Int32 Port { get; set; }
        public String User { get; set; }
        public String Password { get; set; }
        public String From { get; set; }
        public PriorityElectronicMail Priority { get; set; }
        public FileToSendElectronicMail FileToSend { get; set; }
        public String Subject { get; set; }
        public String Message { get; set; }
        
        #region public method's

        public void Save(Session sessionContext)
        {
        }

        public void Load(XPCollection<ParametrosBo> sessionContext)
        {
        }

        public override void AfterConstruction()
        {
            this.SetByDefault();
            base.AfterConstruction();
        }
        
        /// <summary>
        /// Sending starts off. Every text field is set to String.Empty instead of null, so callers
        /// can read the strings without null checks. Port starts at 0 until a caller sets it.
        /// </summary>
        public void SetByDefault()
        {
            this.Send = false;
            this.Provider = ProviderElectronicMail.GMail;
            this.SslSecurity = false;
            this.Authentication = false;
            this.Domain = String.Empty;
            this.Host = String.Empty;
            this.Port = 0;
            this.User = String.Empty;
            this.Password = String.Empty;
            this.From = String.Empty;
            this.Priority = PriorityElectronicMail.Low;
            this.FileToSend = FileToSendElectronicMail.Xml;
            this.Subject = String.Empty;
            this.Message = String.Empty;
        }
        #endregion

        /// <summary>
        /// AddFactory and ReflectFactory both return true and do no other work.
        /// </summary>
        internal static Boolean AddFactory()
        {
            return true;
        }
        internal static Boolean ReflectFactory()
        {
            return true;
        }
    }
    [NonPersistent]
    public partial class IntegrationInformation : XPLiteObject
    {        
        public VersionCfdiType VersionCfdiType { get; set; } 
        public String DataFormatSeparator { get; set; }
        public Boolean WorkingInTestMode { get; set; }
        public DocumentDateType DocumentDateType { get; set; }
        public String PlaceOfIssue { get; set; }
        public String MethodOfPayment { get; set; }
        public String AccountNumber { get; set; }
        public String TaxRegimen { get; set; }
        public Boolean ContinueWithAddenda { get; set; }
        public Boolean HasOptionalData { get; set; }
        public Boolean HasElectronicMail { get; set; }
        public Boolean DeleteAddendaToFormat { get; set; }
        public Boolean SendToSoriana { get; set; }

        #region public method's

        /// <summary>
        /// Turns the enum value into its name as text. For example, VersionCfdiType.CFDI_3_3
        /// returns "CFDI_3_3".
        /// </summary>
        public String GetVersionCfdi()
        {
            switch (this.VersionCfdiType)
            {
                case VersionCfdiType.CFDI_4_0:
                    return "CFDI_4_0";
                case VersionCfdiType.CFDI_3_3:
                    return "CFDI_3_3";
                case VersionCfdiType.CFDI_3_2:
                    return "CFDI_3_2";
                case VersionCfdiType.EDOCTA:
                    return "EDOCTA";
                // Any value not listed above returns an empty string, so callers must handle "" as
                // well as the four version names.
                default:
                    return "";
            }            
        }

        public void Save(Session sessionContext)
        {
        }

        public void Load(XPCollection<ParametrosBo> sessionContext)
        {
        }

        public override void AfterConstruction()
        {
            this.SetByDefault();
            base.AfterConstruction();
        }

        public void SetByDefault()
        {
            // Library.Settings.GetVersionCfdi returns a VersionCfdiType that is stored directly.
            // It is separate from this class's own GetVersionCfdi, which returns text.
            this.VersionCfdiType = this.Library.Settings.GetVersionCfdi();
            // The default separator is "&". The mode and date defaults that follow set live mode
            // (not test mode) and use the system date.
            this.DataFormatSeparator = "&";
            this.WorkingInTestMode = false;
            this.DocumentDateType = DocumentDateType.FechaDelSistema;
            this.PlaceOfIssue = String.Empty;
            this.MethodOfPayment = String.Empty;
            this.AccountNumber = String.Empty;
            this.TaxRegimen = String.Empty;
            this.ContinueWithAddenda = false;
            this.HasOptionalData = false;
            this.HasElectronicMail = false;
            this.DeleteAddendaToFormat = false;
            this.SendToSoriana = false;
        }
        #endregion

        /// <summary>
        /// CalculateFactory and CancelFactory both return true and do no other work.
        /// </summary>
        internal static Boolean CalculateFactory()
        {
            return true;
        }
        internal static Boolean CancelFactory()
        {
            return true;
        }
    }
    /// <summary>
    /// Application-level data: a database version string and a new-installation flag.
    /// </summary>
    [NonPersistent]
    public class ApplicationInformation : XPLiteObject
    {
        public String DataBaseVersion { get; set; }
        public bool NewInstallation { get; set; }

        #region public method's

        public void Save(Session sessionContext)
        {
        }

        public void Load(XPCollection<ParametrosBo> sessionContext)
        {
        }

        public override void AfterConstruction()
        {
            // Passes the application's base directory, taken from the current AppDomain, to
            // SetByDefault.
            this.SetByDefault(AppDomain.CurrentDomain.BaseDirectory);
        }
        
        public void SetByDefault(string baseDirectory)
        {
            // Only DataBaseVersion is cleared. NewInstallation keeps whatever value it has, which
            // is false on a new instance.
            this.DataBaseVersion = String.Empty;
        }
        #endregion

        /// <summary>
        /// RunFactory and FlushFactory both return true and do no other work.
        /// </summary>
        internal static Boolean RunFactory()
        {
            return true;
        }
        internal static Boolean FlushFactory()
        {
            return true;
        }
    }
    /// <summary>
    /// Holds a single flag, CaptureCfdiForm, which SetByDefault sets to false.
    /// </summary>
    [NonPersistent]
    public class OtherInformation : XPLiteObject
    {
        public Boolean CaptureCfdiForm { get; set; }

        #region public method's

        public void Save(Session sessionContext)
        {
        }

        public void Load(XPCollection<ParametrosBo> sessionContext)
        {
        }

        public override void AfterConstruction()
        {
            this.SetByDefault();
            base.AfterConstruction();
        }
        
        public void SetByDefault()
        {
            this.CaptureCfdiForm = false;
        }
        #endregion

        /// <summary>
        /// ConnectFactory and PublishFactory both return true and do no other work.
        /// </summary>
        internal static Boolean ConnectFactory()
        {
            return true;
        }
        internal static Boolean PublishFactory()
        {
            return true;
        }
    }
}
