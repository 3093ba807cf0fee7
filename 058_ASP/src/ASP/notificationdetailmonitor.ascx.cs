/*
 * Builds the control tree of a notification monitor view inside an UpdatePanel that refreshes on
 * every asynchronous postback. The panel holds a toolbar with a quick-search text box, a message
 * grid panel, a nested message-detail user control, a hidden detailed-search pop-up and two
 * AnimationExtenders that drive that pop-up in the browser. The constructor loads a string
 * resource once into static fields, and FrameworkInitialize registers it before building the tree,
 * because several literals are cut from that resource. The quick-search image and a hidden button
 * both raise DoBasicSearch_Click, and the pop-up's search button raises DoDetailSearch_Click.
 * Small factory methods apply the page skin and an ID to each new control.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;

namespace ASP
{
    /// <summary>
    /// Fields assigned here, such as TextBoxSearchKey and PanelDetailedSearchPopUp, are not
    /// declared in this class, so they are members of the base type and that type's code can read
    /// them once the tree is built.
    /// </summary>
    public class nusercontrols_npcommon_ntf_notificationdetailmonitor_ascx : global::NUserControls_NPCommon_NTF_NotificationDetailMonitor
    {
        /// <summary>
        /// App-relative folder for every image URL in this control, so "search.png" becomes
        /// "~/NImages/NNTFMessageMonitor/search.png"; the image controls resolve the "~" when they
        /// render.
        /// </summary>
        private const string ImageFolder = "~/NImages/NNTFMessageMonitor/";
        /// <summary>
        /// Written raw into the Style attribute of the search image and the open-panel image,
        /// giving them a hand cursor and a 5px padding.
        /// </summary>
        private const string LinkStyle = "cursor: pointer; padding: 5px;";

        /// <summary>
        /// Static, so one flag and one resource object are shared by every instance in the
        /// AppDomain, and ReadStringResource runs only on the first construction.
        /// </summary>
        private static bool stringResourceLoaded;
        private static object stringResource;

        public nusercontrols_npcommon_ntf_notificationdetailmonitor_ascx()
        {
            // Gives the control its own virtual path, so "~" and relative references inside it
            // resolve against the .ascx location rather than against the hosting page.
            AppRelativeVirtualPath = "~/NUserControls/NPCommon/NTF/NotificationDetailMonitor.ascx";
            if (!stringResourceLoaded)
            {
                stringResource = ReadStringResource();
                stringResourceLoaded = true;
            }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // Must run before BuildControlTree, because CreateResourceBasedLiteralControl reads
            // its markup slices from the resource registered here, starting at offset 0.
            SetStringResourcePointer(stringResource, 0);
            BuildControlTree(this);
        }

        private void BuildControlTree(nusercontrols_npcommon_ntf_notificationdetailmonitor_ascx control)
        {
            // Added first, so it precedes every other child in the control collection.
            LanguageBagExtender = new LanguageBagExtender();
            LanguageBagExtender.ID = "LanguageBagExtender";

            // Children render in the order they are passed to AddParsedSubObject, so the order of
            // the calls below is the order of the emitted HTML.
            IParserAccessor parser = control;
            parser.AddParsedSubObject(LanguageBagExtender);
            // Emits a slice of the shared string resource, given as offset and length, as literal
            // markup; the last argument marks the slice as ASCII-only.
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(1650, 338, true));
            parser.AddParsedSubObject(BuildUpdatePanel());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        private UpdatePanel BuildUpdatePanel()
        {
            // UpdateMode Always makes the panel re-render on every asynchronous postback of the
            // page, not only on postbacks raised by its own controls.
            UpdatePanelNtfMessageDeail = new UpdatePanel();
            // The template runs later, when the panel instantiates its content container, so the
            // toolbar, grid and pop-up fields stay unassigned until then, not merely until
            // BuildUpdatePanel returns.
            UpdatePanelNtfMessageDeail.ContentTemplate = new CompiledTemplateBuilder(BuildUpdatePanelContent);
            UpdatePanelNtfMessageDeail.ID = "UpdatePanelNtfMessageDeail";
            UpdatePanelNtfMessageDeail.UpdateMode = UpdatePanelUpdateMode.Always;
            return UpdatePanelNtfMessageDeail;
        }

        private void BuildUpdatePanelContent(Control container)
        {
            IParserAccessor parser = container;

            parser.AddParsedSubObject(new LiteralControl("\r\n        <table cellpadding=\"0\" cellspacing=\"0\" width=\"100%\" class=\"MessageBox\">\r\n            <tr>\r\n                <td colspan=\"3\" class=\"NTFMsgSumPanelToolbar\" style=\"height: 30px; padding-left: 5px\">\r\n                    "));
            RCLabelInboxTitle = CreateLabel("RCLabelInboxTitle", "[Inbox]", "Header1");
            // Setting TemplateControl lets the label resolve paths relative to this user control
            // even though its parent is the template container.
            RCLabelInboxTitle.TemplateControl = this;
            parser.AddParsedSubObject(RCLabelInboxTitle);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(0, 615, true));

            TextBoxSearchKey = new TextBox();
            TextBoxSearchKey.TemplateControl = this;
            // The skin is applied before the explicit properties below, so any ID, size or
            // postback value set afterwards overrides what the theme's skin supplies.
            TextBoxSearchKey.ApplyStyleSheetSkin(Page);
            TextBoxSearchKey.ID = "TextBoxSearchKey";
            // MaxLength renders as the input's maxlength attribute, limiting typed keywords to 50
            // characters; with AutoPostBack off, typing posts nothing, and a search starts only
            // from the image or the hidden button.
            TextBoxSearchKey.MaxLength = 50;
            TextBoxSearchKey.Width = Unit.Percentage(100);
            TextBoxSearchKey.Height = Unit.Pixel(16);
            TextBoxSearchKey.AutoPostBack = false;
            parser.AddParsedSubObject(TextBoxSearchKey);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                            "));

            WaterExSearchKey = new AjaxControlToolkit.TextBoxWatermarkExtender();
            WaterExSearchKey.TemplateControl = this;
            WaterExSearchKey.ApplyStyleSheetSkin(Page);
            WaterExSearchKey.ID = "WaterExSearchKey";
            // The extender finds its target by this ID within the same naming container, so
            // renaming TextBoxSearchKey without changing this string would detach the watermark.
            WaterExSearchKey.TargetControlID = "TextBoxSearchKey";
            WaterExSearchKey.WatermarkText = "[Type search keyword here]";
            WaterExSearchKey.WatermarkCssClass = "";
            parser.AddParsedSubObject(WaterExSearchKey);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        </td>\r\n                                        <td style=\"width: 25px;\" align=\"center\" valign=\"middle\">\r\n                                            "));

            ImageSearch = new ImageButton();
            ImageSearch.TemplateControl = this;
            ImageSearch.ApplyStyleSheetSkin(Page);
            ImageSearch.ID = "ImageSearch";
            ImageSearch.Attributes["Style"] = LinkStyle;
            ImageSearch.ToolTip = "[Click to start searching by selected keyword]";
            ImageSearch.ImageUrl = ImageFolder + "search.png";
            // An ImageButton posts back when clicked; it shares DoBasicSearch_Click with the
            // hidden button below, so both routes run the same quick search.
            ImageSearch.Click += DoBasicSearch_Click;
            parser.AddParsedSubObject(ImageSearch);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                            "));

            ButtonDoBasicSearch = new Button();
            ButtonDoBasicSearch.TemplateControl = this;
            ButtonDoBasicSearch.ApplyStyleSheetSkin(Page);
            // Rendered with display:none, so it is invisible yet still present in the page as a
            // postback control wired to DoBasicSearch_Click.
            ButtonDoBasicSearch.Attributes["Style"] = "display: none;";
            ButtonDoBasicSearch.ID = "ButtonDoBasicSearch";
            ButtonDoBasicSearch.Click += DoBasicSearch_Click;
            parser.AddParsedSubObject(ButtonDoBasicSearch);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        </td>\r\n                                        <td style=\"width: 10px;\" align=\"center\" valign=\"middle\">\r\n                                            "));

            // A plain Image rather than an ImageButton, so clicking it causes no postback; it only
            // serves as the click target that OpenAnimation binds to by ID.
            ImageOpenDetailedSearchPanel = new Image();
            ImageOpenDetailedSearchPanel.TemplateControl = this;
            ImageOpenDetailedSearchPanel.ApplyStyleSheetSkin(Page);
            ImageOpenDetailedSearchPanel.ID = "ImageOpenDetailedSearchPanel";
            ImageOpenDetailedSearchPanel.Attributes["Style"] = LinkStyle;
            ImageOpenDetailedSearchPanel.ToolTip = "[Click to open detailed search panel]";
            ImageOpenDetailedSearchPanel.ImageUrl = ImageFolder + "collapse.gif";
            parser.AddParsedSubObject(ImageOpenDetailedSearchPanel);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(615, 332, true));

            PanelNtfMessageGrid = new Panel();
            PanelNtfMessageGrid.TemplateControl = this;
            PanelNtfMessageGrid.ApplyStyleSheetSkin(Page);
            PanelNtfMessageGrid.ID = "PanelNtfMessageGrid";
            ((IParserAccessor)PanelNtfMessageGrid).AddParsedSubObject(new LiteralControl("\r\n                                "));
            parser.AddParsedSubObject(PanelNtfMessageGrid);
            parser.AddParsedSubObject(new LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n                <td style=\"vertical-align: top; padding: 5px 5px 5px 5px;\">\r\n                    "));

            // InitializeAsUserControl attaches the nested control to the page and runs its own
            // framework initialization, so its children exist before it joins this tree.
            UCNTFMessageDetail = new nusercontrols_npcommon_ntf_ntfmessagedetail_ascx();
            UCNTFMessageDetail.InitializeAsUserControl(Page);
            UCNTFMessageDetail.ID = "UCNTFMessageDetail";
            parser.AddParsedSubObject(UCNTFMessageDetail);
            parser.AddParsedSubObject(new LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n        \r\n        "));

            // BuildDetailedSearchPopUp assigns every pop-up field during this call, so those
            // fields are set only once the template has run.
            parser.AddParsedSubObject(BuildDetailedSearchPopUp());
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));

            // Hidden and narrow; no child beyond a whitespace literal is added to this panel here.
            FlyoutDetailedSearch = new Panel();
            FlyoutDetailedSearch.TemplateControl = this;
            FlyoutDetailedSearch.ApplyStyleSheetSkin(Page);
            FlyoutDetailedSearch.ID = "FlyoutDetailedSearch";
            FlyoutDetailedSearch.Width = Unit.Pixel(5);
            FlyoutDetailedSearch.Attributes["Style"] = "display: none;\r\n            width: 3px; overflow: hidden; z-index: 2; background-color: #FFFFFF;";
            ((IParserAccessor)FlyoutDetailedSearch).AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(FlyoutDetailedSearch);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(947, 703, true));

            // Binds to the click of ImageOpenDetailedSearchPanel by ID; the OnClick Sequence here
            // declares no actions.
            OpenAnimation = CreateAnimation("OpenAnimation", "ImageOpenDetailedSearchPanel",
                "\r\n                <OnClick>\r\n                    <Sequence>\r\n                        \r\n                    </Sequence>\r\n                </OnClick>\r\n            ");
            parser.AddParsedSubObject(OpenAnimation);
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));

            // On a click of ImageCloseDetailedSearch, this clips PanelDetailedSearchPopUp, shrinks
            // it to 5% around its centre with its font while fading it out over 0.3s at 15 fps,
            // then hides it, resets width to 335px, height to empty and font to 12px, and
            // re-enables the open image. Hovering fades the text colour from white to red in 0.2s,
            // and leaving fades it back. The close image lives inside the pop-up Panel, which is
            // not a naming container, so lookup by ID still works.
            CloseAnimation = CreateAnimation("CloseAnimation", "ImageCloseDetailedSearch",
                "\r\n        <OnClick>\r\n            <Sequence AnimationTarget=\"PanelDetailedSearchPopUp\">\r\n                \r\n                <StyleAction Attribute=\"overflow\" Value=\"hidden\"/>\r\n                <Parallel Duration=\".3\" Fps=\"15\">\r\n                    <Scale ScaleFactor=\"0.05\" Center=\"true\" ScaleFont=\"true\" FontUnit=\"px\" />\r\n                    <FadeOut />\r\n                </Parallel>\r\n                \r\n                \r\n                <StyleAction Attribute=\"display\" Value=\"none\"/>\r\n                <StyleAction Attribute=\"width\" Value=\"335px\"/>\r\n                <StyleAction Attribute=\"height\" Value=\"\"/>\r\n                <StyleAction Attribute=\"fontSize\" Value=\"12px\"/>\r\n                \r\n                \r\n                <EnableAction AnimationTarget=\"ImageOpenDetailedSearchPanel\" Enabled=\"true\" />\r\n            </Sequence>\r\n        </OnClick>\r\n        <OnMouseOver>\r\n            <Color Duration=\".2\" PropertyKey=\"color\" StartValue=\"#FFFFFF\" EndValue=\"#FF0000\" />\r\n        </OnMouseOver>\r\n        <OnMouseOut>\r\n            <Color Duration=\".2\" PropertyKey=\"color\" StartValue=\"#FF0000\" EndValue=\"#FFFFFF\" />\r\n        </OnMouseOut>\r\n            ");
            parser.AddParsedSubObject(CloseAnimation);
            parser.AddParsedSubObject(new LiteralControl("\r\n        \r\n    "));
        }

        private Panel BuildDetailedSearchPopUp()
        {
            // cellBreak closes a cell and opens the next one in the same row, while rowBreak
            // closes the cell and row and opens the first cell of a new row. Each field below is
            // emitted as label, cellBreak, editor, rowBreak, which yields a two-column label and
            // editor grid.
            const string cellBreak = "\r\n                    </td>\r\n                    <td>\r\n                        ";
            const string rowBreak = "\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        ";

            PanelDetailedSearchPopUp = new Panel();
            PanelDetailedSearchPopUp.TemplateControl = this;
            PanelDetailedSearchPopUp.ApplyStyleSheetSkin(Page);
            PanelDetailedSearchPopUp.ID = "PanelDetailedSearchPopUp";
            // Starts hidden and fully transparent through both the CSS opacity and the legacy IE
            // alpha filter, so it shows only once client-side code changes display and opacity.
            PanelDetailedSearchPopUp.Attributes["Style"] = "display: none; width: 355px;\r\n            height: 260px; z-index: 2; opacity: 0; filter: progid:DXImageTransform.Microsoft.Alpha(opacity=0);\r\n            font-size: 12px; padding: 5px;";
            PanelDetailedSearchPopUp.CssClass = "AjaxAnimationPopup";

            IParserAccessor parser = PanelDetailedSearchPopUp;
            parser.AddParsedSubObject(new LiteralControl("\r\n            <table cellpadding=\"0\" cellspacing=\"0\" width=\"100%\">\r\n                <tr>\r\n                    <td>\r\n                        "));

            LabelDetailedSearchPanelTitle = CreateLabel("LabelDetailedSearchPanelTitle", "[Detailed Search Panel]", "ColoredLabel");
            parser.AddParsedSubObject(LabelDetailedSearchPanelTitle);
            parser.AddParsedSubObject(new LiteralControl("\r\n                    </td>\r\n                    <td style=\"text-align: right;\">\r\n                        "));

            ImageCloseDetailedSearch = new Image();
            ImageCloseDetailedSearch.ApplyStyleSheetSkin(Page);
            ImageCloseDetailedSearch.ID = "ImageCloseDetailedSearch";
            ImageCloseDetailedSearch.ToolTip = "[Click to close searching panel]";
            ImageCloseDetailedSearch.ImageUrl = ImageFolder + "close.png";
            parser.AddParsedSubObject(ImageCloseDetailedSearch);
            parser.AddParsedSubObject(new LiteralControl(rowBreak));

            RCLabelSubject = CreateLabel("RCLabelSubject", "[Subject]", null);
            parser.AddParsedSubObject(RCLabelSubject);
            parser.AddParsedSubObject(new LiteralControl(cellBreak));

            // Each text editor receives its own UIPOPKey value through CreateTextEdit, which also
            // fixes its width at 200px.
            RCTextEditSubject = CreateTextEdit("RCTextEditSubject", "MSGTITLE");
            parser.AddParsedSubObject(RCTextEditSubject);
            parser.AddParsedSubObject(new LiteralControl(rowBreak));

            RCLabelBody = CreateLabel("RCLabelBody", "[Body]", null);
            parser.AddParsedSubObject(RCLabelBody);
            parser.AddParsedSubObject(new LiteralControl(cellBreak));

            RCTextEditBody = CreateTextEdit("RCTextEditBody", "MSGBODY");
            parser.AddParsedSubObject(RCTextEditBody);
            parser.AddParsedSubObject(new LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td valign=\"top\" colspan=\"2\">\r\n                        "));

            RCLabelDateInterval = CreateLabel("RCLabelDateInterval", "[Date Interval]", "ColoredLabel");
            parser.AddParsedSubObject(RCLabelDateInterval);
            parser.AddParsedSubObject(new LiteralControl(rowBreak));

            RCLabelReadSentDate = CreateLabel("RCLabelReadSentDate", "[Tarih Seçeneği]", null);
            parser.AddParsedSubObject(RCLabelReadSentDate);
            parser.AddParsedSubObject(new LiteralControl(cellBreak));

            RCRadioButtonListSearchDateSelection = new RCRadioButtonList();
            RCRadioButtonListSearchDateSelection.ApplyStyleSheetSkin(Page);
            RCRadioButtonListSearchDateSelection.ID = "RCRadioButtonListSearchDateSelection";
            // "sentdate" is preselected, so one of the two options is always chosen on first
            // render; the values "sentdate" and "readdate" are what the postback carries.
            ListItem sentDateItem = new ListItem("[Gönderilme Tarihi]", "sentdate");
            sentDateItem.Selected = true;
            RCRadioButtonListSearchDateSelection.Items.Add(sentDateItem);
            RCRadioButtonListSearchDateSelection.Items.Add(new ListItem("[Okunma Tarihi]", "readdate"));
            parser.AddParsedSubObject(RCRadioButtonListSearchDateSelection);
            parser.AddParsedSubObject(new LiteralControl(rowBreak));

            RCLabelFrom = CreateLabel("RCLabelFrom", "[From]", null);
            parser.AddParsedSubObject(RCLabelFrom);
            parser.AddParsedSubObject(new LiteralControl(cellBreak));

            RCDateTimeEditFrom = CreateDateTimeEdit("RCDateTimeEditFrom");
            parser.AddParsedSubObject(RCDateTimeEditFrom);
            parser.AddParsedSubObject(new LiteralControl(rowBreak));

            RCLabelTo = CreateLabel("RCLabelTo", "[To]", null);
            parser.AddParsedSubObject(RCLabelTo);
            parser.AddParsedSubObject(new LiteralControl(cellBreak));

            RCDateTimeEditTo = CreateDateTimeEdit("RCDateTimeEditTo");
            parser.AddParsedSubObject(RCDateTimeEditTo);
            parser.AddParsedSubObject(new LiteralControl(rowBreak));

            RCLabelStatus = CreateLabel("RCLabelStatus", "[Status]", null);
            parser.AddParsedSubObject(RCLabelStatus);
            parser.AddParsedSubObject(new LiteralControl("\r\n                    </td>\r\n                    <td style=\"padding: 2px 0 2px 0\">\r\n                        "));

            // Items appear in the given order. The "All" entry posts "all" here and in the
            // message-type list but "none" in the category list, so code that compares these
            // values must match each list's own string.
            RCComboBoxListStatus = CreateComboBox("RCComboBoxListStatus",
                new ListItem("[All]", "all"),
                new ListItem("[Read]", "read"),
                new ListItem("[Unread]", "unread"),
                new ListItem("[Deleted]", "deleted"));
            parser.AddParsedSubObject(RCComboBoxListStatus);
            parser.AddParsedSubObject(new LiteralControl(rowBreak));

            RCLabelCategory = CreateLabel("RCLabelCategory", "[Category]", null);
            parser.AddParsedSubObject(RCLabelCategory);
            parser.AddParsedSubObject(new LiteralControl("\r\n                    </td>\r\n                    <td style=\"padding: 0px 0 2px 0\">\r\n                        "));

            RCComboBoxListCategory = CreateComboBox("RCComboBoxListCategory",
                new ListItem("[All]", "none"),
                new ListItem("[Yellow Category]", "yellow"),
                new ListItem("[Blue Category]", "blue"),
                new ListItem("[Red Category]", "red"),
                new ListItem("[Green Category]", "green"),
                new ListItem("[Orange Category]", "orange"),
                new ListItem("[Purple Category]", "purple"));
            parser.AddParsedSubObject(RCComboBoxListCategory);
            parser.AddParsedSubObject(new LiteralControl(rowBreak));

            RCLabelMessageType = CreateLabel("RCLabelMessageType", "[Message Type]", null);
            parser.AddParsedSubObject(RCLabelMessageType);
            parser.AddParsedSubObject(new LiteralControl(cellBreak));

            // Values differ in case ("SMS", "HTML", "Email"), and they post exactly as written
            // here.
            RCComboBoxListMessageTypes = CreateComboBox("RCComboBoxListMessageTypes",
                new ListItem("[All]", "all"),
                new ListItem("[Sms]", "SMS"),
                new ListItem("[Html]", "HTML"),
                new ListItem("[E-Mail]", "Email"));
            parser.AddParsedSubObject(RCComboBoxListMessageTypes);
            parser.AddParsedSubObject(new LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td colspan=\"2\" style=\"padding-right: 5px; padding-top: 10px; text-align: right;\">\r\n                        "));

            ButtonSearch = new Button();
            ButtonSearch.ApplyStyleSheetSkin(Page);
            ButtonSearch.ID = "ButtonSearch";
            // A custom entry in Attributes renders as a plain HTML attribute on the button and
            // does not change the button's server-side behaviour.
            ButtonSearch.Attributes["CustomImageURL"] = ImageFolder + "search.png";
            // Uses a separate handler from the quick search, so the detailed filters are read only
            // through DoDetailSearch_Click.
            ButtonSearch.Click += DoDetailSearch_Click;
            parser.AddParsedSubObject(ButtonSearch);
            parser.AddParsedSubObject(new LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        "));

            return PanelDetailedSearchPopUp;
        }

        /// <summary>
        /// The skin is applied first and CssClass only when one is given, so passing null keeps any
        /// class from the skin, while "Header1" or "ColoredLabel" replaces it.
        /// </summary>
        private RCLabel CreateLabel(string id, string text, string cssClass)
        {
            RCLabel label = new RCLabel();
            label.ApplyStyleSheetSkin(Page);
            label.ID = id;
            label.Text = text;
            if (cssClass != null)
            {
                label.CssClass = cssClass;
            }
            return label;
        }

        /// <summary>
        /// The fixed 200px width is set after the skin, so it overrides any width the skin
        /// supplies.
        /// </summary>
        private RCTextEdit CreateTextEdit(string id, string popKey)
        {
            RCTextEdit edit = new RCTextEdit();
            edit.ApplyStyleSheetSkin(Page);
            edit.ID = id;
            edit.UIPOPKey = popKey;
            edit.Width = Unit.Pixel(200);
            return edit;
        }

        /// <summary>
        /// Set after the skin, the 150px width and the DateAndTime format type override any skin
        /// values, so both date editors share the same format.
        /// </summary>
        private RCDateTimeEdit CreateDateTimeEdit(string id)
        {
            RCDateTimeEdit edit = new RCDateTimeEdit();
            edit.ApplyStyleSheetSkin(Page);
            edit.ID = id;
            edit.Width = Unit.Pixel(150);
            edit.DateTimeFormatType = DateTimeFormatType.DateAndTime;
            return edit;
        }

        /// <summary>
        /// Adds the given ListItem instances themselves in argument order, so the first argument
        /// becomes the first entry; with no arguments the box is left empty.
        /// </summary>
        private RCComboBox CreateComboBox(string id, params ListItem[] items)
        {
            RCComboBox comboBox = new RCComboBox();
            comboBox.ApplyStyleSheetSkin(Page);
            comboBox.ID = id;
            foreach (ListItem item in items)
            {
                comboBox.Items.Add(item);
            }
            return comboBox;
        }

        /// <summary>
        /// TargetControlID is only stored here and resolved by ID later, so the target can be added
        /// to the tree after the extender. The animations string is XML that the extender reads,
        /// with event elements such as OnClick holding the steps to run.
        /// </summary>
        private AjaxControlToolkit.AnimationExtender CreateAnimation(string id, string targetControlId, string animations)
        {
            AjaxControlToolkit.AnimationExtender animation = new AjaxControlToolkit.AnimationExtender();
            animation.TemplateControl = this;
            animation.ApplyStyleSheetSkin(Page);
            animation.ID = id;
            animation.TargetControlID = targetControlId;
            animation.Animations = animations;
            return animation;
        }
    }
}
