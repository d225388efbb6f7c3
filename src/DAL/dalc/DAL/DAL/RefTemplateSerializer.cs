using System;
using System.Text;
using System.Runtime.CompilerServices;

namespace KxwP6948qL99PY1VNQ
{
    internal partial class RefTemplateSerializer
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ConcatThread(string f)
        {
            // Throws FormatException when f isn't valid Base64, and ArgumentNullException when f
            // is null.
            var bytes = System.Convert.FromBase64String(f);
            // Reads the bytes as UTF-16 little-endian, two per char: "QQBCAA==" gives 41 00 42 00,
            // which becomes "AB".
            return System.Text.Encoding.Unicode.GetString(bytes, 0, bytes.Length);
        }
    }
}
