/*
 * An ASCX control that edits one survey category record, keyed by a group code and bound to a data
 * source through its RCDataUserControl base. A host passes the code through SetData, and on
 * activation the control finds that record by key, or opens a new record when the code is empty.
 * Typing a code in the text box starts a lookup by that code. ViewState keeps the postback type
 * and a navigator flag between requests, and the data-change handler copies the code between the
 * hidden field and the current row.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI.Design;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;

using Infragistics.WebUI.WebDataInput;

using Dorlevel;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.Database;
using Dorlevel.UIService.Core;
using Dorlevel.POPS.Core;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;

using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UI.Common;
using Dorlevel.Core;
using Dorlevel.WEB;
using Dorlevel.Resource;
using Dorlevel.Resource.Common;
using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs.DM.Core;

[BWFProgram(60)]
[BWFModule(42)]
public class NUserControls_NPTemelSet_CRM_CRMSurveyCategoryEntry : RCDataUserControl<CRMAnkGrupUI, CRMAnkGrupPOPS>, IDataProcess, IDataFlow, IDualDataProcess
{
    protected LanguageBagExtender RcLangBagExtCatEntry;
    protected HiddenField hdnGroupCode;
    protected RCLabel rcLblGroupCode;
    protected RCTextEdit rcTxtGroupCode;
    protected RCLabel rcLblDescription;
    protected RCMultiLineEdit rcTxtDescription;
    protected RCEntityBranch rcEntityBranchForCategory;
    protected DGroup RCDGrpSurveyCatEntry;

    #region Property
    protected DefaultProfile Profile { get { return (DefaultProfile)Context.Profile; } }
    protected ASP.global_asax ApplicationInstance { get { return (ASP.global_asax)Context.ApplicationInstance; } }
    #endregion
    #region Private 

    #region Property
    /// <summary>
    /// Kept in a hidden field so it survives postbacks; an empty value makes
    /// DoSurveyCategoryNavigate open a new record instead of looking one up.
    /// </summary>
    private string ActiveGroupCode
    {
        get { return this.hdnGroupCode.Value; }
        set { hdnGroupCode.Value = value; }
    }
    /// <summary>
    /// Reads as true when ViewState holds nothing, so navigations reset the postback type unless
    /// InternalGroupCodeChange has set this to false around its own lookup.
    /// </summary>
    private bool IsFromNavigator
    {
        get
        {
            if (RCCoreLib.Assigned(ViewState["IsFromNavigator"]))
                return Convert.ToBoolean(ViewState["IsFromNavigator"]);
            return true;
        }
        set
        {
            ViewState["IsFromNavigator"] = Convert.ToBoolean(value).ToString();
        }
    }
    /// <summary>
    /// Stored in ViewState as the enum's integer text and read back with Convert.ToInt16; reads as
    /// Navigation when nothing is stored.
    /// </summary>
    private PostBackType PBackType
    {
        get
        {
            if (RCCoreLib.Assigned(ViewState["PBackType"]))
                return (PostBackType)Convert.ToInt16(ViewState["PBackType"]);
            return PostBackType.Navigation;
        }
        set
        {
            ViewState["PBackType"] = Convert.ToInt32(value).ToString();
        }
    }
    #endregion

    #region Bəzi Default Data İşlemleri
    #region Bloğun Mod'a Göre Göre Davranışı
    private enum PostBackType
    {
        Navigation, CodeChanged, NextCode
    }
    #endregion
    #endregion
    #endregion
   
    #region Implemantation
    #region IDataProcess
    public void SetData(params object[] partData)
    {
        RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), TextResource.CantBeEmpty("Part Data"));

        // Only a single non-null element counts as the code: SetData("A1") stores "A1", while
        // SetData("A1", "B2") or a null first element stores an empty code.
        ActiveGroupCode = (partData.Length == 1 && RCCoreLib.Assigned(partData[0])) ? partData[0].ToString() : string.Empty;
    }

    public object GetData(string dataKey)
    {
        // Only the key "GroupCode", compared without regard to case, returns the code; any other
        // key returns null.
        return dataKey.Equals("GroupCode", StringComparison.InvariantCultureIgnoreCase) ? ActiveGroupCode : null;
    }
    #endregion

    #region IDataFlow

    /// <summary>
    /// Builds a two-level list of three top-level entries, the third of which holds three child
    /// entries, each named by a language resource of module 42.
    /// </summary>
    public List<PFVData> GetDPartFlowList()
    {
        List<PFVData> pfvDatas = new List<PFVData>();
        pfvDatas.Add(new PFVData(new LanguageResource(42, 1548)));
        pfvDatas.Add(new PFVData(new LanguageResource(42, 1550)));
        PFVData pfvData2 = new PFVData(new LanguageResource(42, 1551));
        pfvData2.Childs.Add(new PFVData(new LanguageResource(42, 1623)));
        pfvData2.Childs.Add(new PFVData(new LanguageResource(42, 1624)));
        pfvData2.Childs.Add(new PFVData(new LanguageResource(42, 1625)));
        pfvDatas.Add(pfvData2);
        return pfvDatas;
    }

    #endregion
    #endregion

    protected override void DoFormLoad(Object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // Handlers are attached on every form load. After an update the source moves to its last
        // row, and inserts and deletes add no extra navigation.
        ActiveDataSource.OnDataChange += CategoryDataChange;
        ActiveDataSource.AfterUpdateOperation = AfterUpdateOpr.GotoLastRow;
        ActiveDataSource.AfterInsertOperation = AfterInsertOpr.DoNothing;
        ActiveDataSource.AfterDeleteOperation = AfterDeleteOpr.DoNothing;

        ActiveDataSource.OnAfterNavigate += ActiveDataSource_OnAfterNavigate;
    }

    protected override void DoAddManualLanguageResource(Object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        RcLangBagExtCatEntry.AddControlPropRes(RCDGrpSurveyCatEntry, new LanguageResource(42, 1554), "GroupCaption");
        RcLangBagExtCatEntry.AddControlPropRes(RCDGrpSurveyCatEntry, new LanguageResource(42, 1552), "Description");
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        // Runs after the base binding so the row shown matches whatever code SetData or an earlier
        // postback left in the hidden field.
        DoSurveyCategoryNavigate();
    }

    protected override bool DoCheckDisplayCondition()
    {
        return true;
    }

    protected override string GetIUDMTypeName()
    {
        return Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_SURVEYCATEGORY;
    }

    #region Private Metodlar
    private void DoForInsertState()
    {
        // A new record reached by plain navigation starts with an empty code, while one opened
        // after a code change keeps the typed code. Either way the code is written to the first
        // row's GRUPKODU column and to the text box.
        ActiveGroupCode = (PBackType == PostBackType.Navigation) ? string.Empty : ActiveGroupCode;
        ActiveDataSource.DataTable.Rows[0]["GRUPKODU"] = ActiveGroupCode;
        rcTxtGroupCode.Text = ActiveGroupCode;
    }

    private void CategoryDataChange(RCDataState currentState, DataTable dataTable)
    {
        switch (currentState)
        {
            case RCDataState.Insert:
                {
                    DoForInsertState();
                    break;
                }
            case RCDataState.Normal:
                {
                    // The hidden code follows the first loaded row, so later postbacks find the
                    // same record again; an empty or missing table leaves the code as it was.
                    if (RCCoreLib.Assigned(dataTable) && RCCoreLib.Assigned(dataTable.Rows) && dataTable.Rows.Count > 0)
                    {
                        ActiveGroupCode = dataTable.Rows[0]["GRUPKODU"].ToString();
                    }
                    break;
                }
        }
    }

    private void ActiveDataSource_OnAfterNavigate(RCDataSource dataSource, Dorlevel.WEB.UI.NavigationEventArgs eventArgs)
    {
        // Navigations made from InternalGroupCodeChange run with the flag false and so keep the
        // CodeChanged type.
        if (IsFromNavigator)
        {
            PBackType = PostBackType.Navigation;
        }
    }

    private void DoSurveyCategoryNavigate()
    {
        if (ActiveGroupCode.Equals(string.Empty))
            NavigateNewRecord();
        else
            NavigateCurrentRecord();
    }

    private void NavigateNewRecord()
    {
        ActiveDataSource.Navigate(DBNavigation.New);
    }

    private void NavigateCurrentRecord()
    {
        // An empty code does nothing here; otherwise the code is passed as the single key value
        // for FindKey.
        if (!ActiveGroupCode.Equals(string.Empty))
            ActiveDataSource.Navigate(DBNavigation.FindKey, new object[] { ActiveGroupCode });
    }
    #endregion

    #region Event Handler
    protected void rcTxtGroupCode_ValueChange(object sender, ValueChangeEventArgs e)
    {
        InternalGroupCodeChange();
    }

    private void InternalGroupCodeChange()
    {
        PBackType = PostBackType.CodeChanged;
        ActiveGroupCode = this.rcTxtGroupCode.Text.Trim();
        // Must be false before NavigateCurrentRecord, or the after-navigate handler would reset
        // PBackType to Navigation and DoForInsertState would clear the typed code.
        IsFromNavigator = false;

        NavigateCurrentRecord();

        // If the lookup by code leaves the source in Insert state, a new record is opened; it
        // keeps the typed code, because PBackType is still CodeChanged.
        if (ActiveDataSource.DataState == RCDataState.Insert)
            NavigateNewRecord();

        IsFromNavigator = true;

        // Focus moves to the description so the user can fill it in next.
        rcTxtDescription.Focus();
    }
    #endregion
}
