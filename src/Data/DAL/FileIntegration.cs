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

        public override void SetByDefault(string f)
        {
            UseTable = true;

            UseTimer = false;
            base.SetByDefault(f);
        }

        public FileIntegration(Session f) : base(f) { }

        public FileIntegration() { }
    }
}
