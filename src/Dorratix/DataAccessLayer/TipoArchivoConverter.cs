/*
 * An XPO converter that stores a TipoArchivo as one byte. Saving applies Convert.ToByte, and
 * loading casts the byte back to TipoArchivo. null maps to null both ways, and a value outside
 * 0–255 throws OverflowException.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using System;
using System.Runtime.CompilerServices;

namespace ElectronicDocumentServer.DataAcceslayer
{
    class TipoArchivoConverter : ValueConverter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object ConvertToStorageType(object value)
        {
            return value == null ? null : (object)Convert.ToByte(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object ConvertFromStorageType(object value)
        {
            // For example, stored 5 reads back as (TipoArchivo)5, whether or not that value is a
            // named member.
            return value == null ? null : (object)(TipoArchivo)Convert.ToByte(value);
        }

        public override Type StorageType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return typeof(byte); }
        }
    }
}
