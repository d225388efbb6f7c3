/*
 * An XPO value converter that returns null from ConvertToStorageType and ConvertFromStorageType
 * for every input. Its StorageType is null as well, so whatever property uses it is saved and
 * loaded as null.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using System;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace ElectronicDocumentServer.DataAcceslayer
{
    class StubAccountItem : ValueConverter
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
