/*
 * Name/value store in table PARAMETROS, with one row per setting found by Nombre. The Save helpers
 * look up the row in the session, then update it or create one, and write the value as bytes into
 * Archivo; the Load helpers search a collection already fetched and fall back to the caller's
 * default. Strings use UTF-16 and booleans and integers use BitConverter, so the Load method has
 * to match the Save method used for a key. Nothing here commits, so the caller's session must be
 * saved.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System;
using System.Linq;
using System.Text;

namespace ElectronicDocumentServer.DataAcceslayer
{
    [Persistent("PARAMETROS")]
    public class ParametrosBo : BussinesObjectBase
    {
        [Persistent("NOMBRE")]
        [Size(120)]
        public string Nombre { get; set; }
        /// <summary>
        /// Entero, Boolean and Cadena are mapped columns, but the helpers in this class read and
        /// write only Archivo.
        /// </summary>
        [Persistent("ENTERO")]
        public Int32? Entero { get; set; }
        /// <summary>
        /// Stored in a SmallInt column in the database.
        /// </summary>
        [DbType("SmallInt")]
        [Persistent("BOOLEAN")]
        public bool? Boolean { get; set; }
        [Persistent("CADENA")]
        [Size(300)]
        public string Cadena { get; set; }
        [Persistent("ARCHIVO")]
        public byte[] Archivo { get; set; }

        /// <summary>
        /// Example: "abc" is stored as 6 bytes, two for each UTF-16 character.
        /// </summary>
        internal static void SaveString(Session f, string s, string @as)
        {
            var i = (ParametrosBo)f.FindObject(typeof(ParametrosBo), new BinaryOperator("Nombre", s));
            if (i != null)
            {
                i.Archivo = System.Text.Encoding.Unicode.GetBytes(@as);
                return;
            }
            i = new ParametrosBo(f);
            i.Nombre = s;
            i.Archivo = System.Text.Encoding.Unicode.GetBytes(@as);
            return;
        }
        
        /// <summary>
        /// true is stored as the single byte 1, and false as 0.
        /// </summary>
        internal static void SaveBool(Session f, string s, bool @as) 
        {
            var i = (ParametrosBo)f.FindObject(typeof(ParametrosBo), new BinaryOperator("Nombre", s));
            if (i != null)
            {
                i.Archivo = BitConverter.GetBytes(@as);
                return; 
            }
            i = new ParametrosBo(f);
            i.Nombre = s;
            i.Archivo = BitConverter.GetBytes(@as);
            return;
        }
        
        /// <summary>
        /// The integer is stored as four bytes in the machine's byte order, so 5 on a little-endian
        /// machine becomes 05 00 00 00.
        /// </summary>
        internal static void SaveInt(Session f, string s, Int32 @as) 
        {
            var i = (ParametrosBo)f.FindObject(typeof(ParametrosBo), new BinaryOperator("Nombre",s));
            if (i != null)
            {
                i.Archivo = BitConverter.GetBytes(@as);
                return;
            }
            i = new ParametrosBo(f);
            i.Nombre = s;
            i.Archivo = BitConverter.GetBytes(@as);
            return;
        }

        /// <summary>
        /// Stores the bytes unchanged, leaving the encoding to the caller; ReadFile.Save writes
        /// through this path.
        /// </summary>
        public static void Save(Session f,string s,byte[] @as)
        {
            var i = (ParametrosBo)f.FindObject(typeof(ParametrosBo), new BinaryOperator("Nombre", s));
            if (i != null)
            {
                i.Archivo = @as;
            }

            else
            {
                i = new ParametrosBo(f);
                i.Archivo = @as;
                i.Nombre = s;
            }
        }

        public static string LoadString(XPCollection<ParametrosBo> f,string s, string @as)
        {
            // Only the first row with a matching name counts; any later duplicates are ignored.
            var i =  f.FirstOrDefault(e=>e.Nombre == s);
            if (i == null)
            {
                return @as;
            }
            // A missing row or a null Archivo gives the default; otherwise the bytes are decoded
            // as UTF-16.
            return ((i.Archivo == null) ? @as : System.Text.Encoding.Unicode.GetString(i.Archivo));
        }

        public static bool LoadBool(XPCollection<ParametrosBo> f, string s, bool @as)
        {
            var i = f.FirstOrDefault(e => e.Nombre == s);
            if (i == null)
            {
                return @as;
            }
            // Reads only the first byte, and any nonzero byte counts as true.
            return ((i.Archivo == null) ? @as : BitConverter.ToBoolean(i.Archivo, 0));
        }

        public static Int32 LoadInt(XPCollection<ParametrosBo> f, string s, Int32 @as)
        {
            var i = f.FirstOrDefault(e => e.Nombre == s);
            if (i == null)
            {
                return @as;
            }
            // Expects at least four bytes, as written by SaveInt or ReadFile.Save.
            return ((i.Archivo == null) ? @as : BitConverter.ToInt32(i.Archivo, 0));
        }

        public static byte[] LoadFile(XPCollection<ParametrosBo> f, string s, byte[] @as)
        {
            var i = f.FirstOrDefault(e => e.Nombre == s);
            if (i == null)
            {
                return @as;
            }
            // Returns the stored array itself, not a copy.
            return ((i.Archivo == null) ? @as : i.Archivo);
        }

        public ParametrosBo(Session s): base(s)
        {
        }

        public ParametrosBo() : base() { }

    }
}
