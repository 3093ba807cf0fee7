/*
 * Shows or edits the customer code for a B2B report. Session parameters and a business-layer call
 * decide which users get an editable text box and which get a read-only label: users with no
 * session customer code, and unlimited users when a customer filter is defined, can edit, and
 * everyone else sees their session code. When the editor's value changes, a business-layer check
 * decides whether to raise OnCustomerCodeChanged or show the warning. Lookups in the editor are
 * limited by a filter kept in ViewState.
 */
using System;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using System.Web;
using System.Web.UI.HtmlControls;

[BWFModule(44), BWFProgram(-1)]
public class NUserControls_NPTemelSet_B2B_Reports_CustomerCode : RCBusinessUserControl
{
    #region Controls

    protected RCTextEdit txtCustomerCode;
    protected RCLabel lblWarn;
    protected HtmlTableRow trTxtCustCode;
    protected RCLabel lbCustomerCode;

    #endregion

    #region Private Attributes

    private String fUIPOPKey = String.Empty;
    private Boolean fReadOnly = false;  

    #endregion

    #region Event Declaration

    [DorlevelCategory]
    public event OnCustomerCodeChangedEvent OnCustomerCodeChanged;

    #endregion

    #region Properties

    [System.ComponentModel.DefaultValue(false), System.ComponentModel.Browsable(true)]
    public Boolean CodeAutoPostBack
    {
        get
        {
            // Kept in ViewState so the setting survives postbacks; it reads false until a value is
            // assigned.
            return Dorlevel.WEB.RCWEBCoreLib.GetValue<Boolean>(ViewState, "CodeAutoPB", false);
        }
        set
        {
            ViewState["CodeAutoPB"] = value;
        }
    }

    public String UIPOPKey
    {
        get { return txtCustomerCode.UIPOPKey; }
        set { txtCustomerCode.UIPOPKey = value; }
    }

    public String CustomerCode
    {
        get
        {
            // Users with an editable box read the editor. Everyone else gets the session code.
            if(!IsCustomerCodeComponentEditable)
                return GetCustomerCode(LogonDetail);
            else
                return txtCustomerCode.Text;
        }
    }

    public SQLFilter CustomerFilter
    {
        get
        {
            // The `as` cast gives null when no filter was stored, and that null is then handed to
            // lookups unchanged.
            return ViewState["CustFilter"] as SQLFilter;
        }
        set
        {
            ViewState["CustFilter"] = value;
        }
    }

    public Boolean ReadOnly
    {
        get { return fReadOnly; }
        set { fReadOnly = value; }
    }

    private Boolean IsCustomerCodeComponentEditable
    {
        // Evaluated on every read, so each access can repeat the business-layer call in
        // IsUnlimitedFilteredExternalUser; CustomerCode, DoFormCreate and OnPreRender all read it.
        get { return IsInternalUser() || IsUnlimitedFilteredExternalUser(); }
    }

    #endregion

    #region Public Methods


    public void SetMainPOPS(Dorlevel.Core.UI.BaseNECOUI uiObject)
    {
        ApplyPOPFunctions(uiObject);
    }

    public void SetCustomerCode(String CustomerCode)
    {
        // Both editor and label get the code, so it shows whichever of the two OnPreRender makes
        // visible.
        txtCustomerCode.Text =lbCustomerCode.Text= CustomerCode;
    }
    #endregion

    #region Protected Methods

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        // Only non-editable users get the session code preloaded; editable users keep whatever the
        // editor holds.
        if (!IsCustomerCodeComponentEditable)
            SetCustomerCode(GetCustomerCode(LogonDetail));
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Container pages, or an explicit CodeAutoPostBack, post back on every change so the
        // value-change handler runs at once.
        if (Page is B2BContainerPage || CodeAutoPostBack)
            txtCustomerCode.AutoPostBack = true;
    }

    protected void txtCustomerCode_ValueChange(object sender,
        Infragistics.WebUI.WebDataInput.ValueChangeEventArgs e)
    {
        String AccCode = txtCustomerCode.Text;

        // A hidden control does no check and raises no event.
        if (Visible)
        {
            // A rejected code stays in the editor; only the warning appears and subscribers are
            // not told.
            if (Convert.ToBoolean(InvokeBll(BLL.Core.B2B.COMMON_BLL,
                "GetIsCustomerAllowed", AccCode)))
            {
                lblWarn.Visible = false;
                if (RCCoreLib.Assigned(OnCustomerCodeChanged))
                    OnCustomerCodeChanged(AccCode);
            }
            else
            {
                txtCustomerCode.SelectionOnFocus = Infragistics.WebUI.WebDataInput.SelectionOnFocus.None;
                lblWarn.Visible = true;
            }
        }
    }

    public override Boolean GetIsReadOnly()
    {
        return fReadOnly;
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        // The editor's table row is hidden together with the editor, so non-editable users see
        // just the label.
        if (IsCustomerCodeComponentEditable)
        {
            lbCustomerCode.Visible = false;
            txtCustomerCode.Visible = true;
            trTxtCustCode.Visible = true;
        }
        else
        {
            txtCustomerCode.Visible = false;
            lbCustomerCode.Visible = true;
            trTxtCustCode.Visible = false;
        }
    }
    #endregion

    protected void txtCustomerCode_OnLookUpFilter(Dorlevel.WEB.UI.Common.LookUpFilterEventArgs args)
    {
        args.Filter = CustomerFilter;
    }


    private String GetCustomerCode(LogonDetail logonDetail)
    {
        // An unset parameter marks an internal user in IsInternalUser.
        return logonDetail.Session.GetCustomParam("B2BUserCustomerCodeParamKey");
    }

    private Boolean IsUnlimitedUser(LogonDetail logonDetail)
    {
        return Convert.ToBoolean(logonDetail.Session.GetCustomParam("B2BUserCustomerLimitParamKey"));
    }

    private Boolean IsInternalUser()
    {
        return RCCoreLib.NotAssigned(GetCustomerCode(LogonDetail));
    }

    private Boolean IsUnlimitedFilteredExternalUser()
    {
        // This business-layer call runs even when the user is not unlimited, because it comes
        // before the && check.
        Boolean hasCustomerFilter = Convert.ToBoolean(InvokeBll(BLL.Core.B2B.COMMON_BLL, "CustomerFilterDefined"));
        return IsUnlimitedUser(LogonDetail) && hasCustomerFilter;
    }


}
