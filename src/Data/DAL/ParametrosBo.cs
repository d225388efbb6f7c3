using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System.Linq;

namespace ElectronicDocumentServer.DataAcceslayer
{
    [Persistent("PARAMETROS")]
    public class ParametrosBo : BussinesObjectBase
    {
        string nombre;
        [Size(120), Persistent("NOMBRE")]
        public string Nombre
        {
            get { return nombre; }
            set { SetPropertyValue("Nombre", ref nombre, value); }
        }

        int? entero;
        [Persistent("ENTERO")]
        public int? Entero
        {
            get { return entero; }
            set { SetPropertyValue("Entero", ref entero, value); }
        }

        bool? booleano;
        [DbType("SmallInt"), Persistent("BOOLEAN")]
        public bool? Boolean
        {
            get { return booleano; }
            set { SetPropertyValue("Boolean", ref booleano, value); }
        }

        string cadena;
        [Persistent("CADENA"), Size(300)]
        public string Cadena
        {
            get { return cadena; }
            set { SetPropertyValue("Cadena", ref cadena, value); }
        }


        byte[] archivo;        
        [Persistent("ARCHIVO")]
        public byte[] Archivo
        {
            get { return archivo; }
            set { SetPropertyValue("Archivo", ref archivo, value); }
        }

        static internal void AssetThread(Session f, string s, string k)
        {
            ParametrosBo parametro = f.FindObject<ParametrosBo>(PersistentCriteriaEvaluationBehavior.InTransaction, new GroupOperator(GroupOperatorType.And, new BinaryOperator("Nombre", s), new UnaryOperator(UnaryOperatorType.IsNull, "Entero"), new UnaryOperator(UnaryOperatorType.IsNull, "Boolean"))) ?? new ParametrosBo(f) { Nombre = s };
            parametro.Cadena = k;
            parametro.Save();
        }

        static internal void LoginThread(Session f, string s, bool k)
        {
            ParametrosBo parametro = f.FindObject<ParametrosBo>(PersistentCriteriaEvaluationBehavior.InTransaction, new GroupOperator(GroupOperatorType.And, new BinaryOperator("Nombre", s), new UnaryOperator(UnaryOperatorType.IsNull, "Cadena"), new UnaryOperator(UnaryOperatorType.IsNull, "Entero"))) ?? new ParametrosBo(f) { Nombre = s };
            parametro.Boolean = k;
            parametro.Save();
        }

        static internal void MapThread(Session f, string s, int k)
        {
            ParametrosBo parametro = f.FindObject<ParametrosBo>(PersistentCriteriaEvaluationBehavior.InTransaction, new GroupOperator(GroupOperatorType.And, new BinaryOperator("Nombre", s), new UnaryOperator(UnaryOperatorType.IsNull, "Cadena"), new UnaryOperator(UnaryOperatorType.IsNull, "Boolean"))) ?? new ParametrosBo(f) { Nombre = s };
            parametro.Entero = k;
            parametro.Save();
        }

        static public void Save(Session f, string s, byte[] k)
        {
            ParametrosBo parametro = f.FindObject<ParametrosBo>(PersistentCriteriaEvaluationBehavior.InTransaction, new GroupOperator(GroupOperatorType.And, new BinaryOperator("Nombre", s), new UnaryOperator(UnaryOperatorType.IsNull, "Entero"), new UnaryOperator(UnaryOperatorType.IsNull, "Boolean"))) ?? new ParametrosBo(f) { Nombre = s };
            parametro.Archivo = k;
            parametro.Save();
        }
        

        static public string LoadString(XPCollection<ParametrosBo> f, string s, string k) => f.FirstOrDefault(p => p.Nombre == s && p.Entero == null && p.Boolean == null)?.Cadena ?? k;

        static public bool LoadBool(XPCollection<ParametrosBo> f, string s, bool k) => f.FirstOrDefault(p => p.Nombre == s && p.Cadena == null && p.Entero == null)?.Boolean ?? k;

        static public int LoadInt(XPCollection<ParametrosBo> f, string s, int k) => f.FirstOrDefault(p => p.Nombre == s && p.Cadena == null && p.Boolean == null)?.Entero ?? k;

        static public byte[] LoadFile(XPCollection<ParametrosBo> f, string s, byte[] k) => f.FirstOrDefault(p => p.Nombre == s && p.Entero == null && p.Boolean == null)?.Archivo ?? k;

        public ParametrosBo(Session f) : base(f) { }

        public ParametrosBo() { }
    }
}
