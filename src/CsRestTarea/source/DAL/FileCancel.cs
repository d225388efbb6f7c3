/*
 * Concrete, non-persistent ReadFile settings object; its type name becomes the key suffix, such as
 * "Attempts.FileCancel", when ReadFile saves or loads parameters.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace ElectronicDocumentServer.DataAcceslayer
{
    [NonPersistent]
    public class FileCancel : ReadFile
    {
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        public override void SetByDefault(string f)
        {
            base.SetByDefault(f);
        }

        public FileCancel(Session f) : base(f) {}
        public FileCancel() { }
    }
}
