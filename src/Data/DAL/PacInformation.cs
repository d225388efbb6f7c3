/*
 * Holds PAC account settings (user codes, subsidiary, type, identifier and credentials) in memory
 * and maps each one to a single "Pac_" parameter row through ParametrosBo. Save writes the strings
 * and ints with the matching typed helpers. Load reads them back from a fetched collection,
 * falling back to null or 0, which are the same values SetByDefault sets at construction.
 */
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

        public void Save(Session session)
        {
            ParametrosBo.SaveString(session, "Pac_UserCode", UserCode);
            ParametrosBo.SaveString(session, "Pac_UserSupplierCode", UserSupplierCode);
            ParametrosBo.SaveInt(session, "Pac_Subsidiary", Subsidiary);
            // Property names and keys differ: Tipo is stored under "Pac_Type" and Identificador
            // under "Pac_Identifier", while PaxUsuario and PaxPassword go under "Pac_User" and
            // "Pac_Password".
            ParametrosBo.SaveInt(session, "Pac_Type", Tipo);
            ParametrosBo.SaveString(session, "Pac_Identifier", Identificador);
            ParametrosBo.SaveString(session, "Pac_User", PaxUsuario);
            ParametrosBo.SaveString(session, "Pac_Password", PaxPassword);
        }

        public void Load(XPCollection<ParametrosBo> parameters)
        {
            UserCode = ParametrosBo.LoadString(parameters, "Pac_UserCode", null);
            UserSupplierCode = ParametrosBo.LoadString(parameters, "Pac_UserSupplierCode", null);
            // A missing row and a null Entero both yield 0, so a stored 0 reads the same as an
            // absent row.
            Subsidiary = ParametrosBo.LoadInt(parameters, "Pac_Subsidiary", 0);
            Tipo = ParametrosBo.LoadInt(parameters, "Pac_Type", 0);
            Identificador = ParametrosBo.LoadString(parameters, "Pac_Identifier", null);
            PaxUsuario = ParametrosBo.LoadString(parameters, "Pac_User", null);
            PaxPassword = ParametrosBo.LoadString(parameters, "Pac_Password", null);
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
