/*
 * Sets the file-parameter defaults of no timer, one attempt and a stand-by of 70, both after
 * construction and in SetByDefault, where they are set before the base reset runs with the given
 * argument.
 */
using DevExpress.Xpo;

namespace ElectronicDocumentServer.DataAcceslayer
{
    [NonPersistent]
    public class XmlRepresentation : ParameterFile
    {
        public override void AfterConstruction()
        {
            base.AfterConstruction();

            UseTimer = false;
            Attempts = 1;
            StandByTime = 70;
        }

        public void SetByDefault(string f)
        {
            UseTimer = false;
            Attempts = 1;
            StandByTime = 70;
            base.SetByDefault(f);
        }

        public XmlRepresentation(Session f) : base(f) { }

        public XmlRepresentation() { }
    }
}
