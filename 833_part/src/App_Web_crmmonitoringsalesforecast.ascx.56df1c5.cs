/*
 * Shows a sales-forecast screen with two DataLists: the signed-in CRM user's own forecast row,
 * which can be edited and saved, and a list of sub users with totals in its footer. Captions are
 * resolved from language resources once the language bag is ready and kept in ViewState. The
 * ItemCreated handlers read those captions to label headers, footers and editors. Data is bound on
 * activation and again whenever the monitoring filter's refresh fires, both times for the filter's
 * current date range. While the sub-user list binds, each row's numeric columns are added into the
 * running-sum fields, and the footer then shows those sums.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Caching;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Generic;
using Dorlevel.WEB.UI;
using Dorlevel.Core;
using Dorlevel.WEB;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UI.Common;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.WEB.UI.Editors;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.WEB.UI.CRM;

[BWFModuleAttribute(42)]
[BWFProgramAttribute(40)]
public partial class NUserControls_NPTemelSet_CRM_CRMMonitoringSalesForecast
    : RCUIBusinessUserControl<CRMForecastUI, CRMForecastPOPS>, IDataProcess, IDualDataProcess, IDataFlow
{

    /// <summary>
    /// Running totals for the sub-user list, filled row by row in dlSubUsers_ItemDataBound and
    /// written to the footer by SetFooterData. They are instance fields, so they start at zero with
    /// each new control instance and keep growing for every row bound after that.
    /// </summary>
    double fWeightedTotalSum = 0;
    double fTotalSum = 0;
    double fRealizedSum = 0;
    double fTargetSum = 0;
    double fWorstSum = 0;
    double fForecastSum = 0;
    double fBestSum = 0;

    #region Language

    /// <summary>
    /// Language resources for the list captions and the save button, registered in
    /// DoAddManualLanguageResource and resolved in DoAfterLanguageBagReady.
    /// </summary>
    private readonly LanguageResource 
        dgGroupCaption = new LanguageResource(42, 1819),
        userNameCap = new LanguageResource(42, 395),
        weightedTotalCap = new LanguageResource(42, 408),
        totalCap = new LanguageResource(42, 407),
        realizedCap = new LanguageResource(42, 409),
        targetCap = new LanguageResource(42, 341),
        worstCap = new LanguageResource(42, 406),
        forecastCap = new LanguageResource(42, 335),
        bestCap = new LanguageResource(42, 404),
        dateCap = new LanguageResource(42, 165),

        btnSaveText = new LanguageResource(36);
   
    #endregion 

    #region Properties

    /// <summary>
    /// Each caption property below is kept in ViewState so the ItemCreated handlers can still label
    /// items that are rebuilt from ViewState on a postback. When no value is assigned, the getter
    /// returns an empty string.
    /// </summary>
    string GroupCaption
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["GroupCaption"]) ? ViewState["GroupCaption"].ToString() : string.Empty;

        }
        set
        {
            ViewState["GroupCaption"] = value;
        }
    }

    string UserNameCaption
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["UserNameCaption"]) ? ViewState["UserNameCaption"].ToString() : string.Empty;

        }
        set
        {
            ViewState["UserNameCaption"] = value;
        }
    }

    string WeightedTotalCaption
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["WeightedTotalCaption"]) ? ViewState["WeightedTotalCaption"].ToString() : string.Empty;

        }
        set
        {
            ViewState["WeightedTotalCaption"] = value;
        }
    }

    string TotalCaption
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["TotalCaption"]) ? ViewState["TotalCaption"].ToString() : string.Empty;

        }
        set
        {
            ViewState["TotalCaption"] = value;
        }
    }

    string RealizedCaption
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["RealizedCaption"]) ? ViewState["RealizedCaption"].ToString() : string.Empty;

        }
        set
        {
            ViewState["RealizedCaption"] = value;
        }
    }

    string TargetCaption
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["TargetCaption"]) ? ViewState["TargetCaption"].ToString() : string.Empty;

        }
        set
        {
            ViewState["TargetCaption"] = value;
        }
    }

    string WorstCaption
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["WorstCaption"]) ? ViewState["WorstCaption"].ToString() : string.Empty;

        }
        set
        {
            ViewState["WorstCaption"] = value;
        }
    }

    string ForecastCaption
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["ForecastCaption"]) ? ViewState["ForecastCaption"].ToString() : string.Empty;

        }
        set
        {
            ViewState["ForecastCaption"] = value;
        }
    }

    string BestCaption
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["BestCaption"]) ? ViewState["BestCaption"].ToString() : string.Empty;

        }
        set
        {
            ViewState["BestCaption"] = value;
        }
    }

    string DateCaption
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["DateCaption"]) ? ViewState["DateCaption"].ToString() : string.Empty;

        }
        set
        {
            ViewState["DateCaption"] = value;
        }
    }

    string SaveText
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["SaveText"]) ? ViewState["SaveText"].ToString() : string.Empty;

        }
        set
        {
            ViewState["SaveText"] = value;
        }
    }
    /// <summary>
    /// Number of decimals the NDS settings give for quantities.
    /// </summary>
    protected int NDSDecimal
    {
        get { return NDS[Dorlevel.Data.NDSType.Quantity]; }
    }

    #endregion


    #region Functions

    /// <summary>
    /// Gets the current user's CRM code through the page cache. The key is
    /// LogonDetail.UserInformationKey plus a fixed suffix, and the lambda calls
    /// UIObject.GetCurrentUserCRMCode.
    /// </summary>
    void SetCurrentUserVisibility()
    {
        string currentUser = RCWEBCoreLib.GetPageCacheValue<string>(this.Page, LogonDetail.UserInformationKey + "GetCurrentUserCRMCode", ()=>{ return UIObject.GetCurrentUserCRMCode(); });
    }

    /// <summary>
    /// Adds the filter's date range to the sub-user group title, for example "Caption ( 01.01.2024
    /// - 31.01.2024 ) ", written in the current culture's short date format.
    /// </summary>
    void SetSubUsersGroupCaption()
    {
        dgSubUsers.GroupCaption = GroupCaption + " ( " + ucMonFilter.CurrentBeginDate.ToShortDateString() + " - " +
                                     ucMonFilter.CurrentEndDate.ToShortDateString() + " ) ";
    }

    /// <summary>
    /// DataRowları alarak DataList'e atar
    /// </summary>
    void SetDataToDataList(DataList dList, DataTable dt )
    {
        // dt.Select() with no filter returns every row, so each item's DataItem is a DataRow,
        // which dlSubUsers_ItemDataBound casts to. A null table is bound as an empty row array, so
        // the list still binds and drops its old items.
        if (RCCoreLib.Assigned(dt))
        {
            dList.DataSource = dt.Select();
            dList.DataBind();
        }
        else
        {
            dList.DataSource = new DataRow[0];
            dList.DataBind();
        }   
    }

    void BindSubUsersToDataList()
    {
      
        // Sub users are chosen by the filter's selected user code and date range.
        DataTable dtSubUsers = UIObject.PrepareSalesForecastForSubUsers(ucMonFilter.CurrentBeginDate, ucMonFilter.CurrentEndDate,ucMonFilter.SelectedUserCode);
            SetDataToDataList(dlSubUsers, dtSubUsers);

    }


    void BindCurrentUserToDataList()
    {
        SetCurrentUserVisibility();
        // The current user's list is bound only while its group is visible; if the group is
        // hidden, dlCurrentUser keeps whatever it last held.
        if (dgCurrentUser.Visible)
        {
            DataTable dtCurUserForecast = UIObject.PrepareSalesForecastForCurrentCrmUser(ucMonFilter.CurrentBeginDate, ucMonFilter.CurrentEndDate);
            SetDataToDataList(dlCurrentUser, dtCurUserForecast);
        }
    }

    /// <summary>
    /// Empty: it does nothing when called.
    /// </summary>
    void FillUsers()
    {

    }

    /// <summary>
    /// Each header label is cast to RCLabel and then to HyperLink. If a control id is missing from
    /// the header template, FindControl returns null and setting Text throws.
    /// </summary>
    void SetHeaderForDataList(DataListItem item, bool isCurrentUser)
    {
        if(item.ItemType == ListItemType.Header)
        {
            ((HyperLink)(RCLabel)item.FindControl("lblUserName")).Text = UserNameCaption;
            ((HyperLink)(RCLabel)item.FindControl("lblWeightedTotal")).Text = WeightedTotalCaption;
            ((HyperLink)(RCLabel)item.FindControl("lblTotal")).Text = TotalCaption;
            ((HyperLink)(RCLabel)item.FindControl("lblRealized")).Text = RealizedCaption;
            ((HyperLink)(RCLabel)item.FindControl("lblTarget")).Text = TargetCaption;
            ((HyperLink)(RCLabel)item.FindControl("lblWorst")).Text = WorstCaption;
            ((HyperLink)(RCLabel)item.FindControl("lblForecast")).Text = ForecastCaption;
            ((HyperLink)(RCLabel)item.FindControl("lblBest")).Text = BestCaption;

           
            // Only the sub-user header sets a date caption.
            if (!isCurrentUser) //kişinin kendi tahmini başka yerde
                ((HyperLink) (RCLabel) item.FindControl("lblDate")).Text = DateCaption;
        } 
    }

    /// <summary>
    /// Sets tooltips on the three editable forecast fields and the save button's text for each data
    /// row of the current user's list.
    /// </summary>
    void SetItemForDataList(DataListItem item)
    {
        if (item.ItemType == ListItemType.Item || item.ItemType == ListItemType.AlternatingItem)
        {
            ((RCNumericEdit) item.FindControl("txtWorst")).ToolTip = WorstCaption;
            ((RCNumericEdit) item.FindControl("txtForecast")).ToolTip = ForecastCaption;
            ((RCNumericEdit) item.FindControl("txtBest")).ToolTip = BestCaption;

            ((RCImgButton) item.FindControl("btnSave")).Text = SaveText;
        }
        
    }

    /// <summary>
    /// The footer label shows the total caption in upper case, in the current culture.
    /// </summary>
    void SetFooterForDataList(DataListItem item)
    {
        if (item.ItemType == ListItemType.Footer)
        {
            ((HyperLink)(RCLabel)item.FindControl("lblSum")).Text = TotalCaption.ToUpper();
        }
    }

    /// <summary>
    /// Must run after all data rows have been bound, because it copies the running sums as they
    /// stand at that moment. Values are turned to text with double.ToString, which uses the current
    /// culture.
    /// </summary>
    void SetFooterData(DataListItem item)
    {
        if(item.ItemType == ListItemType.Footer)
        {
            ((RCDBNumberLabel)item.FindControl("lblWeightedTotal")).NumberText = fWeightedTotalSum.ToString();
            ((RCDBNumberLabel)item.FindControl("lblTotal")).NumberText = fTotalSum.ToString();
            ((RCDBNumberLabel)item.FindControl("lblRealized")).NumberText = fRealizedSum.ToString();
            ((RCDBNumberLabel)item.FindControl("lblTarget")).NumberText = fTargetSum.ToString();
            ((RCDBNumberLabel)item.FindControl("lblWorst")).NumberText = fWorstSum.ToString();
            ((RCDBNumberLabel)item.FindControl("lblForecast")).NumberText = fForecastSum.ToString();
            ((RCDBNumberLabel)item.FindControl("lblBest")).NumberText = fBestSum.ToString();
        }
    }

    double FindLabelTextValue(DataListItem item, string controlId)
    {
        RCDBNumberLabel lbl = null;

        lbl = (RCDBNumberLabel)item.FindControl(controlId);
        return Convert.ToDouble(lbl.GetValue());
    }

    /// <summary>
    /// Same conversion as FindLabelTextValue, applied to a numeric editor.
    /// </summary>
    double FindEditTextValue(DataListItem item, string controlId)
    {
        RCNumericEdit txt = null;

        txt = (RCNumericEdit)item.FindControl(controlId);
        return Convert.ToDouble(txt.GetValue());
    }

    /// <summary>
    /// Refresh handler for the monitoring filter; it runs the same steps as DoActivationDataBind,
    /// so both lists and the group title follow the newly chosen range.
    /// </summary>
    void OnRefresh(RefreshClickEventArgs e)
    {
        BindCurrentUserToDataList();
        BindSubUsersToDataList();
        SetSubUsersGroupCaption();
    }

    #endregion

    #region Events

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
       // Event subscriptions are not kept between requests, so the refresh handler is attached
       // again on every form load.
       ucMonFilter.OnRefreshButtonClick +=new OnRefreshButtonClick(OnRefresh);
    }

    protected override void DoActivationDataBind()
    {
        BindCurrentUserToDataList();
        BindSubUsersToDataList();
        SetSubUsersGroupCaption();
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        // The current-user group caption is bound straight to its language resource. The sub-user
        // caption goes through the dgGroupCaption code resource, because SetSubUsersGroupCaption
        // adds the dates to it.
        langBagExtender.AddControlPropRes(dgCurrentUser, new LanguageResource(42, 1817), "GroupCaption");

        // Code resources are registered under the "dataListHeaders" group; DoAfterLanguageBagReady
        // can only resolve captions that are registered here.
        LangGrp grpDataListHeaders = langBagExtender.AddGroup("dataListHeaders");
        grpDataListHeaders.AddCodeRes("dgGroupCaption", dgGroupCaption);
        grpDataListHeaders.AddCodeRes("userNameCap", userNameCap);
        grpDataListHeaders.AddCodeRes("weightedTotalCap", weightedTotalCap);
        grpDataListHeaders.AddCodeRes("totalCap", totalCap);
        grpDataListHeaders.AddCodeRes("realizedCap", realizedCap);
        grpDataListHeaders.AddCodeRes("targetCap", targetCap);
        grpDataListHeaders.AddCodeRes("worstCap", worstCap);
        grpDataListHeaders.AddCodeRes("forecastCap", forecastCap);
        grpDataListHeaders.AddCodeRes("bestCap", bestCap);
        grpDataListHeaders.AddCodeRes("btnSaveText", btnSaveText);
        grpDataListHeaders.AddCodeRes("dateCap", dateCap);
    }

    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);

        // Copies each resolved caption into its ViewState property for later requests and item
        // events.
        GroupCaption = LanguageBagExtender.GetCaption(dgGroupCaption);
        UserNameCaption = LanguageBagExtender.GetCaption(userNameCap);
        WeightedTotalCaption = LanguageBagExtender.GetCaption(weightedTotalCap);
        TotalCaption = LanguageBagExtender.GetCaption(totalCap);
        RealizedCaption = LanguageBagExtender.GetCaption(realizedCap);
        TargetCaption = LanguageBagExtender.GetCaption(targetCap);
        WorstCaption = LanguageBagExtender.GetCaption(worstCap);
        ForecastCaption = LanguageBagExtender.GetCaption(forecastCap);
        BestCaption = LanguageBagExtender.GetCaption(bestCap);
        DateCaption = LanguageBagExtender.GetCaption(dateCap);
        SaveText = LanguageBagExtender.GetCaption(btnSaveText);

    }

    /// <summary>
    /// Handles the save button on the current user's row. The four label values (weighted total,
    /// total, realized, target) and the three edited values (worst, forecast, best) are read with
    /// the filter's period type and dates, then passed to InsertSalesForecast.
    /// </summary>
    protected void dlCurrentUser_ItemCommand(object sender, DataListCommandEventArgs e)
    {
        // The command name comparison is exact and case-sensitive.
        if (e.CommandName.Equals("Save"))
        {
            // Skips header and footer items, which have no editors to read.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                UIObject.InsertSalesForecast(FindLabelTextValue(e.Item, "dbLblWeightedTotal"),FindLabelTextValue(e.Item, "dbLblTotal"), 
                    FindLabelTextValue(e.Item, "dbLblRealized"), FindLabelTextValue(e.Item, "dbLblTarget"), 
                    FindEditTextValue(e.Item, "txtWorst"), FindEditTextValue(e.Item, "txtForecast"), 
                    FindEditTextValue(e.Item, "txtBest"),ucMonFilter.PeriodType,
                    ucMonFilter.CurrentBeginDate, ucMonFilter.CurrentEndDate);

                // Only the sub-user list is rebound here; the current user's list is not rebound.
                BindSubUsersToDataList(); //update databind için
            }
        }
    }
    /// <summary>
    /// The sub-user list gets header captions, including the date column, and a footer caption; its
    /// data rows need no setup at creation.
    /// </summary>
    protected void dlSubUsers_ItemCreated(object sender, DataListItemEventArgs e)
    {
        if(e.Item.ItemType == ListItemType.Header)
        {
            SetHeaderForDataList(e.Item, false);
        }
        if (e.Item.ItemType == ListItemType.Footer)
        {
            SetFooterForDataList(e.Item);
        }
    }

    /// <summary>
    /// The current user's list gets header captions without the date column, plus tooltips and
    /// button text on each data row; it has no footer setup.
    /// </summary>
    protected void dlCurrentUser_ItemCreated(object sender, DataListItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.Header)
        {
            SetHeaderForDataList(e.Item, true);
        }
        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            SetItemForDataList(e.Item);
        }
    }

    /// <summary>
    /// Adds each non-null column value of a data row into the matching sum; DBNull values are
    /// skipped. For example, TOPLAM values of 100, DBNull and 50 give fTotalSum = 150. The footer
    /// is bound after the data rows, so at that point the sums cover the whole list.
    /// </summary>
    protected void dlSubUsers_ItemDataBound(object sender, DataListItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            if (!Equals(((DataRow)e.Item.DataItem)["AGIRTOPLAM"], DBNull.Value))
                fWeightedTotalSum += Convert.ToDouble(((DataRow)e.Item.DataItem)["AGIRTOPLAM"]);
            if (!Equals(((DataRow)e.Item.DataItem)["TOPLAM"], DBNull.Value))
                fTotalSum += Convert.ToDouble(((DataRow)e.Item.DataItem)["TOPLAM"]);
            if (!Equals(((DataRow)e.Item.DataItem)["GERCEKLESEN"], DBNull.Value))
                fRealizedSum += Convert.ToDouble(((DataRow)e.Item.DataItem)["GERCEKLESEN"]);
            if (!Equals(((DataRow)e.Item.DataItem)["HEDEF"], DBNull.Value))
                fTargetSum += Convert.ToDouble(((DataRow)e.Item.DataItem)["HEDEF"]);
            if (!Equals(((DataRow)e.Item.DataItem)["ENKOTU"], DBNull.Value))
                fWorstSum += Convert.ToDouble(((DataRow)e.Item.DataItem)["ENKOTU"]);
            if (!Equals(((DataRow)e.Item.DataItem)["TAHMIN"], DBNull.Value))
                fForecastSum += Convert.ToDouble(((DataRow)e.Item.DataItem)["TAHMIN"]);
            if (!Equals(((DataRow)e.Item.DataItem)["ENIYI"], DBNull.Value))
                fBestSum += Convert.ToDouble(((DataRow)e.Item.DataItem)["ENIYI"]);
        }
        if (e.Item.ItemType == ListItemType.Footer)
        {
            SetFooterData(e.Item);
        }

    }
    #endregion

    #region IDataProcess Members

    /// <summary>
    /// Passes filter values to the monitoring filter only when exactly five values arrive; any
    /// other count is ignored.
    /// </summary>
    public void SetData(params object[] partData)
    {
        if (partData.Length == 5)
            ucMonFilter.SetFilterData(partData);
    }

    #endregion

    #region IDualDataProcess Members

    /// <summary>
    /// "FilterValues" is the only key answered, with the filter's current values; any other key
    /// returns null.
    /// </summary>
    public object GetData(string dataKey)
    {
        if (dataKey == "FilterValues")
            return (object[])ucMonFilter.GetFilterData();

        return null;
    }

    #endregion

    #region IDataFlow Members

    /// <summary>
    /// Returns four flow entries, each built from a language resource in module 42.
    /// </summary>
    public List<PFVData> GetDPartFlowList()
    {
        List<PFVData> lData = new List<PFVData>();
        lData.Add(new PFVData(new LanguageResource(42, 1668)));
        lData.Add(new PFVData(new LanguageResource(42, 1669)));
        lData.Add(new PFVData(new LanguageResource(42, 1670)));
        lData.Add(new PFVData(new LanguageResource(42, 1671)));
        return lData;
    }

    #endregion
}
