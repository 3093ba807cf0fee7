/*
 * Lists survey categories in a paged grid for one group code. The group code arrives through
 * SetData and is stored in a hidden field so it survives postbacks. Other parts read it back
 * through GetData. Clicking a grid cell button opens the "dpartCategoryEntry" part and passes it
 * the button's command name.
 */
using System;
using System.Collections.Generic;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UserControls.Common;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using System.Web.UI.WebControls;
using Dorlevel.Resource.Common;

[BWFProgramAttribute(60)]
[BWFModule(42)]
public class NUserControls_NPTemelSet_CRM_CRMSurveyCategoryList :
    RCXGridUserControl
    <CRMAnkGrupGridUI, UICRMAnkGrupPOPS>, IDataFlow, IDataProcess, IDualDataProcess
{
    #region Base

    protected DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }
    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    #region IDataFlow Interface Members

    public List<PFVData> GetDPartFlowList()
    {
        var retVal = new List<PFVData>();
        // Declares one flow entry, labelled by language resource 42/1547 and flagged true.
        retVal.Add(new PFVData(new LanguageResource(42, 1547), true));
        return retVal;
    }

    #endregion

    #region IDataProcess Members

    public void SetData(params object[] partData)
    {
        RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), TextResource.CantBeEmpty("Part Data"));
        // Only a single non-null argument sets the code. Two or more arguments, or a null first
        // argument, reset it to empty.
        ActiveGroupCode = partData.Length == 1 && RCCoreLib.Assigned(partData[0]) ? partData[0].ToString() : string.Empty;
    }
    public object GetData(string dataKey)
    {
        // The key is matched ignoring case, so "groupcode" also returns the code. Any other key
        // returns null.
        if (dataKey.Equals("GroupCode", StringComparison.InvariantCultureIgnoreCase))
            return ActiveGroupCode;

        return null;
    }

    #endregion

    #endregion

    #region Properties
    /// <summary>
    /// The value lives in the hidden field, so it is posted back with the form instead of being
    /// held in server memory.
    /// </summary>
    private string ActiveGroupCode
    {
        get { return hdnGroupCode.Value; }
        set { hdnGroupCode.Value = value; }
    }
    #endregion

    #region Event Handlers

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Each grid page shows 15 rows.
        ActiveDataSource.PageSize = 15;

        Grid.ClickCellButton += Grid_ClickCellButton;
    }

    private void Grid_ClickCellButton(object sender, CommandEventArgs e)
    {
        ActiveDPartManager.ActivateDPart("dpartCategoryEntry", e.CommandName);
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
    }

    #endregion

    #region Decleration
    protected Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExtUcHistory;
    protected System.Web.UI.WebControls.HiddenField hdnGroupCode;
    protected System.Web.UI.HtmlControls.HtmlTableCell GridColumn;
    protected System.Web.UI.UpdatePanel u;
    #endregion
}
