/*
 * Builds a B2B main menu page for the logged-in user. On form creation it shows either the user
 * name, or the session's customer code together with the name looked up for it. It then fetches
 * seven program parameter values in one business-layer call and passes each non-empty one to the
 * top, left, right and bottom user controls. Before rendering, it hides menu cells and their
 * enclosing tables according to per-program permission checks made through a data-center channel.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;

using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Dorlevel.Core;
using ASP;

[BWFProgram(-1), BWFModule(ModuleTypes.B2B)]
public partial class DaldadexB2BMainMenu : Dorlevel.WEB.UI.RCBusinessPage
{
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)base.Context.Profile; }
    }
    protected new global_asax ApplicationInstance
    {
        get { return (global_asax)base.Context.ApplicationInstance; }
    }
    protected string Customer { get { return GetCustomerCode(); } }
    /// <summary>
    /// Any exception while reading the session custom parameter yields an empty string instead of
    /// propagating, so reading Customer never fails for this reason.
    /// </summary>
    private string GetCustomerCode()
    {
        var toReturn = "";
        try
        {
            toReturn = base.LogonDetail.Session.GetCustomParam("B2BUserCustomerCodeParamKey");
        }
        catch (Exception) { toReturn = ""; }
        return toReturn;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);


        // Unlimited users see only their user name. All other users see the customer code as the
        // user name, plus the name that GetCustomerName returns for that code.
        Boolean biUnlimited = B2BWebHelper.IsUnlimitedUser(base.LogonDetail);

        if (biUnlimited)
        {
            lblUserName.Text = base.LogonDetail.UserName;
        }
        else
        {
            string masterCode = GetCustomerCode();
            lblUserName.Text = masterCode;
            lblCustName.Text = base.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CASABIT, //CASABIT
                                                       "GetCustomerName", masterCode).ToString();
        }
        // Shows the customer name row only in the branch where lblCustName was filled above.
        trCustName.Visible = !biUnlimited;


        // The result is read by position, so the order of the keys in this array must match the
        // indices 0 to 6 used below. Adding or reordering a key means updating those reads too.
        string[] values = (string[])base.InvokeBll(
                                Dorlevel.Catalog.Catalogs.BLL.Core.B2B.COMMON_BLL,
                                "GetPrgParamValues",
                                base.LogonDetail,
                                new string[]{   "FLOGO", 
                                                "FREKLAM", 
                                                "BASLIKBILGI1", 
                                                "KOBA1", 
                                                "BASLIKBILGI2",
                                                "KOBA2",
                                                "KORA1" }
                            );

        string firmEmblemUrl = values[0];
        string advertisementPictureUrl = values[1];
        string LoginLeftTitle = values[2];
        string LoginLeftContent = values[3];
        string LoginRightTitle = values[4];
        string LoginRightContent = values[5];
        string LoginBottomPictureUrl = values[6];


        // Each side panel is shown when at least one of its title or content values is assigned.
        // When both are empty, the panel is hidden.
        pnlLoginLeft.Visible = RCCoreLib.Assigned(LoginLeftTitle) || RCCoreLib.Assigned(LoginLeftContent);
        pnlLoginRight.Visible = RCCoreLib.Assigned(LoginRightTitle) || RCCoreLib.Assigned(LoginRightContent);

        // Each control property is set only when its value is assigned, so an empty parameter
        // leaves that control's own value in place.
        if (RCCoreLib.Assigned(firmEmblemUrl))
            ((NUserControls_NPTemelSet_B2B_Login_B2BLoginTop)this.B2BLoginTop).FirmEmblemUrl = firmEmblemUrl;

        if (RCCoreLib.Assigned(advertisementPictureUrl))
            ((NUserControls_NPTemelSet_B2B_Login_B2BLoginTop)this.B2BLoginTop).AdvertisementPictureUrl = advertisementPictureUrl;

        if (RCCoreLib.Assigned(LoginRightTitle))
            ((NUserControls_NPTemelSet_B2B_Login_B2BLoginRight)this.B2BLoginRight).Title = LoginRightTitle;

        if (RCCoreLib.Assigned(LoginRightContent))
            ((NUserControls_NPTemelSet_B2B_Login_B2BLoginRight)this.B2BLoginRight).Content = LoginRightContent;

        if (RCCoreLib.Assigned(LoginLeftTitle))
            ((NUserControls_NPTemelSet_B2B_Login_B2BLoginLeft)this.B2BLoginLeft).Title = LoginLeftTitle;

        if (RCCoreLib.Assigned(LoginLeftContent))
            ((NUserControls_NPTemelSet_B2B_Login_B2BLoginLeft)this.B2BLoginLeft).Content = LoginLeftContent;

        if (RCCoreLib.Assigned(LoginBottomPictureUrl))
            ((NUserControls_NPTemelSet_B2B_Login_B2BLoginBottom)this.B2BLoginBottom).PictureUrl = LoginBottomPictureUrl;
    }
    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        // Each cell is visible only when GetPackSecurity reports AllowQuery for module 44 and the
        // given program id.
        tdSipRep.Visible = DoCheckPageSecurity(44, 6);
        tdTesDetSip.Visible = DoCheckPageSecurity(44, 20);
        tdSipGiris.Visible = DoCheckPageSecurity(44, 1);
        // A containing table is hidden when none of its cells is visible. This depends on the cell
        // visibility assigned just above, so these lines must stay after it.
        tblRep.Visible = tdSipRep.Visible || tdTesDetSip.Visible;
        tblOrder.Visible = tdSipGiris.Visible;
        this.Page.Title = "Örnek Mağaza";
    }

    protected bool DoCheckPageSecurity(int ModId, int ProgId)
    {
        // Each call makes a separate channel request, so OnPreRender issues three permission
        // requests per page render.
        return Dorlevel.WEB.ChannelFactoryCache.DataCenter.Channel.GetPackSecurity(LogonDetail, ModId, ProgId).AllowQuery;
    }
}
