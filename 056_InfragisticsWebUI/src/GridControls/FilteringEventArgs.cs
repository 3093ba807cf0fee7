using System;

namespace Infragistics.Web.UI.GridControls
{
    #region FilteringEventArgs classes

    /// <summary>
    /// Defines the properties of an DataFiltering args.
    /// </summary>
	public class FilteringEventArgs : EventArgs
	{
		/// <summary>
		/// Kept exactly as passed. There is no null check, so handlers may see null.
		/// </summary>
		private ColumnFilters _columnFilters;


        /// <summary>
        /// Returns the columnfilters collection passed with the event.
        /// </summary>
        public ColumnFilters ColumnFilters
        {
            get { return _columnFilters; }
        }

        /// <summary>
        /// Gets or sets to indicate if the callback for the event should be cancelled.
        /// </summary>
        public bool Cancel
        {
            // Defaults to false, so the event goes ahead unless a handler sets it.
            get { return _cancel; }
            set { _cancel = value; }
        }



        /// <summary>
        /// public constructor
        /// </summary>
        /// <param name="columnFilters"></param>
        public FilteringEventArgs(ColumnFilters columnFilters)
        {
            _columnFilters = columnFilters;
        }


        private bool _cancel;

	}


    /// <summary>
    /// Defines the properties of a DataFiltered args.
    /// </summary>
    public class FilteredEventArgs : EventArgs
    {
        /// <summary>
        /// DataFiltered args carry no Cancel flag and only report the ColumnFilters, stored as
        /// passed.
        /// </summary>
        private ColumnFilters _columnFilters;


        /// <summary>
        /// Returns the columnfilters collection passed with the event.
        /// </summary>
        public ColumnFilters ColumnFilters
        {
            get { return _columnFilters; }
        }



        /// <summary>
        /// public constructor
        /// </summary>
        /// <param name="columnFilters"></param>
        public FilteredEventArgs(ColumnFilters columnFilters)
        {
            _columnFilters = columnFilters;
        }

    }

    #endregion /* FilteringEventArgs classes */
}
