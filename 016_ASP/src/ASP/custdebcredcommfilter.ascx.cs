/*
 * Builds the control tree of a report filter user control: a full-width table holding an
 * UpdatePanel whose content lays out label and editor pairs for two dates, a monthly rate and a
 * day count, then three two-option radio lists and a group of three check boxes. Each label and
 * editor builder creates its control, stores it in an inherited field, ties it to this control,
 * applies the page skin, then sets its ID and UIPOPKey. A label shares its UIPOPKey with its
 * editor. Static markup comes from inline literals and from slices of one shared string resource,
 * which FrameworkInitialize must point at before the tree is built.
 */
namespace ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.XPath;

    using Dorlevel.WEB.UI.Common;
    using Dorlevel.WEB.UI.Editors;




    /// <summary>
    /// Derives from the code-behind class and fills that class's control fields as each builder
    /// runs, while the string resource is held in static fields shared by all instances.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_customer_reports_custdebcredcommfilter_ascx : NUserControls_NPTemelSet_Customer_Reports_CustDebCredCommFilter {
        
        /// <summary>
        /// Raised after the first instance has loaded the string resource, so later constructions
        /// skip ReadStringResource.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the markup text that CreateResourceBasedLiteralControl slices by offset and
        /// length; one copy serves every instance of this class.
        /// </summary>
        private static object @__stringResource;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_customer_reports_custdebcredcommfilter_ascx() {
            // Sets the app-relative path that this control uses as its own location when resolving
            // relative paths.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Customer/Reports/CustDebCredCommFilter.ascx";
            // Only the first construction reads the resource. The flag is raised after the read,
            // so a read that throws leaves it false and a later construction tries again.
            if ((global::ASP.nusercontrols_nptemelset_customer_reports_custdebcredcommfilter_ascx.__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_customer_reports_custdebcredcommfilter_ascx.@__stringResource = this.ReadStringResource();
                global::ASP.nusercontrols_nptemelset_customer_reports_custdebcredcommfilter_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Creates the LangBag extender and stores it in the inherited field. Unlike the builders
        /// below, it sets only an ID: no template owner, skin or UIPOPKey.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlLangBag() {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag = @__ctrl;
            @__ctrl.ID = "LangBag";
            return @__ctrl;
        }
        
        /// <summary>
        /// Steps shared by every label and editor builder below: store the control in its field,
        /// set TemplateControl to this user control, and apply the page skin before setting ID and
        /// other properties, so that the explicit values set afterward override skin defaults.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbBaseDate() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.@rclbBaseDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbBaseDate";
            // BaseDate is also the key of the rcdcBaseDate editor, so label and input share one
            // key.
            @__ctrl.UIPOPKey = "BaseDate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Date chooser for the base date, sharing the BaseDate key with its label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControlrcdcBaseDate() {
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.@rcdcBaseDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdcBaseDate";
            @__ctrl.UIPOPKey = "BaseDate";
            // 120 pixels, the same width as the limit-date chooser.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// The limit-date label and chooser follow the same steps as the base-date pair, under key
        /// LimitDate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbLimitDate() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.@rclbLimitDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbLimitDate";
            @__ctrl.UIPOPKey = "LimitDate";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControlrcdcLimitDate() {
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.@rcdcLimitDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdcLimitDate";
            @__ctrl.UIPOPKey = "LimitDate";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the monthly rate; its key MonthInterestRate matches rcpeMonthInterestRate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbMonthInterestRate() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.@rclbMonthInterestRate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbMonthInterestRate";
            @__ctrl.UIPOPKey = "MonthInterestRate";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCPercentEdit @__BuildControlrcpeMonthInterestRate() {
            Dorlevel.WEB.UI.Editors.RCPercentEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCPercentEdit();
            this.@rcpeMonthInterestRate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcpeMonthInterestRate";
            @__ctrl.UIPOPKey = "MonthInterestRate";
            // 60 pixels, half the width of the date choosers.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the day count; its key DayInYear matches rcneDayInYear.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbDayInYear() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.@rclbDayInYear = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbDayInYear";
            @__ctrl.UIPOPKey = "DayInYear";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControlrcneDayInYear() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.@rcneDayInYear = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneDayInYear";
            @__ctrl.UIPOPKey = "DayInYear";
            // Same 60-pixel width as the percent editor in the row above.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the aging list, sharing key AgingListingType with rcrblAgingListingType.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbAgingListingType() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.@rclbAgingListingType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbAgingListingType";
            @__ctrl.UIPOPKey = "AgingListingType";
            return @__ctrl;
        }
        
        /// <summary>
        /// Item with display text tKayit and posted value RecordDate. An equal text/value pair is
        /// built again separately for the date-interval list, so each list holds its own ListItem
        /// objects.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control4() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "tKayit";
            @__ctrl.Value = "RecordDate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Item with display text tVade and posted value DueDate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control5() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "tVade";
            @__ctrl.Value = "DueDate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the aging list in order, RecordDate first and DueDate second, so they take item
        /// indexes 0 and 1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCRadioButtonList @__BuildControlrcrblAgingListingType() {
            Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.@rcrblAgingListingType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcrblAgingListingType";
            // With RepeatColumns 4 and horizontal direction, the two items sit side by side on one
            // row; up to four items would fit on that row before wrapping.
            @__ctrl.RepeatColumns = 4;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "AgingListingType";
            // Items are added last, after the layout and key properties are set.
            this.@__BuildControl__control3(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the debit/credit choice, keyed DebitCredit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbDebitCredit() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.@rclbDebitCredit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbDebitCredit";
            @__ctrl.UIPOPKey = "DebitCredit";
            return @__ctrl;
        }
        
        /// <summary>
        /// Item with display text tBorc and posted value Debit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control7() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "tBorc";
            @__ctrl.Value = "Debit";
            return @__ctrl;
        }
        
        /// <summary>
        /// Item with display text tAlacak and posted value Credit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control8() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "tAlacak";
            @__ctrl.Value = "Credit";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills rcrblType in order, Debit first and Credit second, giving indexes 0 and 1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCRadioButtonList @__BuildControlrcrblType() {
            Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.@rcrblType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcrblType";
            @__ctrl.RepeatColumns = 4;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            // This list shares the key DebitCredit with rclbDebitCredit even though its ID,
            // rcrblType, does not carry that name.
            @__ctrl.UIPOPKey = "DebitCredit";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control6(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the date-interval choice, keyed DateIntervalTypeKV.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbDateIntervalTypeKV() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.@rclbDateIntervalTypeKV = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbDateIntervalTypeKV";
            @__ctrl.UIPOPKey = "DateIntervalTypeKV";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control10() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "tKayit";
            @__ctrl.Value = "RecordDate";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control11() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "tVade";
            @__ctrl.Value = "DueDate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the date-interval list with its own RecordDate and DueDate items, in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Same two-item horizontal layout as the aging list, 150 pixels wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCRadioButtonList @__BuildControlrcrblDateIntervalTypeKV() {
            Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.@rcrblDateIntervalTypeKV = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcrblDateIntervalTypeKV";
            @__ctrl.RepeatColumns = 4;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "DateIntervalTypeKV";
            this.@__BuildControl__control9(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// The three check-box labels and check boxes below are built only from the dgFilter
        /// group's inner template, never directly from the UpdatePanel content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbIncludeUnderdueRecords() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.@rclbIncludeUnderdueRecords = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbIncludeUnderdueRecords";
            @__ctrl.UIPOPKey = "IncludeUnderdueRecords";
            return @__ctrl;
        }
        
        /// <summary>
        /// Check box keyed IncludeUnderdueRecords, matching its label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchbIncludeUnderdueRecords() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.@rcchbIncludeUnderdueRecords = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcchbIncludeUnderdueRecords";
            @__ctrl.UIPOPKey = "IncludeUnderdueRecords";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbExcludePayingRecordsAfterBaseDate() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.@rclbExcludePayingRecordsAfterBaseDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbExcludePayingRecordsAfterBaseDate";
            @__ctrl.UIPOPKey = "ExcludePayingRecordsAfterBaseDate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Check box keyed ExcludePayingRecordsAfterBaseDate, matching its label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchbExcludePayingRecordsAfterBaseDate() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.@rcchbExcludePayingRecordsAfterBaseDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcchbExcludePayingRecordsAfterBaseDate";
            @__ctrl.UIPOPKey = "ExcludePayingRecordsAfterBaseDate";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbIncludePayingRecordsYetUndue() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.@rclbIncludePayingRecordsYetUndue = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbIncludePayingRecordsYetUndue";
            @__ctrl.UIPOPKey = "IncludePayingRecordsYetUndue";
            return @__ctrl;
        }
        
        /// <summary>
        /// Check box keyed IncludePayingRecordsYetUndue, matching its label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchbIncludePayingRecordsYetUndue() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.@rcchbIncludePayingRecordsYetUndue = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcchbIncludePayingRecordsYetUndue";
            @__ctrl.UIPOPKey = "IncludePayingRecordsYetUndue";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the inner content of the dgFilter group: a 275-pixel table in which each
        /// check-box label is followed by its check box in a right-aligned cell. Children are added
        /// in render order, so each literal fragment must stay in step with the controls it
        /// surrounds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <table style=\"width: 275px\">" +
                        "\r\n                                                <tr>\r\n                                        " +
                        "            <td>\r\n                                                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlrclbIncludeUnderdueRecords();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                            " +
                        "                        <td align=\"right\">\r\n                                        " +
                        "                "));
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlrcchbIncludeUnderdueRecords();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Takes 284 characters from offset 0 of the shared resource. Slices are laid end to
            // end, so the next one starts at 0+284=284.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 284, true));
            Dorlevel.WEB.UI.RCLabel @__ctrl3;
            @__ctrl3 = this.@__BuildControlrclbExcludePayingRecordsAfterBaseDate();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                 " +
                        "                   </td>\r\n                                                   " +
                        " <td align=\"right\">\r\n                                                        "));
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl4;
            @__ctrl4 = this.@__BuildControlrcchbExcludePayingRecordsAfterBaseDate();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Second slice, characters 284 to 567, placed between the second check box and the
            // third label; 284+284=568 is where the next slice begins.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(284, 284, true));
            Dorlevel.WEB.UI.RCLabel @__ctrl5;
            @__ctrl5 = this.@__BuildControlrclbIncludePayingRecordsYetUndue();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                       " +
                        "             </td>\r\n                                                    <td ali" +
                        "gn=\"right\">\r\n                                                        "));
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl6;
            @__ctrl6 = this.@__BuildControlrcchbIncludePayingRecordsYetUndue();
            @__parser.AddParsedSubObject(@__ctrl6);
            // Closes the last cell, the row and the 275-pixel table.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </td" +
                        ">\r\n                                                </tr>\r\n                    " +
                        "                        </table>\r\n                                        "));
        }
        
        /// <summary>
        /// Gives the group's inner panel a template that runs __BuildControl__control13, so the
        /// check boxes and their labels, and their fields, are created only when that template is
        /// instantiated.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control13);
        }
        
        /// <summary>
        /// Creates the dgFilter group and then reads its InnerPanel to assign the template, so the
        /// group must supply that panel as soon as it is constructed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.DGroup @__BuildControldgFilter() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.@dgFilter = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgFilter";
            this.@__BuildControl__control12(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the UpdatePanel's content in render order: label and editor rows for base date,
        /// limit date, monthly rate and day count, then the aging, debit/credit and date-interval
        /// radio lists, and last the dgFilter group. Text between controls comes from inline
        /// literals and from five resource slices.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Opening slice, offset 568 and length 355, continues right after the two slices used
            // inside the group's template; 568+355=923 is where the next slice starts.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(568, 355, true));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlrclbBaseDate();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Closes the label cell and opens the editor cell; this same fragment follows every
            // label in this method.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                    " +
                        "                    <td>\r\n                                            "));
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl2;
            @__ctrl2 = this.@__BuildControlrcdcBaseDate();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Ends the row and starts the next one with a 140-pixel label cell; this fragment
            // follows each of the first three editors.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                    " +
                        "                </tr>\r\n                                    <tr>\r\n               " +
                        "                         <td style=\"width: 140px\">\r\n                                " +
                        "            "));
            Dorlevel.WEB.UI.RCLabel @__ctrl3;
            @__ctrl3 = this.@__BuildControlrclbLimitDate();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                    " +
                        "                    <td>\r\n                                            "));
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl4;
            @__ctrl4 = this.@__BuildControlrcdcLimitDate();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                    " +
                        "                </tr>\r\n                                    <tr>\r\n               " +
                        "                         <td style=\"width: 140px\">\r\n                                " +
                        "            "));
            Dorlevel.WEB.UI.RCLabel @__ctrl5;
            @__ctrl5 = this.@__BuildControlrclbMonthInterestRate();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                    " +
                        "                    <td>\r\n                                            "));
            Dorlevel.WEB.UI.Editors.RCPercentEdit @__ctrl6;
            @__ctrl6 = this.@__BuildControlrcpeMonthInterestRate();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                    " +
                        "                </tr>\r\n                                    <tr>\r\n               " +
                        "                         <td style=\"width: 140px\">\r\n                                " +
                        "            "));
            Dorlevel.WEB.UI.RCLabel @__ctrl7;
            @__ctrl7 = this.@__BuildControlrclbDayInYear();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                    " +
                        "                    <td>\r\n                                            "));
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl8;
            @__ctrl8 = this.@__BuildControlrcneDayInYear();
            @__parser.AddParsedSubObject(@__ctrl8);
            // After the day-count editor, resource slices replace the inline row fragments:
            // 923+444=1367, 1367+266=1633 and 1633+266=1899 mark where each next slice starts.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(923, 444, true));
            Dorlevel.WEB.UI.RCLabel @__ctrl9;
            @__ctrl9 = this.@__BuildControlrclbAgingListingType();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                    " +
                        "                    <td>\r\n                                            "));
            Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl10;
            @__ctrl10 = this.@__BuildControlrcrblAgingListingType();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1367, 266, true));
            Dorlevel.WEB.UI.RCLabel @__ctrl11;
            @__ctrl11 = this.@__BuildControlrclbDebitCredit();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                    " +
                        "                    <td>\r\n                                            "));
            Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl12;
            @__ctrl12 = this.@__BuildControlrcrblType();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1633, 266, true));
            Dorlevel.WEB.UI.RCLabel @__ctrl13;
            @__ctrl13 = this.@__BuildControlrclbDateIntervalTypeKV();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                    " +
                        "                    <td>\r\n                                            "));
            Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl14;
            @__ctrl14 = this.@__BuildControlrcrblDateIntervalTypeKV();
            @__parser.AddParsedSubObject(@__ctrl14);
            // The last slice ends at 1899+321=2220, just before the dgFilter group, so the two
            // group slices and these five cover characters 0 through 2219 without gaps or overlap.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1899, 321, true));
            Dorlevel.WEB.UI.Common.DGroup @__ctrl15;
            @__ctrl15 = this.@__BuildControldgFilter();
            @__parser.AddParsedSubObject(@__ctrl15);
            // Closes the cell, row and table that hold the group.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r" +
                        "\n                    </table>\r\n                "));
        }
        
        /// <summary>
        /// Creates UpdatePanel2 with a template that runs __BuildControl__control2, so every
        /// control inside it is built, and its field set, only when the panel instantiates that
        /// template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlUpdatePanel2() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.@UpdatePanel2 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control2);
            @__ctrl.ID = "UpdatePanel2";
            // In conditional mode, an asynchronous postback re-renders the panel only when its own
            // triggers or child controls cause the postback, or when Update is called on it.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the top-level children in render order: the LangBag extender, the opening of a
        /// full-width one-cell table, UpdatePanel2, and the closing tags. The extender is built
        /// before the parser accessor is taken, yet it is still added first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_customer_reports_custdebcredcommfilter_ascx @__ctrl) {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1;
            @__ctrl1 = this.@__BuildControlLangBag();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table width=\"100%\">\r\n    <tr>\r\n        <td>\r\n          " +
                        "  "));
            global::System.Web.UI.UpdatePanel @__ctrl2;
            @__ctrl2 = this.@__BuildControlUpdatePanel2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }
        
        /// <summary>
        /// Runs the base setup, then points this instance at the shared resource before building
        /// the tree; every CreateResourceBasedLiteralControl call made during the build slices that
        /// resource, so this order is required.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // With base offset 0, the slice offsets used by the builders count from the start of
            // the resource.
            this.SetStringResourcePointer(global::ASP.nusercontrols_nptemelset_customer_reports_custdebcredcommfilter_ascx.@__stringResource, 0);
            this.@__BuildControlTree(this);
        }
    }
}
