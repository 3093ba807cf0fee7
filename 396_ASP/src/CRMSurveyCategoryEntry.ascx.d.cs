using Dorlevel.Resource.Common;
using System;
using System.ComponentModel;
using System.Web.Profile;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Infragistics.WebUI.WebDataInput;
using System.Data;
using System.Collections.Generic;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UI.Common;
using Dorlevel.Database;
using Dorlevel.Catalog;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.WEB.UI.Editors;
using System.Web.UI.WebControls;
using System.Web.UI;
using Dorlevel.POPS.Core.CRM;
using ASP;
using System.Web;
using Dorlevel.WEB.UI.GenericUserControls;

[BWFProgram(60)]
[BWFModule(42)]
public partial class NUserControls_NPTemelSet_CRM_CRMSurveyCategoryEntry : Dorlevel.WEB.UI.RCDataUserControl<CRMAnkGrupUI, CRMAnkGrupPOPS>, IDataProcess, IDataFlow, IDualDataProcess
{
    /// <summary>
    /// Gets the profile.
    /// </summary>
    /// <returns>
    /// The profile.
    /// </returns>
    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)this.Context.Profile;
        }
    }

    /// <summary>
    /// Provides access to the 'Global.asax' application instance for the current ASP.NET application.
    /// </summary>
    /// <returns>
    /// The ASP.NET application instance for the current ASP.NET application.
    /// </returns>
    protected global_asax ApplicationInstance
    {
        get
        {
            return (global_asax)base.Context.ApplicationInstance;
        }
    }

    public void SetData(params object[] partData)
    {
        RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), TextResource.CantBeEmpty("Part Data"));
        // Only a single non-null item becomes the group code. Any other count, or a null item,
        // clears it, so the next activation starts a new record. For example, ("A1") gives "A1",
        // while ("A1", "B2") gives an empty code.
        this.ActiveGroupCode = ((!(partData.Length == 1 && RCCoreLib.Assigned(partData[0]))) ? string.Empty : partData[0].ToString());
    }

    public object GetData(string dataKey)
    {
        // The key match ignores case, so "groupcode" also returns the code. Any other key yields
        // null.
        if (dataKey.Equals("GroupCode", StringComparison.InvariantCultureIgnoreCase))
        {
            return this.ActiveGroupCode;
        }
        return null;
    }

    public List<PFVData> GetDPartFlowList()
    {
        List<PFVData> list = new List<PFVData>();
        list.Add(new PFVData(new LanguageResource(42, 1548)));
        list.Add(new PFVData(new LanguageResource(42, 1550)));
        PFVData pFVData = new PFVData(new LanguageResource(42, 1551));
        pFVData.Childs.Add(new PFVData(new LanguageResource(42, 1623)));
        pFVData.Childs.Add(new PFVData(new LanguageResource(42, 1624)));
        pFVData.Childs.Add(new PFVData(new LanguageResource(42, 1625)));
        list.Add(pFVData);
        return list;
    }

    /// <summary>
    /// Gets or sets the active group code.
    /// </summary>
    /// <value>
    /// The active group code.
    /// </value>
    private string ActiveGroupCode
    {
        get
        {
            // The code lives in a hidden field, so it comes back with each posted form rather than
            // through view state.
            return this.hdnGroupCode.Value;
        }
        set
        {
            this.hdnGroupCode.Value = value;
        }
    }

    /// <summary>
    /// Gets or sets a value indicating whether this instance is from navigator.
    /// </summary>
    /// <value>
    /// <c>true</c> if this instance is from navigator; otherwise, <c>false</c>.
    /// </value>
    private bool IsFromNavigator
    {
        get
        {
            // An unset flag reads as true, so navigations count as navigator-driven until
            // InternalGroupCodeChange turns the flag off.
            return (!RCCoreLib.Assigned(this.ViewState["IsFromNavigator"])) || Convert.ToBoolean(this.ViewState["IsFromNavigator"]);
        }
        set
        {
            this.ViewState["IsFromNavigator"] = Convert.ToBoolean(value).ToString();
        }
    }

    /// <summary>
    /// Gets or sets the type of the P back.
    /// </summary>
    /// <value>
    /// The type of the P back.
    /// </value>
    private PostBackType PBackType
    {
        get
        {
            int nValue;
            // An unset value reads as 0, which is PostBackType.Navigation.
            if (!RCCoreLib.Assigned(this.ViewState["PBackType"]))
                nValue = 0;
            else
                nValue = Convert.ToInt16(this.ViewState["PBackType"]);
            return (PostBackType)nValue;
        }
        set
        {
            this.ViewState["PBackType"] = Convert.ToInt32(value).ToString();
        }
    }

    /// <summary>
    /// Does the form load.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="T:System.EventArgs" /> instance containing the event data.</param>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // CategoryDataChange keeps the hidden code in step with the row the source currently
        // holds.
        base.ActiveDataSource.OnDataChange += new OnDataChange(CategoryDataChange);
        base.ActiveDataSource.AfterUpdateOperation = AfterUpdateOpr.NavigateAfterUpdate;
        // Updates and deletes move on to another record, while an insert stays on the inserted
        // row.
        base.ActiveDataSource.AfterInsertOperation = AfterInsertOpr.StayInRecord;
        base.ActiveDataSource.AfterDeleteOperation = AfterDeleteOpr.NavigateAfterDelete;
        base.ActiveDataSource.OnAfterNavigate += new OnAfterNavigate(ActiveDataSource_OnAfterNavigate);
    }

    /// <summary>
    /// Do's our user control's meta data caption adding to generic resource bag.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="T:System.EventArgs" /> instance containing the event data.</param>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        this.RcLangBagExtCatEntry.AddControlPropRes(this.RCDGrpSurveyCatEntry, new LanguageResource(42, 1554), "GroupCaption");
        this.RcLangBagExtCatEntry.AddControlPropRes(this.RCDGrpSurveyCatEntry, new LanguageResource(42, 1552), "Description");
    }

    /// <summary>
    /// Dos the activation data bind.
    /// </summary>
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        this.DoSurveyCategoryNavigate();
    }

    /// <summary>
    /// Does the check display condition.
    /// </summary>
    /// <returns></returns>
    protected override bool DoCheckDisplayCondition()
    {
        return true;
    }

    /// <summary>
    /// Gets the name of the IUDM type.
    /// </summary>
    /// <returns></returns>
    protected override string GetIUDMTypeName()
    {
        return Catalogs.DM.Core.CRM.CRM_SURVEYCATEGORY;
    }

    /// <summary>
    /// Does for insert state.
    /// </summary>
    private void DoForInsertState()
    {
        // Only a Navigation postback (0) clears the code. After a code change, the typed code is
        // kept as the new row's GRUPKODU.
        this.ActiveGroupCode = (((int)this.PBackType == 0) ? string.Empty : this.ActiveGroupCode);
        // This writes to row 0, so the inserted table must already hold at least one row.
        base.ActiveDataSource.DataTable.Rows[0]["GRUPKODU"] = this.ActiveGroupCode;
        this.rcTxtGroupCode.Text = this.ActiveGroupCode;
    }

    /// <summary>
    /// Handles the data change event of the active data source.
    /// </summary>
    /// <param name="currentState">State of the current.</param>
    /// <param name="dataTable">The data table.</param>
    private void CategoryDataChange(RCDataState currentState, DataTable dataTable)
    {
        switch (currentState)
        {
            //if new record is inserted to Datatable then...Insert
            case RCDataState.Insert:
                this.DoForInsertState();
                break;
            case RCDataState.Browse:
                // A null or empty table leaves the previous code in place.
                if (RCCoreLib.Assigned(dataTable) && RCCoreLib.Assigned(dataTable.Rows) && dataTable.Rows.Count > 0)
                {
                    this.ActiveGroupCode = dataTable.Rows[0]["GRUPKODU"].ToString();
                }
                break;
            case RCDataState.Edit:
                break;
            case RCDataState.Delete:
                break;
        }
    }

    /// <summary>
    /// Actives the data source_ on after navigate.
    /// </summary>
    /// <param name="dataSource">The data source.</param>
    /// <param name="eventArgs">The <see cref="T:Dorlevel.WEB.UI.NavigationEventArgs" /> instance containing the event data.</param>
    private void ActiveDataSource_OnAfterNavigate(RCDataSource dataSource, NavigationEventArgs eventArgs)
    {
        // Code-driven seeks clear IsFromNavigator first, so they keep PBackType at CodeChanged
        // instead of being reset to Navigation.
        if (this.IsFromNavigator)
        {
            this.PBackType = PostBackType.Navigation;
        }
    }

    /// <summary>
    /// Navigates to the survey category.
    /// </summary>
    private void DoSurveyCategoryNavigate()
    {
        //If there is no group code create a new record, else navigate to the current record...
        if (this.ActiveGroupCode.Equals(string.Empty))
        {
            this.NavigateNewRecord();
        }
        else
        {
            this.NavigateCurrentRecord();
        }
    }

    /// <summary>
    /// Navigates the new record.
    /// </summary>
    private void NavigateNewRecord()
    {
        base.ActiveDataSource.Navigate(DBNavigation.New);
    }

    /// <summary>
    /// Navigates the current record.
    /// </summary>
    private void NavigateCurrentRecord()
    {
        // An empty code is never sought. A new record comes only from NavigateNewRecord.
        if (!this.ActiveGroupCode.Equals(string.Empty))
        {
            base.ActiveDataSource.Navigate(DBNavigation.SeekCode, ActiveGroupCode);
        }
    }

    /// <summary>
    /// Handles the ValueChange event of the rcTxtGroupCode control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="T:Infragistics.WebUI.WebDataInput.ValueChangeEventArgs" /> instance containing the event data.</param>
    protected void rcTxtGroupCode_ValueChange(object sender, ValueChangeEventArgs e)
    {
        InternalGroupCodeChange();
    }

    /// <summary>
    /// Internals the group code change.
    /// </summary>
    private void InternalGroupCodeChange()
    {
        this.PBackType = PostBackType.CodeChanged;
        // The code is trimmed, so " A1 " is sought as "A1".
        this.ActiveGroupCode = this.rcTxtGroupCode.Text.Trim();
        // The flag must be false before the seek so the after-navigate handler leaves CodeChanged
        // in place. It is restored below so later navigator moves mark Navigation again.
        this.IsFromNavigator = false;
        this.NavigateCurrentRecord();
        // If the seek leaves the source in Edit, a new record is started. Any Insert change it
        // raises keeps the typed code, because PBackType is still CodeChanged.
        if (base.ActiveDataSource.DataState == RCDataState.Edit)
        {
            this.NavigateNewRecord();
        }

        this.IsFromNavigator = true;

        //set focus to description
        this.rcTxtDescription.Focus();

    }

    #region Nested Types

    private enum PostBackType : int
    {
        /// <summary>
        /// Values are stored as integer text in view state. Navigation must stay 0, since an unset
        /// value and DoForInsertState both treat 0 as Navigation.
        /// </summary>
        Navigation,
        CodeChanged,
        NextCode
    }
    #endregion
}
