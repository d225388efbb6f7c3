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
        public bool ReduceSize { get; set; } = true;


        public override void Save(Session f)
        {
            base.Save(f);
            ParametrosBo.SaveBool(f, "Print_JoinSeries", JoinSeries);
            ParametrosBo.SaveString(f, "Print_FormatFacturacion", FormatFile);
            ParametrosBo.SaveString(f, "Print_FormatNomina", FormatNomina);
            ParametrosBo.SaveString(f, "Print_FormatConstancias", FormatConstancia);
            ParametrosBo.SaveInt(f, "Print_Type", Type == PrintedRepresentationType.Reducido ? 1 : 0);
            ParametrosBo.SaveBool(f, "Print_ReduceSize", ReduceSize);
        }

        public override void Load(XPCollection<ParametrosBo> f)
        {
            base.Load(f);
            JoinSeries = ParametrosBo.LoadBool(f, "Print_JoinSeries", false);
            FormatFile = ParametrosBo.LoadString(f, "Print_FormatFacturacion", null);
            FormatNomina = ParametrosBo.LoadString(f, "Print_FormatNomina", null);
            FormatConstancia = ParametrosBo.LoadString(f, "Print_FormatConstancias", null);
            Type = ParametrosBo.LoadInt(f, "Print_Type", 0) == 1 ? PrintedRepresentationType.Reducido : PrintedRepresentationType.Detallado;
            ReduceSize = ParametrosBo.LoadBool(f, "Print_ReduceSize", true);
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();

            this.SetByDefault(Path.Combine(Client.Default.DirectorioWF, "Format.frx"), Path.Combine(Client.Default.DirectorioWF, "Constancia.frx"));
        }

        public void SetByDefault(string f, string s)
        {
            FormatFile = ParametrosBo.LoadString(new XPCollection<ParametrosBo>(Session), "Print_FormatFacturacion", f);
            FormatNomina = ParametrosBo.LoadString(new XPCollection<ParametrosBo>(Session), "Print_FormatNomina", f);
            FormatConstancia = ParametrosBo.LoadString(new XPCollection<ParametrosBo>(Session), "Print_FormatConstancias", s);
            JoinSeries = ParametrosBo.LoadBool(new XPCollection<ParametrosBo>(Session), "Print_JoinSeries", false);
            Type = ParametrosBo.LoadInt(new XPCollection<ParametrosBo>(Session), "Print_Type", 0) == 1 ? PrintedRepresentationType.Reducido : PrintedRepresentationType.Detallado;
        }

        public PrintedRepresentation(Session f) : base(f) { }

        public PrintedRepresentation() { }
    }
}
