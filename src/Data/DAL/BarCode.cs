using System.IO;
using DevExpress.Xpo;
using DorraTix.ElectronicDocumentLibrary.BarCode;

namespace ElectronicDocumentServer.DataAcceslayer
{
    [NonPersistent]
    public class BarCode : ParameterFile
    {
        public ImageFormat Type { get; set; }
        public int Size { get; set; } 

        public override void Save(Session f)
        {
            base.Save(f);
            ParametrosBo.SaveInt(f, "Print_BarCodeType", Type == ImageFormat.Jpg ? 0 : 1);
            ParametrosBo.SaveInt(f, "Print_BarCodeSize", Size);
        }

        public override void Load(XPCollection<ParametrosBo> f)
        {
            base.Load(f);
            Type = ParametrosBo.LoadInt(f, "Print_BarCodeType", 0) == 0 ? ImageFormat.Jpg : ImageFormat.Png;
            Size = ParametrosBo.LoadInt(f, "Print_BarCodeSize", 100);
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
            this.SetByDefault();
        }

        public void SetByDefault()
        {
            DirectoryToSave = Path.Combine(Client.Default.DirectorioImagenesCBB);
            
            this.Type = ImageFormat.Jpg;
            this.Size = 100;
        }

        public BarCode(Session f) : base(f) { }

        public BarCode() { }
    }
}
