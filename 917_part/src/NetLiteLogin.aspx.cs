using System;
using System.Data;
using System.Configuration;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Common;
using Dorlevel.BLL.Core;
using System.Web.Profile;
using Dorlevel.WEB.UI;

[Dorlevel.WEB.UI.BWFCommonProgram]
[Dorlevel.WEB.UI.BWFCommonModuleAttribute]
public partial class NetLiteLogin : RCBusinessPage
{
    #region Methods

    private void AddUserToSession(bool clearSession, Dorlevel.Database.LogonDetail logonDetail)
    {
        if (clearSession)
            Dorlevel.WEB.Session.SLP.SLP.Clear();

        Dorlevel.WEB.Session.SLP.SLP.Add(logonDetail);
    }

    private Dorlevel.Database.LogonDetail CreateLogonDetail(string Company)
    {
        Dorlevel.Database.LogonDetail logonDetail = new Dorlevel.Database.LogonDetail(Dorlevel.WEB.RCWEBCoreLib.RCWebApplication.ApplicationId,
         Dorlevel.Packages.PackageType.TEMELSET, Company,
                        "DORLEVEL", 1, true);
        logonDetail.UserGrpId = -1;
        logonDetail.PackageSegmentValue = 0;
        logonDetail.Session.Language = Dorlevel.Localization.DorlevelLanguageType.nltTR;
        logonDetail.Session.RightToLeft = false;

        return logonDetail;
    }

    void lb_Click(object sender, EventArgs e)//Login butonu click olayı
    {
        Dorlevel.Database.LogonDetail logonDetail = CreateLogonDetail((sender as LinkButton).Text);
        if (Membership.ValidateUser(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(Dorlevel.Core.Serialization.RCSerialization.SerializeObject(Dorlevel.DAL.Common.LoginResult.OK))), string.Empty))
        {
            logonDetail.Session.AddCustomParam(Dorlevel.WEB.WebForms.DualDataKeys.Core.Login.NetLiteLogin, logonDetail.UserName);
            AddUserToSession(true, logonDetail);
            FormsAuthentication.RedirectFromLoginPage(logonDetail.UserName, false);
        }
    }

    private Control CreateDetailLinkComponent(string CompName)
    {
        LinkButton lb = new LinkButton();
        lb.Text = CompName;
        lb.Click += new EventHandler(lb_Click);
        return lb;
    }

    private void FillItems()
    {
        string[] vMsSqlComp = Dorlevel.WEB.ChannelFactoryCache.DataCenter.Channel.GetCompanyList(Dorlevel.WEB.RCWEBCoreLib.RCWebApplication.ApplicationId);

        HtmlTable compTable = new HtmlTable();
        compTable.ID = "compTable";
        compTable.CellPadding = 4;
        compTable.CellSpacing = 1;
        compTable.Attributes.Add("style", "margin-top:20px; width:470px");
        compTable.Align = "center";
        compTable.Attributes.Add("class", "compContainer");

        HtmlTableRow row = new HtmlTableRow();
        HtmlTableCell cell;
        for (int j = 0; j < vMsSqlComp.Length; j++)
        {
            if (j % 4 == 0) row = new HtmlTableRow();
            cell = new HtmlTableCell();
            cell.Controls.Add(CreateDetailLinkComponent(vMsSqlComp[j]));
            row.Cells.Add(cell);
            compTable.Rows.Add(row);
        }

        this.Page.FindControl("Pnllogin").Controls.Add(compTable);
    }

    #endregion

    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }

    protected override Dorlevel.Database.LogonDetail GetPageLogonDetail()
    {
        string comp = string.Empty;
        foreach (Dorlevel.WEB.Configuration.RCPackagesConfigPackage rcPack in Dorlevel.WEB.Configuration.RCPackagesConfig.GetConfig().rcPackages)
        {
            if (rcPack.PackageType == Dorlevel.Packages.PackageType.TEMELSET)
            {
                comp = rcPack.DbName;
                break;
            }
        }
        return CreateLogonDetail(comp);
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        FillItems();
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        bool cond = ((Dorlevel.Packages.PackageMajorVersionType)Parameters["Common.PackageMajorVersion"] != Dorlevel.Packages.PackageMajorVersionType.pmvtLowest);
        Dorlevel.Core.RCCoreLib.RaiseErrByCondition(cond, "NetLite Paketinizin Olması Gerekmektedir!..");
    }

    public String BusinessObjectTypeName
    {
        get
        {
            return Dorlevel.Catalog.Catalogs.BLL.Core.CORE_LOGIN;
        }
    }
}
