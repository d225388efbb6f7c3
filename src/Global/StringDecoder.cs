/*
 * Turns a Base64 string into text by reading the decoded bytes as UTF-16 little-endian characters.
 */
using System;
using System.Text;
using System.Runtime.CompilerServices;

namespace Global
{
    internal partial class StringDecoder
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        static internal string Decode(string encoded)
        {
            // Throws FormatException when the input is not valid Base64.
            byte[] bytes = Convert.FromBase64String(encoded);
            return Encoding.Unicode.GetString(bytes, 0, bytes.Length);
        }
    }
}
