/*
 * Type converter that lets a collection property expand in a property grid into one sub-entry per
 * item. Each item becomes an ExpandablePropertyDescriptor named by its DisplayNameAttribute or,
 * failing that, its type name, and carries the item's own attributes plus
 * NotifyParentPropertyAttribute. Expansion is offered only when the property value is a non-empty
 * ObjectCollection.
 */
using System;
using System.Web.UI;
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;

namespace Infragistics.Web.UI.Design
{
    internal class ExpandableCollectionConverter : ExpandableObjectConverter
    {
        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, System.Attribute[] attributes)
        {
            // Without the owning instance and its property descriptor the collection can't be
            // read, so no sub-properties are returned.
            if (context == null || context.Instance == null || context.PropertyDescriptor == null)
            {
                return null;
            }
            System.Collections.ICollection items = context.PropertyDescriptor.GetValue(context.Instance) as System.Collections.ICollection;
            if (items == null || items.Count == 0)
            {
                return null;
            }
            PropertyDescriptor[] list = new PropertyDescriptor[items.Count];
            int i = 0;
            // The foreach casts every item to ICollectionObject, so an item of any other type
            // throws InvalidCastException here.
            foreach (ICollectionObject item in items)
            { 
                System.ComponentModel.AttributeCollection attributeCollection = TypeDescriptor.GetAttributes(item);
                string propName = null;
                DisplayNameAttribute attr = attributeCollection[typeof(DisplayNameAttribute)] as DisplayNameAttribute;
                if (attr != null)
                {
                    propName = attr.DisplayName;
                }
                if (string.IsNullOrEmpty(propName))
                {
                    Type itemType = item.GetType();
                    DisplayNameAttribute attr2 = attributeCollection[typeof(DisplayNameAttribute)] as DisplayNameAttribute;
                    if (attr2 != null && !string.IsNullOrEmpty( attr2.DisplayName))
                    {
                        propName= attr2.DisplayName;
                    }
                    else
                        propName = itemType.Name;
                }

                // When the item has no attributes, null is passed and the descriptor gets only
                // what the base constructor supplies.
                Attribute[] descriptionAttribute = null;
                if (attributeCollection.Count > 0)
                {
                    descriptionAttribute = new Attribute[attributeCollection.Count + 1];
                    attributeCollection.CopyTo(descriptionAttribute, 0);
                    // NotifyParentPropertyAttribute is added so that a change to the item marks
                    // the parent property as changed in the grid.
                    descriptionAttribute[attributeCollection.Count] = new NotifyParentPropertyAttribute(true);
                } 
                // The index only grows, so the array is filled in collection order; two items with
                // the same display name get two entries with the same name.
                list[i++] = new ExpandablePropertyDescriptor(item, propName, descriptionAttribute, context.Instance.GetType(), item.GetType());
            }
            return new PropertyDescriptorCollection(list);
        }
        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            if (context == null || context.Instance == null || context.PropertyDescriptor == null)
            {
                return false;
            }
            // This check requires an ObjectCollection specifically, while GetProperties accepts
            // any ICollection.
            Infragistics.Web.UI.Framework.ObjectCollection values = context.PropertyDescriptor.GetValue(context.Instance) as Infragistics.Web.UI.Framework.ObjectCollection;
            if (values == null)
            {
                return false;
            }
            return values.Count > 0;
        }
    }
}
