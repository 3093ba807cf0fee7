using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.Misc;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;

public partial class NUserControls_NPCommon_RCP_RCProfilerMonitor
{
    protected LanguageBagExtender langbagext;
    protected System.Web.UI.WebControls.ImageButton Backbtn;

    protected WebPanel webPnlTraceInfo;
    protected System.Web.UI.WebControls.Image monitoring;
    protected RCLabel lblTraceDescription;
    protected RCLabel valTraceDescription;
    protected RCLabel lblTraceStarter;
    protected RCLabel valTraceStarter;
    protected RCLabel lblStartTime;
    protected RCLabel valStartTime;
    protected RCLabel lblStopTime;
    protected RCLabel valStopTime;

    protected WebPanel webPnlTraceMonitorSettings;
    protected System.Web.UI.WebControls.Image Image1;
    protected RCLabel lblRefreshFreq;
    protected RCComboBox comboRefreshFreq;
    protected RCLabel lblPageSize;
    protected RCComboBox comboPageSize;
    protected System.Web.UI.WebControls.Button btnApply;

    protected WebPanel webPnlTraceConstraints;
    protected System.Web.UI.WebControls.Image Image2;
    protected System.Web.UI.WebControls.Table tablo;
    protected System.Web.UI.WebControls.TableRow trow;
    protected RCLabel lblServices;
    protected RCLabel lblItems;
    protected RCLabel lblMachines;
    protected RCLabel lblUsers;
    protected RCCheckBoxList valServices;
    protected RCCheckBoxList valItems;
    protected RCCheckBoxList valMachines;
    protected RCCheckBoxList valUsers;

    protected DGroup dgrpTraceMonitor;
    protected System.Web.UI.UpdatePanel UpPnlGrid;
    protected System.Web.UI.Timer GridTimer;

    protected RCImgButton StartBtn;
    protected RCImgButton StopBtn;
    protected RCImgButton PauseBtn;
    protected RCImgButton ResumeBtn;
    protected RCImgButton RefreshScreenBtn;
    protected System.Web.UI.WebControls.Panel pnl;

    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        BuildLayout();
    }

    private void BuildLayout()
    {
        langbagext = new LanguageBagExtender();
        langbagext.ID = "langbagext";
        Controls.Add(langbagext);

        AddLiteral(this, "<table style=\"width: 100%\"><tr><td><table style=\"width: 100%\"><tr><td style=\"text-align: right\">");

        Backbtn = new System.Web.UI.WebControls.ImageButton();
        Backbtn.ID = "Backbtn";
        Backbtn.ImageUrl = "~/NImages/back.png";
        Backbtn.Click += new ImageClickEventHandler(btnBack_Click);
        Controls.Add(Backbtn);

        AddLiteral(this, "</td></tr><tr><td>");
        webPnlTraceInfo = CreateWebPanel("webPnlTraceInfo", "", BuildTraceInfoTemplate);
        Controls.Add(webPnlTraceInfo);

        AddLiteral(this, "</td></tr><tr><td>");
        webPnlTraceMonitorSettings = CreateWebPanel("webPnlTraceMonitorSettings", "İzleme Ekran Ayarları", BuildMonitorSettingsTemplate);
        Controls.Add(webPnlTraceMonitorSettings);

        AddLiteral(this, "</td></tr><tr><td>");
        webPnlTraceConstraints = CreateWebPanel("webPnlTraceConstraints", "", BuildConstraintsTemplate);
        Controls.Add(webPnlTraceConstraints);

        AddLiteral(this, "</td></tr><tr><td>");
        dgrpTraceMonitor = new DGroup();
        dgrpTraceMonitor.ID = "dgrpTraceMonitor";
        dgrpTraceMonitor.GroupCaption = "";
        dgrpTraceMonitor.InnerPanel.InnerTemplate = new CompiledTemplateBuilder(BuildTraceMonitorTemplate);
        Controls.Add(dgrpTraceMonitor);

        AddLiteral(this, "</td></tr><tr><td><table><tr><td>");
        StartBtn = CreateCommandButton("StartBtn", "~/NImages/NRCPIcons/start.gif", btnStart_Click);
        Controls.Add(StartBtn);

        AddLiteral(this, "</td><td>");
        StopBtn = CreateCommandButton("StopBtn", "~/NImages/NRCPIcons/stop.gif", btnStop_Click);
        Controls.Add(StopBtn);

        AddLiteral(this, "</td><td>");
        PauseBtn = CreateCommandButton("PauseBtn", "~/NImages/NRCPIcons/pause.gif", PauseBtn_Click);
        Controls.Add(PauseBtn);

        AddLiteral(this, "</td><td>");
        ResumeBtn = CreateCommandButton("ResumeBtn", "~/NImages/NRCPIcons/resume.gif", ResumeBtn_Click);
        Controls.Add(ResumeBtn);

        AddLiteral(this, "</td><td>");
        RefreshScreenBtn = CreateCommandButton("RefreshScreenBtn", "~/NImages/NRCPIcons/refresh.gif", RefreshScreenBtn_Click);
        Controls.Add(RefreshScreenBtn);

        pnl = new System.Web.UI.WebControls.Panel();
        pnl.ID = "pnl";
        Controls.Add(pnl);

        AddLiteral(this, "</td></tr></table></td></tr></table></td></tr></table>");
    }

    private void BuildTraceInfoTemplate(Control container)
    {
        AddLiteral(container, "<table style=\"width: 100%\"><tr><td colspan=\"2\">");

        monitoring = new System.Web.UI.WebControls.Image();
        monitoring.ID = "monitoring";
        monitoring.ImageUrl = "~/NImages/NRCPIcons/monitoring.png";
        container.Controls.Add(monitoring);

        AddLiteral(container, "</td></tr><tr><td width=\"300\">");
        lblTraceDescription = CreateLabel("lblTraceDescription", null);
        container.Controls.Add(lblTraceDescription);

        AddLiteral(container, "</td><td class=\"valTraceDescription\">");
        valTraceDescription = CreateLabel("valTraceDescription", "FWNormal");
        container.Controls.Add(valTraceDescription);

        AddLiteral(container, "</td></tr><tr><td>");
        lblTraceStarter = CreateLabel("lblTraceStarter", null);
        container.Controls.Add(lblTraceStarter);

        AddLiteral(container, "</td><td>");
        valTraceStarter = CreateLabel("valTraceStarter", "FWNormal");
        container.Controls.Add(valTraceStarter);

        AddLiteral(container, "</td></tr><tr><td>");
        lblStartTime = CreateLabel("lblStartTime", null);
        container.Controls.Add(lblStartTime);

        AddLiteral(container, "</td><td>");
        valStartTime = CreateLabel("valStartTime", "FWNormal");
        container.Controls.Add(valStartTime);

        AddLiteral(container, "</td></tr><tr><td>");
        lblStopTime = CreateLabel("lblStopTime", null);
        container.Controls.Add(lblStopTime);

        AddLiteral(container, "</td><td>");
        valStopTime = CreateLabel("valStopTime", "FWNormal");
        container.Controls.Add(valStopTime);

        AddLiteral(container, "</td></tr></table>");
    }

    private void BuildMonitorSettingsTemplate(Control container)
    {
        AddLiteral(container, "<table style=\"width: 100%\"><tr><td colspan=\"2\">");

        Image1 = new System.Web.UI.WebControls.Image();
        Image1.ID = "Image1";
        Image1.ImageUrl = "~/NImages/ekran_ayarlari.png";
        container.Controls.Add(Image1);

        AddLiteral(container, "</td></tr><tr><td width=\"300\">");
        lblRefreshFreq = CreateLabel("lblRefreshFreq", null);
        container.Controls.Add(lblRefreshFreq);

        AddLiteral(container, "</td><td>");
        comboRefreshFreq = new RCComboBox();
        comboRefreshFreq.ID = "comboRefreshFreq";
        container.Controls.Add(comboRefreshFreq);

        AddLiteral(container, "</td></tr><tr><td>");
        lblPageSize = CreateLabel("lblPageSize", null);
        container.Controls.Add(lblPageSize);

        AddLiteral(container, "</td><td>");
        comboPageSize = new RCComboBox();
        comboPageSize.ID = "comboPageSize";
        container.Controls.Add(comboPageSize);

        AddLiteral(container, "</td></tr><tr><td colspan=\"2\">");
        btnApply = new System.Web.UI.WebControls.Button();
        btnApply.ID = "btnApply";
        btnApply.Text = "Uygula";
        btnApply.Click += new EventHandler(btnApply_OnClick);
        container.Controls.Add(btnApply);

        AddLiteral(container, "</td></tr></table>");
    }

    private void BuildConstraintsTemplate(Control container)
    {
        AddLiteral(container, "<table style=\"width: 100%\"><tr><td>");

        Image2 = new System.Web.UI.WebControls.Image();
        Image2.ID = "Image2";
        Image2.ImageUrl = "~/NImages/kisit_bilgileri.png";
        container.Controls.Add(Image2);

        AddLiteral(container, "</td></tr><tr><td>");

        tablo = new System.Web.UI.WebControls.Table();
        tablo.ID = "tablo";
        tablo.CellPadding = 0;
        tablo.CellSpacing = 5;
        tablo.HorizontalAlign = HorizontalAlign.Left;
        tablo.Width = Unit.Percentage(100);

        lblServices = CreateFilterLabel("lblServices");
        lblItems = CreateFilterLabel("lblItems");
        lblMachines = CreateFilterLabel("lblMachines");
        lblUsers = CreateFilterLabel("lblUsers");

        trow = new System.Web.UI.WebControls.TableRow();
        trow.ID = "trow";
        trow.Cells.Add(CreateLabelCell(lblServices));
        trow.Cells.Add(CreateLabelCell(lblItems));
        trow.Cells.Add(CreateLabelCell(lblMachines));
        trow.Cells.Add(CreateLabelCell(lblUsers));
        tablo.Rows.Add(trow);

        valServices = CreateFilterList("valServices");
        valItems = CreateFilterList("valItems");
        valMachines = CreateFilterList("valMachines");
        valUsers = CreateFilterList("valUsers");

        System.Web.UI.WebControls.TableRow listRow = new System.Web.UI.WebControls.TableRow();
        listRow.Cells.Add(CreateListCell(valServices));
        listRow.Cells.Add(CreateListCell(valItems));
        listRow.Cells.Add(CreateListCell(valMachines));
        listRow.Cells.Add(CreateListCell(valUsers));
        tablo.Rows.Add(listRow);

        container.Controls.Add(tablo);

        AddLiteral(container, "</td></tr></table>");
    }

    private void BuildTraceMonitorTemplate(Control container)
    {
        AddLiteral(container, "<table style=\"width: 100%\"><tr><td>");

        UpPnlGrid = new System.Web.UI.UpdatePanel();
        UpPnlGrid.ID = "UpPnlGrid";
        UpPnlGrid.UpdateMode = UpdatePanelUpdateMode.Always;
        UpPnlGrid.ContentTemplate = new CompiledTemplateBuilder(BuildGridTemplate);
        container.Controls.Add(UpPnlGrid);

        AddLiteral(container, "</td></tr></table>");
    }

    private void BuildGridTemplate(Control container)
    {
        GridTimer = new System.Web.UI.Timer();
        GridTimer.ID = "GridTimer";
        GridTimer.Interval = 5000;
        container.Controls.Add(GridTimer);
    }

    private WebPanel CreateWebPanel(string id, string headerText, BuildTemplateMethod buildTemplate)
    {
        WebPanel panel = new WebPanel();
        panel.Template = new CompiledTemplateBuilder(buildTemplate);
        panel.ID = id;
        panel.Width = Unit.Percentage(100);
        panel.Header.Text = headerText;
        panel.Header.TextAlignment = Infragistics.WebUI.Misc.TextAlignment.Left;
        return panel;
    }

    private RCLabel CreateLabel(string id, string skinId)
    {
        RCLabel label = new RCLabel();
        if (skinId != null)
        {
            label.SkinID = skinId;
        }
        label.ID = id;
        return label;
    }

    private RCLabel CreateFilterLabel(string id)
    {
        RCLabel label = new RCLabel();
        label.ID = id;
        label.Visible = false;
        label.CssClass = "ColoredLabel";
        return label;
    }

    private RCCheckBoxList CreateFilterList(string id)
    {
        RCCheckBoxList list = new RCCheckBoxList();
        list.ID = id;
        list.Visible = false;
        list.Enabled = false;
        return list;
    }

    private System.Web.UI.WebControls.TableCell CreateLabelCell(Control content)
    {
        System.Web.UI.WebControls.TableCell cell = new System.Web.UI.WebControls.TableCell();
        cell.Width = Unit.Percentage(25);
        cell.Controls.Add(content);
        return cell;
    }

    private System.Web.UI.WebControls.TableCell CreateListCell(Control content)
    {
        System.Web.UI.WebControls.TableCell cell = new System.Web.UI.WebControls.TableCell();
        cell.VerticalAlign = VerticalAlign.Top;
        cell.Controls.Add(content);
        return cell;
    }

    private RCImgButton CreateCommandButton(string id, string imageUrl, ClickHandler clickHandler)
    {
        RCImgButton button = new RCImgButton();
        button.ID = id;
        button.ButtonType = RCImgButtonType.Custom;
        button.CustomImageURL = imageUrl;
        button.Click += clickHandler;
        return button;
    }

    private static void AddLiteral(Control container, string html)
    {
        container.Controls.Add(new LiteralControl(html));
    }
}
