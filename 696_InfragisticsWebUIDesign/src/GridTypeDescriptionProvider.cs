/*
 * Makes grid events that belong to behaviors show up at design time. GridTypeDescriptionProvider
 * wraps the default WebDataGrid provider and returns a GridCustomTypeDescriptor for any grid
 * instance that has at least one behavior. That descriptor rebuilds the event list, wrapping each
 * event tagged with GridBehaviorAttribute whose behavior type exists on the grid in a
 * CustomEventDescriptor. The wrapper forwards the name, the types and handler add/remove to the
 * original event, but always reports itself browsable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

namespace Infragistics.Web.UI.Design
{
    public class GridTypeDescriptionProvider : TypeDescriptionProvider
    {
        public GridTypeDescriptionProvider()
            : base(TypeDescriptor.GetProvider(typeof(Infragistics.Web.UI.GridControls.WebDataGrid)))
        {
        }

        public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
        {
            // A request without an instance describes the type itself, so no per-grid handling
            // applies.
            if (instance == null)
                return base.GetTypeDescriptor(objectType, instance);

            GridControls.WebDataGrid grid = instance as GridControls.WebDataGrid;

            // Non-grid instances and grids with no behaviors get the default descriptor unchanged.
            if (grid == null || grid.Behaviors.Count == 0)
                return base.GetTypeDescriptor(objectType, instance);

            return new GridCustomTypeDescriptor(base.GetTypeDescriptor(objectType, instance), grid);
        }
    }

    /// <summary>
    /// Holds the grid whose Behaviors collection decides which events get wrapped.
    /// </summary>
    public class GridCustomTypeDescriptor : CustomTypeDescriptor
    {
        internal GridCustomTypeDescriptor(ICustomTypeDescriptor parent, GridControls.WebDataGrid grid)
            : base(parent)
        {
            this._grid = grid;
        }

        #region GetEvents Methods

        public override EventDescriptorCollection GetEvents()
        {
            // With null attributes, no attribute filter is applied to the parent's events.
            return this.GetEvents(null);
        }

        public override EventDescriptorCollection GetEvents(System.Attribute[] attributes)
        {
            EventDescriptorCollection base_edc = base.GetEvents(attributes);

            List<EventDescriptor> result = new List<EventDescriptor>();
            foreach (EventDescriptor editorProviderEd in base_edc)
            {
                GridControls.GridBehaviorAttribute gridBehaviorAttr = editorProviderEd.Attributes[typeof(GridControls.GridBehaviorAttribute)] as GridControls.GridBehaviorAttribute;

                // An event is wrapped only when its attribute names a behavior type that the grid
                // actually has. Untagged events and events of absent behaviors keep their original
                // descriptors, and the original event order is preserved.
                if (gridBehaviorAttr != null && this._grid.Behaviors.GetBehaviorByType(gridBehaviorAttr.BehaviorType) != null)
                {
                    result.Add(new CustomEventDescriptor(editorProviderEd, this._grid));
                }
                else
                {
                    result.Add(editorProviderEd);
                }
            }
            return new EventDescriptorCollection(result.ToArray());
        }

        #endregion //GetEvents Methods

        private GridControls.WebDataGrid _grid = null;
    }

    public class CustomEventDescriptor : EventDescriptor
    {
        /// <summary>
        /// Stores the source descriptor, the component and the behavior. The base constructor
        /// copies the source's name and attributes.
        /// </summary>
        public CustomEventDescriptor(MemberDescriptor eventDescriptor, object component, GridControls.GridBehavior behavoir)
            : base(eventDescriptor)
        {
            _originalEventDescriptor = eventDescriptor as EventDescriptor;
            _component = component;
            _behavior = behavoir;
        }

        /// <summary>
        /// This is the form GridCustomTypeDescriptor uses. It leaves the behavior unset, so
        /// Behavior returns null.
        /// </summary>
        public CustomEventDescriptor(MemberDescriptor eventDescriptor, object component)
            : base(eventDescriptor)
        {
            _originalEventDescriptor = eventDescriptor as EventDescriptor;
            _component = component;
        }

        public EventDescriptor OriginalEventDescriptor
        {
            get
            {
                return this._originalEventDescriptor;
            }
        }

        public GridControls.GridBehavior Behavior
        {
            get
            {
                return this._behavior;
            }
        }

        #region EventDescriptor Members
        public override string Name
        {
            get
            {
                return this.OriginalEventDescriptor.Name;
            }
        }

        public override string DisplayName
        {
            get
            {
                return this.OriginalEventDescriptor.DisplayName;
            }
        }

        public override void AddEventHandler(object component, Delegate value)
        {
            this.OriginalEventDescriptor.AddEventHandler(component, value);
        }

        public override Type ComponentType
        {
            get
            {
                return this.OriginalEventDescriptor.ComponentType;
            }
        }

        public override Type EventType
        {
            get
            {
                return this.OriginalEventDescriptor.EventType;
            }
        }

        public override bool IsMulticast
        {
            get
            {
                return this.OriginalEventDescriptor.IsMulticast;
            }
        }

        public override void RemoveEventHandler(object component, Delegate value)
        {
            this.OriginalEventDescriptor.RemoveEventHandler(component, value);
        }

        /// <summary>
        /// Reports true whatever the original descriptor's attributes say, so wrapped events pass
        /// browsable filtering even when the original was marked non-browsable.
        /// </summary>
        public override bool IsBrowsable
        {
            get
            {
                return true;
            }
        }
        #endregion

        private object _component = null;
        private EventDescriptor _originalEventDescriptor = null;
        private GridControls.GridBehavior _behavior = null;
    }
}
