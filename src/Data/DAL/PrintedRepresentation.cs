/*
 * Holds the printed-output settings (template paths for invoices, payroll and certificates, series
 * joining, detail level and size reduction) on top of the inherited file settings. Save and Load
 * run the base step first and then handle the "Print_" keys. Construction calls SetByDefault,
 * which reads values already stored and uses paths under the configured work directory only where
 * no row exists.
 */
using System.IO;
using DevExpress.Xpo;

namespace ElectronicDocumentServer.DataAcceslayer
{
    [NonPersistent]
    public class PrintedRepresentation : ParameterFile
    {
        public byte[] Logo { get; set; }
        public string FormatFile { get; set; }
        public string FormatNomina { get; set; }
        public string FormatConstancia { get; set; }
        public bool JoinSeries { get; set; }
        public PrintedRepresentationType Type { get; set; }
        public bool UseSystemViewer { get; set; }
        /// <summary>
        /// Starts as true so that it matches the fallback Load uses when "Print_ReduceSize" has no
        /// row.
        /// </summary>
        public bool ReduceSize { get; set; } = true;


        public override void Save(Session session)
        {
            base.Save(session);
            ParametrosBo.SaveBool(session, "Print_JoinSeries", JoinSeries);
            ParametrosBo.SaveString(session, "Print_FormatFacturacion", FormatFile);
            ParametrosBo.SaveString(session, "Print_FormatNomina", FormatNomina);
            ParametrosBo.SaveString(session, "Print_FormatConstancias", FormatConstancia);
            // Stored as 1 for Reducido and 0 otherwise; Load and SetByDefault read 1 as Reducido
            // and any other number as Detallado.
            ParametrosBo.SaveInt(session, "Print_Type", Type == PrintedRepresentationType.Reducido ? 1 : 0);
            ParametrosBo.SaveBool(session, "Print_ReduceSize", ReduceSize);
        }

        public override void Load(XPCollection<ParametrosBo> parameters)
        {
            base.Load(parameters);
            JoinSeries = ParametrosBo.LoadBool(parameters, "Print_JoinSeries", false);
            FormatFile = ParametrosBo.LoadString(parameters, "Print_FormatFacturacion", null);
            FormatNomina = ParametrosBo.LoadString(parameters, "Print_FormatNomina", null);
            FormatConstancia = ParametrosBo.LoadString(parameters, "Print_FormatConstancias", null);
            Type = ParametrosBo.LoadInt(parameters, "Print_Type", 0) == 1 ? PrintedRepresentationType.Reducido : PrintedRepresentationType.Detallado;
            ReduceSize = ParametrosBo.LoadBool(parameters, "Print_ReduceSize", true);
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();

            this.SetByDefault(Path.Combine(Client.Default.DirectorioWF, "Format.frx"), Path.Combine(Client.Default.DirectorioWF, "Constancia.frx"));
        }

        public void SetByDefault(string format, string constanciaFormat)
        {
            // Each read builds a new collection from Session, so stored values win over the passed
            // paths. With no rows, FormatFile and FormatNomina both get format, and
            // FormatConstancia gets constanciaFormat. ReduceSize and Logo are not touched here.
            FormatFile = ParametrosBo.LoadString(new XPCollection<ParametrosBo>(Session), "Print_FormatFacturacion", format);
            FormatNomina = ParametrosBo.LoadString(new XPCollection<ParametrosBo>(Session), "Print_FormatNomina", format);
            FormatConstancia = ParametrosBo.LoadString(new XPCollection<ParametrosBo>(Session), "Print_FormatConstancias", constanciaFormat);
            JoinSeries = ParametrosBo.LoadBool(new XPCollection<ParametrosBo>(Session), "Print_JoinSeries", false);
            Type = ParametrosBo.LoadInt(new XPCollection<ParametrosBo>(Session), "Print_Type", 0) == 1 ? PrintedRepresentationType.Reducido : PrintedRepresentationType.Detallado;
        }

        public PrintedRepresentation(Session session) : base(session) { }

        public PrintedRepresentation() { }
    }
}
