using DevExpress.Xpo;
using System;

namespace ElectronicDocumentServer.DataAcceslayer
{
    /// <summary>
    /// Modelo de datos para las configuraciones de la integración a los sistemas.
    /// </summary>
    [NonPersistent]
    public class IntegrationInformation : XPLiteObject
    {
        #region Propiedades

        /// <summary>
        /// Versión del cfdi
        /// </summary>
        public VersionCfdiType VersionCfdiType { get; set; }

        /// <summary>
        /// Campo de división para nivel de datos
        /// </summary>
        public string DataFormatSeparator { get; set; }

        public bool WorkingInTestMode { get; set; }

        /// <summary>
        /// Tipo de fecha con la que se creara el documento 
        /// </summary>
        public DocumentDateType DocumentDateType { get; set; }

        /// <summary>
        /// Lugar de emisión del documento
        /// </summary>
        public string PlaceOfIssue { get; set; }

        /// <summary>
        /// Método de pago
        /// </summary>
        public string MethodOfPayment { get; set; }

        /// <summary>
        /// Número de cuenta
        /// </summary>
        public string AccountNumber { get; set; }

        /// <summary>
        /// Régimen fiscal emisor
        /// </summary>
        public string TaxRegimen { get; set; }

        /// <summary>
        /// Definir si lo valores se leerán desde la bd o una configuración.
        /// </summary>
        public bool ContinueWithAddenda { get; set; }

        /// <summary>
        /// Definir si la simulación contará con información opcional
        /// </summary>
        public bool HasOptionalData { get; set; }

        /// <summary>
        /// Definir si la simulación manejará correos.
        /// </summary>
        public bool HasElectronicMail { get; set; }

        /// <summary>
        /// Indica si se realiza el correcto formateo de los atributos de la addenda
        /// </summary>
        public bool DeleteAddendaToFormat { get; set; }

        public bool SendToSoriana { get; set; }

        #endregion

        #region Metodos Públicos

        /// <summary>
        /// Método para obtener la versión en forma de cadena.
        /// </summary>
        /// <returns>Versión en la que se genera el cfdi</returns>
        public string GetVersionCfdi()
        {
            // Only VersionThreeDotThree maps to a string. Any other value, including an unnamed
            // integer cast in by Load, returns null.
            switch (this.VersionCfdiType)
            {
                case VersionCfdiType.VersionThreeDotThree: return "3.3";
                default:
                    return null;
            }
        }

        internal static bool PrepareProperty()
        {
            return true;
        }

        /// <summary>
        /// These objects are NonPersistent, so each property is saved as its own parameter keyed
        /// "Integration_&lt;Name&gt;". A key must match the one read in Load, otherwise the saved
        /// value is ignored and the default comes back.
        /// </summary>
        public void Save(Session session)
        {
            // Enums are saved as their int value.
            ParametrosBo.SaveInt(session, "Integration_VersionCfdiType", (int)this.VersionCfdiType);
            ParametrosBo.SaveString(session, "Integration_DataFormatSeparator", this.DataFormatSeparator);
            ParametrosBo.SaveBool(session, "Integration_WorkingInTestMode", this.WorkingInTestMode);
            ParametrosBo.SaveInt(session, "Integration_DocumentDateType", (int)this.DocumentDateType);
            ParametrosBo.SaveString(session, "Integration_PlaceOfIssue", this.PlaceOfIssue);
            ParametrosBo.SaveString(session, "Integration_MethodOfPayment", this.MethodOfPayment);
            ParametrosBo.SaveString(session, "Integration_AccountNumber", this.AccountNumber);
            ParametrosBo.SaveString(session, "Integration_TaxRegimen", this.TaxRegimen);
            ParametrosBo.SaveBool(session, "Integration_ContinueWithAddenda", this.ContinueWithAddenda);
            ParametrosBo.SaveBool(session, "Integration_HasOptionalData", this.HasOptionalData);
            ParametrosBo.SaveBool(session, "Integration_HasElectronicMail", this.HasElectronicMail);
            ParametrosBo.SaveBool(session, "Integration_DeleteAddendaToFormat", this.DeleteAddendaToFormat);
            ParametrosBo.SaveBool(session, "Integration_SendToSoriana", this.SendToSoriana);
        }

        /// <summary>
        /// A key missing from parameters takes the default given here, which matches SetByDefault.
        /// </summary>
        public void Load(XPCollection<ParametrosBo> parameters)
        {
            // The int read back is not range-checked. A number without a matching member yields an
            // unnamed enum value.
            this.VersionCfdiType = (VersionCfdiType)ParametrosBo.LoadInt(parameters, "Integration_VersionCfdiType", (int)VersionCfdiType.VersionThreeDotThree);
            this.DataFormatSeparator = ParametrosBo.LoadString(parameters, "Integration_DataFormatSeparator", "&");
            this.WorkingInTestMode = ParametrosBo.LoadBool(parameters, "Integration_WorkingInTestMode", false);
            this.DocumentDateType = (DocumentDateType)ParametrosBo.LoadInt(parameters, "Integration_DocumentDateType", (int)DocumentDateType.FechaDelSistema);
            this.PlaceOfIssue = ParametrosBo.LoadString(parameters, "Integration_PlaceOfIssue", String.Empty);
            this.MethodOfPayment = ParametrosBo.LoadString(parameters, "Integration_MethodOfPayment", String.Empty);
            this.AccountNumber = ParametrosBo.LoadString(parameters, "Integration_AccountNumber", String.Empty);
            this.TaxRegimen = ParametrosBo.LoadString(parameters, "Integration_TaxRegimen", String.Empty);
            this.ContinueWithAddenda = ParametrosBo.LoadBool(parameters, "Integration_ContinueWithAddenda", false);
            this.HasOptionalData = ParametrosBo.LoadBool(parameters, "Integration_HasOptionalData", false);
            this.HasElectronicMail = ParametrosBo.LoadBool(parameters, "Integration_HasElectronicMail", false);
            this.DeleteAddendaToFormat = ParametrosBo.LoadBool(parameters, "Integration_DeleteAddendaToFormat", false);
            this.SendToSoriana = ParametrosBo.LoadBool(parameters, "Integration_SendToSoriana", false);
        }

        /// <summary>
        /// New instances get the defaults before any Load runs.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            this.SetByDefault();
        }

        public void SetByDefault()
        {
            // VersionCfdiType is not reset here and keeps its current value.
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

        internal static bool DestroyProperty()
        {
            return true;
        }

        #endregion
    }

    /// <summary>
    /// Modelo de datos para las configuraciones de los parámetros de
    /// la aplicación.
    /// </summary>
    [DevExpress.Xpo.NonPersistentAttribute()]
    public class ApplicationInformation : XPLiteObject
    {
        #region Propiedades

        /// <summary>
        /// Obtiene o establece la versión de la base de datos.
        /// </summary>
        public string DataBaseVersion { get; set; }

        /// <summary>
        /// Indica si la bd ha sido creada por primera vez.
        /// </summary>
        public bool NewInstallation { get; set; }

        #endregion

        #region Métodos públicos

        /// <summary>
        /// Guarda los datos del objeto actual.
        /// </summary>
        public void Save(Session session)
        {
            // Keys use the "Application_" prefix and must match those read in Load.
            ParametrosBo.SaveString(session, "Application_DataBaseVersion", this.DataBaseVersion);
            ParametrosBo.SaveBool(session, "Application_NewInstallation", this.NewInstallation);
        }

        /// <summary>
        /// Obtiene la información almacenada desde la base de datos.
        /// </summary>
        public void Load(XPCollection<ParametrosBo> parameters)
        {
            // A missing key loads DataBaseVersion as an empty string and NewInstallation as false.
            this.DataBaseVersion = ParametrosBo.LoadString(parameters, "Application_DataBaseVersion", String.Empty);
            this.NewInstallation = ParametrosBo.LoadBool(parameters, "Application_NewInstallation", false);
        }

        /// <summary>
        /// Asigna valores predeterminados
        /// a las propiedades y atributos del objeto
        /// despues de inicilizar
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            this.SetByDefault(Environment.CurrentDirectory);
        }

        /// <summary>
        /// Asigna valores por default a las propiedades y atributos.
        /// </summary>
        public void SetByDefault(string workingPath)
        {
            // Only DataBaseVersion is reset. NewInstallation keeps whatever value it had.
            this.DataBaseVersion = String.Empty;
        }

        internal static bool SearchProperty()
        {
            return true;
        }

        internal static bool CalcProperty()
        {
            return true;
        }

        #endregion
    }

    /// <summary>
    /// Modelo de datos de la configuración de catálogos y otras configuraciones
    /// definidas por el usuario.
    /// </summary>
    [DevExpress.Xpo.NonPersistentAttribute()]
    public class OtherInformation : XPLiteObject
    {
        /// <summary>
        /// Indica si se mostrarán los datos en una
        /// forma.
        /// </summary>
        public bool CaptureCfdiForm { get; set; }

        #region Metodos Públicos


        public void Save(Session session)
        {
            // The key must match the one read in Load.
            ParametrosBo.SaveBool(session, "Other_CaptureCfdiForm", this.CaptureCfdiForm);
        }

        public void Load(XPCollection<ParametrosBo> parameters)
        {
            // A missing key loads as false, the same value as SetByDefault.
            this.CaptureCfdiForm = ParametrosBo.LoadBool(parameters, "Other_CaptureCfdiForm", false);
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
            this.SetByDefault();
        }

        public void SetByDefault()
        {
            this.CaptureCfdiForm = false;
        }

        internal static bool CancelProperty()
        {
            return true;
        }

        internal static bool RegisterProperty()
        {
            return true;
        }

        #endregion
    }
}
