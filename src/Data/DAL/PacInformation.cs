using DevExpress.Xpo;

namespace ElectronicDocumentServer.DataAcceslayer
{
    [NonPersistent]
    public class PacInformation : XPLiteObject
    {
        public string UserCode { get; set; }
        public string UserSupplierCode { get; set; }
        public int Subsidiary { get; set; }
        public int Tipo { get; set; }
        public string Identificador { get; set; }
        public string PaxUsuario { get; set; }
        public string PaxPassword { get; set; }

        public void Save(Session f)
        {
            ParametrosBo.SaveString(f, "Pac_UserCode", UserCode);
            ParametrosBo.SaveString(f, "Pac_UserSupplierCode", UserSupplierCode);
            ParametrosBo.SaveInt(f, "Pac_Subsidiary", Subsidiary);
            ParametrosBo.SaveInt(f, "Pac_Type", Tipo);
            ParametrosBo.SaveString(f, "Pac_Identifier", Identificador);
            ParametrosBo.SaveString(f, "Pac_User", PaxUsuario);
            ParametrosBo.SaveString(f, "Pac_Password", PaxPassword);
        }

        public void Load(XPCollection<ParametrosBo> f)
        {
            UserCode = ParametrosBo.LoadString(f, "Pac_UserCode", null);
            UserSupplierCode = ParametrosBo.LoadString(f, "Pac_UserSupplierCode", null);
            Subsidiary = ParametrosBo.LoadInt(f, "Pac_Subsidiary", 0);
            Tipo = ParametrosBo.LoadInt(f, "Pac_Type", 0);
            Identificador = ParametrosBo.LoadString(f, "Pac_Identifier", null);
            PaxUsuario = ParametrosBo.LoadString(f, "Pac_User", null);
            PaxPassword = ParametrosBo.LoadString(f, "Pac_Password", null);
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
            this.SetByDefault();
        }

        public void SetByDefault()
        {
            UserCode = null;
            UserSupplierCode = null;
            Subsidiary = 0;
            Tipo = 0;
            Identificador = null;
            PaxUsuario = null;
            PaxPassword = null;
        }
    }
}
