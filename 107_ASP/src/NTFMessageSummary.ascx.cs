using Dorlevel.Core;
using Dorlevel.DAL.Common;
using Dorlevel.POPS.Core.Common;
using Dorlevel.UIService.Core.Common;
using Dorlevel.WEB.UI;
using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

/// <summary>
/// One row of the notification summary list (~/NUserControls/NPCommon/NTF/NTFMessageSummary.ascx): the message's
/// status, title, date, types and categories, with pop-ups to change its status and categories and a flyout that
/// shows the whole message. The hosting list sets NtfMessage, LanguagePropertiesOfComponents and
/// TrimmedMessageTitleLength each time it builds the row, and reloads its list when a row raises
/// OnNtfMessageContentChanged or OnNtfMessageDeleted.
/// </summary>
[BWFCommonProgram]
[BWFCommonModule]
public partial class NUserControls_NPCommon_NTF_NTFMessageSummary : RCUIBusinessUserControl<TSNTFPoolUI, TSNTFPoolPOPS>
{
    public delegate void NtfMessageContentChanged(NtfMessage message);
    public delegate void NtfMessageDeleted(NtfMessage message);

    public event NtfMessageContentChanged OnNtfMessageContentChanged;
    public event NtfMessageDeleted OnNtfMessageDeleted;

    protected global::Dorlevel.WEB.UI.LanguageBagExtender LanguageBagExtender;
    protected global::System.Web.UI.WebControls.Image ImageMessageStatus;
    protected global::System.Web.UI.UpdatePanel UpdatePanelMessageStatus;
    protected global::System.Web.UI.WebControls.Panel PanelMessageStatus;
    protected global::System.Web.UI.WebControls.Label RCLabelMsgTitle;
    protected global::System.Web.UI.WebControls.Panel PanelCollapseMsgHeader;
    protected global::System.Web.UI.WebControls.Image ImageMessageCategory;
    protected global::System.Web.UI.WebControls.Label RCLabelMsgDate;
    protected global::System.Web.UI.WebControls.Panel PanelNtfMessageTypes;
    protected global::System.Web.UI.UpdatePanel UpdatePanelMessageTypes;
    protected global::System.Web.UI.WebControls.LinkButton LinkButtonClearAllCategories;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox RCCheckBoxYellow;
    protected global::System.Web.UI.WebControls.Image image10;
    protected global::System.Web.UI.WebControls.Label LabelYellow;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox RCCheckBoxRed;
    protected global::System.Web.UI.WebControls.Image image5;
    protected global::System.Web.UI.WebControls.Label LabelRed;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox RCCheckBoxBlue;
    protected global::System.Web.UI.WebControls.Image image6;
    protected global::System.Web.UI.WebControls.Label LabelBlue;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox RCCheckBoxGreen;
    protected global::System.Web.UI.WebControls.Image image7;
    protected global::System.Web.UI.WebControls.Label LabelGreen;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox RCCheckBoxOrange;
    protected global::System.Web.UI.WebControls.Image image8;
    protected global::System.Web.UI.WebControls.Label LabelOrange;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox RCCheckBoxPurple;
    protected global::System.Web.UI.WebControls.Image image9;
    protected global::System.Web.UI.WebControls.Label LabelPurple;
    protected global::System.Web.UI.WebControls.LinkButton LinkButtonAddMessageCategory;
    protected global::System.Web.UI.WebControls.Panel PanelMsgCategoryList;
    protected global::AjaxControlToolkit.PopupControlExtender PopExCategoryList;
    protected global::System.Web.UI.WebControls.Image image;
    protected global::System.Web.UI.WebControls.LinkButton LinkButtonRead;
    protected global::System.Web.UI.WebControls.Image image1;
    protected global::System.Web.UI.WebControls.LinkButton LinkButtonUnread;
    protected global::System.Web.UI.WebControls.Image image2;
    protected global::System.Web.UI.WebControls.LinkButton LinkButtonDelete;
    protected global::System.Web.UI.WebControls.Panel PanelMsgStatusList;
    protected global::AjaxControlToolkit.PopupControlExtender PopExStatusList;
    protected global::System.Web.UI.WebControls.Table TableMessageCategories;
    protected global::System.Web.UI.UpdatePanel UpdatePanelMessageCategories;
    protected global::System.Web.UI.WebControls.Panel PanelMessageCategories;
    protected global::AjaxControlToolkit.HoverMenuExtender HovExMessageCategories;
    protected global::System.Web.UI.WebControls.Panel flyout;
    protected global::System.Web.UI.WebControls.LinkButton btnClose;
    protected global::System.Web.UI.WebControls.Panel btnCloseParent;
    protected global::System.Web.UI.WebControls.Label LabelMsgTitlePopUp;
    protected global::System.Web.UI.WebControls.Label LabelMsgContentPopUp;
    protected global::System.Web.UI.WebControls.Label LabelMsgDatePopUp;
    protected global::System.Web.UI.WebControls.Panel info;
    protected global::AjaxControlToolkit.AnimationExtender OpenAnimation;
    protected global::AjaxControlToolkit.AnimationExtender CloseAnimation;
    protected global::System.Web.UI.UpdatePanel UpdatePanelNtfMessage;

    private NtfMessage fNtfMessage;
    private LanguageProperties fLanguageProperties = new LanguageProperties();
    /// <summary>
    /// -1 means no trimming until the hosting list sets a positive length.
    /// </summary>
    private int fTrimmedMessageTitleLength = -1;

    public NtfMessage NtfMessage
    {
        get { return fNtfMessage; }
        set { fNtfMessage = value; }
    }

    /// <summary>
    /// Texts and tooltips of the row's links, labels and images, filled by the hosting list's language bag.
    /// </summary>
    public LanguageProperties LanguagePropertiesOfComponents
    {
        get { return fLanguageProperties; }
        set { fLanguageProperties = value; }
    }

    /// <summary>
    /// Longest title shown in the row; a longer title is cut and ends with "...". Zero or less shows it whole.
    /// </summary>
    public int TrimmedMessageTitleLength
    {
        get { return fTrimmedMessageTitleLength; }
        set { fTrimmedMessageTitleLength = value; }
    }

    #region Form Events
    protected override void DoFormLoad(Object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // The click handlers read NtfMessage.MsgID; a postback that did not set it gets it back from ViewState.
        if (IsPostBack && RCCoreLib.NotAssigned(fNtfMessage))
            fNtfMessage = (NtfMessage)ViewState["NtfMessage"];
        // The flyout grows from the row over the list and shows the whole message in the info panel.
        OpenAnimation.Animations = CreateAnimationScript(PanelCollapseMsgHeader, flyout, info);
        // Runs on every request, first load and postback alike, so the row is drawn before any
        // click handler runs; the handlers draw it again after their update.
        FillUIbyMessageContent();
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        // Applied at PreRender, after the handlers have run. The image tooltips are taken from the
        // same texts earlier, when the row is filled on Load or after a click.
        ApplyLanguageProperties();
        // Saved after any click handler has run, so the next postback restores the record as it
        // was re-read after the last status or category change. The object goes through view state
        // serialization, so NtfMessage has to stay serializable.
        ViewState["NtfMessage"] = fNtfMessage;
    }
    #endregion

    private string CreateAnimationScript(System.Web.UI.Control targetControl, System.Web.UI.Control flyoutControl, System.Web.UI.Control informationControl)
    {
        // The ScriptAction calls get ClientIDs because $get runs in the browser, while
        // AnimationTarget takes the server ID, which the extender resolves itself. The flyout
        // grows to 450 x 300 px in 0.3 s at 25 fps, about 7 or 8 frames, and its background goes
        // from grey to white. The info panel then fades in over 0.2 s, and the flyout is hidden
        // last.
        return @"<OnClick><Sequence><EnableAction Enabled=""false"" /><ScriptAction Script=""Cover($get('" + targetControl.ClientID + @"'), $get('" + flyoutControl.ClientID + @"'));"" /><StyleAction AnimationTarget=""" + flyoutControl.ID + @""" Attribute=""display"" Value=""block""/><Parallel AnimationTarget=""" + flyoutControl.ID + @""" Duration="".3"" Fps=""25""><Resize Width=""450"" Height=""300"" /><Color PropertyKey=""backgroundColor"" StartValue=""#AAAAAA"" EndValue=""#FFFFFF"" /></Parallel><ScriptAction Script=""Cover($get('" + flyoutControl.ClientID + @"'), $get('" + informationControl.ClientID + @"'), true);"" /><StyleAction AnimationTarget=""" + informationControl.ID + @""" Attribute=""display"" Value=""block""/><FadeIn AnimationTarget=""" + informationControl.ID + @""" Duration="".2""/><StyleAction AnimationTarget=""" + flyoutControl.ID + @""" Attribute=""display"" Value=""none""/></Sequence></OnClick>";
    }

    private void ApplyLanguageProperties()
    {
        LanguageProperties texts = fLanguageProperties;
        // With no texts, the captions from the markup stay. The field starts as an empty
        // LanguageProperties, so this only happens when the hosting list sets null.
        if (RCCoreLib.NotAssigned(texts)) return;
        LinkButtonRead.Text = texts.Read;
        LinkButtonRead.ToolTip = texts.ReadToolTip;
        LinkButtonUnread.Text = texts.Unread;
        LinkButtonUnread.ToolTip = texts.UnreadToolTip;
        LinkButtonDelete.Text = texts.Delete;
        LinkButtonDelete.ToolTip = texts.DeleteToolTip;
        LabelYellow.Text = texts.Yellow;
        LabelRed.Text = texts.Red;
        LabelBlue.Text = texts.Blue;
        LabelGreen.Text = texts.Green;
        LabelOrange.Text = texts.Orange;
        LabelPurple.Text = texts.Purple;
        LinkButtonAddMessageCategory.Text = texts.Apply;
        LinkButtonClearAllCategories.Text = texts.ClearCategories;
        LinkButtonClearAllCategories.ToolTip = texts.ClearCateoriesToolTip;
        ImageMessageCategory.ToolTip = texts.ClickToChangeCategoryToolTip;
        btnClose.ToolTip = texts.CloseToolTip;
    }

    /// <summary>
    /// Fills the row from NtfMessage; without a message the row is hidden.
    /// </summary>
    private void FillUIbyMessageContent()
    {
        // With no message the whole update panel is hidden and no other control is touched, so
        // controls keep whatever they held before.
        UpdatePanelNtfMessage.Visible = RCCoreLib.Assigned(fNtfMessage);
        if (RCCoreLib.NotAssigned(fNtfMessage)) return;

        // A null title becomes empty, so the length test, the tooltip and the pop-up label need no
        // null check.
        string title = fNtfMessage.MsgTitle ?? "";
        // Worked example: with a limit of 10, "Quarterly report" (16 characters) becomes
        // "Quarterly ...", the first 10 characters plus "...". A trimmed title is therefore the
        // limit plus 3 characters long, and the tooltip keeps it whole.
        RCLabelMsgTitle.Text = (fTrimmedMessageTitleLength > 0 && title.Length > fTrimmedMessageTitleLength)
            ? title.Substring(0, fTrimmedMessageTitleLength) + "..." : title;
        RCLabelMsgTitle.ToolTip = title;
        // The day and month names follow the current thread culture.
        RCLabelMsgDate.Text = fNtfMessage.SentDateTime.ToString("dd.MM.yyyy HH:mm");
        LabelMsgTitlePopUp.Text = title;
        LabelMsgContentPopUp.Text = fNtfMessage.MsgBody;
        LabelMsgDatePopUp.Text = fNtfMessage.SentDateTime.ToString("dddd, dd MMMM yyyy HH:mm");

        SetNtfMessageStatusImage(fNtfMessage);
        SetNtfMessageTypeImages(fNtfMessage);
        SetNtfMessageCategoryImages(fNtfMessage);
        UpdateNtfMessageCategoryPopUp(fNtfMessage);
    }

    /// <summary>
    /// Any status other than Read or Unread gets the deleted image.
    /// </summary>
    private void SetNtfMessageStatusImage(NtfMessage message)
    {
        // MsgStatus is an int, so it is compared against the enum values cast to int.
        if (message.MsgStatus == (int)RCMsgStatus.rcnsRead)
        {
            ImageMessageStatus.ImageUrl = "~/NImages/NNTFMessageMonitor/readmail.png";
            ImageMessageStatus.ToolTip = fLanguageProperties.Read;
        }
        else if (message.MsgStatus == (int)RCMsgStatus.rcnsUnread)
        {
            ImageMessageStatus.ImageUrl = "~/NImages/NNTFMessageMonitor/unreadmail.png";
            ImageMessageStatus.ToolTip = fLanguageProperties.Unread;
        }
        else
        {
            ImageMessageStatus.ImageUrl = "~/NImages/NNTFMessageMonitor/deletemail.png";
            ImageMessageStatus.ToolTip = fLanguageProperties.Delete;
        }
    }

    /// <summary>
    /// One image a type the message was sent as (e-mail, HTML, SMS); other types show nothing.
    /// </summary>
    private void SetNtfMessageTypeImages(NtfMessage message)
    {
        // The row can be drawn twice in one request, on Load and again after a click; clearing
        // first keeps the types table from appearing twice. These controls are built in code, so
        // each request rebuilds them from fNtfMessage.
        PanelNtfMessageTypes.Controls.Clear();
        HtmlTable table = new HtmlTable();
        table.CellPadding = 0;
        table.CellSpacing = 0;
        HtmlTableRow row = new HtmlTableRow();
        table.Rows.Add(row);
        foreach (RCMsgType type in message.MessageTypes)
        {
            Image typeImage = new Image();
            switch (type)
            {
                case RCMsgType.rcmtEMAIL:
                    typeImage.ImageUrl = "~/NImages/NNTFMessageMonitor/mail.gif";
                    typeImage.ToolTip = fLanguageProperties.SendAsEmailToolTip;
                    break;
                case RCMsgType.rcmtHTML:
                    typeImage.ImageUrl = "~/NImages/NNTFMessageMonitor/html.gif";
                    typeImage.ToolTip = fLanguageProperties.SendAsHTMLToolTip;
                    break;
                case RCMsgType.rcmtSMS:
                    typeImage.ImageUrl = "~/NImages/NNTFMessageMonitor/sms.gif";
                    typeImage.ToolTip = fLanguageProperties.SendAsSMSToolTip;
                    break;
                default:
                    // A type not listed adds no cell; a message with no known type still gets an
                    // empty one-row table.
                    continue;
            }
            HtmlTableCell cell = new HtmlTableCell();
            cell.VAlign = "bottom";
            cell.Attributes.Add("style", "padding-right:7px;");
            cell.Controls.Add(typeImage);
            row.Cells.Add(cell);
        }
        PanelNtfMessageTypes.Controls.Add(table);
    }

    /// <summary>
    /// The hover panel lists the message's categories, or the "no category" image when it has none.
    /// </summary>
    private void SetNtfMessageCategoryImages(NtfMessage message)
    {
        // Cleared for the same reason as the types table, since the row can be filled twice in one
        // request.
        TableMessageCategories.Rows.Clear();
        TableRow row = new TableRow();
        TableMessageCategories.Rows.Add(row);
        foreach (RCMsgCategory category in message.MsgCategoryList)
            AddCategoryCell(row, category);
        if (message.MsgCategoryList.Count < 1)
            AddCategoryCell(row, RCMsgCategory.mcNone);
    }

    private void AddCategoryCell(TableRow row, RCMsgCategory category)
    {
        TableCell cell = new TableCell();
        cell.Attributes.Add("style", "padding-top: 5px; padding-bottom:5px; padding-right: 2px; padding-left: 0px;");
        Image categoryImage = new Image();
        categoryImage.ImageUrl = GetCategoryImageUrl(category);
        categoryImage.ToolTip = GetCategoryText(category);
        cell.Controls.Add(categoryImage);
        row.Cells.Add(cell);
    }

    /// <summary>
    /// Any category not listed here yields an empty URL.
    /// </summary>
    private string GetCategoryImageUrl(RCMsgCategory category)
    {
        switch (category)
        {
            case RCMsgCategory.mcYellow: return "~/NImages/NNTFMessageMonitor/yellow_category.png";
            case RCMsgCategory.mcRed: return "~/NImages/NNTFMessageMonitor/red_category.png";
            case RCMsgCategory.mcBlue: return "~/NImages/NNTFMessageMonitor/blue_category.png";
            case RCMsgCategory.mcGreen: return "~/NImages/NNTFMessageMonitor/green_category.png";
            case RCMsgCategory.mcOrange: return "~/NImages/NNTFMessageMonitor/orange_category.png";
            case RCMsgCategory.mcPurple: return "~/NImages/NNTFMessageMonitor/purple_category.png";
            case RCMsgCategory.mcNone: return "~/NImages/NNTFMessageMonitor/no_category.png";
        }
        return "";
    }

    private string GetCategoryText(RCMsgCategory category)
    {
        switch (category)
        {
            case RCMsgCategory.mcYellow: return fLanguageProperties.Yellow;
            case RCMsgCategory.mcRed: return fLanguageProperties.Red;
            case RCMsgCategory.mcBlue: return fLanguageProperties.Blue;
            case RCMsgCategory.mcGreen: return fLanguageProperties.Green;
            case RCMsgCategory.mcOrange: return fLanguageProperties.Orange;
            case RCMsgCategory.mcPurple: return fLanguageProperties.Purple;
            case RCMsgCategory.mcNone: return fLanguageProperties.NoCategory;
        }
        return "";
    }

    /// <summary>
    /// The category pop-up's boxes show only the stored categories, not states posted back from the form.
    /// </summary>
    private void UpdateNtfMessageCategoryPopUp(NtfMessage message)
    {
        RCCheckBoxYellow.Checked = message.MsgCategoryList.Contains(RCMsgCategory.mcYellow);
        RCCheckBoxBlue.Checked = message.MsgCategoryList.Contains(RCMsgCategory.mcBlue);
        RCCheckBoxRed.Checked = message.MsgCategoryList.Contains(RCMsgCategory.mcRed);
        RCCheckBoxGreen.Checked = message.MsgCategoryList.Contains(RCMsgCategory.mcGreen);
        RCCheckBoxOrange.Checked = message.MsgCategoryList.Contains(RCMsgCategory.mcOrange);
        RCCheckBoxPurple.Checked = message.MsgCategoryList.Contains(RCMsgCategory.mcPurple);
    }

    /// <summary>
    /// Returns null when no record matches the ID for the current user.
    /// </summary>
    private NtfMessage ReadNtfMessageRecord(int messageID)
    {
        NTFFilter filter = new NTFFilter();
        filter.MsgIDs.Add(messageID);
        // The filter holds a single ID, so only the first record of the result is used. Records
        // are read for the logged-on user.
        MessageDataList list = UIObject.ReadMessages(LogonDetail.UserId, filter);
        if (RCCoreLib.Assigned(list) && list.Count > 0)
            return list[0];
        else
            return null;
    }

    /// <summary>
    /// Writes the status, re-reads the record (the previous object stays when nothing comes back), redraws
    /// the row and tells the hosting list.
    /// </summary>
    private void SetNtfMessageStatus(RCMsgStatus status)
    {
        NTFFilter filter = new NTFFilter();
        // Needs fNtfMessage, set by the hosting list or restored from view state on Load; both the
        // write and the re-read use its MsgID.
        filter.MsgIDs.Add(fNtfMessage.MsgID);
        UIObject.UpdateMessageStatus(LogonDetail.UserId, filter, status);
        NtfMessage message = ReadNtfMessageRecord(fNtfMessage.MsgID);
        // When the re-read returns nothing, the previous object stays, so the row and the event
        // still get a message, but with the values it had before the write.
        if (RCCoreLib.Assigned(message))
            fNtfMessage = message;
        FillUIbyMessageContent();
        // Closes the status pop-up once the choice has been stored.
        PopExStatusList.Cancel();
        // A delete raises only OnNtfMessageDeleted; every other status raises
        // OnNtfMessageContentChanged. Either one fires after the row has been redrawn and the
        // pop-up closed.
        if (status == RCMsgStatus.rcnsDeleted)
        {
            // An event with no subscriber is null, hence the check before raising it.
            if (RCCoreLib.Assigned(OnNtfMessageDeleted))
                OnNtfMessageDeleted(fNtfMessage);
        }
        else if (RCCoreLib.Assigned(OnNtfMessageContentChanged))
            OnNtfMessageContentChanged(fNtfMessage);
    }

    protected void SetNtfMessageStatusAsRead_Click(object sender, EventArgs e)
    {
        SetNtfMessageStatus(RCMsgStatus.rcnsRead);
    }

    protected void SetNtfMessageStatusAsUnread_Click(object sender, EventArgs e)
    {
        SetNtfMessageStatus(RCMsgStatus.rcnsUnread);
    }

    protected void SetNtfMessageStatusAsDeleted_Click_Click(object sender, EventArgs e)
    {
        SetNtfMessageStatus(RCMsgStatus.rcnsDeleted);
    }

    /// <summary>
    /// Stores the checked categories (none checked clears them all), as ClearAllNtfMessageCategories_Click does
    /// with an empty list.
    /// </summary>
    protected void AddNtfMessageCategory_Click(object sender, EventArgs e)
    {
        // The list is built in a fixed colour order, not in the order the boxes were checked.
        RCMsgCategories categoryList = new RCMsgCategories();
        if (RCCheckBoxBlue.Checked)
            categoryList.Add(RCMsgCategory.mcBlue);
        if (RCCheckBoxGreen.Checked)
            categoryList.Add(RCMsgCategory.mcGreen);
        if (RCCheckBoxOrange.Checked)
            categoryList.Add(RCMsgCategory.mcOrange);
        if (RCCheckBoxPurple.Checked)
            categoryList.Add(RCMsgCategory.mcPurple);
        if (RCCheckBoxRed.Checked)
            categoryList.Add(RCMsgCategory.mcRed);
        if (RCCheckBoxYellow.Checked)
            categoryList.Add(RCMsgCategory.mcYellow);
        SetNtfMessageCategories(categoryList);
    }

    protected void ClearAllNtfMessageCategories_Click(object sender, EventArgs e)
    {
        SetNtfMessageCategories(new RCMsgCategories());
    }

    private void SetNtfMessageCategories(RCMsgCategories categoryList)
    {
        NTFFilter filter = new NTFFilter();
        filter.MsgIDs.Add(fNtfMessage.MsgID);
        // Same steps as a status change: write, re-read, redraw, close the pop-up, notify. A
        // category change never raises the delete event.
        UIObject.UpdateMessageCategory(LogonDetail.UserId, filter, categoryList);
        NtfMessage message = ReadNtfMessageRecord(fNtfMessage.MsgID);
        if (RCCoreLib.Assigned(message))
            fNtfMessage = message;
        FillUIbyMessageContent();
        // Closes the category pop-up once the choice has been stored.
        PopExCategoryList.Cancel();
        if (RCCoreLib.Assigned(OnNtfMessageContentChanged))
            OnNtfMessageContentChanged(fNtfMessage);
    }
}
