// Stand-in for DevExpress XPO (not served on NuGet): the persistent-object members that the library calls,
// storing the objects in a SQLite file through Microsoft.Data.Sqlite. Tables and views come from src/schema.sql.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;
using Microsoft.Data.Sqlite;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public sealed class PersistentAttribute : Attribute
    {
        public PersistentAttribute(string mapTo) { MapTo = mapTo; }
        public string MapTo { get; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public sealed class NonPersistentAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class PersistentAliasAttribute : Attribute
    {
        public PersistentAliasAttribute(string aliasExpression) { AliasExpression = aliasExpression; }
        public string AliasExpression { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class KeyAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class SizeAttribute : Attribute
    {
        public const int Unlimited = -1;

        /// <summary>
        /// The size is ignored, whereas XPO uses it as the column width when it creates the schema.
        /// </summary>
        public SizeAttribute(int size) { }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class DelayedAttribute : Attribute
    {
        /// <summary>
        /// Ignored here, so the member is filled together with the rest of its row, whereas XPO
        /// loads a delayed member on first access.
        /// </summary>
        public DelayedAttribute(bool updateModifiedOnly) { }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ValueConverterAttribute : Attribute
    {
        public ValueConverterAttribute(Type converterType) { ConverterType = converterType; }
        public Type ConverterType { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class AssociationAttribute : Attribute
    {
        public AssociationAttribute(string name) { Name = name; }
        public string Name { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class AggregatedAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class DbTypeAttribute : Attribute
    {
        /// <summary>
        /// The column type is ignored, whereas XPO uses it when it creates the schema.
        /// </summary>
        public DbTypeAttribute(string dbColumnTypeName) { }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class DisplayNameAttribute : Attribute
    {
        public DisplayNameAttribute(string displayName) { }
    }

    public enum MapInheritanceType { OwnTable }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class MapInheritanceAttribute : Attribute
    {
        public MapInheritanceAttribute(MapInheritanceType mapType) { }
    }

    public enum PersistentCriteriaEvaluationBehavior { BeforeTransaction, InTransaction }

    /// <summary>A connection to the database that sessions read from and write to.</summary>
    public interface IDataLayer : IDisposable { }

    public static class XpoDefault
    {
        static Session session;

        public static IDataLayer DataLayer { get; set; }

        /// <summary>The session of the objects built without one, over <see cref="DataLayer"/>.</summary>
        public static Session Session
        {
            get
            {
                if (session == null || session.DataLayer != DataLayer)
                    session = new Session(DataLayer);
                return session;
            }
        }

        /// <summary>Opens <c>XpoProvider=SQLite;Data Source=FILE</c>; the schema is the caller's (src/schema.sql).</summary>
        public static IDataLayer GetDataLayer(string connectionString, AutoCreateOption autoCreateOption)
        {
            return new SqliteDataLayer(connectionString);
        }
    }

    /// <summary>Base of the persistent classes: its values, its session and its row.</summary>
    [NonPersistent]
    public abstract class XPLiteObject
    {
        [ThreadStatic]
        internal static Session Reading;

        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        internal Dictionary<string, object> Row;
        bool reading;

        protected XPLiteObject() : this(XpoDefault.Session) { }

        protected XPLiteObject(Session session)
        {
            Session reader = Reading;
            Reading = null;
            Session = reader ?? session;
            if (reader != null)
                return;
            Session.Created(this);
            AfterConstruction();
        }

        public Session Session { get; }

        internal object KeyValue
        {
            get { return ClassMap.Get(GetType()).Key.Property.GetValue(this); }
        }

        /// <summary>The key of a persistent object; any other value as it is.</summary>
        internal static object KeyOf(object value)
        {
            return value is XPLiteObject ? ((XPLiteObject)value).KeyValue : value;
        }

        public virtual void AfterConstruction() { }

        protected virtual void BeginEdit() { }

        public void Save()
        {
            Session.Save(this);
        }

        protected T GetPropertyValue<T>(string propertyName)
        {
            object value;
            return values.TryGetValue(propertyName, out value) ? (T)value : default(T);
        }

        protected T GetPropertyValue<T>(Expression<Func<T>> property)
        {
            return GetPropertyValue<T>(((MemberExpression)property.Body).Member.Name);
        }

        protected void SetPropertyValue<T>(string propertyName, T newValue)
        {
            values[propertyName] = newValue;
            Changed();
        }

        protected void SetPropertyValue<T>(Expression<Func<T>> property, T newValue)
        {
            SetPropertyValue(((MemberExpression)property.Body).Member.Name, newValue);
        }

        protected void SetPropertyValue<T>(string propertyName, ref T propertyValueHolder, T newValue)
        {
            propertyValueHolder = newValue;
            Changed();
        }

        void Changed()
        {
            if (!reading)
                Session.Changed(this);
        }

        /// <summary>The value of the <see cref="PersistentAliasAttribute"/> member so named (member name or alias), from the object's row.</summary>
        protected object EvaluateAlias(string memberName)
        {
            MemberMap alias = ClassMap.Get(GetType()).Aliases.Find(m => m.Is(memberName));
            if (alias == null)
                throw new ArgumentException("No alias member " + memberName + " in " + GetType().Name);
            object value = null;
            if (Row != null)
                Row.TryGetValue(alias.Column, out value);
            return MemberMap.FromStorage(value, alias.Property.PropertyType, Session);
        }

        protected XPCollection<T> GetCollection<T>(string propertyName)
        {
            return (XPCollection<T>)CreateCollection(new XPMemberInfo(GetType().GetProperty(propertyName)));
        }

        /// <summary>The objects whose member of the same association refers to this one.</summary>
        protected virtual XPCollection CreateCollection(XPMemberInfo property)
        {
            Type itemType = property.Property.PropertyType.GetGenericArguments()[0];
            string association = property.Property.GetCustomAttribute<AssociationAttribute>().Name;
            MemberMap owner = ClassMap.Get(itemType).Members.Find(m => m.Association == association);
            return (XPCollection)Activator.CreateInstance(typeof(XPCollection<>).MakeGenericType(itemType),
                Session, new BinaryOperator(owner.Property.Name, this));
        }

        internal void Fill(ClassMap map, Dictionary<string, object> row)
        {
            reading = true;
            Row = row;
            foreach (MemberMap member in map.Members)
            {
                object value;
                if (row.TryGetValue(member.Column, out value))
                    member.Property.SetValue(this, member.Read(value, Session));
            }
            reading = false;
        }
    }

    /// <summary>Objects of one type read from the database, optionally filtered by a criteria.</summary>
    public class XPCollection : IEnumerable
    {
        internal readonly List<XPLiteObject> Objects;

        internal XPCollection(Session session, Type type, CriteriaOperator criteria)
        {
            // Reads every row of the type as soon as the collection is built, whereas an XPO
            // XPCollection loads on first access.
            Objects = session.Query(type, criteria, false);
        }

        public IEnumerator GetEnumerator()
        {
            return Objects.GetEnumerator();
        }
    }

    public class XPCollection<T> : XPCollection, IEnumerable<T>
    {
        public XPCollection(Session session) : this(session, null) { }

        public XPCollection(Session session, CriteriaOperator criteria) : base(session, typeof(T), criteria) { }

        public new IEnumerator<T> GetEnumerator()
        {
            return Objects.Cast<T>().GetEnumerator();
        }
    }

    /// <summary>LINQ over the objects of one type.</summary>
    public class XPQuery<T> : IQueryable<T>
    {
        readonly IQueryable<T> items;

        public XPQuery(Session session)
        {
            // Loads every object of T and runs the LINQ query in memory, whereas XPO translates an
            // XPQuery into SQL.
            items = new XPCollection<T>(session).AsQueryable();
        }

        public Type ElementType { get { return items.ElementType; } }

        public Expression Expression { get { return items.Expression; } }

        public IQueryProvider Provider { get { return items.Provider; } }

        public IEnumerator<T> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>Reads objects (one per key and type) and writes each one when it is saved.</summary>
    public class Session : IDisposable
    {
        readonly Dictionary<Tuple<Type, object>, XPLiteObject> objects = new Dictionary<Tuple<Type, object>, XPLiteObject>();
        readonly List<XPLiteObject> created = new List<XPLiteObject>();

        public Session() : this(XpoDefault.DataLayer) { }

        public Session(IDataLayer layer)
        {
            DataLayer = layer;
        }

        public IDataLayer DataLayer { get; }

        internal virtual void Created(XPLiteObject theObject)
        {
            created.Add(theObject);
        }

        internal virtual void Changed(XPLiteObject theObject) { }

        internal virtual void Save(XPLiteObject theObject)
        {
            Write(new[] { theObject });
        }

        public T FindObject<T>(CriteriaOperator criteria)
        {
            return FindObject<T>(PersistentCriteriaEvaluationBehavior.BeforeTransaction, criteria);
        }

        /// <summary>The first object of T that meets the criteria; InTransaction also sees the session's unsaved objects.</summary>
        public T FindObject<T>(PersistentCriteriaEvaluationBehavior criteriaEvaluationBehavior, CriteriaOperator criteria)
        {
            bool inTransaction = criteriaEvaluationBehavior == PersistentCriteriaEvaluationBehavior.InTransaction;
            return Query(typeof(T), criteria, inTransaction).Cast<T>().FirstOrDefault();
        }

        /// <summary>The expression on the first object of T that meets the criteria, or null.</summary>
        public object Evaluate<T>(CriteriaOperator expression, CriteriaOperator criteria)
        {
            XPLiteObject found = Query(typeof(T), criteria, false).FirstOrDefault();
            return found == null ? null : expression.Evaluate(found);
        }

        internal List<XPLiteObject> Query(Type type, CriteriaOperator criteria, bool inTransaction)
        {
            List<XPLiteObject> found = Read(type, null);
            if (inTransaction)
                found.AddRange(created.Where(o => o.GetType() == type));
            // The criteria is evaluated on each loaded object in memory, whereas XPO sends it to
            // the database as a WHERE clause.
            return found.Where(o => criteria == null || Equals(criteria.Evaluate(o), true)).ToList();
        }

        internal object GetObjectByKey(Type type, object key)
        {
            XPLiteObject found;
            if (objects.TryGetValue(Tuple.Create(type, key), out found))
                return found;
            return Read(type, key).FirstOrDefault();
        }

        List<XPLiteObject> Read(Type type, object key)
        {
            List<XPLiteObject> result = new List<XPLiteObject>();
            ClassMap map = ClassMap.Get(type);
            if (DataLayer == null || map.Table == null)
                return result;
            foreach (Dictionary<string, object> row in ((SqliteDataLayer)DataLayer).Select(map, key))
            {
                Tuple<Type, object> id = Tuple.Create(type, row[map.Key.Column]);
                XPLiteObject item;
                if (!objects.TryGetValue(id, out item))
                {
                    XPLiteObject.Reading = this;
                    item = (XPLiteObject)Activator.CreateInstance(type, true);
                    objects.Add(id, item);
                    item.Fill(map, row);
                }
                result.Add(item);
            }
            return result;
        }

        internal void Write(IEnumerable<XPLiteObject> saved)
        {
            if (DataLayer == null)
                throw new InvalidOperationException("The session has no data layer to save to.");
            List<XPLiteObject> items = saved.Where(i => ClassMap.Get(i.GetType()).Table != null).ToList();
            ((SqliteDataLayer)DataLayer).Write(items);
            foreach (XPLiteObject item in items)
            {
                created.Remove(item);
                objects[Tuple.Create(item.GetType(), item.KeyValue)] = item;
            }
        }

        public void Dispose()
        {
            objects.Clear();
            created.Clear();
        }
    }

    /// <summary>A session that writes the objects it created, saved or changed when its changes are committed.</summary>
    public class UnitOfWork : Session
    {
        readonly List<XPLiteObject> changed = new List<XPLiteObject>();

        public UnitOfWork() { }

        internal override void Created(XPLiteObject theObject)
        {
            base.Created(theObject);
            Changed(theObject);
        }

        internal override void Changed(XPLiteObject theObject)
        {
            if (!changed.Contains(theObject))
                changed.Add(theObject);
        }

        internal override void Save(XPLiteObject theObject)
        {
            Changed(theObject);
        }

        public void CommitChanges()
        {
            Write(changed);
            changed.Clear();
        }
    }

    /// <summary>How a persistent class maps to its table or view.</summary>
    internal sealed class ClassMap
    {
        static readonly Dictionary<Type, ClassMap> maps = new Dictionary<Type, ClassMap>();

        public readonly string Table;
        public readonly List<MemberMap> Members = new List<MemberMap>();
        public readonly List<MemberMap> Aliases = new List<MemberMap>();
        public readonly MemberMap Key;

        ClassMap(Type type)
        {
            if (!type.IsDefined(typeof(NonPersistentAttribute), false))
                Table = type.GetCustomAttribute<PersistentAttribute>(false)?.MapTo ?? type.Name;
            foreach (PropertyInfo property in type.GetProperties())
            {
                if (property.DeclaringType.Assembly == typeof(ClassMap).Assembly || property.IsDefined(typeof(NonPersistentAttribute)))
                    continue;
                PersistentAliasAttribute alias = property.GetCustomAttribute<PersistentAliasAttribute>();
                if (alias != null)
                    Aliases.Add(new MemberMap(property, alias.AliasExpression));
                else if (property.GetSetMethod(true) != null && !typeof(XPCollection).IsAssignableFrom(property.PropertyType))
                    Members.Add(new MemberMap(property, property.GetCustomAttribute<PersistentAttribute>()?.MapTo ?? property.Name));
            }
            Key = Members.Find(m => m.Property.IsDefined(typeof(KeyAttribute)));
        }

        public static ClassMap Get(Type type)
        {
            lock (maps)
            {
                ClassMap map;
                if (!maps.TryGetValue(type, out map))
                    maps.Add(type, map = new ClassMap(type));
                return map;
            }
        }
    }

    /// <summary>A member and its column, with the conversions between the two.</summary>
    internal sealed class MemberMap
    {
        public readonly PropertyInfo Property;
        public readonly string Column;
        public readonly string Association;
        readonly ValueConverter converter;

        public MemberMap(PropertyInfo property, string column)
        {
            Property = property;
            Column = column;
            Association = property.GetCustomAttribute<AssociationAttribute>()?.Name;
            Type converterType = property.GetCustomAttribute<ValueConverterAttribute>()?.ConverterType;
            if (converterType != null)
                converter = (ValueConverter)Activator.CreateInstance(converterType, true);
        }

        public bool Is(string name)
        {
            return string.Equals(Property.Name, name, StringComparison.OrdinalIgnoreCase)
                || string.Equals(Column, name, StringComparison.OrdinalIgnoreCase);
        }

        public object Write(object owner)
        {
            object value = Property.GetValue(owner);
            if (converter != null)
                value = converter.ConvertToStorageType(value);
            value = XPLiteObject.KeyOf(value);
            if (value is Enum)
                value = Convert.ToInt64(value);
            return value ?? DBNull.Value;
        }

        public object Read(object value, Session session)
        {
            if (converter != null)
                value = converter.ConvertFromStorageType(FromStorage(value, converter.StorageType, session));
            return FromStorage(value, Property.PropertyType, session);
        }

        /// <summary>A value read from SQLite, as the given type (enums from their number, dates and decimals from text, objects by key).</summary>
        public static object FromStorage(object value, Type type, Session session)
        {
            if (value == null || value is DBNull)
                return null;
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (typeof(XPLiteObject).IsAssignableFrom(type))
                return session.GetObjectByKey(type, value);
            if (type.IsEnum)
                return Enum.ToObject(type, Convert.ToInt64(value));
            if (value is string && type == typeof(DateTime))
                return DateTime.Parse((string)value, CultureInfo.InvariantCulture);
            if (value is string && type == typeof(TimeSpan))
                return TimeSpan.Parse((string)value, CultureInfo.InvariantCulture);
            if (type.IsInstanceOfType(value))
                return value;
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>The SQLite file behind <see cref="XpoDefault.GetDataLayer"/>.</summary>
    internal sealed class SqliteDataLayer : IDataLayer
    {
        readonly SqliteConnection connection;

        public SqliteDataLayer(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            object provider;
            // Only XpoProvider=SQLite is accepted, whereas XPO chooses among all its supported
            // providers from this key.
            if (!builder.TryGetValue("XpoProvider", out provider) || !"SQLite".Equals(provider as string, StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("Only XpoProvider=SQLite is supported: " + provider);
            builder.Remove("XpoProvider");
            connection = new SqliteConnection(builder.ConnectionString);
            connection.Open();
        }

        public List<Dictionary<string, object>> Select(ClassMap map, object key)
        {
            List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
            using (SqliteCommand command = connection.CreateCommand())
            {
                command.CommandText = "SELECT * FROM " + map.Table;
                if (key != null)
                {
                    command.CommandText += " WHERE " + map.Key.Column + " = $key";
                    command.Parameters.AddWithValue("$key", key);
                }
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        Dictionary<string, object> row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                        for (int i = 0; i < reader.FieldCount; i++)
                            row[reader.GetName(i)] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                        rows.Add(row);
                    }
                }
            }
            return rows;
        }

        public void Write(IEnumerable<XPLiteObject> items)
        {
            using (SqliteTransaction transaction = connection.BeginTransaction())
            {
                foreach (XPLiteObject item in items)
                {
                    ClassMap map = ClassMap.Get(item.GetType());
                    using (SqliteCommand command = connection.CreateCommand())
                    {
                        command.Transaction = transaction;
                        command.CommandText = "INSERT OR REPLACE INTO " + map.Table
                            + " (" + string.Join(", ", map.Members.Select(m => m.Column)) + ") VALUES ("
                            + string.Join(", ", map.Members.Select((m, i) => "$p" + i)) + ")";
                        for (int i = 0; i < map.Members.Count; i++)
                            command.Parameters.AddWithValue("$p" + i, map.Members[i].Write(item));
                        command.ExecuteNonQuery();
                    }
                }
                transaction.Commit();
            }
        }

        public void Dispose()
        {
            connection.Dispose();
        }
    }
}

namespace DevExpress.Xpo.DB
{
    public enum AutoCreateOption { None }
}

namespace DevExpress.Xpo.Metadata
{
    /// <summary>Converts a member's value to the value stored in its column and back.</summary>
    public abstract class ValueConverter
    {
        public abstract Type StorageType { get; }

        public abstract object ConvertToStorageType(object value);

        public abstract object ConvertFromStorageType(object value);
    }

    /// <summary>A member of a persistent class.</summary>
    public class XPMemberInfo
    {
        internal XPMemberInfo(PropertyInfo property)
        {
            Property = property;
        }

        internal PropertyInfo Property { get; }
    }
}
