/*
 * Defines a chain of abstract WebForms page bases that read input data from the page's active POP
 * controls, run an operation on it, and can store that data and load it back. InputBaseWPage sets
 * the hook contract: DoBeforeExecute, DoCheckExecute, DoExecute and DoAfterExecute, plus an info
 * message event. InputWPage builds a fresh input object from ActivePOPControls on each Execute or
 * SaveUIData call and passes that same object through the hooks in order. LoadUIData writes stored
 * data back into the controls. FilterWPage fixes the result type to RCOperationResult and reports
 * the page as not a report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.UIService.Common;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Common;
using Dorlevel.Database.DAL;
using Dorlevel.Core.UI.Filter;
using Dorlevel.WEB.UI;
using System.Web.UI;
using Dorlevel.IDM;
using System.Web.UI.WebControls;

namespace Dorlevel.WEB.WebForms.Common
{
    #region Internal class InputBaseWPage
    /// <summary>
    /// Base for input pages. gtResult has no constraint, so it may be a value type or a class, and
    /// the hooks below set the order that InputWPage.Execute follows.
    /// </summary>
    public abstract class InputBaseWPage<gtInputUI, gtInputPOPS, gtInputData, gtResult> : RCUIBusinessPage<gtInputUI, gtInputPOPS>
        where gtInputUI : InputNECOUI<gtInputPOPS, gtInputData>
        where gtInputPOPS : InputPOPS<gtInputData>
        where gtInputData : NECOInputData
    {
        public event InfoMessageEventType OnInfoMessage;

        /// <summary>
        /// Calls the handlers only after RCCoreLib.Assigned accepts OnInfoMessage, so a page with
        /// no subscriber skips the call instead of invoking an empty event.
        /// </summary>
        public void WriteInfoMessage(string caption, string description)
        {
            if (RCCoreLib.Assigned(OnInfoMessage))
            {
                OnInfoMessage.Invoke(caption, description);
            }
        }

        public event InputDataEventType OnAfterDataBind;

        /// <summary>
        /// The operation itself. It receives the object already prepared by DoBeforeExecute and
        /// passed by DoCheckExecute, and its result goes on to DoAfterExecute.
        /// </summary>
        protected abstract gtResult DoExecute(gtInputData filterInputData);

        protected virtual void DoBeforeExecute(gtInputData filterInputData)
        {
        }

        protected virtual void DoAfterExecute(gtResult result, gtInputData filterInputData)
        {
        }

        /// <summary>
        /// The default lets every run through. An override that returns false makes Execute stop
        /// before DoExecute and DoAfterExecute, after DoBeforeExecute has already run.
        /// </summary>
        protected virtual bool DoCheckExecute(gtInputData filterInputData)
        {
            return true;
        }
    }

    #endregion

    #region Internal class InputWPage
    public abstract partial class InputWPage<gtFilterUI, gtFilterPOPS, gtFilterInputData, gtResult> : InputBaseWPage<gtFilterUI, gtFilterPOPS, gtFilterInputData, gtResult>, IFilterWPage, IMasterPageOperations
        where gtFilterUI : FilterNECOUI<gtFilterPOPS, gtFilterInputData>
        where gtFilterPOPS : FilterPOPS<gtFilterInputData>
        where gtFilterInputData : FilterInputData
    {
        /// <summary>
        /// Caption slots for custom tabs, exposed through TabCaptions. The array holds five
        /// entries, and slots nobody fills stay null. Derived pages write into it by index instead
        /// of replacing it.
        /// </summary>
        private String[] fTabCaptions = new String[5];
        public bool AllowCommonFilter
        {
            get { return UIObject.AllowCommonFilter; }
        }
        public bool AllowCommonOrder
        {
            get { return UIObject.AllowCommonOrder; }
        }

        /// <summary>
        /// Number of custom tabs to show, exposed as VisibleCustomTabsCount; each concrete page
        /// supplies it.
        /// </summary>
        protected abstract int GetVisibleCustomTabsCount();

        protected virtual int GetFirstVisibleTabIndex()
        {
            return 0;
        }

        public int VisibleCustomTabsCount { get { return GetVisibleCustomTabsCount(); } }

        public int FirstVisibleTabIndex { get { return GetFirstVisibleTabIndex(); } }

        public String[] TabCaptions
        {
            get { return fTabCaptions; }
        }

        /// <summary>
        /// Records the assembly-qualified name of the POPS type, and the UIPOPKey of each active
        /// POP control that is an enabled WebControl implementing INECOPOPUIImplementation.
        /// Disabled controls and controls that are not WebControls are left out. This runs before
        /// DoCheckExecute, so the check already sees these values.
        /// </summary>
        protected override void DoBeforeExecute(gtFilterInputData filterInputData)
        {
            filterInputData.Report.POPFullClassName = typeof(gtFilterPOPS).AssemblyQualifiedName;
            filterInputData.Report.InputablePOPKeys = (from p in ActivePOPControls
                                                       where p is WebControl
                                                       &&
                                                       (p as WebControl).Enabled
                                                       &&
                                                       p is INECOPOPUIImplementation
                                                       select (p as INECOPOPUIImplementation).UIPOPKey).ToArray();
        }

        /// <summary>
        /// LoadUIData calls this with whatever DoLoadUIData returned, which may be null, before any
        /// value reaches the controls.
        /// </summary>
        protected virtual void DoAfterLoadUIData(gtFilterInputData filterInputData)
        {

        }

        protected virtual void DoBeforeSaveUIData(gtFilterInputData filterInputData)
        {
        }

        protected virtual void DoAfterSaveUIData(gtFilterInputData filterInputData)
        {

        }

        /// <summary>
        /// FilterWPage answers false and ReportWPage answers true; IsReport exposes the answer.
        /// </summary>
        protected abstract bool GetIsReport();

        /// <summary>
        /// The default null means there is no filter field info, so DrawFilterAndOrderControls does
        /// not raise OnGetFieldInfo.
        /// </summary>
        protected virtual FilterFieldInfo[] DoGetFilterFieldInfo()
        {
            return null;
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

        public bool IsReport
        {
            get { return GetIsReport(); }
        }

        public BaseNECOUI FilterUIObject
        {
            get { return UIObject.FilterUIObject; }
        }

        public IEnumerable<NECOPOP> FilterPOPS
        {
            get { return UIObject.FilterPOPS; }
        }

        /// <summary>
        /// Raises OnGetFieldInfo only when both the field info array and a handler exist. With
        /// either one missing, nothing is drawn.
        /// </summary>
        protected void DrawFilterAndOrderControls()
        {
            FilterFieldInfo[] fieldInfos = DoGetFilterFieldInfo();
            if (RCCoreLib.Assigned(fieldInfos)
                &&
                RCCoreLib.Assigned(OnGetFieldInfo)
            )
            {
                OnGetFieldInfo.Invoke(this, new FilterFieldInfoEventArgs(fieldInfos));
            }
        }

        public FilterFieldInfo[] GetFilterFieldInfo()
        {
            return DoGetFilterFieldInfo();
        }

        /// <summary>
        /// Interface entry point that takes input data built elsewhere. The as cast gives null when
        /// the argument is of another type. The result cast to RCOperationResult? gives null
        /// whenever gtResult is not RCOperationResult, for example with a ReportResultData result.
        /// None of the Before, Check or After hooks run on this path.
        /// </summary>
        public RCOperationResult? Execute(FilterInputData filterInputData)
        {
            return DoExecute(filterInputData as gtFilterInputData) as RCOperationResult?;
        }

        /// <summary>
        /// A new input data filled from the page's POP controls.
        /// </summary>
        protected gtFilterInputData GetFilterInputData()
        {
            // TypeCaching.CreateInstance is used because gtFilterInputData has no new()
            // constraint. Every call returns a fresh object.
            gtFilterInputData filterInputData = (gtFilterInputData)TypeCaching.CreateInstance(typeof(gtFilterInputData));
            InputDataUIHelper.ReadFromUI(ActivePOPControls, filterInputData);
            return filterInputData;
        }

        /// <summary>
        /// Writes values into the same ActivePOPControls that GetFilterInputData reads from, so a
        /// load and a later read round-trip through the same set of controls.
        /// </summary>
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

        /// <summary>
        /// Runs the page on the values of its controls, unless DoCheckExecute blocks it.
        /// </summary>
        public void Execute()
        {
            // The input is read from the controls on each run, so Execute works on the current
            // control values and not on stored ones.
            gtFilterInputData filterInputData = GetFilterInputData();
            // Preparation comes before the check, so DoCheckExecute can rely on the values
            // DoBeforeExecute sets, such as the report keys.
            DoBeforeExecute(filterInputData);
            if (!DoCheckExecute(filterInputData))
                return;
            gtResult result = DoExecute(filterInputData);
            DoAfterExecute(result, filterInputData);
        }

        public void SaveUIData()
        {
            // Save order: read the controls, let DoBeforeSaveUIData adjust the object, let
            // DoSaveUIData store it, then call DoAfterSaveUIData. No check step here can cancel
            // the save.
            gtFilterInputData filterInputData = GetFilterInputData();
            DoBeforeSaveUIData(filterInputData);
            DoSaveUIData(filterInputData);
            DoAfterSaveUIData(filterInputData);
        }

        public void LoadUIData()
        {
            // DoAfterLoadUIData sees the loaded object even when it is null. The controls are
            // written only when data exists, so with the default DoLoadUIData they keep their
            // current values.
            gtFilterInputData d = DoLoadUIData();
            DoAfterLoadUIData(d);
            if (RCCoreLib.Assigned(d))
            {
                SetFilterInputDataValues(d);
            }
        }
    }
    #endregion

    #region Internal class FilterWPage
    /// <summary>
    /// Non-report filter page whose result type is RCOperationResult, so Execute(FilterInputData)
    /// passes the DoExecute result through instead of giving null.
    /// </summary>
    public abstract class FilterWPage<gtFilterUI, gtFilterPOPS, gtFilterInputData> : InputWPage<gtFilterUI, gtFilterPOPS, gtFilterInputData, RCOperationResult>
        where gtFilterUI : FilterNECOUI<gtFilterPOPS, gtFilterInputData>
        where gtFilterPOPS : FilterPOPS<gtFilterInputData>
        where gtFilterInputData : FilterInputData
    {

        protected override bool GetIsReport()
        {
            return false;
        }
    }
    #endregion
}
