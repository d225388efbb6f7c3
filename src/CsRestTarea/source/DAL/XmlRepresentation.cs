/*
 * ParameterFile settings for XML output. SetByDefault turns on file creation, saving to file and
 * saving to the database, and sets the target directory it is given.
 */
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

        public void SetByDefault(string directory)
        {
            CreateFile = true;
            SaveToFile = true;
            SaveToDataBase = true;
            DirectoryToSave = directory;
        }

        public XmlRepresentation(Session session) : base(session) { }

        public XmlRepresentation() { }
    }
}
