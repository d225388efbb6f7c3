/*
 * Extends the DevExpress XPO ValueConverter with conversions that return null in both directions
 * for any argument and a StorageType getter returning null.
 */
using System;
using DevExpress.Xpo.Metadata;

namespace ElectronicDocumentServer.DataAcceslayer
{
    internal class StateConsumerConfig : ValueConverter
    {
        public override object ConvertToStorageType(object f)
        {
            return null;
        } // ConvertToStorageType(...)

        public override object ConvertFromStorageType(object f)
        {
            return null;
        } // ConvertFromStorageType(...)

        public override Type StorageType
        {
            get { return null; }
        }
    } // StateConsumerConfig
}
