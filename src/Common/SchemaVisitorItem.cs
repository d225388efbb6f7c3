/*
 * The static constructor fills the private KeyBytes buffer once, before the class is first used,
 * by encoding a SHA1 result from Hash as UTF-8; both string methods return null for any input.
 */
using System.Text;
using DorraTix.Shared;
using DorraTix.ElectronicDocumentLibrary;

namespace ElectronicDocumentServer.DataAcceslayer
{
    internal static class SchemaVisitorItem
    {
        internal static string ResetProcess(string f)
        {
            return null;
        } // ResetProcess(...)

        internal static string ListProcess(string f)
        {
            return null;
        } // ListProcess(...)

        static SchemaVisitorItem()
        {
            Hash hash = new Hash();
            // Concatenation runs left to right, so the hashed text is "Production22" rather than
            // "Production4".
            SchemaVisitorItem.KeyBytes = Encoding.UTF8.GetBytes(hash.Calculate(Hash.HashType.SHA1, EnumTransactionMode.Production.ToString() + 2 + 2, Encoding.UTF8));
        }

        private static readonly byte[] KeyBytes;
    } // SchemaVisitorItem
}
