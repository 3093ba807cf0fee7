// Stand-in for Infragistics.WebUI.WebControls.SmartClientEvents (Infragistics NetAdvantage web controls, not
// served by any registry here): only the members this project calls. Base of a control's client-side event
// names: each name is kept in a state bag under the event's own name and saved with the owner's view state.
using System.Web.UI;

namespace Infragistics.WebUI.WebControls
{
    public abstract class SmartClientEvents : IStateManager
    {
        private StateBag bag;
        private bool tracking;

        protected SmartClientEvents(object owner, bool trackViewState)
        {
            if (trackViewState)
                ((IStateManager)this).TrackViewState();
        }

        /// <summary>Names of the events, in the order the subclass declares them.</summary>
        protected abstract string[] GetClientEventNameList();

        protected string GetValue(string name, string defaultValue)
        {
            object o = bag == null ? null : bag[name];
            return o is string ? (string)o : defaultValue;
        }

        protected void SetValue(string name, string value)
        {
            if (bag == null)
            {
                bag = new StateBag(false);
                if (tracking)
                    ((IStateManager)bag).TrackViewState();
            }
            bag[name] = value;
        }

        bool IStateManager.IsTrackingViewState
        {
            get { return tracking; }
        }

        void IStateManager.LoadViewState(object state)
        {
            if (state == null)
                return;
            if (bag == null)
                bag = new StateBag(false);
            ((IStateManager)bag).LoadViewState(state);
        }

        object IStateManager.SaveViewState()
        {
            return bag == null ? null : ((IStateManager)bag).SaveViewState();
        }

        void IStateManager.TrackViewState()
        {
            tracking = true;
            if (bag != null)
                ((IStateManager)bag).TrackViewState();
        }
    }
}
