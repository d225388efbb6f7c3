using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using System;
using System.Reflection.Emit;
using System.Text;

namespace ElectronicDocumentServer.DataAcceslayer
{
    [NonPersistent]
    public abstract class ParameterFile : XPLiteObject
    {
        public bool CreateFile { get; set; } = true;
        public bool SaveToFile { get; set; } = true;
        public bool SaveToDataBase { get; set; } = true;
        public string DirectoryToSave { get; set; }

        public virtual void Save(Session f)
        {
            ParametrosBo.SaveBool(f, $"{nameof(CreateFile)}", this.CreateFile);
            ParametrosBo.SaveBool(f, $"{nameof(SaveToFile)}", this.SaveToFile);
            ParametrosBo.SaveBool(f, $"{nameof(SaveToDataBase)}", this.SaveToDataBase);
            ParametrosBo.SaveString(f, $"{nameof(DirectoryToSave)}", this.DirectoryToSave ?? "");
        }

        public virtual void Load(XPCollection<ParametrosBo> f)
        {
            this.CreateFile = ParametrosBo.LoadBool(f, $"{nameof(CreateFile)}", true);
            this.SaveToFile = ParametrosBo.LoadBool(f, $"{nameof(SaveToFile)}", true);
            this.SaveToDataBase = ParametrosBo.LoadBool(f, $"{nameof(SaveToDataBase)}", true);
            this.DirectoryToSave = ParametrosBo.LoadString(f, $"{nameof(DirectoryToSave)}", this.DirectoryToSave);
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        private string AddFinalBackslash(string path)
        {
            if (path[path.Length - 1] != '\\')
                return path + '\\';
            else
                return path;
        }

        protected ParameterFile(Session f) : base(f) { }

        protected ParameterFile() { }
    }
}
