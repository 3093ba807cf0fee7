/*
 * Builds the control tree of the date interval aging summary report page, which fills the
 * cphCustom1 to cphCustom4 placeholders of the Filtering master page. FrameworkInitialize first
 * points the page at a string resource held in a static field, then BuildControlTree registers one
 * CompiledTemplateBuilder per placeholder. ASP.NET runs each builder method later, when it
 * instantiates that content; the method adds markup literals and controls in render order and
 * stores each control in the matching protected field of the base class. Three sections wrap their
 * content in a conditional UpdatePanel whose template comes from a second builder method, and
 * small factory helpers give every control its owner, skin, ID, UIPOPKey and width.
 */
namespace ASP {
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Common;
    using Dorlevel.WEB.UI.Editors;

    /// <summary>
    ///Page layout of the date interval aging summary report.
    ///</summary>
    public class nptemelset_customer_reports_dateintervalagingsummary_aspx : global::NPTemelSet_Customer_Reports_DateIntervalAgingSummary, System.Web.IHttpHandler {

        /// <summary>
        /// Closing markup for a label's cell plus the opening of the next cell, placed between a
        /// label and its editor so each pair falls into neighbouring columns of the same row.
        /// </summary>
        private const string FilterCellBreak = "\r\n                                            </td>\r\n                                            <td>\r\n                                                ";

        /// <summary>
        /// Shared by all instances of the page; false only until the first constructor has loaded
        /// the string resource.
        /// </summary>
        private static bool initialized;
        /// <summary>
        /// Resource block that every CreateResourceBasedLiteralControl call reads slices from; it
        /// is loaded once and then reused by later requests.
        /// </summary>
        private static object stringResource;

        public nptemelset_customer_reports_dateintervalagingsummary_aspx() {
            // Sets the page's app-relative path, which relative URLs resolve against.
            AppRelativeVirtualPath = "~/NPTemelSet/Customer/Reports/DateIntervalAgingSummary.aspx";
            // The flag is set only after ReadStringResource returns, so a failed read leaves it
            // false and a later instance tries the read again.
            if (!initialized) {
                stringResource = ReadStringResource();
                initialized = true;
            }
            // ScriptTimeout is in seconds, so 30,000,000 / 86,400 gives about 347 days; this is
            // set on every construction, and ASP.NET applies it only when compilation debug is
            // off.
            Server.ScriptTimeout = 30000000;
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // This must come before BuildControlTree, because the resource-based literals added
            // there read their text through this pointer, starting at offset 0.
            SetStringResourcePointer(stringResource, 0);
            BuildControlTree();
            // Runs after the tree exists; from here on, reading Form, QueryString or Cookies runs
            // request validation, and markup-like input throws an HttpRequestValidationException
            // at that access.
            Request.ValidateInput();
        }

        private void BuildControlTree() {
            // Each key passed to AddContentTemplate below must match a ContentPlaceHolder ID in
            // this master; an unknown key makes ASP.NET throw when it binds the content.
            MasterPageFile = "~/NMasterPages/Filtering.master";
            EnableEventValidation = false;
            InitializeCulture();
            // Only the builder delegate is stored here; BuildCustomerFilterContent and the three
            // other builders run later, when the master instantiates each placeholder.
            AddContentTemplate("cphCustom1", new CompiledTemplateBuilder(BuildCustomerFilterContent));
            AddContentTemplate("cphCustom2", new CompiledTemplateBuilder(BuildFilterOptionsContent));
            AddContentTemplate("cphCustom3", new CompiledTemplateBuilder(BuildPrintOptionsContent));
            AddContentTemplate("cphCustom4", new CompiledTemplateBuilder(BuildDateIntervalsContent));
            IParserAccessor parser = this;
            // A page that has a master may hold only whitespace literals besides its content
            // templates, so these four literals contain just line breaks.
            AddLiteral(parser, "\r\n");
            AddLiteral(parser, "\r\n");
            AddLiteral(parser, "\r\n");
            AddLiteral(parser, "\r\n");
        }

        /// <summary>
        /// Wraps fixed markup in a LiteralControl and appends it to the parser's children, so call
        /// order decides render order.
        /// </summary>
        private static void AddLiteral(IParserAccessor parser, string text) {
            parser.AddParsedSubObject(new LiteralControl(text));
        }

        /// <summary>
        /// Shared setup for every labelled control: TemplateControl is set before
        /// ApplyStyleSheetSkin so the skin is resolved against this page, and the ID is set after
        /// that. The ID must stay the same, because the protected field and postback data are
        /// matched by it.
        /// </summary>
        private T CreateControl<T>(string id) where T : Control, new() {
            T control = new T();
            control.TemplateControl = this;
            control.ApplyStyleSheetSkin(this);
            control.ID = id;
            return control;
        }

        /// <summary>
        /// The label and the editor it sits beside are given the same UIPOPKey string, for example
        /// BaseDate for rclbBaseDate and rcdcBaseDate.
        /// </summary>
        private RCLabel CreateLabel(string id, string uiPopKey) {
            RCLabel label = CreateControl<RCLabel>(id);
            label.UIPOPKey = uiPopKey;
            return label;
        }

        private RCCheckBox CreateCheckBox(string id, string uiPopKey) {
            RCCheckBox checkBox = CreateControl<RCCheckBox>(id);
            checkBox.UIPOPKey = uiPopKey;
            return checkBox;
        }

        private RCDateChooser CreateDateChooser(string id, string uiPopKey, int width) {
            RCDateChooser dateChooser = CreateControl<RCDateChooser>(id);
            dateChooser.UIPOPKey = uiPopKey;
            dateChooser.Width = Unit.Pixel(width);
            return dateChooser;
        }

        private RCNumericEdit CreateNumericEdit(string id, string uiPopKey, int width) {
            RCNumericEdit numericEdit = CreateControl<RCNumericEdit>(id);
            numericEdit.UIPOPKey = uiPopKey;
            numericEdit.Width = Unit.Pixel(width);
            return numericEdit;
        }

        /// <summary>
        /// Lays items out left to right in up to 4 columns in a 150px box, so the two-item lists
        /// built below each fit on one row; items keep the order in which they are passed.
        /// </summary>
        private RCRadioButtonList CreateRadioButtonList(string id, string uiPopKey, params ListItem[] items) {
            RCRadioButtonList radioButtonList = CreateControl<RCRadioButtonList>(id);
            radioButtonList.RepeatColumns = 4;
            radioButtonList.RepeatDirection = RepeatDirection.Horizontal;
            radioButtonList.Width = Unit.Pixel(150);
            radioButtonList.UIPOPKey = uiPopKey;
            radioButtonList.Items.AddRange(items);
            return radioButtonList;
        }

        /// <summary>
        /// Conditional mode makes the panel refresh only when one of its own children posts back
        /// (ChildrenAsTriggers is true by default) or when Update is called, so a postback in one
        /// panel leaves the other panels unchanged.
        /// </summary>
        private UpdatePanel CreateUpdatePanel(string id, BuildTemplateMethod buildContent) {
            UpdatePanel panel = new UpdatePanel();
            panel.TemplateControl = this;
            panel.ContentTemplate = new CompiledTemplateBuilder(buildContent);
            panel.ID = id;
            panel.UpdateMode = UpdatePanelUpdateMode.Conditional;
            return panel;
        }

        /// <summary>
        /// Content for cphCustom1: the customer filter user control is created directly and then
        /// bound to this page.
        /// </summary>
        private void BuildCustomerFilterContent(Control container) {
            IParserAccessor parser = container;
            AddLiteral(parser, "\r\n    ");
            var customerFilter = new nusercontrols_nptemelset_customer_reports_common_customerfilter_ascx();
            // The field is assigned before the control is initialized, so page code reading
            // cfilter gets this same instance.
            cfilter = customerFilter;
            // A user control created with new instead of LoadControl does not build its own tree
            // until InitializeAsUserControl is called with the hosting page.
            customerFilter.InitializeAsUserControl(Page);
            customerFilter.ID = "cfilter";
            parser.AddParsedSubObject(customerFilter);
            AddLiteral(parser, "\r\n");
        }

        private void BuildFilterOptionsContent(Control container) {
            IParserAccessor parser = container;
            AddLiteral(parser, "\r\n    ");
            // UpdatePanel2 takes its inner content from BuildFilterOptionsPanel, which runs when
            // the panel instantiates its template.
            UpdatePanel2 = CreateUpdatePanel("UpdatePanel2", BuildFilterOptionsPanel);
            parser.AddParsedSubObject(UpdatePanel2);
            AddLiteral(parser, "\r\n");
        }

        /// <summary>
        /// Builds the filter rows in render order; each row is a label, FilterCellBreak, an editor,
        /// then a resource slice that closes the row and opens the next. The slices follow on from
        /// each other: 0+450=450, 450+265=715, 715+269=984, and so on up to 2885+420=3305, where
        /// BuildPrintDetailsGroup continues. Adding or removing a slice changes the offset of every
        /// later one.
        /// </summary>
        private void BuildFilterOptionsPanel(Control container) {
            IParserAccessor parser = container;
            AddLiteral(parser, "\r\n            ");

            // The extender is added without CreateControl, so it gets no skin, and it comes before
            // the first resource slice.
            langBagExtender = new LanguageBagExtender();
            langBagExtender.TemplateControl = this;
            langBagExtender.ID = "langBagExtender";
            parser.AddParsedSubObject(langBagExtender);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(0, 450, true));

            rclbBaseDate = CreateLabel("rclbBaseDate", "BaseDate");
            parser.AddParsedSubObject(rclbBaseDate);
            AddLiteral(parser, FilterCellBreak);
            rcdcBaseDate = CreateDateChooser("rcdcBaseDate", "BaseDate", 110);
            parser.AddParsedSubObject(rcdcBaseDate);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(450, 265, true));

            rclbLimitDate = CreateLabel("rclbLimitDate", "LimitDate");
            parser.AddParsedSubObject(rclbLimitDate);
            AddLiteral(parser, FilterCellBreak);
            rcdcLimitDate = CreateDateChooser("rcdcLimitDate", "LimitDate", 110);
            parser.AddParsedSubObject(rcdcLimitDate);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(715, 269, true));

            lblDayInYear = CreateLabel("lblDayInYear", "DayInYear");
            parser.AddParsedSubObject(lblDayInYear);
            AddLiteral(parser, FilterCellBreak);
            rcneDayInYear = CreateNumericEdit("rcneDayInYear", "DayInYear", 60);
            parser.AddParsedSubObject(rcneDayInYear);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(984, 513, true));

            // This label gets a fixed width of 249px, unlike the other labels in the panel.
            lblExcludePayingRecordsAfterBaseDate = CreateLabel("lblExcludePayingRecordsAfterBaseDate", "ExcludePayingRecordsAfterBaseDate");
            lblExcludePayingRecordsAfterBaseDate.Width = Unit.Pixel(249);
            parser.AddParsedSubObject(lblExcludePayingRecordsAfterBaseDate);
            // This row uses its own break that opens a right-aligned cell, so the check box sits
            // against the right edge instead of using FilterCellBreak.
            AddLiteral(parser, "\r\n                                                        </td>\r\n                                                        <td align=\"right\">\r\n                                                            ");
            chkExcludePayingRecordsAfterBaseDate = CreateCheckBox("chkExcludePayingRecordsAfterBaseDate", "ExcludePayingRecordsAfterBaseDate");
            parser.AddParsedSubObject(chkExcludePayingRecordsAfterBaseDate);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(1497, 816, true));

            rclbAgingListingType = CreateLabel("rclbAgingListingType", "AgingListingType");
            parser.AddParsedSubObject(rclbAgingListingType);
            AddLiteral(parser, FilterCellBreak);
            // ListItem takes text then value, so the selected value reads RecordDate or DueDate;
            // no item is preselected here.
            rcrblAgingListingType = CreateRadioButtonList("rcrblAgingListingType", "AgingListingType",
                new ListItem("tKayit", "RecordDate"),
                new ListItem("tVade", "DueDate"));
            parser.AddParsedSubObject(rcrblAgingListingType);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(2313, 286, true));

            rclbDebitCredit = CreateLabel("rclbDebitCredit", "DebitCredit");
            parser.AddParsedSubObject(rclbDebitCredit);
            AddLiteral(parser, FilterCellBreak);
            // Values are Debit and Credit; the list's UIPOPKey is DebitCredit even though the
            // field is named rcrblType.
            rcrblType = CreateRadioButtonList("rcrblType", "DebitCredit",
                new ListItem("tBorc", "Debit"),
                new ListItem("tAlacak", "Credit"));
            parser.AddParsedSubObject(rcrblType);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(2599, 286, true));

            rclbDateIntervalTypeKV = CreateLabel("rclbDateIntervalTypeKV", "DateIntervalTypeKV");
            parser.AddParsedSubObject(rclbDateIntervalTypeKV);
            AddLiteral(parser, FilterCellBreak);
            // Uses the same two values as rcrblAgingListingType, so both lists hand back the same
            // RecordDate and DueDate strings.
            rcrblDateIntervalTypeKV = CreateRadioButtonList("rcrblDateIntervalTypeKV", "DateIntervalTypeKV",
                new ListItem("tKayit", "RecordDate"),
                new ListItem("tVade", "DueDate"));
            parser.AddParsedSubObject(rcrblDateIntervalTypeKV);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(2885, 420, true));

            // Project code filter user control, placed after the last resource slice and
            // initialized the same way as cfilter.
            var projectFilter = new nusercontrols_nptemelset_common_reports_baserepprojcodefilter_ascx();
            ProjFilterBlock = projectFilter;
            projectFilter.InitializeAsUserControl(Page);
            projectFilter.ID = "ProjFilterBlock";
            parser.AddParsedSubObject(projectFilter);
            AddLiteral(parser, "\r\n        ");
        }

        private void BuildPrintOptionsContent(Control container) {
            IParserAccessor parser = container;
            AddLiteral(parser, "\r\n    ");
            // Content for cphCustom3: a conditional panel holding the print detail group and the
            // currency group.
            updatepanFXOptions = CreateUpdatePanel("updatepanFXOptions", BuildPrintOptionsPanel);
            parser.AddParsedSubObject(updatepanFXOptions);
            AddLiteral(parser, "\r\n");
        }

        private void BuildPrintOptionsPanel(Control container) {
            IParserAccessor parser = container;
            AddLiteral(parser, "\r\n            ");

            // DGroup renders its own caption; its body comes from InnerPanel.InnerTemplate, which
            // is filled by BuildPrintDetailsGroup.
            dgPrintDetails = CreateControl<DGroup>("dgPrintDetails");
            dgPrintDetails.GroupCaption = "tEk bilgiler";
            dgPrintDetails.InnerPanel.InnerTemplate = new CompiledTemplateBuilder(BuildPrintDetailsGroup);
            parser.AddParsedSubObject(dgPrintDetails);
            AddLiteral(parser, "  \r\n            ");

            dgFXOptions = CreateControl<DGroup>("dgFXOptions");
            dgFXOptions.GroupCaption = "tDoviz secenekleri";
            // The group carries the same UIPOPKey as the txtFXType editor inside it.
            dgFXOptions.UIPOPKey = "FXType";
            dgFXOptions.InnerPanel.InnerTemplate = new CompiledTemplateBuilder(BuildFXOptionsGroup);
            parser.AddParsedSubObject(dgFXOptions);
            AddLiteral(parser, "     \r\n        ");
        }

        private void BuildPrintDetailsGroup(Control container) {
            IParserAccessor parser = container;
            // Builds a table of label and check box pairs; the first row's two pairs are joined by
            // a resource slice at offset 3305 with length 276, which follows on from the filter
            // panel's last slice at 3305.
            AddLiteral(parser, "\r\n                        <table width=\"100%\">\r\n                            <tr>\r\n                                <td style=\"width: 250px\">\r\n                                    ");
            lblPrintSalesManCode = CreateLabel("lblPrintSalesManCode", "PrintSalesManCode");
            parser.AddParsedSubObject(lblPrintSalesManCode);
            AddLiteral(parser, "\r\n                                </td>\r\n                                <td align=\"left\">\r\n                                    ");
            chkPrintSalesManCode = CreateCheckBox("chkPrintSalesManCode", "PrintSalesManCode");
            parser.AddParsedSubObject(chkPrintSalesManCode);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(3305, 276, true));

            lblPrintCustomerAddress = CreateLabel("lblPrintCustomerAddress", "PrintCustomerAddress");
            parser.AddParsedSubObject(lblPrintCustomerAddress);
            AddLiteral(parser, "\r\n                                </td>\r\n                                <td>\r\n                                    ");
            chkPrintCustomerAddress = CreateCheckBox("chkPrintCustomerAddress", "PrintCustomerAddress");
            parser.AddParsedSubObject(chkPrintCustomerAddress);
            AddLiteral(parser, "\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td >\r\n                                    ");

            lblPrintPrevTotal = CreateLabel("lblPrintPrevTotal", "PrintPrevTotal");
            parser.AddParsedSubObject(lblPrintPrevTotal);
            AddLiteral(parser, "\r\n                                </td>\r\n                                <td >\r\n                                    ");
            chkPrintPrevTotal = CreateCheckBox("chkPrintPrevTotal", "PrintPrevTotal");
            parser.AddParsedSubObject(chkPrintPrevTotal);
            AddLiteral(parser, "\r\n                                </td>                                \r\n                            </tr>\r\n                              <tr>\r\n                                 \r\n                                <td>\r\n                                    ");

            // Unlike the other labels, the two description labels also get a fixed Text value set
            // in code.
            lblPrintCustDesc2 = CreateLabel("lblPrintCustDesc2", "PrintCustDesc2");
            lblPrintCustDesc2.Text = "t2";
            parser.AddParsedSubObject(lblPrintCustDesc2);
            AddLiteral(parser, "\r\n                                </td>\r\n                                <td>\r\n                                    ");
            chkPrintCustDesc2 = CreateCheckBox("chkPrintCustDesc2", "PrintCustDesc2");
            parser.AddParsedSubObject(chkPrintCustDesc2);
            AddLiteral(parser, "\r\n                                </td>\r\n                            </tr>\r\n                              <tr>\r\n                                <td>\r\n                                    ");

            lblPrintCustDesc3 = CreateLabel("lblPrintCustDesc3", "PrintCustDesc3");
            lblPrintCustDesc3.Text = "t3";
            parser.AddParsedSubObject(lblPrintCustDesc3);
            AddLiteral(parser, "\r\n                                </td>\r\n                                  <td>\r\n                                    ");
            chkPrintCustDesc3 = CreateCheckBox("chkPrintCustDesc3", "PrintCustDesc3");
            parser.AddParsedSubObject(chkPrintCustDesc3);
            // Closes the table that the first literal of this method opened.
            AddLiteral(parser, "\r\n                                </td>\r\n                                \r\n                            </tr>\r\n                        </table>\r\n                    ");
        }

        private void BuildFXOptionsGroup(Control container) {
            IParserAccessor parser = container;
            AddLiteral(parser, "\r\n                        <table width = \"100%\" >\r\n                             <tr>\r\n                                <td style=\"width: 250px\">\r\n                                    ");
            lblFXType = CreateLabel("lblFXType", "FXType");
            parser.AddParsedSubObject(lblFXType);
            AddLiteral(parser, "\r\n                                </td>\r\n                               <td align=\"left\">\r\n                                    ");
            // Built without CreateNumericEdit because it also needs AutoPostBack, so a change
            // posts back and refreshes updatepanFXOptions.
            txtFXType = CreateControl<RCNumericEdit>("txtFXType");
            txtFXType.UIPOPKey = "FXType";
            txtFXType.AutoPostBack = true;
            txtFXType.Width = Unit.Pixel(60);
            parser.AddParsedSubObject(txtFXType);
            AddLiteral(parser, "\r\n                                </td>\r\n                                <td colspan = \"2\"></td>\r\n                            </tr>\r\n                            <tr >\r\n                                <td>\r\n                                    ");

            lblListonCompanyFXtype = CreateLabel("lblListonCompanyFXtype", "ListonCompanyFXtype");
            parser.AddParsedSubObject(lblListonCompanyFXtype);
            AddLiteral(parser, "\r\n                                </td>\r\n                                <td>\r\n                                    ");
            chkListonCompanyFXtype = CreateCheckBox("chkListonCompanyFXtype", "ListonCompanyFXtype");
            // Checking or unchecking posts back at once and raises
            // chkListonCompanyFXtype_CheckedChanged; since the box is a child of
            // updatepanFXOptions, only that panel is refreshed.
            chkListonCompanyFXtype.AutoPostBack = true;
            chkListonCompanyFXtype.CheckedChanged += new EventHandler(chkListonCompanyFXtype_CheckedChanged);
            parser.AddParsedSubObject(chkListonCompanyFXtype);
            AddLiteral(parser, "\r\n                                </td>\r\n                            </tr>\r\n                            <tr align=\"left\">\r\n                                <td >\r\n                                    ");

            lblListByInternalAccountingType = CreateLabel("lblListByInternalAccountingType", "ListByInternalAccountingType");
            parser.AddParsedSubObject(lblListByInternalAccountingType);
            AddLiteral(parser, "\r\n                                </td>\r\n                                <td >\r\n                                    ");
            // This check box has no AutoPostBack, so its state reaches the server only with the
            // next postback.
            chkListByInternalAccountingType = CreateCheckBox("chkListByInternalAccountingType", "ListByInternalAccountingType");
            parser.AddParsedSubObject(chkListByInternalAccountingType);
            AddLiteral(parser, "\r\n                                </td>\r\n                            </tr>\r\n                             \r\n                           \r\n                        </table>\r\n                    ");
        }

        private void BuildDateIntervalsContent(Control container) {
            IParserAccessor parser = container;
            AddLiteral(parser, "\r\n    ");
            // Content for cphCustom4: the begin and end date choosers, then the date intervals
            // user control, in one conditional panel.
            updpan = CreateUpdatePanel("updpan", BuildDateIntervalsPanel);
            parser.AddParsedSubObject(updpan);
            AddLiteral(parser, "\r\n");
        }

        private void BuildDateIntervalsPanel(Control container) {
            IParserAccessor parser = container;
            // Opens a table in which each row has a 3px spacer cell, a 100px label cell and an
            // editor cell.
            AddLiteral(parser, "\r\n            <table width=\"100%\">\r\n                <tr>\r\n                    <td style=\"width:3px\"></td>\r\n                    <td style=\"width: 100px\">\r\n                        ");
            lblBeginDate = CreateLabel("lblBeginDate", "BeginDate");
            parser.AddParsedSubObject(lblBeginDate);
            AddLiteral(parser, "\r\n                    </td>\r\n                    <td>\r\n                        ");
            // Date choosers here are 105px wide, while the base date and limit date choosers are
            // 110px.
            dtBeginDate = CreateDateChooser("dtBeginDate", "BeginDate", 105);
            parser.AddParsedSubObject(dtBeginDate);
            AddLiteral(parser, "\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td style=\"width:3px\"></td>\r\n                    <td style=\"width: 100px\">\r\n                        ");

            lblEndDate = CreateLabel("lblEndDate", "EndDate");
            parser.AddParsedSubObject(lblEndDate);
            AddLiteral(parser, "\r\n                    </td>\r\n                    <td>\r\n                        ");
            dtEndDate = CreateDateChooser("dtEndDate", "EndDate", 105);
            parser.AddParsedSubObject(dtEndDate);
            AddLiteral(parser, "\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n            <br />       \r\n            ");

            // Placed after the table and a line break, and bound to the page with
            // InitializeAsUserControl like the other user controls.
            var intervals = new nusercontrols_nptemelset_customer_reports_custrepdateintervals_ascx();
            dateIntervalsControl = intervals;
            intervals.InitializeAsUserControl(Page);
            intervals.ID = "dateIntervalsControl";
            parser.AddParsedSubObject(intervals);
            AddLiteral(parser, "\r\n        ");
        }
    }
}
