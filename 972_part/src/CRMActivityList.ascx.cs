using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UserControls;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Resource.Common;
using Dorlevel.Core.UI.Actions;
using Dorlevel.WEB.UI.Common;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.UIService.Core.Common;
using Dorlevel.WEB.UserControls.Common;

#region NUserControls_NPTemelSet_CRMActivityList

/// <summary>
/// Manages Customer Complaint Activities by displaying them in a grid manner. 
/// </summary>
[BWFProgram(49)]
[BWFModule(42)]
public partial class NUserControls_NPTemelSet_CRMActivityList :
    RCXGridUserControl<CRMSikayetAktiviteGridUI, CRMSkyAktUIPOPS>, IDataProcess, IDualDataProcess, IDataFlow
{
    #region Private Readonly Fields
    private readonly LanguageResource OPEN = new LanguageResource(42, 184);
    private readonly LanguageResource CLOSE = new LanguageResource(42, 185);
    private readonly LanguageResource ALL = new LanguageResource(42, 602);

    private readonly LanguageResource ACT_LIST = new LanguageResource(42, 1034); //Activity List
    #endregion Private Readonly Fields


    #region Private Properties

    /// <summary>
    /// Hidden fields carry the code across postbacks and partial updates.
    /// </summary>
    private string ComplaintCode
    {
        get { return hdnComplaintCode.Value; }
        set { hdnComplaintCode.Value = value; }
    }

    /// <summary>
    /// This is backed by hdnCustomerCode and returned for the "CustomerCode" key.
    /// </summary>
    private string CustomerRepresentative
    {
        get { return hdnCustomerCode.Value; }
        set { hdnCustomerCode.Value = value; }
    }

    private bool ShowCloseComplaintActions
    {
        get
        {
            // ViewState holds "1" or "0". A missing entry reads as false, so the close and
            // redirect actions stay hidden until SetData passes true.
            return RCCoreLib.Assigned(ViewState["ShowActs"]) ? ViewState["ShowActs"].ToString() == "1" : false;
        }

        set
        {
            ViewState["ShowActs"] = value ? "1" : "0";
        }
    }

    #endregion Private Properties

    #region Private Methods

    private void GenerateFilters()
    {
        SQLAndGroup filter = new SQLAndGroup
        (
            new SQLCondition("SIKAYET_KODU", SQLOperator.Equal, ComplaintCode)
        );

        // Index 2 is the default item with an empty value, labelled ALL, so it adds no DURUMU
        // condition. The other items filter DURUMU by their value. This index check and the
        // Items[0..2] labels below rely on the item order in the markup.
        if (RCActivityRdg.SelectedIndex != 2)
            filter.Filters.Add(new SQLCondition("DURUMU", SQLOperator.Equal, RCActivityRdg.SelectedValue));

        ActiveDataSource.Filters = filter;
    }

    /// <summary>
    /// Handles the click event of a command button cell of the grid. 
    /// </summary>
    /// <param name="sender">Sender of the event.</param>
    /// <param name="cmdArgs">Happened event args.</param>
    private void GridClickCellButton(object sender, CommandEventArgs cmdArgs)
    {
        // The activity part opens only if it is registered and its display condition passes. The
        // clicked command name goes along as the third argument.
        if (RCCoreLib.Assigned(ActiveDPartManager.FindDPart("RCCompAct")) &&
            ActiveDPartManager.CheckDisplayCondition("RCCompAct"))
        {
            ActiveDPartManager.ActivateDPart("RCCompAct", CustomerRepresentative, ComplaintCode, cmdArgs.CommandName);
        }
    }

    #endregion Private Methods

    #region RCObject Virtual/BusinessOverride Methods

    /// <summary>
    /// Handles the index changed event of RCActivityRdg. 
    /// </summary>
    /// <param name="sender">Sender of the event.</param>
    /// <param name="e">Happened event args.</param>
    protected void IndexChanged(object sender, EventArgs e)
    {
        // The filter is rebuilt from the current selection and the grid rebound, since the data
        // source keeps only the last filter.
        GenerateFilters();
        Grid.DataBind();
    }

    /// <summary>
    /// Handles On Click event of a button command cell.
    /// <remarks>
    /// <para>Sets On Click event of a button command cell.</para>
    /// </remarks>
    /// </summary>
    /// <param name="sender">Sender of the event.</param>
    /// <param name="e">Happened event args.</param>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // The handler is attached on every load, because event subscriptions are not kept across
        // postbacks.
        Grid.ClickCellButton += new EventHandler<CommandEventArgs>(GridClickCellButton);
    }

    /// <summary>
    /// Adds manual language resources.
    /// <remarks>
    /// <para>Adds explicit language resource manually to its container.</para>
    /// </remarks>
    /// </summary>
    /// <param name="sender">Sender of the event.</param>
    /// <param name="e">Happened event args.</param>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        RcLangBagExtender.AddObjectPropRes(RCActivityRdg.Items[0], OPEN, "Text");
        RcLangBagExtender.AddObjectPropRes(RCActivityRdg.Items[1], CLOSE, "Text");
        RcLangBagExtender.AddObjectPropRes(RCActivityRdg.Items[2], ALL, "Text");
        RcLangBagExtender.AddObjectPropRes(RCActivityRdg, new LanguageResource(42, 928), "ToolTip");
    }

    /// <summary>
    /// Binds the local actions
    /// </summary>
    /// <returns>a list of actions.</returns>
    protected override IEnumerable<UIAction> DoBindLocalActions()
    {
        List<UIAction> lActionList = new List<UIAction>(base.DoBindLocalActions());
        Dictionary<string, UIActionData> dictActionsData = UIObject.GetActionsData(this);

        // The close and redirect actions show only when the caller allowed them. The flag lives in
        // ViewState, so it survives postbacks.
        if (ShowCloseComplaintActions)
        {
            if (ActiveDPartManager.CheckDisplayCondition("DPCloseComplaint"))
                AddActionList(lActionList, dictActionsData, "CloseComplaint");
            if (ActiveDPartManager.CheckDisplayCondition("DPOrientateComplaint"))
                AddActionList(lActionList, dictActionsData, "OrientateComplaint");
        }
        if (ActiveDPartManager.CheckDisplayCondition("DPChangeCustomerCode"))
            AddActionList(lActionList, dictActionsData, "CustomerCodeChange");
        if (ActiveDPartManager.CheckDisplayCondition("DPComplaintOperation"))
            AddActionList(lActionList, dictActionsData, "ViewComplaint");
        return lActionList;
    }

    /// <summary>
    /// Gets the control collection that holds the grid.
    /// </summary>
    protected override ControlCollection GetGridParentControl()
    {
        return GridColumn.Controls;
    }

    /// <summary>
    /// Goes back to previous RCPart.
    /// </summary>
    /// <param name="sender">Sender of the event.</param>
    /// <param name="e">Happened event args.</param>
    protected void GoBack(object sender, ButtonEventArgs e)
    {
        if (RCCoreLib.Assigned(ActiveDPartManager.FindDPart("DPComplaintOperation")))
        {
            ActiveDPartManager.ActivateDPart("DPComplaintOperation", CustomerRepresentative, ComplaintCode);
        }
    }

    #endregion RCObject Virtual/BusinessOverride Methods

    #region RCOperation Methods (User Defined)

    /// <summary>
    /// Operation: Complaint viewing operation.
    /// </summary>
    public void ViewComplaint()
    {
        // The customer code comes from the complaint part's own data, not from hdnCustomerCode.
        ActiveDPartManager.ActivateDPart("DPComplaintOperation", ActiveDPartManager.FindDPart("DPComplaintOperation").GetData("CustomerCode").ToString(), ComplaintCode);
    }
    /// <summary>
    /// Operation: Orientates the complaint.
    /// </summary>
    public void OrientateComplaint()
    {
        // The flag is passed on so the opened part gets the same close permission this list
        // received.
        ActiveDPartManager.ActivateDPart("DPOrientateComplaint", ComplaintCode, ShowCloseComplaintActions);
    }

    /// <summary>
    /// Operation: Closes the complaint.
    /// </summary>
    public void CloseComplaint()
    {
        ActiveDPartManager.ActivateDPart("DPCloseComplaint", ComplaintCode, ShowCloseComplaintActions);
    }

    /// <summary>
    /// Operation: Changes the customer code of the complaint.
    /// </summary>
    public void CustomerCodeChange()
    {
        ActiveDPartManager.ActivateDPart("DPChangeCustomerCode", ComplaintCode, ShowCloseComplaintActions);
    }
    #endregion RCOperation Methods (User Defined)

    #region RCObject Virtual/BusinessOverride Methods

    protected override void DoActivationDataBind()
    {
        // Filters must be set before the base bind. Otherwise the first load would not be limited
        // to this complaint and the chosen status.
        GenerateFilters();
        base.DoActivationDataBind();
    }

    #endregion RCObject Virtual/BusinessOverride Methods

    #region IDualDataProcess Members

    /// <summary>
    /// Sets the data given by ComplaintRCPart RCPart.
    /// <remarks>
    /// <para>Uses the cached data to filter the complaints list of the business object.</para>
    /// </remarks>
    /// </summary>
    /// <param name="partData">RCPart data.</param>
    public void SetData(params object[] partData)
    {
        RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), TextResource.CantBeNull("Part Data"));

        // Item 0 is read without a length check here. A null item would throw on ToString before
        // the empty check that follows.
        ComplaintCode = partData[0].ToString();
        RCCoreLib.Assert(ComplaintCode == string.Empty, TextResource.CantBeEmpty("Complaint Code"));

        CustomerRepresentative = partData.Length > 1 ? partData[1].ToString() : string.Empty;
        // The third item must be a boxed bool, or the cast throws InvalidCastException. A missing
        // second or third item falls back to an empty string or false.
        ShowCloseComplaintActions = partData.Length > 2 ? (bool)partData[2] : false;
    }

    /// <summary>
    /// Gets the RCPart data for the given key.
    /// </summary>
    /// <param name="dataKey">Key of the data to be taken.</param>
    /// <returns>RCPart data.</returns>
    public object GetData(string dataKey)
    {
        // Keys are matched case-insensitively. Unknown keys yield an empty string, never null.
        if (dataKey.Equals("CustomerCode", StringComparison.InvariantCultureIgnoreCase))
            return CustomerRepresentative;
        else if (dataKey.Equals("ComplaintCode", StringComparison.InvariantCultureIgnoreCase))
            return ComplaintCode;
        else
            return string.Empty;
    }

    #endregion IDualDataProcess Members

    #region IDataFlow Methods

    /// <summary>
    /// The flow list is fixed: one complaints-list root with three child steps.
    /// </summary>
    List<PFVData> IDataFlow.GetDPartFlowList()
    {
        List<PFVData> lFlowData = new List<PFVData>();
        PFVData pFlowRoot = new PFVData(new LanguageResource(42, 1679)); //Complaints list
        pFlowRoot.Childs.Add(new PFVData(new LanguageResource(42, 1689))); //activity add
        pFlowRoot.Childs.Add(new PFVData(new LanguageResource(42, 1690))); //activity update
        pFlowRoot.Childs.Add(new PFVData(new LanguageResource(42, 1691))); //complaint code change
        lFlowData.Add(pFlowRoot);
        return lFlowData;
    }

    #endregion IDataFlow Methods
}

#endregion NUserControls_NPTemelSet_CRMActivityList
