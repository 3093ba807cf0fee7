/*
 * Code-behind for the filtering master. It exposes the filter held by fc1 and, on init, gives fc1
 * a fresh filter and adds the ReportNo query value as a parameter. The OK button merges the filter
 * into UVInfo and pushes its sort, restrictions and parameters into the report's controls. Load
 * and save keep filter state in a per-session file under the data directory, and Back returns to
 * the first view.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using RCWebForms;
using RCUISys;
using RCUISys.BusinessObjects.Management;
using RCUISys.WebControlServices;
using RCWebControls;
using Dorlevel.WEB.Core;
using Infragistics.WebUI.WebDataInput;
using OfisData = Dorlevel.WEB.Context.DBConnect;


public partial class NMasterPages_Filter : MasterPageBase
{
    /// <summary>
    /// Delegates directly to fc1, so the getter and setter read and replace the filter control's
    /// own object.
    /// </summary>
    public override IReportFilterInfo DSReportFilter
    {
        get { return fc1.DSReportFilter; }
        set { fc1.DSReportFilter = value; }
    }

    /// <summary>
    /// Aktif View da kayitli kisit var mi ?
    /// </summary>
    public override bool IsFilteredView
    {
        // Looks up the filter stored for the current mv view index, for example index 0 while the
        // filter form is showing.
        get { return (fc1.DSReportFilter.GetFilter(mv.ActiveViewIndex) != null); }
    }    
    protected override void PageInitializeCode()
    {
        base.PageInitializeCode();

        // Replaces any existing filter with a new object on each init, then hands the same
        // instance to fc1.
        DSReportFilter = (IReportFilterInfo)ContainerPage.GenerateNewMasterPageData(Page);
        fc1.DSReportFilter = DSReportFilter;
        

        //6.3.4.2 Kullanim dissi olanlarin gozukmesini engellemek icin ilk acilista injection yapildi..
        //Bu form icin zorunlu prompt degiskenleri ust formdan gelemedigi icin  
        UVInfo.Add("@ParamStr1", Page.Request.QueryString["ReportNo"], Dorlevel.WEB.UI.UQueryValueInfo.UIParamValueSourceType.FromQueryString);
        

        //Secim esnasinda formun sabitligi kalkabiliyor, secim bittikten sonra 954
        this.Page.Form.ID = "frm954F_F09C0A4B_002E_4F5C_996F_27C32C2EE108";
    }
    protected void btnOK_Click(object sender, Infragistics.WebUI.WebDataInput.ClickEventArgs e)
    {
        
        IReportFilterInfo curFilter;        

        //Kisit var mi, Kac view da kisit var ?
        if (!fc1.DSReportFilter.IsFilterExist())
        {
            curFilter = (IReportFilterInfo)ContainerPage.GenerateNewMasterPageData(Page);
            fc1.DSReportFilter = curFilter;
        }
        else
        {
            curFilter = fc1.DSReportFilter;
        }

        UVInfo.MergeFilterToUV(curFilter,true);
        
        //filtre alani icin sablon
        SetParametersAndPrepareQFSQLTemplate(curFilter);        
    }
    /// <summary>
    /// Copies the filter's sort order, each restriction's control value (found by the "rpr_" prefix
    /// plus PromptID) and its parameters into the report controls and UVInfo.
    /// </summary>
    private void SetParametersAndPrepareQFSQLTemplate(IReportFilterInfo curFilter)
    {
        ArrayList cParams = new ArrayList();

        ListItemCollection sortItems = chkbListSort.Items;
        WebControlService.ApplySorting(ref sortItems, curFilter.FilterSQL.OrderByAsDS);
        UVInfo.SortList = curFilter.FilterSQL.OrderByAsDS;


        // 24.09.2016 -Paremetre kisitlama
        int cnt = curFilter.FilterSQL.RestrictionAsList.Count;
        UQResInfo UV;
        RUControlBase LookUpCntrl;
        for (int i = 0; i < cnt; i++)
        {
            UV = (UQResInfo)curFilter.FilterSQL.RestrictionAsList[i];
            LookUpCntrl = (RUControlBase)UIReport.FindControl("rpr_" + UV.PromptID);
            LookUpCntrl.CRUISys_BasedValue = UV.ControlValue;
        }
        WebControlService.ApplyParameters(ref cParams, curFilter.FilterSQL.ParamsAsDS);
        UVInfo.ParamList = curFilter.FilterSQL.ParamsAsDS;


    }

    protected void btnLoadInfo_Click(object sender, Infragistics.WebUI.WebDataInput.ClickEventArgs e)
    {
        

        // The path joins the data directory, session ID and report name. For example, session
        // "abc" and report "R1" give "abc_R1.nfiltx" under DataDir, so the file is tied to that
        // session.
        string lFilePath = ConfManager.DataDir + HttpContext.Current.Session.SessionID + "_" + UIReport.ReportName + ".nfiltx";

        if (System.IO.File.Exists(lFilePath))
        {

            ((IControllable)Page).SetControllableProperties(ref fc1, lFilePath);
            fc1.IsLoadFromFile = true;
            DSReportFilter = fc1.DSReportFilter;

        }
        else
        {
            ShowMessage("[RP-WFLT17] " + UIGenericTools.GetNUIRes("80150", "Uyarı", "msg"));

        }


    }
    protected void btnSaveInfo_Click(object sender, Infragistics.WebUI.WebDataInput.ClickEventArgs e)
    {



        string lFilePath = ConfManager.DataDir + HttpContext.Current.Session.SessionID + "_" + UIReport.ReportName + ".nfiltx";


        // Creates a filter from the report if fc1 has none, so the call below always receives one.
        if (fc1.DSReportFilter == null )
            fc1.DSReportFilter = UIReport.CreateFilter();

        ((IControllable)Page).GetControllableProperties(ref fc1, lFilePath);


    }
    protected void btnBack_Click(object sender, Infragistics.WebUI.WebDataInput.ClickEventArgs e)
    {
        btnOK.Enabled = true;
        btnSaveInfo.Enabled = true;
        btnLoadInfo.Enabled = true;
        mv.ActiveViewIndex = 0;

        // AJM is enabled only when btnOK is visible.
        btnAJM.Enabled = btnOK.Visible;
        this.Page.Title = htmlHead.Title.Replace(UIGenericTools.GetPOPText("Report.CaptionMas"), 
                                                 UIGenericTools.GetPOPText("Report.CaptionMap"));

        
        try
        {

            // If the connection test fails, a time-out script is registered; otherwise a resize
            // script is registered. Any exception skips both.
            if (!RCUISys.BusinessObjects.IdentityTools.TestConnection(RCUISys.BusinessObjects.IdentityTools.GetIdentityFromTicketFader(this.Page).SesID))
            {
                //Oturumun sonlanmaya goturdugu uyarisi
                string scriptCloseTimeOut = "AjaxPostFormBackTimeOut();";
                ScriptManager.RegisterStartupScript(this.Page, typeof(Page), "CloseTimeOutScript", scriptCloseTimeOut, true);
            }
            else
            {
                string scriptPostFormResize = "AjaxPostFormResize();";
                ScriptManager.RegisterStartupScript(this.Page, typeof(Page), "TabKeyChangeScript", scriptPostFormResize, true);
            }
        }
        catch
        {
            
        }
    }
}
