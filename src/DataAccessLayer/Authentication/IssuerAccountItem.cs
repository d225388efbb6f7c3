/*
 * Two static date helpers that never read their argument. WriteThread returns default(DateTime),
 * which equals DateTime.MinValue. NewThread returns null for every nullable input, even one that
 * carries a value.
 */
using System;
using ElectronicDocumentServer.DataAcceslayer;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using System.Security;
using System.Security.Cryptography;
using System.Collections.Concurrent;
using DorraTix.Common;
using System.Runtime.CompilerServices;

namespace ElectronicDocumentServer.DataAcceslayer
{
    static class IssuerAccountItem
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DateTime WriteThread(DateTime value)
        {
            return default(DateTime);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DateTime? NewThread(DateTime? value)
        {
            return null;
        }
    }
}
