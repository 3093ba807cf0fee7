/*
 * Displays a cash register's day-closing figures in a read-only control bound to a data source,
 * and offers a single closing button. ApplyPOPs sets captions and the button tooltip, keeps one
 * caption in ViewState, then applies POP functions to the controls. After every data change the
 * button's CommandArgument is set to SeqNo, and clicking the button raises OnDoDayClosing with
 * that number. At prerender any SeqNo other than 1 disables the button and swaps its image and
 * tooltip. SeqNo and the caption live in ViewState so they survive postbacks.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.Data;
using Dorlevel.Database;
using Infragistics.WebUI.WebDataInput;
using Infragistics.WebUI.WebSchedule;
using Infragistics.WebUI.UltraWebNavigator;
using Dorlevel.WEB.UI;
using Dorlevel.POPS.Core;
using Dorlevel.WEB.WebForms.Core.Cash;
using Dorlevel.Core;
using Dorlevel.WEB;
using Dorlevel.WEB.WebForms.Core;
using Dorlevel.POPS.Core.Cash;
using Dorlevel.UIService.Core.Cash;

[BWFModule(6)]
[BWFProgram(4)]
public partial class NUserControls_NPTemelSet_Cash_CashDayClosingInfo : RCDataSourceUserControl<KasaMasExEkrUI, KasaMasGridPOPS>
{
    /// <summary>
    /// Registered in the language group in ApplyPOPs, and its caption then becomes the disabled
    /// button's tooltip.
    /// </summary>
    protected LanguageResource lrOncekiDonemler = new LanguageResource(6, 1182);

    /// <summary>
    /// Raised only when subscribed, with the SeqNo stored on the button.
    /// </summary>
    public event OnDoDayClosingHandler OnDoDayClosing = null;

    public int NDSDecimal => base.NDS[NDSType.Amount];

    /// <summary>
    /// Defaults to 0 when never set, which leads OnPreRender to disable the button.
    /// </summary>
    public int SeqNo
    {
        get { return RCWEBCoreLib.GetValue(ViewState, "SeqNo", 0); }
        set { ViewState["SeqNo"] = value; }
    }

    public double DayClosingAmount => rcneDevirTut.ValueDouble;

    /// <summary>
    /// Drops the time part, so only the calendar day of the chosen date is returned.
    /// </summary>
    public DateTime ClosingDate => Convert.ToDateTime(rcdcYeniGunTar.Value).Date;

    /// <summary>
    /// Returns true unconditionally, whatever state the data source is in.
    /// </summary>
    public override bool GetIsReadOnly()
    {
        return true;
    }

    protected void ibDevir_Click(object sender, ImageClickEventArgs e)
    {
        // CommandArgument holds the SeqNo text written in ActiveDataSource_OnAfterDataChange, so
        // "1" is passed as 1.
        if (RCCoreLib.Assigned(OnDoDayClosing))
            OnDoDayClosing(Convert.ToInt32(ibDevir.CommandArgument));
    }

    /// <summary>
    /// Cached so OnPreRender on later postbacks can set the tooltip without loading resources
    /// again.
    /// </summary>
    protected string capOncekiDonemler { get { return RCWEBCoreLib.GetValue(ViewState, "capOncekiDonemler", string.Empty); } set { ViewState["capOncekiDonemler"] = value; } }

    public void ApplyPOPs()
    {
        LanguageBagExtender languageResourceSpecifer = new LanguageBagExtender(this, false);

        // These four labels take their resources from the UI object's POP entries keyed by each
        // label's UIPOPKey, and the later ones use fixed resources.
        languageResourceSpecifer.AddControlPropRes(rclbCashCode, UIObject.NECOPOPS[rclbCashCode.UIPOPKey].LanguageResource, "Text");
        languageResourceSpecifer.AddControlPropRes(rclbCashName, UIObject.NECOPOPS[rclbCashName.UIPOPKey].LanguageResource, "Text");
        languageResourceSpecifer.AddControlPropRes(rclbLastClDt, UIObject.NECOPOPS[rclbLastClDt.UIPOPKey].LanguageResource, "Text");
        languageResourceSpecifer.AddControlPropRes(rclbLastClAmnt, UIObject.NECOPOPS[rclbLastClAmnt.UIPOPKey].LanguageResource, "Text");
        languageResourceSpecifer.AddControlPropRes(rclbYeniGunTar, new LanguageResource(6, 415), "Text");
        languageResourceSpecifer.AddControlPropRes(rclbGelir, new LanguageResource(6, 326), "Text");
        languageResourceSpecifer.AddControlPropRes(rclbGider, new LanguageResource(6, 327), "Text");
        languageResourceSpecifer.AddControlPropRes(rclbDevirTut, new LanguageResource(6, 416), "Text");
        languageResourceSpecifer.AddControlPropRes(rclbKayitSayisi, new LanguageResource(1260), "Text");
        languageResourceSpecifer.AddControlPropRes(ibDevir, new LanguageResource(6, 121) , "ToolTip");
        LangGrp langGrp = languageResourceSpecifer.AddGroup("lGrp");
        langGrp.AddCodeRes("kOD", lrOncekiDonemler);
        languageResourceSpecifer.LoadLanguageResource();

        capOncekiDonemler = LanguageBagExtender.GetCaption(lrOncekiDonemler);

        // Collects POP information first and then applies the POP functions to every control in
        // this container.
        base.CollectPOPInformation();
        RCControlContainerHelper.ApplyAllPOPFunctions(this, false, UIObject);
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        // Only SeqNo 1 keeps the button active, so SeqNo 2 or the default 0 disables it. This runs
        // after base.OnPreRender and replaces the tooltip set in ApplyPOPs.
        if (SeqNo != 1)
        {
            ibDevir.Enabled = false;
            ibDevir.ToolTip = capOncekiDonemler;
            ibDevir.ImageUrl = ResolveUrl("~/NImages/Cash/devir_bilgileri_dis.png");
        }
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        ActiveDataSource.OnAfterDataChange += new OnDataChange(ActiveDataSource_OnAfterDataChange);
    }

    private void ActiveDataSource_OnAfterDataChange(RCDataState currentState, DataTable dataTable)
    {
        // SeqNo is read at change time, so a SeqNo set later reaches the button only after the
        // next data change.
        ibDevir.CommandArgument = SeqNo.ToString();
    }
}
