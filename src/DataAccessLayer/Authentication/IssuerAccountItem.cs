using System;
using ElectronicDocumentServer.DataAcceslayer;
using ElectronicDocumentServer.DataAcceslayer.Common;
using ElectronicDocumentServer.DataAcceslayer.Seller;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata.Helpers;
using DevExpress.Xpo.Metadata;
using ElectronicDocumentServer.DataAcceslayer.Common.Entity;
using ElectronicDocumentServer.Common.Facturacion;
using ElectronicDocumentServer.Common;
using System.Security;
using DorraTix.Database.Common;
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
