/*
 * Holds barcode image settings, format and size, on top of the inherited file-directory settings,
 * and keeps them as integer parameter rows instead of in a table of its own. Save and Load each
 * run the base step first and then handle the two "Print_BarCode" keys, while construction applies
 * the defaults through SetByDefault.
 */
using DevExpress.Xpo;
using DorraTix.ElectronicDocumentLibrary.BarCode;

namespace ElectronicDocumentServer.DataAcceslayer
{
    [NonPersistent]
    public class BarCode : ParameterFile
    {
        public ImageFormat Type { get; set; }
        public int Size { get; set; } 

        public override void Save(Session session)
        {
            base.Save(session);
            // The format is stored as 0 for Jpg and 1 for any other value; Load maps 0 back to Jpg
            // and every other number to Png.
            ParametrosBo.SaveInt(session, "Print_BarCodeType", Type == ImageFormat.Jpg ? 0 : 1);
            ParametrosBo.SaveInt(session, "Print_BarCodeSize", Size);
        }

        public override void Load(XPCollection<ParametrosBo> parameters)
        {
            base.Load(parameters);
            Type = ParametrosBo.LoadInt(parameters, "Print_BarCodeType", 0) == 0 ? ImageFormat.Jpg : ImageFormat.Png;
            Size = ParametrosBo.LoadInt(parameters, "Print_BarCodeSize", 100);
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
            this.SetByDefault();
        }

        public void SetByDefault()
        {
            DirectoryToSave = Client.Default.DirectorioImagenesCBB;
            
            this.Type = ImageFormat.Jpg;
            this.Size = 100;
        }

        public BarCode(Session session) : base(session) { }

        public BarCode() { }
    }
}
