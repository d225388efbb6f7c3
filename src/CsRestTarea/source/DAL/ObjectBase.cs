/*
 * Base classes for XPO objects keyed by a 32-character string Id. ObjectBase creates the key for
 * new objects and orders lazily created collections. BussinesObjectBase is the editable branch,
 * while ObjectLiteBase blocks creation and editing so that view-mapped subclasses stay read-only.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using System;
using System.ComponentModel;
using System.Reflection.Emit;
using System.Security;

namespace ElectronicDocumentServer.DataAcceslayer
{
    [NonPersistent]
    public abstract class ObjectBase : XPLiteObject
    {
        [Key]
        [Browsable(false)]
        [Size(32)]
        [Persistent("ID")]
        public string Id { get; set; }

        public override void AfterConstruction()
        {
            // A Guid without dashes, in upper case, is exactly 32 hex characters, which matches
            // Size(32) on Id; the key is set before the base call runs.
            Id = Guid.NewGuid().ToString().Replace("-", "").ToUpper();
            base.AfterConstruction();
        }

        protected override XPCollection CreateCollection(XPMemberInfo property)
        {
            XPCollection xpcollection = base.CreateCollection(property); ;

            // Sorting is added only when the owner already exists in the database and the
            // collection is not aggregated; it orders ascending by the element type's optimistic
            // lock field, while aggregated collections such as PaisBo.Estados keep the default
            // order.
            if (!Session.IsNewObject(this) && !property.IsAggregated)
            {
                if (property.CollectionElementType != null &&
                    property.CollectionElementType.OptimisticLockFieldInDataLayer != null)
                {
                    xpcollection.Sorting.Add
                        (new SortProperty(property.CollectionElementType.OptimisticLockFieldInDataLayer.Name,
                                          DevExpress.Xpo.DB.SortingDirection.Ascending));
                }
            }
            return xpcollection;
        }

        protected ObjectBase(Session s) : base(s) { }

        protected ObjectBase() : base() { }
    }

    [NonPersistent]
    public abstract class BussinesObjectBase : ObjectBase
    {
        protected BussinesObjectBase(Session s) : base(s)
        {
        }
        protected BussinesObjectBase() : base()
        {
        }
    }
    [NonPersistent]
    public abstract class ObjectLiteBase : ObjectBase
    {
        /// <summary>
        /// Any attempt to begin editing a loaded object raises SecurityException.
        /// </summary>
        protected override void BeginEdit()
        {
            throw new SecurityException("Este objeto solo es de lectura.");
        }

        /// <summary>
        /// XPO runs AfterConstruction for newly created objects, so creating an instance in code
        /// raises SecurityException, while objects loaded from the database are unaffected.
        /// </summary>
        public override void AfterConstruction()
        {
            throw new SecurityException("Este objeto solo es de lectura.");
        }
        protected ObjectLiteBase(Session s) : base(s)
        {}
        protected ObjectLiteBase()
            : base()
        {}
    }
}
