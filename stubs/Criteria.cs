// Stand-in for DevExpress.Data.Filtering (DevExpress XPO, not served on NuGet): the criteria that the library
// builds, evaluated against the objects read from the database. Property names resolve ignoring case.
using System;
using System.Linq;
using System.Reflection;
using DevExpress.Xpo;

namespace DevExpress.Data.Filtering
{
    public abstract class CriteriaOperator
    {
        /// <summary>Parses a property name, or <c>name = ?</c> with its parameter.</summary>
        public static CriteriaOperator Parse(string criteria, params object[] parameters)
        {
            // Only a bare property name or "name = ?" is accepted, and only the first parameter is
            // used; DevExpress parses the full criteria language with any number of parameters.
            string[] parts = criteria.Split('=');
            if (parts.Length == 1)
                return new OperandProperty(parts[0].Trim());
            if (parts.Length != 2 || parts[1].Trim() != "?")
                throw new NotSupportedException("Only a property name or 'name = ?' can be parsed: " + criteria);
            return new BinaryOperator(parts[0].Trim(), parameters[0]);
        }

        internal abstract object Evaluate(object target);

        internal static object ValueOf(object target, string propertyName)
        {
            PropertyInfo property = target.GetType().GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (property == null)
                throw new ArgumentException("No property " + propertyName + " in " + target.GetType().Name);
            return XPLiteObject.KeyOf(property.GetValue(target));
        }
    }

    public class OperandProperty : CriteriaOperator
    {
        readonly string propertyName;

        public OperandProperty(string propertyName)
        {
            this.propertyName = propertyName;
        }

        internal override object Evaluate(object target)
        {
            return ValueOf(target, propertyName);
        }
    }

    /// <summary>Equality of a property with a value; objects compare by key.</summary>
    public class BinaryOperator : CriteriaOperator
    {
        readonly string propertyName;
        readonly object value;

        public BinaryOperator(string propertyName, object value)
        {
            this.propertyName = propertyName;
            this.value = XPLiteObject.KeyOf(value);
        }

        internal override object Evaluate(object target)
        {
            return Equals(ValueOf(target, propertyName), value);
        }
    }

    public enum GroupOperatorType { And }

    public class GroupOperator : CriteriaOperator
    {
        readonly CriteriaOperator[] operands;

        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands)
        {
            this.operands = operands;
        }

        internal override object Evaluate(object target)
        {
            return operands.All(o => Equals(o.Evaluate(target), true));
        }
    }

    public enum UnaryOperatorType { IsNull }

    public class UnaryOperator : CriteriaOperator
    {
        readonly string propertyName;

        public UnaryOperator(UnaryOperatorType operatorType, string propertyName)
        {
            this.propertyName = propertyName;
        }

        internal override object Evaluate(object target)
        {
            return ValueOf(target, propertyName) == null;
        }
    }
}
