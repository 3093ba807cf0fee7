/*
 * A web user control that shows one customer's account record: code, name, address, phone, mail
 * and several extra labels bound to a data source. It also shows a complaint code row only when a
 * code is set. The customer code is kept in ViewState so it survives postbacks. On each pre-render
 * the data source is filtered to that code, or re-read at its current row when no code is set, and
 * the customer image tooltip is then rebuilt from the extra labels.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Dorlevel.WEB.UI;
using Dorlevel.Core;
using Dorlevel.POPS;
using Dorlevel.UIService.Core;
using Dorlevel.UIService;
using Dorlevel.WEB;
using Dorlevel.Database.SQLQuery;
using Dorlevel.UIService.Core.Customer;
using Dorlevel.POPS.Core.Customer;
using Dorlevel.WEB.UI.Common;
using Dorlevel.Database;

[BWFModuleAttribute(42)]
[BWFProgramAttribute(1)]
public class NUserControls_NPTemelSet_CRM_CRMCustomerInfo : RCDataUserControl<CaSabitUI, CaSabitPOPS>
{
    protected LanguageBagExtender RcLangBag;
    protected RCDBLabel lblVD;
    protected RCDBLabel lblVN;
    protected RCDBLabel lblGP;
    protected RCDBLabel lblR1;
    protected RCDBLabel lblR2;
    protected RCDBLabel lblR3;
    protected RCDBLabel lblR4;
    protected RCDBLabel lblR5;
    protected Panel pnlInfo;
    protected Image imageCustomer;
    protected RCDBLabel lblCurrentAccountCode;
    protected RCDBLabel lblCustomerName;
    protected Image imageAddress;
    protected RCDBLabel lblCurrentAddress;
    protected RCDBLabel lblCurrentDistrict;
    protected RCDBLabel lblCustomerProvince;
    protected Image imagePhone;
    protected RCDBLabel lblCustomerPhone;
    protected Image imageMail;
    protected RCDBLabel lblEmail;
    protected RCDBLabel lblWeb;
    protected RCLabel RCComplaintCodeLbl;
    protected RCDBLabel RCComplaintCodetxt;
    protected HtmlTableRow CompCodeRow;

    protected System.Web.Profile.DefaultProfile Profile { get { return (System.Web.Profile.DefaultProfile)Context.Profile; } }
    protected ASP.global_asax ApplicationInstance { get { return (ASP.global_asax)Context.ApplicationInstance; } }

    protected override void OnInit(EventArgs e)
    {
        // Set before base.OnInit runs, so the base class initialisation already sees the value.
        this.DisplayIUInformation = false;
        base.OnInit(e);
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);

        // Hiding both navigators leaves the user no controls to move between records.
        this.ActiveDataSource.AfterInitNavigation = Dorlevel.Database.DBNavigation.First;
        this.ActiveDataSource.AfterInsertOperation = AfterInsertOpr.DoNothing;
        this.FooterNavigator.Visible = false;
        this.Navigator.Visible = false;
    }

    public string CustomerCode
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(this.ViewState, "CustomerCode");
        }
        set
        {
            this.ViewState["CustomerCode"] = value;
        }
    }

    /// <summary>
    /// The row is hidden only for an exact empty string; a null value leaves it visible.
    /// </summary>
    public string ComplaintCode { get { return RCComplaintCodetxt.Text; } set { RCComplaintCodetxt.Text = value; CompCodeRow.Visible = (value != string.Empty); } }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        // Without a code, the data source is re-read at its current position instead.
        if (!RCCoreLib.NotAssigned(CustomerCode))
        {
            // lblCurrentAccountCode holds the code last loaded, so a postback with the same code
            // (for example "C1" against "C1") skips the query.
            if (lblCurrentAccountCode.Text != CustomerCode)
            {
                RefreshCustomerInfo(CustomerCode);
            }
        }
        else
            ActiveDataSource.Navigate(DBNavigation.Current);

        // Each extra label adds a line "tooltip : text" ending with RCConstants.CR, so the tooltip
        // also ends with a CR after the fifth entry.
        imageCustomer.ToolTip = lblVD.ToolTip + " : " + lblVD.Text + Dorlevel.Core.RCConstants.CR +
                                lblVN.ToolTip + " : " + lblVN.Text + Dorlevel.Core.RCConstants.CR +
                                lblGP.ToolTip + " : " + lblGP.Text + Dorlevel.Core.RCConstants.CR +
                                lblR1.ToolTip + " : " + lblR1.Text + Dorlevel.Core.RCConstants.CR +
                                lblR2.ToolTip + " : " + lblR2.Text + Dorlevel.Core.RCConstants.CR +
                                lblR3.ToolTip + " : " + lblR3.Text + Dorlevel.Core.RCConstants.CR +
                                lblR4.ToolTip + " : " + lblR4.Text + Dorlevel.Core.RCConstants.CR +
                                lblR5.ToolTip + " : " + lblR5.Text + Dorlevel.Core.RCConstants.CR;
    }

    /// <summary>
    /// Public so a caller can reload directly; the filter matches CARI_KOD exactly and the first
    /// matching row is shown.
    /// </summary>
    public void RefreshCustomerInfo(string custCode)
    {
        ActiveDataSource.Filters = new SQLCondition("CARI_KOD", Dorlevel.Database.SQLQuery.SQLOperator.Equal, custCode);
        ActiveDataSource.Navigate(DBNavigation.First);

        // Stores the CustomerCode property, not the custCode argument, as the code compared on the
        // next pre-render.
        lblCurrentAccountCode.Text = CustomerCode;
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        // Each image gets its tooltip text from a language resource through its ToolTip property.
        RcLangBag.AddControlPropRes(imageMail, new LanguageResource(42, 132), "ToolTip");
        RcLangBag.AddControlPropRes(imagePhone, new LanguageResource(1367), "ToolTip");
        RcLangBag.AddControlPropRes(imageAddress, new LanguageResource(5, 308), "ToolTip");
    }
}
