/*
 * Configures a file reader to use its table and no timer, both right after construction and
 * whenever SetByDefault resets it; these two flags are set before the base reset runs.
 */
using DevExpress.Xpo;

namespace ElectronicDocumentServer.DataAcceslayer
{
    [NonPersistent]
    public class FileIntegration : ReadFile
    {
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            UseTable = true;

            UseTimer = false;
        }

        public override void SetByDefault(string directory)
        {
            UseTable = true;

            UseTimer = false;
            base.SetByDefault(directory);
        }

        public FileIntegration(Session session) : base(session) { }

        public FileIntegration() { }
    }
}
