/*
 * An XPO value converter that maps every value to null in both directions, whatever it receives,
 * and reports null as its StorageType. Mail attaches it, through the ValueConverter attribute, to
 * its persistent TipoCorreoAdjunto property, so that property's reads and writes pass through
 * these overrides.
 */
using System;
using DevExpress.Xpo;
using System.Xml.Serialization;
using DevExpress.Xpo.Metadata;
using System.Security.Cryptography;
using System.Security;
using System.Xml.Schema;
using System.Runtime.CompilerServices;

namespace ElectronicDocumentServer.DataAcceslayer
{
    sealed class PoolTemplateSerializer : ValueConverter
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
