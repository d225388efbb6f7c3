using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace ElectronicDocumentServer.DataAcceslayer
{
    [NonPersistent]
    public class XmlRepresentation : ParameterFile
    {
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        public void SetByDefault(string f)
        {
            CreateFile = true;
            SaveToFile = true;
            SaveToDataBase = true;
            DirectoryToSave = f;
        }

        public XmlRepresentation(Session f) : base(f) { }

        public XmlRepresentation() { }
    }
}
