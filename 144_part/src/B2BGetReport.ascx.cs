/*
 * Hosts a single report button whose click is handed to a callback supplied from outside. The
 * control builds its language extender and image button in code during FrameworkInitialize, and
 * wires the button's Click to ImgBtnGetReport_Click. That handler calls the OnGetReport delegate
 * when RCCoreLib.Assigned accepts it. The button's caption comes from a language resource
 * registered through the extender.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Profile;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.Core;
using Infragistics.WebUI.WebDataInput;

/// <summary>
/// Takes no arguments, so the assigned handler must gather its own report inputs.
/// </summary>
public delegate void GetReport();


[BWFModuleAttribute(44)]
[BWFProgramAttribute(-1)]
public class NUserControls_NPTemelSet_B2B_Reports_B2BGetReport : RCBusinessUserControl
{
    #region ASP.NET Defines
    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)this.Context.Profile;
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }
    #endregion

    protected LanguageBagExtender langBagExtender;
    protected RCImgButton ImgBtnGetReport;

    private GetReport fOnGetReport;

    public GetReport OnGetReport
    {
        get { return fOnGetReport; }
        set { fOnGetReport = value; }
    }

    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        // Building here, right after base initialization, creates the button before postback
        // events are raised, so its Click can reach the handler.
        BuildControls();
    }

    private void BuildControls()
    {
        langBagExtender = new LanguageBagExtender();
        langBagExtender.ID = "langBagExtender";
        Controls.Add(langBagExtender);
        Controls.Add(new LiteralControl("\r\n"));

        ImgBtnGetReport = new RCImgButton();
        // The skin is applied before the explicit settings below, so those settings take
        // precedence over skin values.
        ImgBtnGetReport.ApplyStyleSheetSkin(Page);
        ImgBtnGetReport.ID = "ImgBtnGetReport";
        ImgBtnGetReport.ButtonType = RCImgButtonType.Custom;
        ImgBtnGetReport.CustomImageURL = "~/NImages/NButtons/report_16x16.png";
        ImgBtnGetReport.CausesValidation = true;
        ImgBtnGetReport.Click += new ClickHandler(ImgBtnGetReport_Click);
        Controls.Add(ImgBtnGetReport);
        Controls.Add(new LiteralControl("\r\n"));
    }

    protected void ImgBtnGetReport_Click(object sender, ButtonEventArgs e)
    {
        if (RCCoreLib.Assigned(fOnGetReport))
            fOnGetReport();
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        // Uses the extender created in BuildControls, so this depends on FrameworkInitialize
        // having already run.
        langBagExtender.AddControlPropRes(ImgBtnGetReport, new LanguageResource(1220), "Text");

    }
}
