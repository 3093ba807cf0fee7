/*
 * Handles the approval step of a B2B contract. The user must tick a checkbox to enable the approve
 * button, and clicking the button records approval for UserId in the WBR_SOZLESME table through
 * the order BLL. It then raises OnContractApproved if anyone has subscribed.
 * DoCheckContractApprovalStatus lets a host ask whether a user already has a row in that table.
 * User data such as UserId is kept in ViewState, so values set by a host survive postbacks.
 */
using System;

using static Dorlevel.Catalog.Catalogs.BLL.Core;

using Dorlevel.WEB.UI;
using Dorlevel.Core;
using System.Data;
using System.Web.UI.WebControls;

using Dorlevel.WEB;

[BWFCommonModule]
[BWFCommonProgram]
public class QuatazaB2BContract : RCBusinessUserControl
{
    #region Controls

    protected LanguageBagExtender LangBag;
    protected CheckBox chkAppCont;
    protected Button btnApproveContract;
    protected Panel ddd;

    #endregion Controls

    #region Delegates

    /// <summary>
    /// changed is true when the insert affected at least one row.
    /// </summary>
    public delegate void QuatazaB2BContractApprovedHandler(bool changed);
    public event QuatazaB2BContractApprovedHandler OnContractApproved;
    #endregion Delegates

    #region Properties

    public string DBName
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "DBName"); }
        set { ViewState["DBName"] = value; }
    }

    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    public string UserName
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "UserName"); }
        set { ViewState["UserName"] = value; }
    }

    public int UserId
    {
        get { return RCWEBCoreLib.GetValue<int>(ViewState, "UserId"); }
        set { ViewState["UserId"] = value; }
    }

    public short BrachCode
    {
        get { return RCWEBCoreLib.GetValue<short>(ViewState, "BrachCode"); }
        set { ViewState["BrachCode"] = value; }
    }

    /// <summary>
    /// Stored under the key GrpId, not GroupId.
    /// </summary>
    public int GroupId
    {
        get { return RCWEBCoreLib.GetValue<int>(ViewState, "GrpId"); }
        set { ViewState["GrpId"] = value; }
    }

    public Dorlevel.Localization.DorlevelLanguageType LanguageType
    {
        get { return RCWEBCoreLib.GetValue<Dorlevel.Localization.DorlevelLanguageType>(ViewState, "LanguageType"); }
        set { ViewState["LanguageType"] = value; }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    #endregion Properties

    #region Overrides

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
    }

    #endregion Overrides

    #region Event Handlers
    protected void chkAppContChanged(object sender, EventArgs e)
    {
        // Mirrors the checkbox state, so unticking disables the button again.
        btnApproveContract.Enabled = chkAppCont.Checked;
    }
    protected void btnApproveContractClick(object sender, EventArgs e)
    {
        string query = "INSERT INTO WBR_SOZLESME( KULLANICI_NO, ONAY ) VALUES ( " + UserId + ", 1 )";
        // The BLL result is cast to int, and this row count drives the event argument.
        var count = (int)InvokeBll(B2B.ORDER_BLL, "ExecuteNonQuery", query);
        if (RCCoreLib.Assigned(OnContractApproved))
        {
            // For example, one inserted row gives count 1 and changed true; a count of 0 gives
            // false.
            bool changed = count == 0 ? false : true;
            OnContractApproved(changed);
        }
    }



    public bool DoCheckContractApprovalStatus(int userID)
    {
        string query = "SELECT * FROM WBR_SOZLESME WHERE KULLANICI_NO = " + userID;
        var dt = InvokeBll(B2B.ORDER_BLL, "GetSQLDataTable", query) as DataTable;

        // True only when at least one row exists and the first column of the first row, converted
        // to a string, passes RCCoreLib.Assigned; no rows gives false.
        return (dt.Rows.Count > 0 && RCCoreLib.Assigned(Convert.ToString(dt.Rows[0][0])));
    }
    #endregion
}
