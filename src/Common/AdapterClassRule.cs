using System;

namespace ElectronicDocumentServer.DataAcceslayer
{
    /// <summary>
    /// Shared length limits; any change applies to every reader of these constants.
    /// </summary>
    internal static class AdapterClassRule
    {
        // The serie's length
        public const Int32 SerieLength = 25;

        // The RFC's length
        public const Int32 RfcLength = 13;
    } // AdapterClassRule
}
