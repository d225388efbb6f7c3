/*
 * Configures a file reader for cancellations with table use on and the timer off. At construction
 * it also takes its post-process command from the stored "Print_Identify" string parameter,
 * falling back to a fixed executable path.
 */
using DevExpress.Xpo;

namespace ElectronicDocumentServer.DataAcceslayer
{
    [NonPersistent]
    public class FileCancel : ReadFile
    {
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            UseTable = true;
            ExecuteAfterProcess= ParametrosBo.LoadString(new XPCollection<ParametrosBo>(Session), "Print_Identify", @"C:\SAT_X\Print\Print.exe");

            UseTimer = false;
        }

        public override void SetByDefault(string directory)
        {
            UseTable = true;

            UseTimer = false;
            base.SetByDefault(directory);
        }

        public FileCancel(Session session) : base(session) { }

        public FileCancel() { }
    }
}
