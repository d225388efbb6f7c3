/*
 * A static class of four internal helpers that return fixed results. PopThread and PatchThread
 * return null for any input string, while MoveProperty and CalculateProperty both return true.
 * None of them reads the static key field.
 */
using System;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;

namespace ElectronicDocumentServer.DataAcceslayer
{
    static class Thread
    {
        private static readonly Byte[] key;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string PopThread(string value)
        {
            return default(string);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string PatchThread(string value)
        {
            return default(string);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Boolean MoveProperty()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Boolean CalculateProperty()
        {
            return true;
        }
    }
}
