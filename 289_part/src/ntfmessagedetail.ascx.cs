/*
 * Shows one notification message (title, body, sent and read times, status, delivery types and
 * colour categories) and lets the user change its status and categories. The host passes a message
 * in through Update(NtfMessage), which fills the labels, rebuilds the code-created image tables
 * and refreshes the content UpdatePanel. OnPreRender saves the current message to ViewState, and
 * InitializeControl restores it on each postback, so click handlers can use its MsgID. Each
 * handler writes through UIObject, reads the record back by ID, redraws and closes its popup.
 * Localized strings reach the code-created controls through ViewState-backed properties that
 * OnPreRender copies onto them.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Common;
using Dorlevel.POPS.Core.Common;
using Dorlevel.UIService.Common;
using Dorlevel.UIService.Core.Common;
using Dorlevel.WEB.UI;
using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Resources;

[BWFCommonProgram]
[BWFCommonModule]
public partial class NUserControls_NPCommon_NTF_NTFMessageDetail : RCUIBusinessUserControl<TSNTFPoolUI, TSNTFPoolPOPS>
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender LanguageBagExtender;
    protected global::System.Web.UI.UpdatePanel UpdatePanelMsgContent;
    protected global::System.Web.UI.WebControls.Panel PanelWarning;
    protected global::Dorlevel.WEB.UI.RCLabel RCLabelWarning;
    protected global::System.Web.UI.WebControls.Panel PanelMessageContent;
    protected global::Dorlevel.WEB.UI.RCLabel RCLabelNtMsgTitle;
    protected global::Dorlevel.WEB.UI.RCLabel RCLabelMessageStatusTitle;
    protected global::System.Web.UI.UpdatePanel UpdatePanelMessageStatus;
    protected global::System.Web.UI.WebControls.Panel PanelMessageStatus;
    protected global::System.Web.UI.WebControls.Image ImageMessageStatus;
    protected global::System.Web.UI.WebControls.Panel PanelMessageStatusLabel;
    protected global::Dorlevel.WEB.UI.RCLabel RCLabelMessageTypeTitle;
    protected global::System.Web.UI.WebControls.Panel PanelNtfMessageTypes;
    protected global::Dorlevel.WEB.UI.RCLabel RCLabelMessageCategoryTitle;
    protected global::System.Web.UI.WebControls.Image ImageMessageCategory;
    protected global::System.Web.UI.WebControls.Panel PanelNtfMsgCategories;
    protected global::Dorlevel.WEB.UI.RCLabel RCLabelNtfMsgSentTitle;
    protected global::Dorlevel.WEB.UI.RCLabel RCLabelNtfMsgSent;
    protected global::Dorlevel.WEB.UI.RCLabel RCLabelNtfMsgReadTitle;
    protected global::Dorlevel.WEB.UI.RCLabel RCLabelNtfMsgRead;
    protected global::Dorlevel.WEB.UI.RCLabel RCLabelNtfMsgContent;
    protected global::System.Web.UI.WebControls.LinkButton LinkButtonRead;
    protected global::System.Web.UI.WebControls.LinkButton LinkButtonUnread;
    protected global::System.Web.UI.WebControls.LinkButton LinkButtonDelete;
    protected global::AjaxControlToolkit.PopupControlExtender PopExStatusList;
    protected global::System.Web.UI.WebControls.LinkButton LinkButtonClearAllCategories;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox RCCheckBoxYellow;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox RCCheckBoxRed;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox RCCheckBoxBlue;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox RCCheckBoxGreen;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox RCCheckBoxOrange;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox RCCheckBoxPurple;
    protected global::System.Web.UI.WebControls.Label LabelYellow;
    protected global::System.Web.UI.WebControls.Label LabelRed;
    protected global::System.Web.UI.WebControls.Label LabelBlue;
    protected global::System.Web.UI.WebControls.Label LabelGreen;
    protected global::System.Web.UI.WebControls.Label LabelOrange;
    protected global::System.Web.UI.WebControls.Label LabelPurple;
    protected global::System.Web.UI.WebControls.LinkButton LinkButtonAddMessageCategory;
    protected global::AjaxControlToolkit.PopupControlExtender PopExCategoryList;
    /// <summary>
    /// Starts as true on every request because it is a plain field. Only FillUIbyMessageContent can
    /// clear it, when the message has no usable read time. OnPreRender then puts the unread text
    /// into the read-time label in place of a date.
    /// </summary>
    private bool fNtfMessageReadBefore = true;

    /// <summary>
    /// These Image instances live for one request and are reused on every redraw.
    /// SetNtfMessageTypeImages sets their ImageUrl, and OnPreRender sets the tooltips of the three
    /// delivery-type images from the localized properties.
    /// </summary>
    private Image imageHTML = new Image();
    private Image imageSMS = new Image();
    private Image imageEmail = new Image();
    private Image imageRead = new Image();
    private Image imageUnread = new Image();
    private Image imageDelete = new Image();

    /// <summary>
    /// Status captions that SetNtfMessageStatusImage places into PanelMessageStatusLabel.
    /// InitializeControl gives them a skin, and OnPreRender gives them their localized text.
    /// </summary>
    private RCLabel labelRead = new RCLabel();
    private RCLabel labelUnread = new RCLabel();
    private RCLabel labelDeleted = new RCLabel();

    #region LanguageResources
    /// <summary>
    /// Each resource wraps a numeric text ID. None is shown until DoAddManualLanguageResource binds
    /// it to a control property.
    /// </summary>
    private LanguageResource LRTEXT_MESSAGE_STATUS = new LanguageResource(3848);
    private LanguageResource LRTEXT_MESSAGE_TYPE = new LanguageResource(3843);
    private LanguageResource LRTEXT_MESSAGE_CATEGORY = new LanguageResource(3844);
    private LanguageResource LRTEXT_SENT_DATETIME = new LanguageResource(3845);
    private LanguageResource LRTEXT_READ_DATETIME = new LanguageResource(3846);
    private LanguageResource LRTEXT_SET_MESSAGESTATUS_READ = new LanguageResource(3822);
    private LanguageResource LRTEXT_SET_MESSAGESTATUS_UNREAD = new LanguageResource(3823);
    private LanguageResource LRTEXT_SET_MESAAGESTATUS_DELETE = new LanguageResource(3824);
    private LanguageResource LRTEXT_MESSAGE_READ = new LanguageResource(3795);
    private LanguageResource LRTEXT_MESSAGE_UNREAD = new LanguageResource(3797);
    private LanguageResource LRTEXT_MESSAGE_DELETED = new LanguageResource(3847);
    private LanguageResource LRTEXT_CATEGORYSETTING_YELLOW = new LanguageResource(3805);
    private LanguageResource LRTEXT_CATEGORYSETTING_RED = new LanguageResource(3806);
    private LanguageResource LRTEXT_CATEGORYSETTING_BLUE = new LanguageResource(3807);
    private LanguageResource LRTEXT_CATEGORYSETTING_PURPLE = new LanguageResource(3810);
    private LanguageResource LRTEXT_CATEGORYSETTING_ORANGE = new LanguageResource(3809);
    private LanguageResource LRTEXT_CATEGORYSETTING_GREEN = new LanguageResource(3808);
    private LanguageResource LRTEXT_CATEGORYSETTING_CLEAR_ALL_CATEGORIES = new LanguageResource(3831);
    private LanguageResource LRTEXT_APPLY_CHANGES = new LanguageResource(3820);
    private LanguageResource LRTEXT_SELECT_TO_SEE_MESSAGEBODY = new LanguageResource(3868);

    private LanguageResource LRTOOLTIP_CATEGORYSETTING_CLEAR_ALL_CATEGORIES = new LanguageResource(3830);
    private LanguageResource LRTOOLTIP_SENT_AS_HTML = new LanguageResource(3827);
    private LanguageResource LRTOOLTIP_SENT_AS_SMS = new LanguageResource(3825);
    private LanguageResource LRTOOLTIP_SENT_AS_EMAIL = new LanguageResource(3826);
    private LanguageResource LRTOOLTIP_CLICK_TO_CHANGE_MESSAGE_CATEGORY = new LanguageResource(3828);

    #endregion

    #region Form Events
    /// <summary>
    /// The base load runs first, then InitializeControl restores the message and rebuilds the
    /// controls made in code. Those controls are not kept by ASP.NET across postbacks, so they must
    /// exist again before the click handlers run.
    /// </summary>
    protected override void DoFormLoad(Object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        InitializeControl();
    }

    /// <summary>
    /// Runs after the postback event handlers, so the read label, captions and saved message
    /// reflect any change a handler just made.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        // The read label gets the localized unread caption here and not in FillUIbyMessageContent,
        // because MessageUnread is only read at this later stage.
        if (!fNtfMessageReadBefore)
            RCLabelNtfMsgRead.Text = MessageUnread;

        imageSMS.ToolTip = SentAsSMS;
        imageHTML.ToolTip = SentAsHTML;
        imageEmail.ToolTip = SentAsEmail;
        labelRead.Text = MessageRead;
        labelUnread.Text = MessageUnread;
        labelDeleted.Text = MessageDeleted;

        // Whatever fNtfMessage holds now, including null, is what InitializeControl restores on
        // the next postback. NtfMessage must therefore be a type ViewState can store.
        ViewState["NtfMessage"] = fNtfMessage;
    }

    #endregion

    #region LanguageBag Management
    /// <summary>
    /// The first group binds texts to properties of this control by name, so they land in the
    /// ViewState-backed string properties below. The later groups bind titles, button texts,
    /// category names and tooltips of page controls and images.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        LanguageBagExtender.AddControlPropRes(this, LRTEXT_MESSAGE_READ, "MessageRead");
        LanguageBagExtender.AddControlPropRes(this, LRTOOLTIP_SENT_AS_EMAIL, "SentAsEmail");
        LanguageBagExtender.AddControlPropRes(this, LRTOOLTIP_SENT_AS_HTML, "SentAsHTML");
        LanguageBagExtender.AddControlPropRes(this, LRTOOLTIP_SENT_AS_SMS, "SentAsSMS");
        LanguageBagExtender.AddControlPropRes(this, LRTEXT_MESSAGE_READ, "MessageRead");
        LanguageBagExtender.AddControlPropRes(this, LRTEXT_MESSAGE_UNREAD, "MessageUnread");
        LanguageBagExtender.AddControlPropRes(this, LRTEXT_MESSAGE_DELETED, "MessageDeleted");

        LanguageBagExtender.AddControlPropRes(RCLabelWarning, LRTEXT_SELECT_TO_SEE_MESSAGEBODY, "Text");
        LanguageBagExtender.AddControlPropRes(RCLabelMessageStatusTitle, LRTEXT_MESSAGE_STATUS, "Text");
        LanguageBagExtender.AddControlPropRes(RCLabelMessageTypeTitle, LRTEXT_MESSAGE_TYPE, "Text");
        LanguageBagExtender.AddControlPropRes(RCLabelMessageCategoryTitle, LRTEXT_MESSAGE_CATEGORY, "Text");
        LanguageBagExtender.AddControlPropRes(RCLabelNtfMsgSentTitle, LRTEXT_SENT_DATETIME, "Text");
        LanguageBagExtender.AddControlPropRes(RCLabelNtfMsgReadTitle, LRTEXT_READ_DATETIME, "Text");
        LanguageBagExtender.AddControlPropRes(LinkButtonRead, LRTEXT_SET_MESSAGESTATUS_READ, "Text");
        LanguageBagExtender.AddControlPropRes(LinkButtonUnread, LRTEXT_SET_MESSAGESTATUS_UNREAD, "Text");
        LanguageBagExtender.AddControlPropRes(LinkButtonDelete, LRTEXT_SET_MESAAGESTATUS_DELETE, "Text");

        LanguageBagExtender.AddObjectPropRes(LabelBlue, LRTEXT_CATEGORYSETTING_BLUE, "Text");
        LanguageBagExtender.AddObjectPropRes(LabelGreen, LRTEXT_CATEGORYSETTING_GREEN, "Text");
        LanguageBagExtender.AddObjectPropRes(LabelOrange, LRTEXT_CATEGORYSETTING_ORANGE, "Text");
        LanguageBagExtender.AddObjectPropRes(LabelPurple, LRTEXT_CATEGORYSETTING_PURPLE, "Text");
        LanguageBagExtender.AddObjectPropRes(LabelRed, LRTEXT_CATEGORYSETTING_RED, "Text");
        LanguageBagExtender.AddObjectPropRes(LabelYellow, LRTEXT_CATEGORYSETTING_YELLOW, "Text");
        LanguageBagExtender.AddObjectPropRes(LinkButtonClearAllCategories, LRTEXT_CATEGORYSETTING_CLEAR_ALL_CATEGORIES, "Text");
        LanguageBagExtender.AddControlPropRes(LinkButtonAddMessageCategory, LRTEXT_APPLY_CHANGES, "Text");

        LanguageBagExtender.AddObjectPropRes(LinkButtonClearAllCategories, LRTOOLTIP_CATEGORYSETTING_CLEAR_ALL_CATEGORIES, "ToolTip");
        LanguageBagExtender.AddControlPropRes(imageRead, LRTEXT_MESSAGE_READ, "ToolTip");
        LanguageBagExtender.AddControlPropRes(imageUnread, LRTEXT_MESSAGE_UNREAD, "ToolTip");
        // The delivery-type images also get these tooltips in OnPreRender from the SentAs
        // properties, which happens after every redraw.
        LanguageBagExtender.AddControlPropRes(imageHTML, LRTOOLTIP_SENT_AS_HTML, "ToolTip");
        LanguageBagExtender.AddControlPropRes(imageSMS, LRTOOLTIP_SENT_AS_SMS, "ToolTip");
        LanguageBagExtender.AddControlPropRes(imageEmail, LRTOOLTIP_SENT_AS_EMAIL, "ToolTip");
        LanguageBagExtender.AddControlPropRes(ImageMessageCategory, LRTOOLTIP_CLICK_TO_CHANGE_MESSAGE_CATEGORY, "ToolTip");
    }
    #endregion
  
    /// <summary>
    /// The message being shown. When it is null the warning panel is shown in place of the content
    /// panel.
    /// </summary>
    private NtfMessage fNtfMessage;
    public NtfMessage NtfMessage
    {
        get { return fNtfMessage; }
        set { fNtfMessage = value; }
    }

    /// <summary>
    /// This and the following string properties keep localized texts in ViewState so they survive
    /// postbacks. Each getter calls ToString on the stored value, so a value must be stored before
    /// it is read, or it throws NullReferenceException.
    /// </summary>
    public string MessageRead
    {
        get { return ViewState["MessageRead"].ToString(); }
        set { ViewState["MessageRead"] = value; }
    }
    public string MessageUnread
    {
        get { return ViewState["MessageUnread"].ToString(); }
        set { ViewState["MessageUnread"] = value; }
    }
    public string MessageDeleted
    {
        get { return ViewState["MessageDeleted"].ToString(); }
        set { ViewState["MessageDeleted"] = value; }
    }

    public string SentAsHTML
    {
        get { return ViewState["SentAsHTML"].ToString(); }
        set { ViewState["SentAsHTML"] = value; }
    }
    public string SentAsSMS
    {
        get { return ViewState["SentAsSMS"].ToString(); }
        set { ViewState["SentAsSMS"] = value; }
    }
    public string SentAsEmail
    {
        get { return ViewState["SentAsEmail"].ToString(); }
        set { ViewState["SentAsEmail"] = value; }
    }

    /// <summary>
    /// On a postback the message comes back from ViewState. Labels set earlier keep their text
    /// through their own ViewState, so only the visibility panels and the code-created type,
    /// category and status controls need rebuilding here.
    /// </summary>
    private void InitializeControl()
    {
        if (IsPostBack)
            fNtfMessage = (NtfMessage)ViewState["NtfMessage"];

        if (RCCoreLib.Assigned(NtfMessage))
        {
            PanelMessageContent.Visible = true;
            PanelWarning.Visible = false;
        }
        else
        {
            PanelWarning.Visible = true;
            PanelMessageContent.Visible = false;
        }
        
        // Sets the same skin on all three status captions, whichever one is shown.
        labelRead.SkinID = labelUnread.SkinID = labelDeleted.SkinID = "FWNormal";

        SetNtfMessageTypeImages(NtfMessage);
        SetNtfMessageCategoryImages(NtfMessage);
        SetNtfMessageStatusImage(NtfMessage);
    }

    /// <summary>
    /// Copies every field of the current message into the UI, then redraws the category, status and
    /// type images and syncs the category checkboxes. Update and both category handlers call it
    /// after the message changes, because the images drawn during load still show the old data.
    /// </summary>
    private void FillUIbyMessageContent()
    {
        if (RCCoreLib.Assigned(NtfMessage))
        {
            PanelWarning.Visible = false;
            PanelMessageContent.Visible = true;

            RCLabelNtMsgTitle.Text = NtfMessage.MsgTitle;

            RCLabelNtfMsgContent.Text = NtfMessage.MsgBody;

            // The format gives the full weekday name, a two-digit day, the full month name, a
            // four-digit year and a 24-hour time, in the current culture.
            RCLabelNtfMsgSent.Text = NtfMessage.SentDateTime.ToString("dddd, dd MMMM yyyy HH:mm");
            
            // message is never read before so no datetime to display
            if (RCCoreLib.Assigned(NtfMessage.ReadDateTime) && NtfMessage.ReadDateTime.Year > 2000)
                RCLabelNtfMsgRead.Text = NtfMessage.ReadDateTime.ToString("dddd, dd MMMM yyyy HH:mm");
            else
                fNtfMessageReadBefore = false;

            // Each Set method clears its panel before drawing, so calling them again after
            // InitializeControl replaces the controls from load rather than adding a second set.
            SetNtfMessageCategoryImages(NtfMessage);
            
            SetNtfMessageStatusImage(NtfMessage);

            SetNtfMessageTypeImages(NtfMessage);

            // Makes the category popup open with the message's current categories already checked.
            UpdateNtfMessageCategoryPopUp(NtfMessage);
        }
        else
        {
            PanelWarning.Visible = true;
            PanelMessageContent.Visible = false;
        }
    }

    /// <summary>
    /// Exactly one caption is shown, because the panel is cleared first. Read maps to the read icon
    /// and unread maps to the unread icon. Any other status value, not only deleted, falls through
    /// to the deleted icon and caption.
    /// </summary>
    private void SetNtfMessageStatusImage(NtfMessage message)
    {
        if (RCCoreLib.NotAssigned(message)) return;

        PanelMessageStatusLabel.Controls.Clear();

        if (message.MsgStatus == (int)RCMsgStatus.rcnsRead)
        {
            ImageMessageStatus.ImageUrl = "~/NImages/NNTFMessageMonitor/readmail.png";
            PanelMessageStatusLabel.Controls.Add(labelRead);
        }
        else if (message.MsgStatus == (int)RCMsgStatus.rcnsUnread)
        {
            ImageMessageStatus.ImageUrl = "~/NImages/NNTFMessageMonitor/unreadmail.png";
            PanelMessageStatusLabel.Controls.Add(labelUnread);
        }
        else
        {
            ImageMessageStatus.ImageUrl = "~/NImages/NNTFMessageMonitor/deletemail.png";
            PanelMessageStatusLabel.Controls.Add(labelDeleted);
        }
    }

    /// <summary>
    /// Redraws the status and forces UpdatePanelMessageStatus to refresh on an async postback.
    /// </summary>
    private void UpdateNtfMessageStatusImage(NtfMessage message)
    {
        if (RCCoreLib.NotAssigned(message)) return;

        SetNtfMessageStatusImage(message);

        UpdatePanelMessageStatus.Update();
    }

    /// <summary>
    /// Builds a one-row table with one cell and image per category, in list order. For example, a
    /// list of Red then Blue gives two cells, red and then blue. An empty list gives one cell
    /// showing the no-category image.
    /// </summary>
    private void SetNtfMessageCategoryImages(NtfMessage message)
    {
        if (RCCoreLib.NotAssigned(message))
            return;

        PanelNtfMsgCategories.Controls.Clear();

        if (RCCoreLib.Assigned(message))
        {
            Table table = new Table();
            table.CellPadding = 0;
            table.CellSpacing = 0;
            TableRow row = new TableRow(); 
            table.Rows.Add(row);
            TableCell cell = null; ;

            foreach (RCMsgCategory category in message.MsgCategoryList)
            {
                cell = new TableCell();
                cell.Attributes.Add("style", "padding-top: 5px; padding-bottom:5px; padding-right: 2px; padding-left: 0px;");
                row.Cells.Add(cell);

                Image image = new Image();
                image.ImageUrl = GetCategoryImageUrl(category);
                cell.Controls.Add(image);
            }

            if (message.MsgCategoryList.Count < 1)
            {
                cell = new TableCell();
                cell.Attributes.Add("style", "padding-top: 5px; padding-bottom:5px; padding-right: 2px; padding-left: 0px;");
                row.Cells.Add(cell);

                Image image = new Image();
                image.ImageUrl = GetCategoryImageUrl(RCMsgCategory.mcNone);
                cell.Controls.Add(image);
            }

            if (row.Cells.Count > 0)
                PanelNtfMsgCategories.Controls.Add(table);
        }
    }

    /// <summary>
    /// Only redraws the category images. Unlike the status variant, it does not refresh any
    /// UpdatePanel.
    /// </summary>
    private void UpdateNtfMessageCategoryImages(NtfMessage message)
    {
        if (RCCoreLib.NotAssigned(message)) return;

        SetNtfMessageCategoryImages(message);
    }

    /// <summary>
    /// Maps each of the seven categories to a fixed image path. Any other value returns an empty
    /// string, which gives an image with no URL.
    /// </summary>
    private string GetCategoryImageUrl(RCMsgCategory category)
    {
        string ImageURL = "";
        if (category == RCMsgCategory.mcYellow)
            ImageURL = "~/NImages/NNTFMessageMonitor/yellow_category.png";

        else if (category == RCMsgCategory.mcRed)
            ImageURL = "~/NImages/NNTFMessageMonitor/red_category.png";

        else if (category == RCMsgCategory.mcBlue)
            ImageURL = "~/NImages/NNTFMessageMonitor/blue_category.png";

        else if (category == RCMsgCategory.mcGreen)
            ImageURL = "~/NImages/NNTFMessageMonitor/green_category.png";

        else if (category == RCMsgCategory.mcOrange)
            ImageURL = "~/NImages/NNTFMessageMonitor/orange_category.png";

        else if (category == RCMsgCategory.mcPurple)
            ImageURL = "~/NImages/NNTFMessageMonitor/purple_category.png";

        else if (category == RCMsgCategory.mcNone)
            ImageURL = "~/NImages/NNTFMessageMonitor/no_category.png";

        return ImageURL;
    }

    /// <summary>
    /// Adds one bottom-aligned cell to a single-row table for each email, HTML or SMS entry in the
    /// message's types. Other type values add nothing. Each type has a single reused Image field,
    /// so each icon can be placed in only one cell.
    /// </summary>
    private void SetNtfMessageTypeImages(NtfMessage message)
    {
        if (RCCoreLib.NotAssigned(message)) return;

        PanelNtfMessageTypes.Controls.Clear();

        HtmlTable table = new HtmlTable();
        PanelNtfMessageTypes.Controls.Add(table);
        table.CellPadding = 0;
        table.CellSpacing = 0;
        HtmlTableRow row = new HtmlTableRow();
        table.Rows.Add(row);
        RCMsgTypes types = message.MessageTypes;

        foreach (RCMsgType type in types)
        {
            HtmlTableCell cell = null;
            switch (type)
            {
                case RCMsgType.rcmtEMAIL:
                    cell = new HtmlTableCell();
                    cell.VAlign = "bottom";
                    cell.Attributes.Add("style", "padding-right:7px;");
                    row.Cells.Add(cell);
                    imageEmail.ImageUrl = "~/NImages/NNTFMessageMonitor/mail.gif";
                    cell.Controls.Add(imageEmail);
                    row.Cells.Add(cell);
                    break;
                case RCMsgType.rcmtHTML:
                    cell = new HtmlTableCell();
                    cell.VAlign = "bottom";
                    cell.Attributes.Add("style", "padding-right:7px;");
                    row.Cells.Add(cell);
                    imageHTML.ImageUrl = "~/NImages/NNTFMessageMonitor/html.gif";
                    cell.Controls.Add(imageHTML);
                    row.Cells.Add(cell);
                    break;
                case RCMsgType.rcmtSMS:
                    cell = new HtmlTableCell();
                    cell.VAlign = "bottom";
                    cell.Attributes.Add("style", "padding-right:7px;");
                    row.Cells.Add(cell);
                    imageSMS.ImageUrl = "~/NImages/NNTFMessageMonitor/sms.gif";
                    cell.Controls.Add(imageSMS);
                    row.Cells.Add(cell);
                    break;
            }
        }
    }

    /// <summary>
    /// All boxes are cleared first, so categories removed since the last draw do not stay checked.
    /// For example, a message with Yellow and Green checks only those two boxes.
    /// </summary>
    private void UpdateNtfMessageCategoryPopUp(NtfMessage message)
    {
        if (RCCoreLib.NotAssigned(message)) return;

        UncheckAllNtfMessageCategryList();

        if (message.MsgCategoryList.Contains(RCMsgCategory.mcYellow))
            RCCheckBoxYellow.Checked = true;
        if (message.MsgCategoryList.Contains(RCMsgCategory.mcBlue))
            RCCheckBoxBlue.Checked = true;
        if (message.MsgCategoryList.Contains(RCMsgCategory.mcRed))
            RCCheckBoxRed.Checked = true;
        if (message.MsgCategoryList.Contains(RCMsgCategory.mcGreen))
            RCCheckBoxGreen.Checked = true;
        if (message.MsgCategoryList.Contains(RCMsgCategory.mcOrange))
            RCCheckBoxOrange.Checked = true;
        if (message.MsgCategoryList.Contains(RCMsgCategory.mcPurple))
            RCCheckBoxPurple.Checked = true;
    }

    /// <summary>
    /// Chained assignment sets all six category checkboxes to false.
    /// </summary>
    private void UncheckAllNtfMessageCategryList()
    {
        RCCheckBoxPurple.Checked =
        RCCheckBoxRed.Checked = RCCheckBoxYellow.Checked =
        RCCheckBoxOrange.Checked = RCCheckBoxGreen.Checked =
        RCCheckBoxBlue.Checked = false;
    }

    /// <summary>
    /// Reads the messages for the logged-on user filtered to this one ID. It returns the first
    /// match, or null when nothing comes back. A null result makes FillUIbyMessageContent show the
    /// warning panel.
    /// </summary>
    private NtfMessage ReadNtfMessageRecord(int messageID)
    {
        NTFFilter filter = new NTFFilter();
        filter.MsgIDs.Add(messageID);
        MessageDataList list = UIObject.ReadMessages(LogonDetail.UserId, filter);
        if (RCCoreLib.Assigned(list) && list.Count > 0)
            return list[0];
        else
            return null;
    }

    /// <summary>
    /// Entry point for the host page. The parameter has the same name as the property, so `this.`
    /// is needed to assign the property and not the parameter.
    /// </summary>
    public void Update(NtfMessage NtfMessage)
    {
        this.NtfMessage = NtfMessage;
        Update();
    }

    /// <summary>
    /// Fills the UI from the current message and pushes the content UpdatePanel to the client on an
    /// async postback.
    /// </summary>
    public void Update()
    {
        FillUIbyMessageContent();
        UpdatePanelMsgContent.Update();
    }
    
    /// <summary>
    /// Depends on the message restored in InitializeControl to get its MsgID. The status is written
    /// first and the record is read back afterwards, so the redraw shows stored values such as the
    /// new read time. If the read returns nothing, the old object is kept and redrawn. Cancel
    /// closes the status popup.
    /// </summary>
    protected void SetNtfMessageStatusAsRead_Click(object sender, EventArgs e)
    {
        NTFFilter filter = new NTFFilter();
        filter.MsgIDs.Add(NtfMessage.MsgID);
        UIObject.UpdateMessageStatus(LogonDetail.UserId, filter, RCMsgStatus.rcnsRead);

        MessageDataList list = UIObject.ReadMessages(LogonDetail.UserId, filter);
        if (RCCoreLib.Assigned(list) && list.Count > 0)
            NtfMessage = list[0];

        Update();
        PopExStatusList.Cancel();

    }

    /// <summary>
    /// Same write, reread, redraw and close sequence as the read handler, with the unread status.
    /// </summary>
    protected void SetNtfMessageStatusAsUnread_Click(object sender, EventArgs e)
    {
        NTFFilter filter = new NTFFilter();
        filter.MsgIDs.Add(NtfMessage.MsgID);
        UIObject.UpdateMessageStatus(LogonDetail.UserId, filter, RCMsgStatus.rcnsUnread);

        MessageDataList list = UIObject.ReadMessages(LogonDetail.UserId, filter);
        if (RCCoreLib.Assigned(list) && list.Count > 0)
            NtfMessage = list[0];

        Update();
        PopExStatusList.Cancel();

    }

    /// <summary>
    /// Same sequence with the deleted status, which SetNtfMessageStatusImage shows through its
    /// final branch.
    /// </summary>
    protected void SetNtfMessageStatusAsDeleted_Click_Click(object sender, EventArgs e)
    {
        NTFFilter filter = new NTFFilter();
        filter.MsgIDs.Add(NtfMessage.MsgID);
        UIObject.UpdateMessageStatus(LogonDetail.UserId, filter, RCMsgStatus.rcnsDeleted);

        MessageDataList list = UIObject.ReadMessages(LogonDetail.UserId, filter);
        if (RCCoreLib.Assigned(list) && list.Count > 0)
            NtfMessage = list[0];

        Update();
        PopExStatusList.Cancel();
    }

    /// <summary>
    /// Collects the checked boxes in a fixed order: Blue, Green, Orange, Purple, Red, Yellow. For
    /// example, Red and Yellow checked give [Red, Yellow]. With no boxes checked the list is empty,
    /// which is the same call the clear-all handler makes.
    /// </summary>
    protected void AddNtfMessageCategory_Click(object sender, EventArgs e)
    {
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

        NTFFilter filter = new NTFFilter();
        filter.MsgIDs.Add(NtfMessage.MsgID);
        UIObject.UpdateMessageCategory(LogonDetail.UserId, filter, categoryList);
        
        // Unlike the status handlers, this assigns the reread result even when it is null, which
        // switches the control to the warning panel. It calls FillUIbyMessageContent directly, so
        // UpdatePanelMsgContent.Update is not called here.
        NtfMessage = ReadNtfMessageRecord(NtfMessage.MsgID);
        FillUIbyMessageContent();
        PopExCategoryList.Cancel();
    }

    /// <summary>
    /// Sends an empty category list for this message, then rereads, redraws and closes the category
    /// popup, the same way as the add handler.
    /// </summary>
    protected void ClearAllNtfMessageCategories_Click(object sender, EventArgs e)
    {
        NTFFilter filter = new NTFFilter();
        filter.MsgIDs.Add(NtfMessage.MsgID);
        UIObject.UpdateMessageCategory(LogonDetail.UserId, filter, new RCMsgCategories());
        NtfMessage = ReadNtfMessageRecord(NtfMessage.MsgID);
        FillUIbyMessageContent();
        PopExCategoryList.Cancel();
    }
}
