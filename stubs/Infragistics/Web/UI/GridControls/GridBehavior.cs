// Stand-in for Infragistics.Web.UI.GridControls.GridBehavior (not served by any registry here): the
// base of the grid's behaviors, with only the members this project's code calls or overrides.
using System.Collections.Generic;
using System.Text;
using System.Web.UI;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
    /// <summary>
    /// A feature of the grid. The grid loads it, hands it the actions and callbacks the browser sends
    /// and writes the client-only properties it saves.
    /// </summary>
    public abstract class GridBehavior : ObjectBase, IGridBehavior
    {
        private ClientEventsBase _clientEvents;
        private Dictionary<string, string> _clientOnlyProperties;

        /// <summary>The behavior's name; actions sent from the browser address it by this name.</summary>
        public abstract string Name { get; }

        /// <summary>Whether the behavior is in use.</summary>
        public bool Enabled
        {
            get { return GetValue<bool>("Enabled", true); }
            set { SetValue("Enabled", value); }
        }

        /// <summary>The collection that holds the behavior.</summary>
        public GridBehaviorCollection OwnerCollection { get; internal set; }

        /// <summary>The grid the behavior belongs to.</summary>
        public WebDataGrid Grid
        {
            get
            {
                if (OwnerCollection == null)
                    return null;
                if (OwnerCollection.ControlMain != null)
                    return OwnerCollection.ControlMain;
                return OwnerCollection.Owner == null ? null : OwnerCollection.Owner.Grid;
            }
        }

        /// <summary>The behavior's client-side events.</summary>
        public ClientEventsBase ClientEvents
        {
            get
            {
                if (_clientEvents == null)
                    _clientEvents = CreateClientEvents();
                return _clientEvents;
            }
        }

        protected virtual ClientEventsBase CreateClientEvents()
        {
            return null;
        }

        protected virtual void OnLoad()
        {
        }

        protected virtual void RegisterScripts(List<ScriptReference> scriptReferences)
        {
        }

        void IGridBehavior.RegisterScripts(List<ScriptReference> scriptReferences)
        {
            RegisterScripts(scriptReferences);
        }

        /// <summary>Handles an action the browser sent for this behavior.</summary>
        protected virtual void OnAction(string actionType, object id, object value, object tag)
        {
        }

        protected virtual void OnCallbackCreated(CallbackObject callbackObject)
        {
        }

        /// <summary>Appends the behavior's part of the callback answer (JSON members).</summary>
        protected virtual void OnCallbackRender(CallbackObject callbackObject, StringBuilder responseJSONString)
        {
        }

        /// <summary>Writes the behavior's client-only properties with <see cref="WriteClientOnlyProperty"/>.</summary>
        protected virtual void SaveClientProperties()
        {
        }

        protected void WriteClientOnlyProperty(string key, string value)
        {
            if (_clientOnlyProperties == null)
                _clientOnlyProperties = new Dictionary<string, string>();
            _clientOnlyProperties[key] = value;
        }

        internal void Load()
        {
            OnLoad();
        }

        internal void Action(string actionType, object id, object value, object tag)
        {
            OnAction(actionType, id, value, tag);
        }

        internal void CallbackCreated(CallbackObject callbackObject)
        {
            OnCallbackCreated(callbackObject);
        }

        internal void CallbackRender(CallbackObject callbackObject, StringBuilder responseJSONString)
        {
            OnCallbackRender(callbackObject, responseJSONString);
        }

        /// <summary>The client-only properties the behavior saves for this request.</summary>
        internal Dictionary<string, string> GetClientOnlyProperties()
        {
            _clientOnlyProperties = null;
            SaveClientProperties();
            return _clientOnlyProperties;
        }
    }
}
