/*
 * Supplies type descriptors that hide the Behaviors property of a grid behavior container while
 * its Behaviors collection is empty. The provider wraps the default descriptor only for non-null
 * instances that implement IGridBehaviorContainer; every other request gets the base result
 * unchanged. The wrapper filters the property list each time it is queried, so the property shows
 * again as soon as a behavior is added.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Infragistics.Web.UI.GridControls;

namespace Infragistics.Web.UI.Design.GridDesigners.BehaviorDesigners
{
    public class GridBehaviorsTypeDescriptionProvider : TypeDescriptionProvider
    {
        public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
        {
            if (instance == null)
            {
                return base.GetTypeDescriptor(objectType, instance);
            }

            IGridBehaviorContainer container = instance as IGridBehaviorContainer;
            if (container == null)
            {
                return base.GetTypeDescriptor(objectType, instance);
            }

            // Created for the container asked about, as one provider serves every container of the type.
            return new BehaviorContainerCustomTypeDescriptor(base.GetTypeDescriptor(objectType, instance), container);
        }

    }

    public class BehaviorContainerCustomTypeDescriptor : CustomTypeDescriptor
    {
        /// <summary>
        /// The container whose Behaviors count is checked on every property query.
        /// </summary>
        private IGridBehaviorContainer _behaviors;
        internal BehaviorContainerCustomTypeDescriptor(ICustomTypeDescriptor parent, IGridBehaviorContainer behaviors)
            : base(parent)
        {
            _behaviors = behaviors;
        }
        public override PropertyDescriptorCollection GetProperties()
        {
            // The parameterless overload goes through the filtered one with null attributes, so
            // both give the same result.
            return GetProperties(null);
        }
        public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            PropertyDescriptorCollection properties = base.GetProperties(attributes);
            List<PropertyDescriptor> list = new List<PropertyDescriptor>();
            foreach (PropertyDescriptor property in properties)
            {
                // Only the property named exactly "Behaviors" is dropped, and only while the count
                // is zero; with two behaviors every property is returned.
                if (property.Name == "Behaviors" && _behaviors.Behaviors.Count == 0)
                {
                    continue;
                }
                list.Add(property);
            }
            return new PropertyDescriptorCollection(list.ToArray());
        }

    }
}
