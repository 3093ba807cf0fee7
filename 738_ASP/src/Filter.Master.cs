/*
 * Hosts a filter or report page. The content page must implement IFilterWPage, and the master
 * delegates execution and UI data load and save to it. OnInit wires the page's events and both
 * user controls. On the first request only, it also builds the filter and order controls from the
 * page's POP list and registers localized captions. OnLoad sets button icons and tab visibility on
 * every request. Captions of the five custom tabs, blanking of hidden tab captions and panel width
 * wait for the page's after-library-form-load event. Info messages swap the MultiView to an info
 * view with a back button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel;
using Dorlevel.IDM;
using Dorlevel.WEB;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Container;
using Dorlevel.Core;
using Dorlevel.WEB.WebForms.Common;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Filter;
using Dorlevel.WEB.UI.Editors;

public partial class NMasterPages_Filter : MasterPage
{
    private readonly LanguageResource lr_Constraint = new LanguageResource(1568);
    private readonly LanguageResource lr_Order = new LanguageResource(1225);
    private readonly LanguageResource lr_Scale = new LanguageResource(1735);
    private readonly LanguageResource lr_Printer = new LanguageResource(1243);
    /// <summary>
    /// The OK button takes one of these two captions: lr_btnOK when IsReport is true, lr_btnOK2
    /// otherwise.
    /// </summary>
    private readonly LanguageResource lr_btnOK = new LanguageResource(1220);
    private readonly LanguageResource lr_btnOK2 = new LanguageResource(23);
    private readonly LanguageResource lr_btnBack = new LanguageResource(2717);
    private readonly LanguageResource lr_btnLoad= new LanguageResource(1418);
    private readonly LanguageResource lr_btnSave= new LanguageResource(1278);
    private readonly LanguageResource lr_btnHelp= new LanguageResource(1221);
    private readonly LanguageResource lr_Files= new LanguageResource(2054);
    private readonly LanguageResource lr_ReportOptions = new LanguageResource(252);
    private readonly LanguageResource lr_Loading = new LanguageResource(4538);
    
    /// <summary>
    /// Set in OnInit from this.Page; every other member dereferences it, so nothing here may run
    /// before OnInit.
    /// </summary>
    private IFilterWPage filterWPage;

    /// <summary>
    /// The image is cast explicitly to SimpleImage, so a button whose Appearance.Image is another
    /// type throws InvalidCastException; the URL is resolved under the "NFilteringPage" image
    /// folder.
    /// </summary>
    private void SetImage(Infragistics.WebUI.WebDataInput.WebImageButton imageButton, string imageName)
    {
        ((Infragistics.WebUI.WebControls.SimpleImage)imageButton.Appearance.Image).Url = RCWEBCoreLib.GetImagePath("NFilteringPage", imageName);
    }
    /// <summary>
    /// Views 0 to 4 copy TabCaptions[0] to TabCaptions[4], so the page must supply at least five
    /// captions.
    /// </summary>
    private void ArrangeCustomTabs()
    {
        for (int i = 0; i < 5; i++)        
            ((RCPagePartView)wt.PagePartViews.Views[i]).Caption = filterWPage.TabCaptions[i];            
        // The tab id is one-based: FirstVisibleTabIndex 0 selects "tab1", 2 selects "tab3".
        wt.ActivePagePartViewID = "tab" + (filterWPage.FirstVisibleTabIndex + 1).ToString();
    }

    /// <summary>
    /// View i is shown when i &lt; VisibleCustomTabsCount. With a count of 3, views 0 to 2 show and
    /// 3 to 4 hide; 0 hides all five; anything above 5 shows all.
    /// </summary>
    private void ArrangeCustomTabsVisibility()
    {
        for (int i = 0; i < 5; i++)
            ((RCPagePartView)wt.PagePartViews.Views[i]).ShowStep = (i <= filterWPage.VisibleCustomTabsCount - 1);
    }

    /// <summary>
    /// Views 6 and 7 are the ones AddCaptionsInToBag captions with the constraint and order
    /// resources, the same ones given to fc1 and oc1.
    /// </summary>
    private void ArrageCommonTabs()
    {
        ((RCPagePartView)wt.PagePartViews.Views[6]).ShowStep = filterWPage.AllowCommonFilter;
        ((RCPagePartView)wt.PagePartViews.Views[7]).ShowStep = filterWPage.AllowCommonOrder;
    }

    /// <summary>
    /// When PanelWidth is not assigned, pm keeps the width from markup.
    /// </summary>
    private void ArrangePanelWidth()
    {
        if (RCCoreLib.Assigned(filterWPage.PanelWidth))
            pm.Width = filterWPage.PanelWidth;
    }
    private void DrawFilterAndOrderControl()
    {
        // Nothing is drawn without a FilterUIObject or with an empty POP list.
        if (RCCoreLib.NotAssigned(filterWPage.FilterUIObject) || filterWPage.FilterPOPS.Count() == 0)
            return;
       
        List<FilterFieldInfo> fieldInfos = new List<FilterFieldInfo>();
        // POPs without a ColumnName are dropped. From three POPs where one lacks a name, two field
        // infos are built, each carrying the POP's POPType as DataType.
        foreach (NECOPOP p in filterWPage.FilterPOPS.Where(p => RCCoreLib.Assigned(p.ColumnName)).ToArray())
        {
            FilterFieldInfo fInfo = new FilterFieldInfo();
            fInfo.ColumnName = p.ColumnName;
            fInfo.DataType = p.POPType;
            fieldInfos.Add(fInfo);
        }

        if (fieldInfos.Count == 0)
            return;

        AddFieldInfoForFilterAndOrderControl(fieldInfos.ToArray());
    }

    /// <summary>
    /// Both controls receive the same array, so the filter and order tabs always offer identical
    /// fields.
    /// </summary>
    private void AddFieldInfoForFilterAndOrderControl(FilterFieldInfo[] fs)
    {        
        fc1.DrawControls(fs);
        oc1.DrawControls(fs);
    }

    #region Events    
    /// <summary>
    /// Fields pushed by the page through this event skip the ColumnName filtering done in
    /// DrawFilterAndOrderControl.
    /// </summary>
    void filterWPage_OnGetFieldInfo(object sender, FilterFieldInfoEventArgs e)
    {
        AddFieldInfoForFilterAndOrderControl(e.Fields);
    }
    
    /// <summary>
    /// One handler serves both fc1 and oc1, answering their request with the page's current
    /// FilterUIObject.
    /// </summary>
    void FilterControl1_OnCollectFilterUI(object sender, CollectNECOUIEventArgs e)
    {
        e.FilterUI = filterWPage.FilterUIObject;
    }

    /// <summary>
    /// Shows the info view and makes btnBack visible, since btnBack_Click is the path back to vFlt.
    /// </summary>
    void filterWPage_OnInfoMessage(string caption, string description)
    {
        mv.SetActiveView(vInf);
        IWebMessage msg = ShowMessage1;
        msg.MessageType = WebMessageType.Info;
        msg.Caption = caption;
        msg.Description = description;
        btnBack.Visible = true;
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        mv.SetActiveView(vFlt);
        btnBack.Visible = false;
    }
    /// <summary>
    /// Subscribed only on the first request, so AJM visibility follows the first data bind.
    /// </summary>
    void filterWPage_OnAfterDataBind(NECOInputData inputDATA)
    {
        btnAJM.Visible = inputDATA.AJMSupported;
    }
    #endregion

    /// <summary>
    /// Registers resource/property pairs with LangBag instead of setting text directly; the view
    /// indexes here must match the tab order in markup.
    /// </summary>
    private void AddCaptionsInToBag()
    {
        LangBag.AddObjectPropRes(wt.PagePartViews.Views[6], lr_Constraint, "Caption");
        LangBag.AddObjectPropRes(wt.PagePartViews.Views[7], lr_Order, "Caption");
        LangBag.AddObjectPropRes(wt.PagePartViews.Views[8], lr_Scale, "Caption");
        LangBag.AddObjectPropRes(wt.PagePartViews.Views[10], lr_Printer, "Caption");
        LangBag.AddObjectPropRes(wt.PagePartViews.Views[9], lr_Files, "Caption");
        LangBag.AddObjectPropRes(wt.PagePartViews.Views[5], lr_ReportOptions, "Caption");
        LangBag.AddObjectPropRes(fc1 , lr_Constraint, "Caption");
        LangBag.AddObjectPropRes(oc1, lr_Order, "Caption");

        if (filterWPage.IsReport)
            LangBag.AddControlPropRes(btnOK, lr_btnOK,"Text");
        else
            LangBag.AddControlPropRes(btnOK, lr_btnOK2, "Text");

        LangBag.AddControlPropRes(btnBack, lr_btnBack, "Text");
        LangBag.AddControlPropRes(btnLoadInfo, lr_btnLoad, "Text");
        LangBag.AddControlPropRes(btnSaveInfo, lr_btnSave, "Text");
        LangBag.AddControlPropRes(btnHelp, lr_btnHelp, "Text");


        // The item indexes assume the orientation list has at least two items and the output type
        // list at least three.
        if (RCCoreLib.Assigned(rbPrintOrientation))
        {
            LangBag.AddObjectPropRes(rbPrintOrientation.Items[0], new LanguageResource(1253),"Text");
            LangBag.AddObjectPropRes(rbPrintOrientation.Items[1], new LanguageResource(1252), "Text");
        }
        
        if (RCCoreLib.Assigned(rcOutputContentType))
        {
            LangBag.AddObjectPropRes(rcOutputContentType.Items[0], new LanguageResource(4272), "Text");
            LangBag.AddObjectPropRes(rcOutputContentType.Items[1], new LanguageResource(3694), "Text");
            LangBag.AddObjectPropRes(rcOutputContentType.Items[2], new LanguageResource(4273), "Text");
        }
        
        LangBag.AddControlPropRes(dgOutput, new LanguageResource(1, 2428), "GroupCaption");
        LangBag.AddControlPropRes(dgPageLayout, new LanguageResource(2691), "GroupCaption");
        LangBag.AddControlPropRes(dgForEachPage, new LanguageResource(1246), "GroupCaption");
        LangBag.AddControlPropRes(dgOtherOptions, new LanguageResource(4025), "GroupCaption");

        // fc1 and oc1 also get the FilterUIObject's caption for the same Caption property
        // registered above.
        if (RCCoreLib.Assigned(filterWPage.FilterUIObject))
        {
            LangBag.AddControlPropRes(fc1, filterWPage.FilterUIObject.Caption, "Caption");
            LangBag.AddControlPropRes(oc1, filterWPage.FilterUIObject.Caption, "Caption");
        }

        LangBag.AddControlPropRes(rclbLoadInfo, lr_Loading, "Text");
    }

    #region Event handling    
    
    /// <summary>
    /// Runs on postbacks too, so icons and tab visibility are recomputed from the page on every
    /// request.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        wt.ShowSettingPanel = ShowSettingPanel;
        SetImageForButtons();        
        ArrangeCustomTabsVisibility();
        ArrageCommonTabs();        
        btnFake.Attributes.Add("onclick", "return");
        // The client click reveals rclbLoadInfo, which carries the loading text, before the
        // postback starts.
        btnOK.ClientSideEvents.Click = "document.getElementById('" + rclbLoadInfo.ClientID + "').style.display = 'block';";
        // btnBack stays hidden whenever the first view of mv is active.
        if (mv.ActiveViewIndex == 0)
            btnBack.Visible = false;
    }

    /// <summary>
    /// Order matters: captions are written first, then hidden tabs are blanked; reversed,
    /// ArrangeCustomTabs would refill the captions of hidden custom tabs.
    /// </summary>
    void NMasterPages_Filter_OnAfterLibraryFormLoad(object sender, EventArgs e)
    {
        ArrangeCustomTabs();
        ResetInvisibleTabHeaderText();
        ArrangePanelWidth();
    }

    /// <summary>
    /// Covers all views, so common tabs switched off by ArrageCommonTabs lose their captions too.
    /// </summary>
    private void ResetInvisibleTabHeaderText()
    {
        for (int i = 0; i < wt.PagePartViews.Views.Count; i++)
            if (!((RCPagePartView) wt.PagePartViews.Views[i]).ShowStep)
                ((RCPagePartView)wt.PagePartViews.Views[i]).Caption = "";
    }

    private void SetImageForButtons()
    {
        // The icon choice follows IsReport, matching the OK caption chosen in AddCaptionsInToBag.
        if (filterWPage.IsReport == true)
            SetImage(btnOK, "report.gif");
        else
            SetImage(btnOK, "ok_16x16.png");
        SetImage(btnAJM, "ajm.gif");
        SetImage(btnLoadInfo, "read.gif");
        SetImage(btnSaveInfo, "save.gif");
        SetImage(btnHelp, "help.gif");
        SetImage(btnBack, "back.png");
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // The "as" cast yields null for a page without IFilterWPage, which the next check reports
        // through RaiseErr.
        filterWPage = this.Page as IFilterWPage;
        if (RCCoreLib.NotAssigned(filterWPage))
            RCCoreLib.RaiseErr(this, typeof(RCException<NMasterPages_Filter>), "Masterpage - ASPXPage incompatible");

        // These subscriptions run on every request, because handlers do not survive postbacks.
        filterWPage.OnInfoMessage += new InfoMessageEventType(filterWPage_OnInfoMessage);
        filterWPage.OnGetFieldInfo += new EventHandler<FilterFieldInfoEventArgs>(filterWPage_OnGetFieldInfo);
        fc1.OnCollectFilterUI += new EventHandler<CollectNECOUIEventArgs>(FilterControl1_OnCollectFilterUI);
        oc1.OnCollectFilterUI += new EventHandler<CollectNECOUIEventArgs>(FilterControl1_OnCollectFilterUI);

        if (!IsPostBack)
        {
            DrawFilterAndOrderControl();
            AddCaptionsInToBag();
            (this.Page as Dorlevel.WEB.UI.RCPage).OnAfterLibraryFormLoad += new EventHandler(NMasterPages_Filter_OnAfterLibraryFormLoad);
            filterWPage.OnAfterDataBind += new InputDataEventType(filterWPage_OnAfterDataBind);
        }
    }

    /// <summary>
    /// OK, load and save clicks only forward to the page, which owns execution and persistence of
    /// UI data.
    /// </summary>
    protected void btnOK_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        filterWPage.Execute();        
    }

    protected void btnLoadInfo_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        filterWPage.LoadUIData();
    }

    protected void btnSaveInfo_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {        
        filterWPage.SaveUIData();
    }
    #endregion

    #region Internal Functions
    /// <summary>
    /// These accessors give content pages access to the master's internal tab viewer, filter, order
    /// and outer update panel.
    /// </summary>
    public RCPagePartViewer getContainer()
    {
        return wt;
    }

    public FilterUserControl getFilterUC()
    {
        return this.fc1;
    }

    public OrderUserControl getOrderUC()
    {
        return this.oc1;
    }

    public UpdatePanel getOuterUpdatePanel()
    {
        return this.up;
    }
    #endregion

    #region Library Properties
    /// <summary>
    /// Proxies wt.ShowSettingPanel, which OnLoad assigns back to wt on each request.
    /// </summary>
    public bool ShowSettingPanel
    {
        get { return wt.ShowSettingPanel; }
        set { wt.ShowSettingPanel = value; }
    }
    #endregion
}
