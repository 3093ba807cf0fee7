// Stand-in for Infragistics.Web.UI.GridControls.GridBehaviorCollection (not served by any registry
// here): the grid's behaviors, with only the members this project's code calls.
using System.Collections;
using System.Collections.Generic;
using System.Web.UI;

namespace Infragistics.Web.UI.GridControls
{
    /// <summary>The behaviors of a grid, or the nested behaviors of one behavior.</summary>
    public class GridBehaviorCollection : IEnumerable<GridBehavior>, IStateManager
    {
        private readonly List<GridBehavior> _behaviors = new List<GridBehavior>();
        private readonly WebDataGrid _controlMain;
        private bool _isTrackingViewState;

        public GridBehaviorCollection(GridBehavior owner, WebDataGrid controlMain)
        {
            Owner = owner;
            _controlMain = controlMain;
        }

        /// <summary>The behavior that holds this collection, or null for the grid's own.</summary>
        public GridBehavior Owner { get; set; }

        /// <summary>The grid.</summary>
        public WebDataGrid ControlMain
        {
            get { return _controlMain; }
        }

        public int Count
        {
            get { return _behaviors.Count; }
        }

        public void Add(GridBehavior behavior)
        {
            behavior.OwnerCollection = this;
            if (_isTrackingViewState)
                ((IStateManager)behavior).TrackViewState();
            _behaviors.Add(behavior);
        }

        /// <summary>The first behavior that implements <typeparamref name="T"/>, or null.</summary>
        public T GetBehaviorByInterface<T>() where T : class
        {
            foreach (GridBehavior behavior in _behaviors)
            {
                T match = behavior as T;
                if (match != null)
                    return match;
            }
            return null;
        }

        /// <summary>The row selection behavior; a disabled one is added when the grid has none.</summary>
        public Selection Selection
        {
            get
            {
                Selection selection = GetBehaviorByInterface<Selection>();
                if (selection == null)
                {
                    selection = new Selection();
                    selection.Enabled = false;
                    Add(selection);
                }
                return selection;
            }
        }

        public IEnumerator<GridBehavior> GetEnumerator()
        {
            return _behaviors.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        bool IStateManager.IsTrackingViewState
        {
            get { return _isTrackingViewState; }
        }

        void IStateManager.TrackViewState()
        {
            _isTrackingViewState = true;
            foreach (GridBehavior behavior in _behaviors)
                ((IStateManager)behavior).TrackViewState();
        }

        object IStateManager.SaveViewState()
        {
            object[] states = new object[_behaviors.Count];
            bool any = false;
            for (int i = 0; i < _behaviors.Count; i++)
            {
                states[i] = ((IStateManager)_behaviors[i]).SaveViewState();
                any |= states[i] != null;
            }
            return any ? states : null;
        }

        void IStateManager.LoadViewState(object state)
        {
            object[] states = state as object[];
            if (states == null)
                return;
            for (int i = 0; i < states.Length && i < _behaviors.Count; i++)
                ((IStateManager)_behaviors[i]).LoadViewState(states[i]);
        }
    }
}
