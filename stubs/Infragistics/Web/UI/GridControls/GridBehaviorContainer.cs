// Stand-in for Infragistics.Web.UI.GridControls.GridBehaviorContainer (not served by any registry
// here): a behavior that holds nested behaviors, with only what this project's code calls or overrides.
using System.Web.UI;

namespace Infragistics.Web.UI.GridControls
{
    /// <summary>A behavior with nested behaviors of its own (as editing holds row adding and deleting).</summary>
    public abstract class GridBehaviorContainer : GridBehavior
    {
        private GridBehaviorCollection _behaviors;

        /// <summary>Creates the collection of nested behaviors.</summary>
        protected virtual GridBehaviorCollection CreateBehaviors()
        {
            GridBehaviorCollection collection = new GridBehaviorCollection(this, OwnerCollection == null ? null : OwnerCollection.ControlMain);
            if (IsTrackingViewState)
                ((IStateManager)collection).TrackViewState();
            return collection;
        }

        /// <summary>The nested behaviors, created on first use.</summary>
        protected GridBehaviorCollection GetBehaviors()
        {
            if (_behaviors == null)
                _behaviors = CreateBehaviors();
            return _behaviors;
        }

        internal GridBehaviorCollection NestedBehaviors
        {
            get { return _behaviors; }
        }

        protected override void TrackViewState()
        {
            base.TrackViewState();
            if (_behaviors != null)
                ((IStateManager)_behaviors).TrackViewState();
        }

        protected override object SaveViewState()
        {
            object own = base.SaveViewState();
            object nested = _behaviors == null ? null : ((IStateManager)_behaviors).SaveViewState();
            return own == null && nested == null ? null : new Pair(own, nested);
        }

        protected override void LoadViewState(object state)
        {
            Pair pair = state as Pair;
            if (pair == null)
                return;
            base.LoadViewState(pair.First);
            if (pair.Second != null)
                ((IStateManager)GetBehaviors()).LoadViewState(pair.Second);
        }
    }
}
