/*
 * Both methods ignore their argument: PopProcess always returns DateTime.MinValue, the default
 * DateTime, and StartProcess always returns null.
 */
using System;

namespace ElectronicDocumentServer.DataAcceslayer
{
    internal static class Visitor
    {
        public static DateTime PopProcess(DateTime f)
        {
            return default(DateTime);
        } // PopProcess(...)

        public static DateTime? StartProcess(DateTime? f)
        {
            return null;
        } // StartProcess(...)
    } // Visitor
}
