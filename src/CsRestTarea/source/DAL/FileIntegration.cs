/*
 * Concrete, non-persistent ReadFile settings object whose type name gives its own parameter rows,
 * such as "StandByTime.FileIntegration", so its values stay apart from FileCancel's.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace ElectronicDocumentServer.DataAcceslayer
{
    [NonPersistent]
    public class FileIntegration : ReadFile
    {
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        public override void SetByDefault(string f)
        {
            base.SetByDefault(f);
        }

        public FileIntegration(Session f) : base(f) { }

        public FileIntegration() { }
    }
}
