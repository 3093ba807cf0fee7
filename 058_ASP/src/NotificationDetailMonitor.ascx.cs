/*
 * User control that lists the logged-on user's notification messages in a paged grid, draws the
 * status, type and category columns as small icons, and offers a keyword box plus a flyout panel
 * for detailed search. PrepareGrid configures the grid once per instance, from whichever of
 * LoadViewState and OnLoad runs first, and sets the base recipient filter only on the first
 * request. Both search handlers rebuild ActiveDataSource.Filters from
 * PrepareGridFilterForCurrentUser, AND their own conditions onto it and move the grid back to its
 * first page. Picking a row reads the full message by id and raises OnSelectedMessageChanged,
 * which DoFormLoad wires to the detail control's Update. The searches raise that event with null
 * to clear the detail view.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;

using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UserControls.Common;
using Dorlevel.Database;
using Dorlevel.DAL.Common;
using System.Web.UI;
using Dorlevel.Database.SQLQuery;
using Dorlevel.UIService.Core.Common;
using Dorlevel.POPS.Core.Common;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI.Common;

using Infragistics.WebUI.WebDataInput;

using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs.DM.Core;

[BWFCommonProgram]
[BWFCommonModule]
public partial class NUserControls_NPCommon_NTF_NotificationDetailMonitor : RCXGridUserControl<TSNTFPoolGridUI, TSNTFPoolPOPS>
{
    /// <summary>
    /// Signature of OnSelectedMessageChanged handlers; the message argument is null when a search
    /// clears the selection or when GetNtfMessage found nothing.
    /// </summary>
    public delegate void SelectedNtfMessageChanged(NtfMessage message);

    /// <summary>
    /// Builds the OnClick animation markup for OpenAnimation. It disables the trigger and calls the
    /// client Cover function to place the flyout over the target. It shows the flyout and, over 0.3
    /// s, moves it by OffsetX/OffsetY, resizes it to resizeWidth by resizeHeight and fades its
    /// background to white. It then covers the information panel over the flyout, fades it in,
    /// hides the flyout, and flashes the panel's text and border red and back. Script calls use
    /// ClientID because $get runs in the browser; AnimationTarget attributes get the server ID.
    /// </summary>
    private string CreateAnimationScript
        (
            System.Web.UI.Control TargetControl,
            System.Web.UI.Control FlyoutControl,
            System.Web.UI.Control InformationControl,
            int OffsetX,
            int OffsetY,
            int resizeWidth,
            int resizeHeight
        )
    {
        // The numbers are written with int.ToString, so the call in DoFormLoad with -375, 0, 350,
        // 280 yields Horizontal="-375", Vertical="0", Width="350" and Height="280".
        return @"<OnClick>   <Sequence>       <EnableAction Enabled=""false"" />       <ScriptAction Script=""Cover($get('" + TargetControl.ClientID + @"'), $get('" + FlyoutControl.ClientID + @"'));"" />       <StyleAction AnimationTarget=""" + FlyoutControl.ID + @""" Attribute=""display"" Value=""block""/>       <Parallel AnimationTarget=""" + FlyoutControl.ID + @""" Duration="".3"" Fps=""25"">           <Move Horizontal=""" + OffsetX.ToString() + @""" Vertical=""" + OffsetY.ToString() + @""" />           <Resize Width=""" + resizeWidth.ToString() + @""" Height=""" + resizeHeight.ToString() + @""" />           <Color PropertyKey=""backgroundColor"" StartValue=""#AAAAAA"" EndValue=""#FFFFFF"" />       </Parallel>       <ScriptAction Script=""Cover($get('" + FlyoutControl.ClientID + @"'), $get('" + InformationControl.ClientID + @"'), true);"" />       <StyleAction AnimationTarget=""" + InformationControl.ID + @""" Attribute=""display"" Value=""block""/>       <FadeIn AnimationTarget=""" + InformationControl.ID + @""" Duration="".2""/>       <StyleAction AnimationTarget=""" + FlyoutControl.ID + @""" Attribute=""display"" Value=""none""/>       <Parallel AnimationTarget=""" + InformationControl.ID + @""" Duration="".5"">           <Color PropertyKey=""color"" StartValue=""#666666"" EndValue=""#FF0000"" />           <Color PropertyKey=""borderColor"" StartValue=""#666666"" EndValue=""#FF0000"" />       </Parallel>       <Parallel AnimationTarget=""" + InformationControl.ID + @""" Duration="".5"">           <Color PropertyKey=""color"" StartValue=""#FF0000"" EndValue=""#666666"" />           <Color PropertyKey=""borderColor"" StartValue=""#FF0000"" EndValue=""#cccccc"" />       </Parallel>   </Sequence></OnClick>";
    }

    /// <summary>
    /// Raised with the message picked in the grid, or with null by both search handlers; the search
    /// handlers invoke it directly and rely on the subscription made in DoFormLoad.
    /// </summary>
    public event SelectedNtfMessageChanged OnSelectedMessageChanged;

    /// <summary>
    /// Set by PrepareGrid so the grid is configured only once per control instance, even when both
    /// LoadViewState and OnLoad call it during one postback.
    /// </summary>
    bool fGridPrepared = false;

    /// <summary>
    /// Localized texts that DoAddManualLanguageResource binds to label text, list item text,
    /// watermarks and tooltips; each wraps a numeric resource id.
    /// </summary>
    LanguageResource LRTEXT_MESSAGE_BOX = new LanguageResource(3866);
    LanguageResource LRTEXT_TYPE_KEYWORD_TO_SEARCH = new LanguageResource(3872);
    LanguageResource LRTEXT_DETAILED_SEARCH_PANEL_TITLE = new LanguageResource(3852);
    LanguageResource LRTEXT_SEARCH = new LanguageResource(2734);
    LanguageResource LRTEXT_MESSAGE_BODY = new LanguageResource(633);
    LanguageResource LRTEXT_MESSAGE_SUBJECT = new LanguageResource(162);
    LanguageResource LRTEXT_MESSAGE_SENTDATE = new LanguageResource(3845);
    LanguageResource LRTEXT_MESSAGE_READDATE = new LanguageResource(3846);
    LanguageResource LRTEXT_MESSAGE_DATE_INTERVAL = new LanguageResource(3871);
    LanguageResource LRTEXT_MESSAGE_READSENT_DATE = new LanguageResource(2241);
    LanguageResource LRTEXT_MESSAGE_DATE_FROM = new LanguageResource(2677);
    LanguageResource LRTEXT_MESSAGE_DATE_TO = new LanguageResource(2208);
    LanguageResource LRTEXT_MESSAGE_STATUS = new LanguageResource(3848);
    LanguageResource LRTEXT_MESSAGE_CATEGORY = new LanguageResource(3844);
    LanguageResource LRTEXT_MESSAGE_TYPES = new LanguageResource(3762);
    LanguageResource LRTEXT_MESSAGE_READ = new LanguageResource(3795);
    LanguageResource LRTEXT_MESSAGE_UNREAD = new LanguageResource(3797);
    LanguageResource LRTEXT_MESSAGE_DELETED = new LanguageResource(3847);
    LanguageResource LRTEXT_CATEGORYSETTING_YELLOW = new LanguageResource(3805);
    LanguageResource LRTEXT_CATEGORYSETTING_RED = new LanguageResource(3806);
    LanguageResource LRTEXT_CATEGORYSETTING_BLUE = new LanguageResource(3807);
    LanguageResource LRTEXT_CATEGORYSETTING_PURPLE = new LanguageResource(3810);
    LanguageResource LRTEXT_CATEGORYSETTING_ORANGE = new LanguageResource(3809);
    LanguageResource LRTEXT_CATEGORYSETTING_GREEN = new LanguageResource(3808);
    LanguageResource LRTEXT_TYPE_SMS = new LanguageResource(3850);
    LanguageResource LRTEXT_TYPE_EMAIL = new LanguageResource(3849);
    LanguageResource LRTEXT_TYPE_HTML = new LanguageResource(3851);
    LanguageResource LRTEXT_All = new LanguageResource(779);
    LanguageResource LRTOOLTIP_CLICK_TO_CLOSE = new LanguageResource(2719);
    LanguageResource LRTOOLTIP_CLICK_TO_DO_DETAILED_SEARCH = new LanguageResource(3869);
   
    LanguageResource LRTOOLTIP_CLICK_TO_SELECT_SENTDATE = new LanguageResource(3853);
    LanguageResource LRTOOLTIP_CLICK_TO_SELECT_READDATE = new LanguageResource(3854);
    LanguageResource LRTOOLTIP_CLICK_TO_SELECT_STARTDATE = new LanguageResource(3855);
    LanguageResource LRTOOLTIP_CLICK_TO_SELECT_ENDDATE = new LanguageResource(3856);
    LanguageResource LRTOOLTIP_DO_DETAILED_SEARCH = new LanguageResource(2734);
    LanguageResource LRTOOLTIP_ENTER_KEYWORD_FOR_BODY = new LanguageResource(3858);
    LanguageResource LRTOOLTIP_ENTER_KEYWORD_FOR_SUBJECT = new LanguageResource(3857);
    LanguageResource LRTOOLTIP_ENTER_SENTDATE = new LanguageResource(3859);
    LanguageResource LRTOOLTIP_ENTER_READDATE = new LanguageResource(3860);
    LanguageResource LRTOOLTIP_ENTER_STARTDATE = new LanguageResource(3861);
    LanguageResource LRTOOLTIP_ENTER_ENDDATE = new LanguageResource(3862);
    LanguageResource LRTOOLTIP_SELECT_MESSAGE_STATUS = new LanguageResource(3863);
    LanguageResource LRTOOLTIP_SELECT_MESSAGE_CATEGORY = new LanguageResource(3865);
    LanguageResource LRTOOLTIP_SELECT_MESSAGE_TYPE = new LanguageResource(3864);
    

    /// <summary>
    /// Reads one message for the current user by putting its id alone in an NTFFilter. Returns the
    /// first entry of the result, or null when the list is unassigned or empty.
    /// </summary>
    private NtfMessage GetNtfMessage(int messageID)
    {
        NTFFilter ntfF = new NTFFilter();
        ntfF.MsgIDs.Add(messageID);
        MessageDataList msgList = UIObject.ReadMessages(LogonDetail.UserId, ntfF);
        if (Dorlevel.Core.RCCoreLib.Assigned(msgList) && msgList.Count > 0)
            return msgList[0];
        return null;
    }

    /// <summary>
    /// Replaces any existing filter with RECIPIENT_USERID equal to the current user. It sorts by
    /// SENT_DATETIME newest first and breaks ties by MSGID descending, so messages with the same
    /// send time keep a fixed order. Both search handlers call it first, so their conditions always
    /// build on this base rather than on an earlier search.
    /// </summary>
    private void PrepareGridFilterForCurrentUser()
    {
        ActiveDataSource.Filters = new SQLCondition("RECIPIENT_USERID", SQLOperator.Equal, base.LogonDetail.UserId);
        ActiveDataSource.Orders = new SQLColumnSort[] { new SQLColumnSort("SENT_DATETIME") { SortType = SQLSortType.Descending }, new SQLColumnSort("MSGID") { SortType = SQLSortType.Descending } };
    }

    /// <summary>
    /// Renders a set of message types as a one-row table with one bottom-aligned icon cell for each
    /// email, HTML or SMS entry. Other values add no cell, so an empty set gives a table with an
    /// empty row.
    /// </summary>
    private Control GetMsgTypeHTML(RCMsgTypes types)
    {
        HtmlTable table = new HtmlTable();
        table.CellPadding = 0;
        table.CellSpacing = 0;
        HtmlTableRow row = new HtmlTableRow();
        table.Rows.Add(row);
        foreach (RCMsgType type in types)
        {
            HtmlTableCell cell = null;

            switch (type)
            {
                case RCMsgType.rcmtEMAIL:
                    cell = new HtmlTableCell();
                    cell.VAlign = "bottom";
                    cell.Attributes.Add("style","padding-right:7px;");
                    row.Cells.Add(cell);
                    Image imgmail = new Image();
                    imgmail.ImageUrl = "~/NImages/NNTFMessageMonitor/mail.gif";
                    cell.Controls.Add(imgmail);
                    row.Cells.Add(cell);
                    break;
                case RCMsgType.rcmtHTML:
                    cell = new HtmlTableCell();
                    cell.VAlign = "bottom";
                    cell.Attributes.Add("style", "padding-right:7px;");
                    row.Cells.Add(cell);
                    Image imghtml = new Image();
                    imghtml.ImageUrl = "~/NImages/NNTFMessageMonitor/html.gif";
                    cell.Controls.Add(imghtml);
                    row.Cells.Add(cell);
                    break;
                case RCMsgType.rcmtSMS:
                    cell = new HtmlTableCell();
                    cell.VAlign = "bottom";
                    cell.Attributes.Add("style", "padding-right:7px;");
                    row.Cells.Add(cell);
                    Image sms = new Image();
                    sms.ImageUrl = "~/NImages/NNTFMessageMonitor/sms.gif";
                    cell.Controls.Add(sms);
                    row.Cells.Add(cell);
                    break;
                default:
                    break;
            }
        }

        return table;
    }
    /// <summary>
    /// Renders categories as a one-row table with one colour icon per category, each image URL
    /// coming from GetCategoryImageUrl.
    /// </summary>
    private Control GetMsgCategoryHTML(RCMsgCategories categories)
    {
        System.Web.UI.WebControls.Table table = new System.Web.UI.WebControls.Table();
        table.CellPadding = 0;
        table.CellSpacing = 0;
        TableRow row = new TableRow();
        table.Rows.Add(row);
        TableCell cell =null;
        foreach (RCMsgCategory category in categories)
        {
            cell = new TableCell();
            cell.Attributes.Add("style", "paddig-top: 5px; padding bottom:5px; padding-right: 2px; padding-left: 0px;");
            row.Cells.Add(cell);
            Image imgCategory = new Image();
            imgCategory.ImageUrl = GetCategoryImageUrl(category);
            cell.Controls.Add(imgCategory);
        }
        // Runs only when the loop added nothing, so the no-category placeholder never appears next
        // to real category icons and the column is never blank.
        if (categories.Count < 1)
        {
            cell = new TableCell();
            cell.Attributes.Add("style", "paddig-top: 5px; padding bottom:5px; padding-right: 2px; padding-left: 0px;");
            row.Cells.Add(cell);
            Image blankimgCategory = new Image();
            blankimgCategory.ImageUrl = GetCategoryImageUrl(RCMsgCategory.mcNone);
            cell.Controls.Add(blankimgCategory);
        }
        return table;
    }
    /// <summary>
    /// Picks the icon for read, unread or deleted; any other status returns an Image whose ImageUrl
    /// was never set.
    /// </summary>
    private Control GetMsgStatusHTML(RCMsgStatus status)
    {
        Image img = new Image() ;
        if(status == RCMsgStatus.rcnsRead)
            img.ImageUrl = "~/NImages/NNTFMessageMonitor/readmail.png";
        else if (status == RCMsgStatus.rcnsUnread)
            img.ImageUrl = "~/NImages/NNTFMessageMonitor/unreadmail.png";
        else if (status == RCMsgStatus.rcnsDeleted)
            img.ImageUrl = "~/NImages/NNTFMessageMonitor/deletemail.png";

        return img;
    }
    /// <summary>
    /// Maps a category to its icon path. A category not listed returns the empty string, which
    /// GetMsgCategoryHTML assigns as the image URL unchanged.
    /// </summary>
    private string GetCategoryImageUrl(RCMsgCategory category)
    {
        string categoryImageUrl = "";
        if (category == RCMsgCategory.mcYellow)
            categoryImageUrl = "~/NImages/NNTFMessageMonitor/yellow_category.png";
        else if (category == RCMsgCategory.mcRed)
            categoryImageUrl = "~/NImages/NNTFMessageMonitor/red_category.png";
        else if (category == RCMsgCategory.mcBlue)
            categoryImageUrl = "~/NImages/NNTFMessageMonitor/blue_category.png";
        else if (category == RCMsgCategory.mcGreen)
            categoryImageUrl = "~/NImages/NNTFMessageMonitor/green_category.png";
        else if (category == RCMsgCategory.mcOrange)
            categoryImageUrl = "~/NImages/NNTFMessageMonitor/orange_category.png";
        else if (category == RCMsgCategory.mcPurple)
            categoryImageUrl = "~/NImages/NNTFMessageMonitor/purple_category.png";
        else if (category == RCMsgCategory.mcNone)
            categoryImageUrl = "~/NImages/NNTFMessageMonitor/no_category.png";

        return categoryImageUrl;
    }

    /// <summary>
    /// Sets page size, post-insert and post-update behaviour, the data module type, the column
    /// definitions from UIObject.GridColumns and the grid size, and turns off editing, filtering
    /// and insert. Attaching the three grid handlers behind fGridPrepared keeps them from being
    /// registered twice when LoadViewState and OnLoad both run in one postback.
    /// </summary>
    private void PrepareGrid()
    {
        if (!fGridPrepared)
        {
            ActiveDataSource.PageSize = 15;

            ActiveDataSource.AfterInsertOperation = AfterInsertOpr.RefreshCurrent;
            ActiveDataSource.AfterUpdateOperation = AfterUpdateOpr.RefreshCurrent;
            ActiveDataSource.DMTypeName = NTF.NTFDM;

            ((NGrid)Grid).GridColumnsPOPs = new List<NECOPOP>(UIObject.GridColumns);
            ((NGrid)Grid).AllowEditing = false;
            ((NGrid)Grid).AllowFiltering = false;
            ((NGrid)Grid).AllowInsert = false;
            Grid.Width = Unit.Percentage(100);
            Grid.Height = Unit.Pixel(400);
            Grid.ClickCellButton += new EventHandler<CommandEventArgs>(Grid_ClickCellButton);
            Grid.OnArrangeCellCodeID += new EventHandler<ArrangeCodeIDEventArgs>(Grid_OnArrangeCellCodeID);
            ((NGrid)Grid).OnColumnVisible += new NGrid.OnColumnVisibleEvent(Grid_OnColumnVisible);

            // On postbacks this method leaves Filters untouched, so setting the filter is left to
            // the search handlers.
            if (!IsPostBack)
            {
                PrepareGridFilterForCurrentUser();
            }
            fGridPrepared = true;
        }
    }

    /// <summary>
    /// Configures the grid as soon as saved state is restored, ahead of OnLoad. On a first request,
    /// where this override is not called, OnLoad does the work instead.
    /// </summary>
    protected override void LoadViewState(object savedState)
    {
        base.LoadViewState(savedState);
        PrepareGrid();
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        PrepareGrid();
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
    }

    /// <summary>
    /// Registers which language resource fills which property of each control. List items are bound
    /// by position, so the indexes must match each list's item order. Status: All, read, unread,
    /// deleted. Category: All, yellow, blue, red, green, orange, purple. Type: All, SMS, HTML,
    /// Email.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        LanguageBagExtender.AddControlPropRes(RCLabelInboxTitle, LRTEXT_MESSAGE_BOX, "Text");
        LanguageBagExtender.AddControlPropRes(WaterExSearchKey, LRTEXT_TYPE_KEYWORD_TO_SEARCH, "WatermarkText");
        LanguageBagExtender.AddControlPropRes(LabelDetailedSearchPanelTitle, LRTEXT_DETAILED_SEARCH_PANEL_TITLE, "Text");
        LanguageBagExtender.AddControlPropRes(RCLabelSubject, LRTEXT_MESSAGE_SUBJECT, "Text");
        LanguageBagExtender.AddControlPropRes(RCLabelBody, LRTEXT_MESSAGE_BODY, "Text");
        LanguageBagExtender.AddControlPropRes(RCLabelCategory, LRTEXT_MESSAGE_CATEGORY, "Text");

        // Items[0] is labeled as sent date and Items[1] as read date. DoDetailSearch_Click treats
        // the value "sentdate" as sent date and any other value as read date.
        LanguageBagExtender.AddObjectPropRes(RCRadioButtonListSearchDateSelection.Items[0], LRTEXT_MESSAGE_SENTDATE, "Text");
        LanguageBagExtender.AddObjectPropRes(RCRadioButtonListSearchDateSelection.Items[1], LRTEXT_MESSAGE_READDATE, "Text");
        LanguageBagExtender.AddControlPropRes(RCLabelDateInterval, LRTEXT_MESSAGE_DATE_INTERVAL, "Text");
        LanguageBagExtender.AddControlPropRes(RCLabelReadSentDate, LRTEXT_MESSAGE_READSENT_DATE, "Text");
        LanguageBagExtender.AddControlPropRes(RCLabelFrom, LRTEXT_MESSAGE_DATE_FROM, "Text");
        LanguageBagExtender.AddControlPropRes(RCLabelTo, LRTEXT_MESSAGE_DATE_TO, "Text");
        LanguageBagExtender.AddControlPropRes(RCLabelStatus, LRTEXT_MESSAGE_STATUS, "Text");
        LanguageBagExtender.AddControlPropRes(RCLabelMessageType, LRTEXT_MESSAGE_TYPES, "Text");

        LanguageBagExtender.AddControlPropRes(ButtonSearch, LRTEXT_SEARCH, "Text");

        LanguageBagExtender.AddObjectPropRes(RCComboBoxListStatus.Items[0], LRTEXT_All, "Text");
        LanguageBagExtender.AddObjectPropRes(RCComboBoxListStatus.Items[1], LRTEXT_MESSAGE_READ, "Text");
        LanguageBagExtender.AddObjectPropRes(RCComboBoxListStatus.Items[2], LRTEXT_MESSAGE_UNREAD, "Text");
        LanguageBagExtender.AddObjectPropRes(RCComboBoxListStatus.Items[3], LRTEXT_MESSAGE_DELETED, "Text");

        LanguageBagExtender.AddObjectPropRes(RCComboBoxListCategory.Items[0], LRTEXT_All, "Text");
        LanguageBagExtender.AddObjectPropRes(RCComboBoxListCategory.Items[1], LRTEXT_CATEGORYSETTING_YELLOW, "Text");
        LanguageBagExtender.AddObjectPropRes(RCComboBoxListCategory.Items[2], LRTEXT_CATEGORYSETTING_BLUE, "Text");
        LanguageBagExtender.AddObjectPropRes(RCComboBoxListCategory.Items[3], LRTEXT_CATEGORYSETTING_RED, "Text");
        LanguageBagExtender.AddObjectPropRes(RCComboBoxListCategory.Items[4], LRTEXT_CATEGORYSETTING_GREEN, "Text");
        LanguageBagExtender.AddObjectPropRes(RCComboBoxListCategory.Items[5], LRTEXT_CATEGORYSETTING_ORANGE, "Text");
        LanguageBagExtender.AddObjectPropRes(RCComboBoxListCategory.Items[6], LRTEXT_CATEGORYSETTING_PURPLE, "Text");
            

        LanguageBagExtender.AddObjectPropRes(RCComboBoxListMessageTypes.Items[0], LRTEXT_All, "Text");
        LanguageBagExtender.AddObjectPropRes(RCComboBoxListMessageTypes.Items[1], LRTEXT_TYPE_SMS, "Text");
        LanguageBagExtender.AddObjectPropRes(RCComboBoxListMessageTypes.Items[2], LRTEXT_TYPE_HTML, "Text");
        LanguageBagExtender.AddObjectPropRes(RCComboBoxListMessageTypes.Items[3], LRTEXT_TYPE_EMAIL, "Text");

        LanguageBagExtender.AddControlPropRes(ImageSearch, LRTEXT_SEARCH, "ToolTip");
        LanguageBagExtender.AddControlPropRes(ImageOpenDetailedSearchPanel, LRTOOLTIP_CLICK_TO_DO_DETAILED_SEARCH, "ToolTip");
        LanguageBagExtender.AddControlPropRes(RCTextEditBody, LRTOOLTIP_ENTER_KEYWORD_FOR_BODY, "ToolTip");
        LanguageBagExtender.AddControlPropRes(RCTextEditSubject, LRTOOLTIP_ENTER_KEYWORD_FOR_SUBJECT, "ToolTip");
        LanguageBagExtender.AddControlPropRes(RCDateTimeEditFrom, LRTOOLTIP_ENTER_STARTDATE, "ToolTip");
        LanguageBagExtender.AddControlPropRes(RCDateTimeEditTo, LRTOOLTIP_ENTER_ENDDATE, "ToolTip");
        LanguageBagExtender.AddControlPropRes(RCComboBoxListCategory, LRTOOLTIP_SELECT_MESSAGE_CATEGORY, "ToolTip");
        LanguageBagExtender.AddControlPropRes(RCComboBoxListMessageTypes, LRTOOLTIP_SELECT_MESSAGE_TYPE, "ToolTip");
        LanguageBagExtender.AddControlPropRes(RCComboBoxListStatus, LRTOOLTIP_SELECT_MESSAGE_STATUS, "ToolTip");
        LanguageBagExtender.AddControlPropRes(ImageSearch, LRTOOLTIP_DO_DETAILED_SEARCH, "ToolTip");
        LanguageBagExtender.AddControlPropRes(ButtonSearch, LRTOOLTIP_DO_DETAILED_SEARCH, "ToolTip");
        LanguageBagExtender.AddControlPropRes(ImageCloseDetailedSearch, LRTOOLTIP_CLICK_TO_CLOSE, "ToolTip"); 
        }

    /// <summary>
    /// Tells the base grid control to create the grid inside PanelNtfMessageGrid.
    /// </summary>
    protected override System.Web.UI.ControlCollection GetGridParentControl()
    {
        return PanelNtfMessageGrid.Controls;
    }

    /// <summary>
    /// After the base load, each key release in the search box calls the browser function
    /// DoBasicSearch with the client ids of the box and of ButtonDoBasicSearch.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        string functionStr = "DoBasicSearch('"+TextBoxSearchKey.ClientID+"','"+ButtonDoBasicSearch.ClientID+"')";
        TextBoxSearchKey.Attributes.Add("onkeyup", functionStr);

        // The flyout starts over ImageOpenDetailedSearchPanel, moves 375 px left with no vertical
        // change and grows to 350 by 280 before PanelDetailedSearchPopUp is shown.
        OpenAnimation.Animations = CreateAnimationScript(ImageOpenDetailedSearchPanel, FlyoutDetailedSearch, PanelDetailedSearchPopUp, -375, 0, 350, 280);
    
        // Subscribing here lets the row and search handlers pass the chosen message, or null,
        // straight to UCNTFMessageDetail.Update.
        this.OnSelectedMessageChanged += new SelectedNtfMessageChanged(UCNTFMessageDetail.Update);
    }

    void Grid_OnArrangeCellCodeID(object sender, ArrangeCodeIDEventArgs e)
    {
        if (((System.Web.UI.WebControls.BoundField)e.Cell.ContainingField).DataField == "MSGSTATUS")
        {
            byte value =0;
            // A value that does not parse as a byte leaves the cell's text and tooltip untouched.
            // For a parsed status, the tooltip gets a fixed text for read, unread or deleted, and
            // "N/A" for anything else.
            if (byte.TryParse(e.RowValues["MSGSTATUS"].ToString(), out value))
            {
                DBRCMsgStatus dbMsgStatus = new DBRCMsgStatus(value);
                e.Cell.Text = "@html@" + RCWCCommon.RenderControlContent(GetMsgStatusHTML(dbMsgStatus.EnumValue));
                e.Cell.ToolTip = dbMsgStatus.EnumValue == RCMsgStatus.rcnsRead ? "Okundu" : dbMsgStatus.EnumValue == RCMsgStatus.rcnsUnread ? "Okunmadı" : dbMsgStatus.EnumValue == RCMsgStatus.rcnsDeleted ? "Silindi" : "N/A";
            }
        }
        else if (((System.Web.UI.WebControls.BoundField)e.Cell.ContainingField).DataField == "MSGTYPE")
        {
            e.Cell.ToolTip = "";
            byte value = 0;
            // The tooltip is cleared even when the value does not parse. A parsed byte is split by
            // BytetoMsgTypes into a set of types, each drawn as its own icon.
            if (byte.TryParse(e.RowValues["MSGTYPE"].ToString(), out value))
                e.Cell.Text = "@html@"+RCWCCommon.RenderControlContent(GetMsgTypeHTML(NtfMessage.BytetoMsgTypes(value)));
        }
        else if (((System.Web.UI.WebControls.BoundField)e.Cell.ContainingField).DataField == "MSGCATEGORY")
        {
            e.Cell.ToolTip = "";
            int value = 0;
            // MSGCATEGORY is parsed as an int and split by Int32toMsgCategories into a set of
            // categories; an empty set still shows the no-category icon.
            if (int.TryParse(e.RowValues["MSGCATEGORY"].ToString(), out value))
                e.Cell.Text = "@html@" + RCWCCommon.RenderControlContent(GetMsgCategoryHTML(NtfMessage.Int32toMsgCategories(value)));
        }
    }
    /// <summary>
    /// Called as each column is made visible. SENT_DATETIME gets the general date-time pattern
    /// {0:G}, short date plus long time in the current culture.
    /// </summary>
    void Grid_OnColumnVisible(NBoundField ugc)
    {
        if (ugc.DataField.Equals("SENT_DATETIME"))
        {
            ugc.DataFormatString = "{0:G}";
        }
    }

    /// <summary>
    /// CommandName carries the message id of the clicked cell button. Any exception from parsing,
    /// reading or the subscribed handler is swallowed.
    /// </summary>
    void Grid_ClickCellButton(object sender, CommandEventArgs e)
    {
        try
        {
            int MsgID = int.Parse(e.CommandName);
            NtfMessage message = GetNtfMessage(MsgID);
            OnSelectedMessageChanged(message);
        }
        catch { }
    }
    /// <summary>
    /// Works like the cell button click but takes the id from the row's MSGID field. A missing
    /// field or an unparsable value ends the handler silently.
    /// </summary>
    protected void Grid_SelectedRowValues(RCGridClickEventArgs e)
    {
        try
        {
            int MsgID = int.Parse(e.FieldValues["MSGID"].ToString());
            NtfMessage message = GetNtfMessage(MsgID);
            OnSelectedMessageChanged(message);
        }
        catch { }
    }
    /// <summary>
    /// Keyword search: clears the detail view and rebuilds the base filter. A non-empty keyword
    /// must then match title or body through LIKE. For "invoice" the filter becomes
    /// RECIPIENT_USERID = user AND (MSGTITLE LIKE invoice OR MSGBODY LIKE invoice).
    /// </summary>
    protected void DoBasicSearch_Click(object sender, EventArgs e)
    {
        OnSelectedMessageChanged(null);
        if (Dorlevel.Core.RCCoreLib.Assigned(TextBoxSearchKey.Text))
        {
            PrepareGridFilterForCurrentUser();
            // Reads back the base filter just set so it can be nested in the AND group beside the
            // keyword OR group.
            Dorlevel.Database.SQLQuery.SQLFilter currentFilter = ActiveDataSource.Filters;

            SQLOrGroup orFilter = new SQLOrGroup();
            orFilter.Filters.Add(new SQLLikeCondition("MSGTITLE", TextBoxSearchKey.Text));
            orFilter.Filters.Add(new SQLLikeCondition("MSGBODY", TextBoxSearchKey.Text));

            SQLAndGroup andFilter = new SQLAndGroup();
            andFilter.Filters.Add(currentFilter);
            andFilter.Filters.Add(orFilter);

            ActiveDataSource.Filters = andFilter;

            ((NGrid)Grid).First();
            
        }
        else
        {
            // An empty keyword restores the plain recipient filter, showing all of the user's
            // messages again from the first page.
            PrepareGridFilterForCurrentUser();
            ((NGrid)Grid).First();
        }
    }

    /// <summary>
    /// Builds an AND group of the base recipient filter plus one condition per filled field of the
    /// detail panel, then makes it the data source filter. Empty text fields and lists left on
    /// their first item add nothing, so with every field blank the result matches only what the
    /// base filter matches.
    /// </summary>
    protected void DoDetailSearch_Click(object sender, EventArgs e)
    {
        OnSelectedMessageChanged(null);
        PrepareGridFilterForCurrentUser();
        SQLAndGroup andFilter = new SQLAndGroup();
        SQLFilter currentFilter = ActiveDataSource.Filters;
        andFilter.Filters.Add(currentFilter);
        if (Dorlevel.Core.RCCoreLib.Assigned(RCTextEditSubject.Text))
            andFilter.Filters.Add(new SQLLikeCondition("MSGTITLE", RCTextEditSubject.Text));
        if (Dorlevel.Core.RCCoreLib.Assigned(RCTextEditBody.Text))
            andFilter.Filters.Add(new SQLLikeCondition("MSGBODY", RCTextEditBody.Text));
        // A date range is applied only when both ends are filled; one end alone is ignored.
        if (Dorlevel.Core.RCCoreLib.Assigned(RCDateTimeEditFrom.Text) && Dorlevel.Core.RCCoreLib.Assigned(RCDateTimeEditTo.Text))
        {
            // If either editor's Value is not a DateTime the cast throws, and the catch drops the
            // date condition while keeping the rest of the search.
            try
            {
                // The value "sentdate" filters on SENT_DATETIME; every other selection filters on
                // READ_DATETIME.
                string type = RCRadioButtonListSearchDateSelection.SelectedValue;
                if (type == "sentdate")
                {
                    DateTime sentFrom = (DateTime)RCDateTimeEditFrom.Value;
                    DateTime sentTo = (DateTime)RCDateTimeEditTo.Value;
                    // Both bounds are formatted to the minute, dropping seconds: a From of
                    // 09:15:40 is sent as 09:15.
                    andFilter.Filters.Add(new SQLCondition("SENT_DATETIME", SQLOperator.GreatOrEqual, sentFrom.ToString(@"dd-MM-yyyy HH:mm")));
                    // The upper bound moves one minute on so the whole last minute counts. A To of
                    // 14:30 is compared as 14:31, so a message sent at 14:30:45 still matches.
                    andFilter.Filters.Add(new SQLCondition("SENT_DATETIME", SQLOperator.LessOrEqual, sentTo.AddMinutes(1).ToString(@"dd-MM-yyyy HH:mm")));
                }
                else
                {
                    DateTime sentFrom = (DateTime)RCDateTimeEditFrom.Value;
                    DateTime sentTo = (DateTime)RCDateTimeEditTo.Value;
                    andFilter.Filters.Add(new SQLCondition("READ_DATETIME", SQLOperator.GreatOrEqual, sentFrom.ToString(@"dd-MM-yyyy HH:mm")));
                    andFilter.Filters.Add(new SQLCondition("READ_DATETIME", SQLOperator.LessOrEqual, sentTo.AddMinutes(1).ToString(@"dd-MM-yyyy HH:mm")));
                }

            }
            catch
            {
            }
        }
        // Index 0 is the All item, so only a specific choice adds a condition.
        if (RCComboBoxListStatus.SelectedIndex > 0)
        {
            try
            {
                string status = RCComboBoxListStatus.SelectedValue;
                // Values other than "read", "unread" or "deleted" fall back to the read status.
                RCMsgStatus msgStatus = RCMsgStatus.rcnsRead;
                if (status == "read")
                    msgStatus = RCMsgStatus.rcnsRead;
                if (status == "unread")
                    msgStatus = RCMsgStatus.rcnsUnread;
                if (status == "deleted")
                    msgStatus = RCMsgStatus.rcnsDeleted;
                // The status is passed as both mask and comparison value under BitwiseAnd, so the
                // test is on that status's bits in MSGSTATUS rather than on equality.
                andFilter.Filters.Add(new SQLBitwiseCondition("MSGSTATUS", SQLOperator.BitwiseAnd, msgStatus, msgStatus));
            }
            catch
            {
            }
        }
        if (RCComboBoxListCategory.SelectedIndex > 0)
        {
            try
            {
                string status = RCComboBoxListCategory.SelectedValue;
                // Category values are compared exactly, lower case; an unrecognized value leaves
                // mcNone.
                RCMsgCategory msgCategory = RCMsgCategory.mcNone;
                if (status == "red")
                    msgCategory = RCMsgCategory.mcRed;
                if (status == "blue")
                    msgCategory = RCMsgCategory.mcBlue;
                if (status == "yellow")
                    msgCategory = RCMsgCategory.mcYellow;
                if (status == "green")
                    msgCategory = RCMsgCategory.mcGreen;
                if (status == "orange")
                    msgCategory = RCMsgCategory.mcOrange;
                if (status == "purple")
                    msgCategory = RCMsgCategory.mcPurple;

                // Same mask-and-compare form as the status filter; MSGCATEGORY holds a set of
                // categories, as Int32toMsgCategories shows when the column is drawn.
                andFilter.Filters.Add(new SQLBitwiseCondition("MSGCATEGORY", SQLOperator.BitwiseAnd, msgCategory, msgCategory));
            }
            catch
            {
            }
        }
        if (RCComboBoxListMessageTypes.SelectedIndex > 0)
        {
            try
            {
                // Type values are compared case-sensitively with "Email", "HTML" and "SMS";
                // anything else falls back to HTML.
                string status = RCComboBoxListMessageTypes.SelectedValue;
                RCMsgType msgType = RCMsgType.rcmtHTML;
                if (status == "Email")
                    msgType = RCMsgType.rcmtEMAIL;
                if (status == "HTML")
                    msgType = RCMsgType.rcmtHTML;
                if (status == "SMS")
                    msgType = RCMsgType.rcmtSMS;
                // Same mask-and-compare form, matching the bit set that BytetoMsgTypes splits for
                // display.
                andFilter.Filters.Add(new SQLBitwiseCondition("MSGTYPE", SQLOperator.BitwiseAnd, msgType, msgType));
            }
            catch
            {
            }
        }
        // The whole group replaces Filters, so a keyword condition from DoBasicSearch_Click does
        // not carry over into a detailed search.
        ActiveDataSource.Filters = andFilter;
        ((NGrid)Grid).First();
    }
}
