/*
 * Maps the PARAMETROS table, a name-value store where each row holds one setting in one of the
 * typed columns Entero, Boolean, Cadena or Archivo. The static Save helpers look up a row by name
 * within the session's transaction, create it if it is absent, then set the value and save. The
 * Load helpers search a collection that the caller has already fetched. A row's type is told by
 * which of the other columns are null, so the same name can exist once per type.
 */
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
        /// <summary>
        /// The flag is kept in a SmallInt column instead of a native boolean type.
        /// </summary>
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

        static internal void SaveString(Session session, string name, string value)
        {
            // The lookup uses InTransaction evaluation, so a row created or changed earlier in the
            // same session but not yet committed is found and reused instead of duplicated; for
            // example, two SaveString calls for one name before commit update the same row.
            ParametrosBo parametro = session.FindObject<ParametrosBo>(PersistentCriteriaEvaluationBehavior.InTransaction, new GroupOperator(GroupOperatorType.And, new BinaryOperator("Nombre", name), new UnaryOperator(UnaryOperatorType.IsNull, "Entero"), new UnaryOperator(UnaryOperatorType.IsNull, "Boolean"))) ?? new ParametrosBo(session) { Nombre = name };
            parametro.Cadena = value;
            parametro.Save();
        }

        static internal void SaveBool(Session session, string name, bool value)
        {
            // A row counts as boolean when Cadena and Entero are null; a string or int row with
            // the same name is left untouched, and a separate row is created.
            ParametrosBo parametro = session.FindObject<ParametrosBo>(PersistentCriteriaEvaluationBehavior.InTransaction, new GroupOperator(GroupOperatorType.And, new BinaryOperator("Nombre", name), new UnaryOperator(UnaryOperatorType.IsNull, "Cadena"), new UnaryOperator(UnaryOperatorType.IsNull, "Entero"))) ?? new ParametrosBo(session) { Nombre = name };
            parametro.Boolean = value;
            parametro.Save();
        }

        static internal void SaveInt(Session session, string name, int value)
        {
            ParametrosBo parametro = session.FindObject<ParametrosBo>(PersistentCriteriaEvaluationBehavior.InTransaction, new GroupOperator(GroupOperatorType.And, new BinaryOperator("Nombre", name), new UnaryOperator(UnaryOperatorType.IsNull, "Cadena"), new UnaryOperator(UnaryOperatorType.IsNull, "Boolean"))) ?? new ParametrosBo(session) { Nombre = name };
            parametro.Entero = value;
            parametro.Save();
        }

        static public void Save(Session session, string name, byte[] value)
        {
            ParametrosBo parametro = session.FindObject<ParametrosBo>(PersistentCriteriaEvaluationBehavior.InTransaction, new GroupOperator(GroupOperatorType.And, new BinaryOperator("Nombre", name), new UnaryOperator(UnaryOperatorType.IsNull, "Entero"), new UnaryOperator(UnaryOperatorType.IsNull, "Boolean"))) ?? new ParametrosBo(session) { Nombre = name };
            parametro.Archivo = value;
            parametro.Save();
        }
        

        /// <summary>
        /// Filtering runs in memory over the given collection, and FirstOrDefault takes the first
        /// matching row; a missing row and a null Cadena both return defaultValue.
        /// </summary>
        static public string LoadString(XPCollection<ParametrosBo> parameters, string name, string defaultValue) => parameters.FirstOrDefault(p => p.Nombre == name && p.Entero == null && p.Boolean == null)?.Cadena ?? defaultValue;

        static public bool LoadBool(XPCollection<ParametrosBo> parameters, string name, bool defaultValue) => parameters.FirstOrDefault(p => p.Nombre == name && p.Cadena == null && p.Entero == null)?.Boolean ?? defaultValue;

        /// <summary>
        /// Example: with no "Print_BarCodeSize" row, LoadInt(parameters, "Print_BarCodeSize", 100)
        /// returns 100; with a row whose Entero is 150 and whose Cadena and Boolean are null, it
        /// returns 150.
        /// </summary>
        static public int LoadInt(XPCollection<ParametrosBo> parameters, string name, int defaultValue) => parameters.FirstOrDefault(p => p.Nombre == name && p.Cadena == null && p.Boolean == null)?.Entero ?? defaultValue;

        static public byte[] LoadFile(XPCollection<ParametrosBo> parameters, string name, byte[] defaultValue) => parameters.FirstOrDefault(p => p.Nombre == name && p.Entero == null && p.Boolean == null)?.Archivo ?? defaultValue;

        public ParametrosBo(Session session) : base(session) { }

        public ParametrosBo() { }
    }
}
