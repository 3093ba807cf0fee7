using System;
using System.Web.UI;
using System.ComponentModel;
using System.Web;
using Infragistics.Web.UI.Framework;


namespace Infragistics.Web.UI.GridControls
{
    /// <summary>
    /// Provides a mechanism to set the javascript functions to call when an event in fired.
    /// </summary>
    public class FilteringClientEvents : EditableClientEvents
    {
        /// <summary>
        /// IDs continue at 5 after the base class's slots: NumberOfProperties of 12 minus the 7
        /// local events leaves 5 below these.
        /// </summary>
        private const Int32 DataFilteringID = 5;
        private const Int32 DataFilteredID = 6;
        private const Int32 ColumnFilterAddedID = 7;
        private const Int32 FilterDropdownDisplayingID = 8;
        private const Int32 FilterDropdownDisplayedID = 9;
        private const Int32 FilterDropdownHidingID = 10;
        private const Int32 FilterDropdownHiddenID = 11;

        /// <summary>
        /// Order must match the IDs above. Entry i is event 5 + i, so "DataFiltering" is 5 and
        /// "FilterDropdownHidden" is 11. Reordering would pair a property with another event's
        /// name.
        /// </summary>
        private static string[] _namesLocal = { "DataFiltering", "DataFiltered", "ColumnFilterAdded", 
            "FilterDropdownDisplaying", "FilterDropdownDisplayed", "FilterDropdownHiding", "FilterDropdownHidden" };

        /// <summary>
        /// Equals the length of _namesLocal and the count of IDs 5 to 11. NumberOfProperties (12 =
        /// 5 + 7) depends on it too, so change all of these together.
        /// </summary>
        private const int NumberOfPropertiesLocal = 7;

        /// <summary>
        /// Defines the number of properties stored.
        /// Plays a role when defining the mask
        /// </summary>
        protected new const int NumberOfProperties = 12;
        private Filtering _gridFiltering;

        private Filtering Filtering
        {
            get { return _gridFiltering; }
        }



        /// <summary>
        /// Initialize a new instance of the FilteringClientEvents class. 
        /// </summary>
        public FilteringClientEvents(WebDataGrid owner,
            Filtering gridFiltering,
            bool trackViewState) :
            base(owner, trackViewState)
        {
            // Adds the local names after the base constructor has run, so the index PostBackAction
            // receives lines up with the IDs above.
            AddNames(_namesLocal);
            // Must not be null. PostBackAction reads Filtering.Grid whenever it is asked about
            // DataFiltering.
            _gridFiltering = gridFiltering;
        }

        #region Properties

        /// <summary>
        /// Gets or sets the value of the JavaScript function to be called before the data is filtered. 
        /// </summary>
        [LocalizedDescription("LD_CV_DataFiltering")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string DataFiltering
        {
            get
            {
                return GetProperty(DataFilteringID);
            }
            set
            {
                SetProperty(DataFilteringID, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of JavaScript function to be called after the data has been filtered. 
        /// </summary>
        [LocalizedDescription("LD_CV_DataFiltered")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string DataFiltered
        {
            get
            {
                return GetProperty(DataFilteredID);
            }
            set
            {
                SetProperty(DataFilteredID, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of JavaScript function to be called when a column filter is added. 
        /// </summary>
        [LocalizedDescription("LD_CV_ColumnFilterAdded")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string ColumnFilterAdded
        {
            get
            {
                return GetProperty(ColumnFilterAddedID);
            }
            set
            {
                SetProperty(ColumnFilterAddedID, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of JavaScript function to be called before the filter dropdown is displayed.
        /// </summary>
        [LocalizedDescription("LD_CV_FilterDropdownDisplaying")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string FilterDropdownDisplaying
        {
            get
            {
                return GetProperty(FilterDropdownDisplayingID);
            }
            set
            {
                SetProperty(FilterDropdownDisplayingID, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of JavaScript function to be called after the filter dropdown is displayed. 
        /// </summary>
        [LocalizedDescription("LD_CV_FilterDropdownDisplayed")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string FilterDropdownDisplayed
        {
            get
            {
                return GetProperty(FilterDropdownDisplayedID);
            }
            set
            {
                SetProperty(FilterDropdownDisplayedID, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of JavaScript function to be called before the filter dropdown is hidden. 
        /// </summary>
        [LocalizedDescription("LD_CV_FilterDropdownHiding")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string FilterDropdownHiding
        {
            get
            {
                return GetProperty(FilterDropdownHidingID);
            }
            set
            {
                SetProperty(FilterDropdownHidingID, value);
            }
        }

        /// <summary>
        /// Gets or sets the value of JavaScript function to be called after the filter dropdown is hidden. 
        /// </summary>
        [LocalizedDescription("LD_CV_FilterDropdownHidden")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string FilterDropdownHidden
        {
            get
            {
                return GetProperty(FilterDropdownHiddenID);
            }
            set
            {
                SetProperty(FilterDropdownHiddenID, value);
            }
        }

        
        #endregion

        #region Protected Virtual Functions

        /// <summary>
        /// PostBack action depending on the client event in question          
        /// </summary>
        protected override AutoPostBackFlag PostBackAction(int indexOfClientEventName)
        {
            // Only DataFiltering forces a round trip to the server. The other six events follow
            // the base rule.
            if (indexOfClientEventName == DataFilteringID)
            {
                // With EnableAjax on, the request goes as an async callback. Otherwise it is a
                // full postback.
                if (Filtering.Grid.EnableAjax)
                    return AutoPostBackFlag.Async;
                return AutoPostBackFlag.On;
            }
            else
                return base.PostBackAction(indexOfClientEventName);
        }

        #endregion /* Protected Virtual Functions */
                
    }
}
