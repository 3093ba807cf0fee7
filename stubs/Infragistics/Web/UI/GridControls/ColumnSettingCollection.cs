// Stand-in for Infragistics.Web.UI.GridControls.ColumnSettingCollection (not served by any registry
// here): the per-column settings of a behavior, with only the members this project's code calls.
using System;
using System.Collections;
using System.Web.UI;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
    /// <summary>
    /// Column settings kept with the page: settings changed after tracking began are saved, and once the
    /// collection itself changes (<see cref="SetDirty"/>) the whole list is saved and rebuilt on the next
    /// request through <see cref="CreateCollectionObject"/>.
    /// </summary>
    public class ColumnSettingCollection : IStateManager, IEnumerable
    {
        private readonly ArrayList _list = new ArrayList();
        private bool _isTrackingViewState;
        private bool _dirty;

        public ColumnSettingCollection()
        {
        }

        public ColumnSettingCollection(WebDataGrid grid)
        {
            Grid = grid;
        }

        /// <summary>The grid the settings belong to.</summary>
        protected WebDataGrid Grid { get; private set; }

        /// <summary>The settings in order.</summary>
        protected IList List
        {
            get { return _list; }
        }

        public int Count
        {
            get { return _list.Count; }
        }

        public ColumnEditSetting this[int index]
        {
            get { return (ColumnEditSetting)_list[index]; }
        }

        /// <summary>The setting of the column with this key (case-insensitive), or null.</summary>
        public ColumnEditSetting this[string columnKey]
        {
            get
            {
                foreach (ColumnEditSetting setting in _list)
                {
                    if (string.Equals(setting.ColumnKey, columnKey, StringComparison.OrdinalIgnoreCase))
                        return setting;
                }
                return null;
            }
        }

        public int IndexOf(ColumnEditSetting item)
        {
            return _list.IndexOf(item);
        }

        public bool Contains(ColumnEditSetting item)
        {
            return _list.Contains(item);
        }

        public void Remove(ColumnEditSetting item)
        {
            InternalRemove(item);
        }

        protected void InternalAdd(ICollectionObject item)
        {
            InternalInsert(_list.Count, item);
        }

        protected void InternalInsert(int index, ICollectionObject item)
        {
            if (_isTrackingViewState)
                ((IStateManager)item).TrackViewState();
            _list.Insert(index, item);
        }

        protected void InternalRemove(ICollectionObject item)
        {
            _list.Remove(item);
            if (_isTrackingViewState)
                SetDirty();
        }

        /// <summary>Marks the list as changed, so all of it is saved with the page.</summary>
        protected void SetDirty()
        {
            _dirty = true;
        }

        /// <summary>Creates an empty setting of the type named when the list is rebuilt from view state.</summary>
        protected internal virtual ICollectionObject CreateCollectionObject(string objectType)
        {
            return new ColumnEditSetting(Grid);
        }

        public IEnumerator GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        bool IStateManager.IsTrackingViewState
        {
            get { return _isTrackingViewState; }
        }

        void IStateManager.TrackViewState()
        {
            _isTrackingViewState = true;
            foreach (IStateManager item in _list)
                item.TrackViewState();
        }

        object IStateManager.SaveViewState()
        {
            object[] states = new object[_list.Count];
            bool any = false;
            for (int i = 0; i < _list.Count; i++)
            {
                if (_dirty)
                    ((ObjectBase)_list[i]).SetDirty();
                states[i] = ((IStateManager)_list[i]).SaveViewState();
                any |= states[i] != null;
            }
            if (!_dirty)
                return any ? new Pair(null, states) : null;
            string[] types = new string[_list.Count];
            for (int i = 0; i < _list.Count; i++)
                types[i] = _list[i].GetType().Name;
            return new Pair(types, states);
        }

        void IStateManager.LoadViewState(object state)
        {
            Pair pair = state as Pair;
            if (pair == null)
                return;
            object[] states = (object[])pair.Second;
            string[] types = pair.First as string[];
            if (types != null)
            {
                _list.Clear();
                for (int i = 0; i < types.Length; i++)
                    InternalAdd(CreateCollectionObject(types[i]));
                _dirty = true;
            }
            for (int i = 0; i < states.Length && i < _list.Count; i++)
                ((IStateManager)_list[i]).LoadViewState(states[i]);
        }
    }
}
