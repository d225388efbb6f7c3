namespace ElectronicDocumentServer.DataAcceslayer
{
    /// <summary>
    /// Status en el que se encuentra en el proceso de timbrado el Cfdi
    /// </summary>
    public enum StatusBitacora
    {
    }

    /// <summary>
    /// Status en el que se encuentra el Certificado
    /// </summary>
    public enum StatusCertificadoSello
    {
    }

    /// <summary>
    /// Estado del comprobante
    /// </summary>
    public enum StatusCfdi
    {
    }

    /// <summary>
    /// Tipo de comprobante
    /// </summary>
    public enum CfdiType
    {
    }

    /// <summary>
    /// Status del envio del correo electronico
    /// </summary>
    public enum StatusElectronicMail
    {
    }

    /// <summary>
    /// Status del envio de la representacion impresa y el xml del documento fiscal
    /// </summary>
    public enum StatusPrintedRepresentation
    {
    }

    /// <summary>
    /// Prioridad del proceso
    /// </summary>
    public enum PriorityProcess
    {
        Normal
    }

    /// <summary>
    /// Tipo de archivo del proceso
    /// </summary>
    public enum TipoArchivo
    {
        Xml
    }

    /// <summary>
    /// Tipo de representacion impresa
    /// </summary>
    public enum PrintedRepresentationType
    {
        Detallado,
        Reducido
    }

    /// <summary>
    /// Proveedor del correo electronico
    /// </summary>
    public enum ProviderElectronicMail
    {
        Gmail
    }

    /// <summary>
    /// Prioridad del correo electronico
    /// </summary>
    public enum PriorityElectronicMail
    {
        NoPriority
    }

    /// <summary>
    /// Archivos que se envian por correo electronico
    /// </summary>
    public enum FileToSendElectronicMail
    {
        Both
    }

    /// <summary>
    /// Version del cfdi
    /// </summary>
    public enum VersionCfdiType
    {
        VersionThreeDotThree
    }

    /// <summary>
    /// Tipo de fecha con la que se creara el documento
    /// </summary>
    public enum DocumentDateType
    {
        FechaDelSistema
    }
}
