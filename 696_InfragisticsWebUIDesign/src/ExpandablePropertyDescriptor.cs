/*
 * Property descriptor that presents one fixed object as a named property, which the grid then
 * shows as an expandable row. It returns the stored object whatever component is passed, and
 * ignores setting and resetting.
 */
using System;
using System.ComponentModel;

namespace Infragistics.Web.UI.Design
{
    internal class ExpandablePropertyDescriptor : PropertyDescriptor
    {
        private object _value;
        private Type _componentType;
        private Type _propertyType;
        private string _name = string.Empty;

        public ExpandablePropertyDescriptor(object value, string name, Attribute[] attrs, Type componentType, Type propertyType)
            : base(name, attrs)
        {
            _name = name;
            _value = value;
            _componentType = componentType;
            _propertyType = propertyType;
        }

        public override string Name
        {
            get
            {
                return _name;
            }
        }

        public override bool CanResetValue(object component)
        {
            return false;
        }

        public override Type ComponentType
        {
            get
            {
                return _componentType;
            }
        }

        public override object GetValue(object component)
        {
            // The component argument is ignored; the object given at construction is always
            // returned.
            return _value;
        }

        public override bool IsReadOnly
        {
            get
            {
                return false;
            }
        }

        public override Type PropertyType
        {
            get
            {
                return _propertyType;
            }
        }

        public override void ResetValue(object component)
        {
        }

        /// <summary>
        /// Assigning through this descriptor has no effect even though IsReadOnly is false, so the
        /// grid can only edit the item through its own sub-properties.
        /// </summary>
        public override void SetValue(object component, object value)
        {
        }

        public override bool ShouldSerializeValue(object component)
        {
            // Returning false keeps these synthetic entries from being written out when the
            // component is serialized.
            return false;
        }
    }
}
