// Stand-in for Infragistics.Web.UI.Framework.ObjectBase (not served by any registry here): the base of
// the grid's and editors' state-keeping objects, with only what this project's code calls.
using System.Web.UI;

namespace Infragistics.Web.UI.Framework
{
    /// <summary>An object that keeps its settings in a view-state bag, saved and restored with the page.</summary>
    public abstract class ObjectBase : IStateManager
    {
        private StateBag _viewState;
        private bool _isTrackingViewState;

        private StateBag ViewState
        {
            get
            {
                if (_viewState == null)
                {
                    _viewState = new StateBag();
                    if (_isTrackingViewState)
                        ((IStateManager)_viewState).TrackViewState();
                }
                return _viewState;
            }
        }

        /// <summary>True once changes are recorded for view state.</summary>
        protected bool IsTrackingViewState
        {
            get { return _isTrackingViewState; }
        }

        /// <summary>Reads a setting, or <paramref name="defaultValue"/> when none is stored.</summary>
        protected T GetValue<T>(string key, T defaultValue)
        {
            object value = _viewState == null ? null : _viewState[key];
            return value is T ? (T)value : defaultValue;
        }

        /// <summary>Stores a setting.</summary>
        protected void SetValue(string key, object value)
        {
            ViewState[key] = value;
        }

        /// <summary>Marks every stored setting as changed, so all of them are saved with the page.</summary>
        internal void SetDirty()
        {
            if (_viewState != null)
                _viewState.SetDirty(true);
        }

        protected virtual void TrackViewState()
        {
            _isTrackingViewState = true;
            if (_viewState != null)
                ((IStateManager)_viewState).TrackViewState();
        }

        protected virtual object SaveViewState()
        {
            return _viewState == null ? null : ((IStateManager)_viewState).SaveViewState();
        }

        protected virtual void LoadViewState(object state)
        {
            if (state != null)
                ((IStateManager)ViewState).LoadViewState(state);
        }

        bool IStateManager.IsTrackingViewState
        {
            get { return IsTrackingViewState; }
        }

        void IStateManager.TrackViewState()
        {
            TrackViewState();
        }

        object IStateManager.SaveViewState()
        {
            return SaveViewState();
        }

        void IStateManager.LoadViewState(object state)
        {
            LoadViewState(state);
        }
    }
}
