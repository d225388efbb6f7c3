using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DorraTix.Database.Common;
using System;
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Security;
using System.Runtime.CompilerServices;

namespace ElectronicDocumentServer.DataAcceslayer
{
    class ContextDispatcherStub : ValueConverter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object ConvertToStorageType(object value)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object ConvertFromStorageType(object value)
        {
            return null;
        }

        public override Type StorageType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
        }
    }
}
