/*
 * Generic base pages connect a filter UI object to a typed input-data object that is read from and
 * written to the page's active POP controls. Execute and SaveUIData each read a fresh input-data
 * object from the controls and pass it through before, main and after hooks that subclasses
 * override. LoadUIData runs the other way: it asks DoLoadUIData for stored data and writes it to
 * the controls only when something came back. The info-message and after-bind events keep their
 * handlers in private delegate fields. FilterWPage fixes the result type to RCOperationResult and
 * marks pages as non-report pages.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;


using Dorlevel.WEB.UI;
using Dorlevel.IDM;
using Dorlevel.WEB.WebForms.Core;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.POPS.Common;
using Dorlevel.Core.UI;
using Dorlevel.Packages;
using Dorlevel.UIService.Common;
using Dorlevel.Reporting;
using Dorlevel.Data;

//Naming: InputWPage = InputWebPage
namespace Dorlevel.WEB.WebForms.Common
{
    public abstract partial class InputWPage<gtFilterUI, gtFilterPOPS, gtFilterInputData, gtDALPOPS, gtResult> : RCUIBusinessPage<gtFilterUI, gtFilterPOPS>, IFilterWPage, IMasterPageOperations where gtFilterUI : FilterNECOUI<gtFilterPOPS, gtFilterInputData> where gtFilterPOPS : FilterPOPS<gtFilterInputData> where gtFilterInputData : FilterInputData where gtDALPOPS : NECOPOPS
    {

        /// <summary>
        /// This field backs OnAfterDataBind. It is null until the first handler is added.
        /// </summary>
        private InputDataEventType fOnAfterDataBind;

        #region Constructors

        protected InputWPage() { }
        #endregion

        #region Var
        /// <summary>
        /// Five caption slots are shared with subclasses through TabCaptions. Derived pages fill
        /// slots 0, 1 and 2 after the language bag is ready; any index from 5 up throws.
        /// </summary>
        private string[] fTabCaptions = new String[5];
        #endregion

        #region Events
        public event InputDataEventType OnAfterDataBind
        {
            add
            {
                // Delegate.Combine returns the added delegate when the field is null, so the first
                // subscription needs no special case. Delegate.Remove sets the field back to null
                // once the last handler is gone.
                fOnAfterDataBind = (InputDataEventType)Delegate.Combine(fOnAfterDataBind, value);
            }
            remove
            {
                fOnAfterDataBind = (InputDataEventType)Delegate.Remove(fOnAfterDataBind, value);
            }
        }

        private InfoMessageEventType fOnInfoMessage;
        public event InfoMessageEventType OnInfoMessage
        {
            add
            {
                fOnInfoMessage = (InfoMessageEventType)Delegate.Combine(fOnInfoMessage, value);
            }
            remove
            {
                fOnInfoMessage = (InfoMessageEventType)Delegate.Remove(fOnInfoMessage, value);
            }
        }
        #endregion

        #region Abstract Methods

        /// <summary>
        /// The count is read on every access of VisibleCustomTabsCount and is not cached. Every
        /// derived page shown returns 1.
        /// </summary>
        protected abstract int GetVisibleCustomTabsCount();
        #endregion

        #region Virtual Methods
        protected virtual int GetFirstVisibleTabIndex()
        {
            return 0;
        }
        #endregion

        protected abstract Boolean GetIsReport();
        // Rapor olup olmadıgını geriye donderir.
        #region Execute
        protected virtual void DoBeforeExecute(gtFilterInputData filterInputData)
        { }

        protected abstract gtResult DoExecute(gtFilterInputData filterInputData);

        protected virtual void DoAfterExecute(gtResult result, gtFilterInputData filterInputData)
        { }


        /// <summary>
        /// UI dan veri yüklendikten sonar çalışır. 
        /// </summary>
        protected virtual void DoAfterLoadUIData(gtFilterInputData filterInputData)
        { }

        protected virtual void DoBeforeSaveUIData(gtFilterInputData filterInputData)
        { }

        protected virtual void DoAfterSaveUIData(gtFilterInputData filterInputData)
        { }


        #endregion

        #region Properties
        public Boolean AllowCommonFilter
        {
            get
            {
                return UIObject.AllowCommonFilter;
            }
        }
        public Boolean AllowCommonOrder
        {
            get
            {
                return UIObject.AllowCommonOrder;
            }
        }
        public Int32 VisibleCustomTabsCount
        {
            get
            {
                return GetVisibleCustomTabsCount();
            }
        }

        public Int32 FirstVisibleTabIndex
        {
            get
            {
                return GetFirstVisibleTabIndex();
            }
        }

        public String[] TabCaptions
        {
            get
            {
                // The array itself is returned, not a copy, so derived pages set captions by
                // writing into it directly.
                return fTabCaptions;
            }
        }

        public Boolean IsReport
        {
            get
            {
                return GetIsReport();
            }
        }
        #endregion

        public void LoadUIData()
        {
            // DoLoadUIData returns null unless it is overridden. DoAfterLoadUIData still runs with
            // that null, so overrides must handle it.
            gtFilterInputData filterInputData = DoLoadUIData();
            DoAfterLoadUIData(filterInputData);

            // Only non-null data reaches the controls, so the default path leaves every control
            // value as it was.
            if (filterInputData.Assigned())
            {
                SetFilterInputDataValues(filterInputData);
            }
        }
        public void WriteInfoMessage(String caption, String description)
        {
            // The message is raised only when at least one handler is subscribed. Otherwise it is
            // dropped silently.
            if (fOnInfoMessage.Assigned()) fOnInfoMessage(caption, description);
        }

        /// <summary>
        /// A new input data filled from the page's POP controls.
        /// </summary>
        protected gtFilterInputData GetFilterInputData()
        {
            // Execute and SaveUIData each call this separately, so each one works with the control
            // values as they are at that moment.
            gtFilterInputData filterInputData = (gtFilterInputData)TypeCaching.CreateInstance(typeof(gtFilterInputData));
            InputDataUIHelper.ReadFromUI(ActivePOPControls, filterInputData);
            return filterInputData;
        }

        protected void SetFilterInputDataValues(gtFilterInputData filterInputData)
        {
            InputDataUIHelper.WriteToUI(ActivePOPControls, filterInputData);
        }

        /// <summary>
        /// The stored input data to show; a page that keeps none loads nothing.
        /// </summary>
        protected virtual gtFilterInputData DoLoadUIData()
        {
            return null;
        }

        /// <summary>
        /// Stores the input data taken from the page; a page that keeps none drops it.
        /// </summary>
        protected virtual void DoSaveUIData(gtFilterInputData filterInputData)
        {
        }

        public void Execute()
        {
            // The hooks run in a fixed order on one input-data instance. Changes made in
            // DoBeforeExecute are seen by DoExecute, and DoAfterExecute receives both the result
            // and that same instance.
            gtFilterInputData filterInputData = GetFilterInputData();
            DoBeforeExecute(filterInputData);
            gtResult result = DoExecute(filterInputData);
            DoAfterExecute(result, filterInputData);
        }

        public void SaveUIData()
        {
            // This follows the same before, save, after pattern as Execute on one freshly read
            // instance. With the default hooks, nothing is stored.
            gtFilterInputData filterInputData = GetFilterInputData();
            DoBeforeSaveUIData(filterInputData);
            DoSaveUIData(filterInputData);
            DoAfterSaveUIData(filterInputData);
        }

        public event EventHandler<FilterFieldInfoEventArgs> OnGetFieldInfo;

        protected virtual Unit GetPanelWidth()
        {
            return Unit.Percentage(100);
        }

        public Unit PanelWidth
        {
            get { return GetPanelWidth(); }
        }

        public BaseNECOUI FilterUIObject
        {
            get { return UIObject.FilterUIObject; }
        }

        public IEnumerable<NECOPOP> FilterPOPS
        {
            get { return UIObject.FilterPOPS; }
        }
    }

    public abstract class FilterWPage<gtFilterUI, gtFilterPOPS, gtFilterInputData, gtDALPOPS> : InputWPage<gtFilterUI, gtFilterPOPS, gtFilterInputData,gtDALPOPS, RCOperationResult> where gtFilterUI : FilterNECOUI<gtFilterPOPS, gtFilterInputData> where gtFilterPOPS : FilterPOPS<gtFilterInputData> where gtFilterInputData : FilterInputData where gtDALPOPS : NECOPOPS
    {
        #region Constructors
        protected FilterWPage() { }
        #endregion


        #region Properties
        /// <summary>
        /// Filter pages report false here, while ReportWPage returns true. This is the only
        /// difference from the shared input base that is set at this level.
        /// </summary>
        protected override Boolean GetIsReport()
        {
            return false;
        }
        #endregion

    }



}
