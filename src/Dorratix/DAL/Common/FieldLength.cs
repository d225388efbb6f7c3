/*
 * Maximum lengths for two text fields: 25 characters for a series and 13 for an RFC.
 */
using DevExpress.Xpo;
using System.Runtime.CompilerServices;
using DorraTix.Common;

namespace ElectronicDocumentServer.DataAcceslayer
{
    static class FieldLength
    {
        public const int SerieLength = 25;
        public const int RfcLength = 13;
    }
}
