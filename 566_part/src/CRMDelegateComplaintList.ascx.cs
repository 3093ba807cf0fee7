/*
 * Lists complaint delegations for one customer representative in a grid, with a three-item radio
 * list to show actual, past or all delegations. SetData stores the representative and an optional
 * complaint code in view state. Activation binding and the radio list's IndexChanged handler build
 * the grid's SQL filters from that stored representative. SetData therefore has to run before
 * either of them. Clicking a grid cell button saves the row's customer code and name and opens the
 * delegation part. GetData then hands those saved values to other parts.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.Database.SQLQuery;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Resource.Common;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UserControls.Common;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI.Part;

/// <summary>
/// Values line up with the radio list's item indices 0, 1 and 2, because IndexChanged casts
/// SelectedIndex to this enum; reordering either side breaks the mapping.
/// </summary>
public enum DelegateStatus
{
    Actual,
    Past,
    All
}

[BWFModule(42)]
[BWFProgram(50)]
public partial class NUserControls_NPTemelSet_CRM_CRMViewDelegateComplaints
    : RCXGridUserControl<CRMSikayetDelegeGridUI, UICRMSikayetDelegePOPS>, IDataProcess, IDataFlow, IDualDataProcess
{
    private readonly LanguageResource ACTUAL_DELEGATE = new LanguageResource(42, 1101);
    private readonly LanguageResource PAST_DELEGATE = new LanguageResource(42, 1102);
    private readonly LanguageResource ALL_DELEGATE = new LanguageResource(42, 602);
    /// <summary>
    /// Kept in view state so it survives postbacks; it reads as an empty string until SetData sets
    /// it, and IndexChanged skips filtering while it is empty.
    /// </summary>
    private string CustomerRepresentative
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "fCustomerRepresentative", string.Empty);
        }
        set
        {
            ViewState["fCustomerRepresentative"] = value;
        }
    }
    private string ComplaintCode
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "fComplaintCode", string.Empty);
        }
        set
        {
            ViewState["fComplaintCode"] = value;
        }
    }
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        RcLangBagExtender.AddObjectPropRes(RCActComplaintRdg.Items[0], ACTUAL_DELEGATE, "Text");
        RcLangBagExtender.AddObjectPropRes(RCActComplaintRdg.Items[1], PAST_DELEGATE, "Text");
        RcLangBagExtender.AddObjectPropRes(RCActComplaintRdg.Items[2], ALL_DELEGATE, "Text");
        RcLangBagExtender.AddObjectPropRes(RCActComplaintRdg, new LanguageResource(42, 928), "ToolTip");
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        this.Grid.ClickCellButton += new EventHandler<CommandEventArgs>(Grid_ClickCellButton);
        this.Grid.OnColumnSize += Grid_OnColumnSize;
        // Resolves the grid column name for the STATUSASSTRING key once per load, so the
        // column-size handler can compare by field name.
        fstatusFieldName = UIObject.GridColumns.POPfromKeyName("STATUSASSTRING").ColumnName;
    }

    private string fstatusFieldName;
    private void Grid_OnColumnSize(NGrid.ColumnSizeEventArgs args)
    {
        // Only the status column gets the fixed 55-point width; every other column keeps its
        // default size.
        if (args.DataFieldName == fstatusFieldName)
            args.Width = Unit.Point(55);
    }

    private void Grid_ClickCellButton(object sender, CommandEventArgs e)
    {
        // The command name must carry at least five comma-separated fields: fields 0 to 2 go to
        // the delegation part, 3 is the customer code and 4 the customer name, so "a,b,c,C01,Acme"
        // gives code C01 and name Acme.
        String[] details = e.CommandName.ToString().Split(',');
        // Set before the part is activated, so the opened part can read them back through GetData.
        SelectedCustomerCode = details[3].ToString();
        SelectedCustomerName = details[4].ToString();
        if (ActiveDPartManager.CheckDisplayCondition("RCComplaintDelegation"))
            ActiveDPartManager.ActivateDPart("RCComplaintDelegation", details[0], details[1], details[2]);
    }
    private void DoSetGridFilters()
    {
        SQLAndGroup ands = new SQLAndGroup();
        ands.Filters.Add(new SQLCondition("CLC_MUSTERITEMSILCISI", SQLOperator.Equal, CustomerRepresentative));
        // A field-to-field condition, so SIRANO is compared with the CLC_SIRANUMARASI column, not
        // with a constant.
        ands.Filters.Add(new SQLFieldToFieldCondition("SIRANO", SQLOperator.Equal, "CLC_SIRANUMARASI"));
        // An empty selected value adds no status condition, so rows of any status pass.
        if (!RCActComplaintRdg.SelectedValue.Equals(""))
            ands.Filters.Add(new SQLCondition("CLC_DURUMU", SQLOperator.Equal, RCActComplaintRdg.SelectedValue));
        ActiveDataSource.Filters = ands;
    }
    protected void IndexChanged(object sender, EventArgs e)
    {
        if (CustomerRepresentative != string.Empty)
        {
            SQLAndGroup ands = new SQLAndGroup();
            // A SelectedIndex of 2, or -1 when nothing is selected, matches neither named case and
            // falls to default.
            switch ((DelegateStatus)RCActComplaintRdg.SelectedIndex)
            {
                case DelegateStatus.Actual://Aktif Complaint Delegeleri açıldı
                    ands.Filters.Add(new SQLCondition("CLC_MUSTERITEMSILCISI", SQLOperator.Equal, CustomerRepresentative));
                    ands.Filters.Add(new SQLFieldToFieldCondition("SIRANO", SQLOperator.Equal, "CLC_SIRANUMARASI"));
                    // Actual adds the same representative and sequence conditions as
                    // DoSetGridFilters, plus status "A".
                    ands.Filters.Add(new SQLCondition("CLC_DURUMU", SQLOperator.Equal, "A"));
                    break;
                case DelegateStatus.Past:// Geçmiş Kapanan complaint Delegeleri Açıldı
                    // Past gives MUSTERITEMSILCISI = rep AND (CLC_MUSTERITEMSILCISI <> rep OR
                    // CLC_DURUMU = 'K'). That covers rows delegated to someone else or closed.
                    ands.Filters.Add(new SQLCondition("MUSTERITEMSILCISI", SQLOperator.Equal, CustomerRepresentative));
                    SQLOrGroup subOr = new SQLOrGroup();
                    subOr.Filters.Add(new SQLCondition("CLC_MUSTERITEMSILCISI", SQLOperator.NotEqual, CustomerRepresentative));
                    subOr.Filters.Add(new SQLCondition("CLC_DURUMU", SQLOperator.Equal, "K"));
                    ands.Filters.Add(subOr);
                    break;
                default:// Normal tüm complaint Delegeleri Açıldı
                    // All filters only on MUSTERITEMSILCISI, with no sequence or status condition.
                    ands.Filters.Add(new SQLCondition("MUSTERITEMSILCISI", SQLOperator.Equal, CustomerRepresentative));
                    break;
            }
            ActiveDataSource.Filters = ands;
            // Rebinds at once, because this runs on the radio list's postback rather than through
            // activation binding.
            Grid.DataBind();
        }
    }
    protected override ControlCollection GetGridParentControl()
    {
        return GridColumn.Controls;
    }

    protected override void DoActivationDataBind()
    {
        // Filters are set before the base binding, so the first fetch is already limited to the
        // representative.
        DoSetGridFilters();
        base.DoActivationDataBind();
    }

    public string SelectedCustomerCode
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "fSelectedCustomerCode", string.Empty); }
        set { ViewState["fSelectedCustomerCode"] = value; }
    }

    public string SelectedCustomerName
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "fSelectedCustomerName", string.Empty); }
        set { ViewState["fSelectedCustomerName"] = value; }
    }

    #region DPart Methods
    public void NewActivity()
    {
        ActiveDPartManager.ActivateDPart("RCCompAct", CustomerRepresentative, ComplaintCode);
    }

    public void ViewActivities()
    {
        ActiveDPartManager.ActivateDPart("RCActivityList", ComplaintCode, CustomerRepresentative);
    }
    public void ViewComplaint()
    {
        // Reads the ComplaintInfo array held by the delegation part and activates that part again
        // with it.
        ActiveDPartManager.ActivateDPart("RCComplaintDelegation", (object[])ActiveDPartManager.FindDPart("RCComplaintDelegation").GetData("ComplaintInfo"));
    }
    #endregion



    #region DataFlow - DataProcess Implementation

    /// <summary>Sets data defined as required data type..</summary>
    /// <param name="partData">Values incoming to DPart.</param>
    public void SetData(params object[] partData)

    {
        // Each Assert here is given the failing condition with its message. This one covers
        // partData not being a valid array, and the next covers an empty representative.
        RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), TextResource.CantBeNull("Part Data"));
        // [0]: Müşteri Temsilcisi
        // [1]: Şikayet Kodu (Optional)
        CustomerRepresentative = partData[0].ToString();
        RCCoreLib.Assert(CustomerRepresentative == string.Empty, TextResource.CantBeEmpty("Customer Representative"));
        // The second element is optional; without it ComplaintCode is empty, and NewActivity and
        // ViewActivities pass that empty value on.
        ComplaintCode = partData.Length > 1 ? partData[1].ToString() : string.Empty;
    }

    /// <summary>The list of required data keys to be passed OUT of the DPart.</summary>
    /// <returns>List of required data keys to be passed OUT of the DPart.</returns>
    public List<PFVData> GetDPartFlowList()
    {
        List<PFVData> flowList = new List<PFVData>();
        // One parent entry with three children, one for each DPart method in the region above.
        flowList.Add(new PFVData(new LanguageResource(42,1679) )); //CustomerDetail
        flowList[0].Childs.Add(new PFVData(new LanguageResource(42,1692))); //NewActivity
        flowList[0].Childs.Add(new PFVData(new LanguageResource(42,1693))); //ViewActivities
        flowList[0].Childs.Add(new PFVData(new LanguageResource(42,1694))); //ViewComplaint

        return flowList;
    }

    /// <summary>Gets required data object specified with the key param.</summary>
    /// <param name="dataKey">Indicates the name of the data object to be sent OUT of DPart.</param>
    /// <returns>Data Object.</returns>
    public object GetData(string dataKey)
    {
        // Only these two keys are answered; any other key returns null, and string.Equals makes
        // the match case-sensitive.
        if (dataKey.Equals("CustomerCode"))
            return SelectedCustomerCode;
        else if (dataKey.Equals("CustomerName"))
            return SelectedCustomerName;
        else
            return null;
    }
    #endregion
}
