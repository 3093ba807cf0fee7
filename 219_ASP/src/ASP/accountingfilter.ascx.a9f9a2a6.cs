/*
 * Builds the control tree of an accounting report filter. The tree holds a language bag and a
 * DGroup whose inner panel template lays out a table: an account code range, an account code mask,
 * an excluded account code range, a group code range and an account name type choice.
 * FrameworkInitialize sets the shared string resource pointer and then builds the top level. The
 * DGroup's table is built only when its inner panel instantiates the template. Every builder
 * stores its new control in an inherited field before configuring it, so base class code reaches
 * the controls through those fields once they are built.
 */
namespace ASP {
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Net.Mail;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using Dorlevel.WEB.UI;
    using Infragistics.WebUI.WebDataInput;
    using Dorlevel.WEB.UI.Editors;
    using Dorlevel.WEB.UI.Common;
    using Dorlevel.WEB.UI.Charts;
    
    
    /// <summary>
    /// Derives from NUserControls_NPTemelSet_Accounting_Reports_Common_AccountingFilter, which
    /// declares the control fields (LangBag, rclb…, rcte…, rclu…, rcrbl…, pnl…, rcdg…) because this
    /// class assigns them without declaring them; renaming a field there breaks every builder here.
    /// </summary>
    [CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_accounting_reports_common_accountingfilter_ascx : NUserControls_NPTemelSet_Accounting_Reports_Common_AccountingFilter {
        
        /// <summary>
        /// Static, so it is shared by all instances of this control type; it becomes true once the
        /// first constructor has read the string resource, and later constructors skip the read.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Opaque handle from ReadStringResource, shared by every instance. FrameworkInitialize
        /// hands it to SetStringResourcePointer at offset 0, and the three resource-based literals
        /// read contiguous slices of it: (0,344), (344,294) and (638,266), covering 904 units in
        /// all.
        /// </summary>
        private static object @__stringResource;
        
        [DebuggerNonUserCode()]
        public nusercontrols_nptemelset_accounting_reports_common_accountingfilter_ascx() {
            // Records the app-relative path of the .ascx markup that this class renders, so the
            // control reports where its markup lives.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Accounting/Reports/Common/AccountingFilter.ascx";
            // The string resource is read only on the first construction; with a false flag the
            // read happens and the flag flips, so the second and later instances reuse the stored
            // handle.
            if ((ASP.nusercontrols_nptemelset_accounting_reports_common_accountingfilter_ascx.@__initialized == false)) {
                ASP.nusercontrols_nptemelset_accounting_reports_common_accountingfilter_ascx.@__stringResource = this.ReadStringResource();
                ASP.nusercontrols_nptemelset_accounting_reports_common_accountingfilter_ascx.@__initialized = true;
            }
        }

        /// <summary>
        /// Creates the language bag with ID "LangBag"; unlike the other builders it sets no
        /// TemplateControl and applies no skin, and it is added first in the tree so it precedes
        /// the filter group.
        /// </summary>
        [DebuggerNonUserCode()]
        private LanguageBagExtender @__BuildControlLangBag() {
            LanguageBagExtender @__ctrl;
            @__ctrl = new LanguageBagExtender();
            this.LangBag = @__ctrl;
            @__ctrl.ID = "LangBag";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builders follow one pattern: create the control, store it in the inherited field, bind
        /// TemplateControl, apply the page's stylesheet skin, then set explicit values. The
        /// explicit Width and Text come after the skin so that they override skin values. This
        /// label shares the UIPOPKey "AccountCodeLowerBound" with the lower bound editor.
        /// </summary>
        [DebuggerNonUserCode()]
        private RCLabel @__BuildControlrclbAccountCodeInterval() {
            RCLabel @__ctrl;
            @__ctrl = new RCLabel();
            this.rclbAccountCodeInterval = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "rclbAccountCodeInterval";
            @__ctrl.Text = "[Hesap Kodu Aralığı]";
            @__ctrl.UIPOPKey = "AccountCodeLowerBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// DescriptionObjID must equal the ID given to the lookup description control built next
        /// ("rcluAccountCodeLowerBound"); the two strings are kept in step by hand, so renaming one
        /// ID requires renaming the other.
        /// </summary>
        [DebuggerNonUserCode()]
        private RCTextEdit @__BuildControlrcteAccountCodeLowerBound() {
            RCTextEdit @__ctrl;
            @__ctrl = new RCTextEdit();
            this.rcteAccountCodeLowerBound = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DescriptionObjID = "rcluAccountCodeLowerBound";
            @__ctrl.ID = "rcteAccountCodeLowerBound";
            @__ctrl.UIPOPKey = "AccountCodeLowerBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// A width of 100% lets this description fill its table cell, which is itself styled
        /// "width: 100%", so it takes the space left beside the 250px editor.
        /// </summary>
        [DebuggerNonUserCode()]
        private RCLookUpDesc @__BuildControlrcluAccountCodeLowerBound() {
            RCLookUpDesc @__ctrl;
            @__ctrl = new RCLookUpDesc();
            this.rcluAccountCodeLowerBound = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ID = "rcluAccountCodeLowerBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Upper bound editor of the account code range, paired by DescriptionObjID with
        /// rcluAccountCodeUpperBound; it sits on the second table row, whose first cell is left
        /// empty under the range label.
        /// </summary>
        [DebuggerNonUserCode()]
        private RCTextEdit @__BuildControlrcteAccountCodeUpperBound() {
            RCTextEdit @__ctrl;
            @__ctrl = new RCTextEdit();
            this.rcteAccountCodeUpperBound = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DescriptionObjID = "rcluAccountCodeUpperBound";
            @__ctrl.ID = "rcteAccountCodeUpperBound";
            @__ctrl.UIPOPKey = "AccountCodeUpperBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Description control for the upper account code; its ID is the target of
        /// rcteAccountCodeUpperBound's DescriptionObjID.
        /// </summary>
        [DebuggerNonUserCode()]
        private RCLookUpDesc @__BuildControlrcluAccountCodeUpperBound() {
            RCLookUpDesc @__ctrl;
            @__ctrl = new RCLookUpDesc();
            this.rcluAccountCodeUpperBound = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ID = "rcluAccountCodeUpperBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label of the mask row; its UIPOPKey matches rcteAccountCodeMask's key.
        /// </summary>
        [DebuggerNonUserCode()]
        private RCLabel @__BuildControlrclbAccountCodeMask() {
            RCLabel @__ctrl;
            @__ctrl = new RCLabel();
            this.rclbAccountCodeMask = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "rclbAccountCodeMask";
            @__ctrl.Text = "[Hesap Kodu Maskesi]";
            @__ctrl.UIPOPKey = "AccountCodeMask";
            return @__ctrl;
        }
        
        /// <summary>
        /// The mask editor has no DescriptionObjID and no paired lookup description, so the mask
        /// row spans two cells (colspan="2") instead of three.
        /// </summary>
        [DebuggerNonUserCode()]
        private RCTextEdit @__BuildControlrcteAccountCodeMask() {
            RCTextEdit @__ctrl;
            @__ctrl = new RCTextEdit();
            this.rcteAccountCodeMask = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "rcteAccountCodeMask";
            @__ctrl.UIPOPKey = "AccountCodeMask";
            return @__ctrl;
        }
        
        /// <summary>
        /// The label of the excluded range carries the key of its lower bound editor,
        /// "AccountCodeExcludeLowerBound", in the same way as the inclusive range label.
        /// </summary>
        [DebuggerNonUserCode()]
        private RCLabel @__BuildControlrclbAccountCodeExcludeInterval() {
            RCLabel @__ctrl;
            @__ctrl = new RCLabel();
            this.rclbAccountCodeExcludeInterval = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "rclbAccountCodeExcludeInterval";
            @__ctrl.Text = "[Hesap Kodu Hariç Aralığı]";
            @__ctrl.UIPOPKey = "AccountCodeExcludeLowerBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Lower bound of the excluded account code range, linked to
        /// rcluAccountCodeExcludeLowerBound through DescriptionObjID.
        /// </summary>
        [DebuggerNonUserCode()]
        private RCTextEdit @__BuildControlrcteAccountCodeExcludeLowerBound() {
            RCTextEdit @__ctrl;
            @__ctrl = new RCTextEdit();
            this.rcteAccountCodeExcludeLowerBound = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DescriptionObjID = "rcluAccountCodeExcludeLowerBound";
            @__ctrl.ID = "rcteAccountCodeExcludeLowerBound";
            @__ctrl.UIPOPKey = "AccountCodeExcludeLowerBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Description for the excluded lower bound; its ID must match the DescriptionObjID set
        /// above.
        /// </summary>
        [DebuggerNonUserCode()]
        private RCLookUpDesc @__BuildControlrcluAccountCodeExcludeLowerBound() {
            RCLookUpDesc @__ctrl;
            @__ctrl = new RCLookUpDesc();
            this.rcluAccountCodeExcludeLowerBound = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ID = "rcluAccountCodeExcludeLowerBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Upper bound of the excluded range, placed on its own row after an empty first cell, like
        /// the inclusive upper bound.
        /// </summary>
        [DebuggerNonUserCode()]
        private RCTextEdit @__BuildControlrcteAccountCodeExcludeUpperBound() {
            RCTextEdit @__ctrl;
            @__ctrl = new RCTextEdit();
            this.rcteAccountCodeExcludeUpperBound = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DescriptionObjID = "rcluAccountCodeExcludeUpperBound";
            @__ctrl.ID = "rcteAccountCodeExcludeUpperBound";
            @__ctrl.UIPOPKey = "AccountCodeExcludeUpperBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Description for the excluded upper bound; it is the last control added before the first
        /// resource-based literal.
        /// </summary>
        [DebuggerNonUserCode()]
        private RCLookUpDesc @__BuildControlrcluAccountCodeExcludeUpperBound() {
            RCLookUpDesc @__ctrl;
            @__ctrl = new RCLookUpDesc();
            this.rcluAccountCodeExcludeUpperBound = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ID = "rcluAccountCodeExcludeUpperBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label of the group code range; it is added right after the first resource-based literal,
        /// so the markup around it comes from the string resource.
        /// </summary>
        [DebuggerNonUserCode()]
        private RCLabel @__BuildControlrclbGroupCodeInterval() {
            RCLabel @__ctrl;
            @__ctrl = new RCLabel();
            this.rclbGroupCodeInterval = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "rclbGroupCodeInterval";
            @__ctrl.Text = "[Grup Kodu Aralığı]";
            @__ctrl.UIPOPKey = "GroupCodeLowerBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Group code editors are 70px wide against 250px for the account code editors, which
        /// leaves more of the row to the description cell.
        /// </summary>
        [DebuggerNonUserCode()]
        private RCTextEdit @__BuildControlrcteGroupCodeLowerBound() {
            RCTextEdit @__ctrl;
            @__ctrl = new RCTextEdit();
            this.rcteGroupCodeLowerBound = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DescriptionObjID = "rcluGroupCodeLowerBound";
            @__ctrl.ID = "rcteGroupCodeLowerBound";
            @__ctrl.UIPOPKey = "GroupCodeLowerBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Description for the lower group code; its ID is the DescriptionObjID target of
        /// rcteGroupCodeLowerBound.
        /// </summary>
        [DebuggerNonUserCode()]
        private RCLookUpDesc @__BuildControlrcluGroupCodeLowerBound() {
            RCLookUpDesc @__ctrl;
            @__ctrl = new RCLookUpDesc();
            this.rcluGroupCodeLowerBound = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ID = "rcluGroupCodeLowerBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Upper group code editor, added right after the second resource-based literal, the slice
        /// (344,294).
        /// </summary>
        [DebuggerNonUserCode()]
        private RCTextEdit @__BuildControlrcteGroupCodeUpperBound() {
            RCTextEdit @__ctrl;
            @__ctrl = new RCTextEdit();
            this.rcteGroupCodeUpperBound = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DescriptionObjID = "rcluGroupCodeUpperBound";
            @__ctrl.ID = "rcteGroupCodeUpperBound";
            @__ctrl.UIPOPKey = "GroupCodeUpperBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Description for the upper group code, followed by the third resource-based literal, the
        /// slice (638,266).
        /// </summary>
        [DebuggerNonUserCode()]
        private RCLookUpDesc @__BuildControlrcluGroupCodeUpperBound() {
            RCLookUpDesc @__ctrl;
            @__ctrl = new RCLookUpDesc();
            this.rcluGroupCodeUpperBound = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ID = "rcluGroupCodeUpperBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// No Width is set here, so the label's width comes from the skin or from the browser's
        /// layout.
        /// </summary>
        [DebuggerNonUserCode()]
        private RCLabel @__BuildControlrclbAccountNameType() {
            RCLabel @__ctrl;
            @__ctrl = new RCLabel();
            this.rclbAccountNameType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbAccountNameType";
            @__ctrl.Text = "[Hesap Adı]";
            @__ctrl.UIPOPKey = "AccountNameType";
            return @__ctrl;
        }
        
        /// <summary>
        /// The radio list sets no TemplateControl, unlike the labels and editors. Its items are
        /// filled by __BuildControl__control4, which adds "Turkish" and then "Other", in that
        /// order, before the list is returned.
        /// </summary>
        [DebuggerNonUserCode()]
        private RCRadioButtonList @__BuildControlrcrblAccountNameType() {
            RCRadioButtonList @__ctrl;
            @__ctrl = new RCRadioButtonList();
            this.rcrblAccountNameType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcrblAccountNameType";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "AccountNameType";
            this.@__BuildControl__control4(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the radio list in a 150px panel. The LiteralControls around the list only carry
        /// the markup's whitespace; the panel's children are those literals and the list, in that
        /// order.
        /// </summary>
        [DebuggerNonUserCode()]
        private Panel @__BuildControlpnlAccountNameType() {
            Panel @__ctrl;
            @__ctrl = new Panel();
            this.pnlAccountNameType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlAccountNameType";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
            RCRadioButtonList @__ctrl1 = this.@__BuildControlrcrblAccountNameType();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// First item, index 0. Value "Turkish" is the posted value that SelectedValue yields, and
        /// the bracketed Text is only what the user sees.
        /// </summary>
        [DebuggerNonUserCode()]
        private ListItem @__BuildControl__control5() {
            ListItem @__ctrl;
            @__ctrl = new ListItem();
            @__ctrl.Text = "[Türkçe]";
            @__ctrl.Value = "Turkish";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second item, index 1, with value "Other"; code comparing SelectedValue has to use these
        /// exact strings.
        /// </summary>
        [DebuggerNonUserCode()]
        private ListItem @__BuildControl__control6() {
            ListItem @__ctrl;
            @__ctrl = new ListItem();
            @__ctrl.Text = "[Diğer]";
            @__ctrl.Value = "Other";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adding to the collection keeps call order, so "Turkish" is listed above "Other".
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control4(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            ListItem @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
            ListItem @__ctrl2 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Template body run against whatever container the template is instantiated in. Each
        /// AddParsedSubObject appends, so the order of these calls is the render order of the
        /// table. An example row is label cell, lower editor cell, then description cell. The
        /// filter table's literal markup and controls alternate, so moving a builder call also
        /// moves the control out of its table cell.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control3(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n            <table style=\"width: 100%\">\r\n                <tr>\r\n                    <td a" +
                        "lign=\"left\">\r\n                        "));
            RCLabel @__ctrl1 = this.@__BuildControlrclbAccountCodeInterval();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                    </td>\r\n                    <td align=\"left\">\r\n               " +
                        "         "));
            RCTextEdit @__ctrl2 = this.@__BuildControlrcteAccountCodeLowerBound();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                    </td>\r\n                    <td style=\"width: 100%\">\r\n    " +
                        "                    "));
            RCLookUpDesc @__ctrl3 = this.@__BuildControlrcluAccountCodeLowerBound();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n          " +
                        "          <td>\r\n                    </td>\r\n                    <td align" +
                        "=\"left\">\r\n                        "));
            RCTextEdit @__ctrl4 = this.@__BuildControlrcteAccountCodeUpperBound();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                    </td>\r\n                    <td style=\"width: 100%\">\r\n    " +
                        "                    "));
            RCLookUpDesc @__ctrl5 = this.@__BuildControlrcluAccountCodeUpperBound();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n          " +
                        "          <td align=\"left\">\r\n                        "));
            RCLabel @__ctrl6 = this.@__BuildControlrclbAccountCodeMask();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                    </td>\r\n                    <td align=\"left\" colspan=\"2\">\r\n " +
                        "                       "));
            RCTextEdit @__ctrl7 = this.@__BuildControlrcteAccountCodeMask();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n     " +
                        "               <td align=\"left\">\r\n                        "));
            RCLabel @__ctrl8 = this.@__BuildControlrclbAccountCodeExcludeInterval();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                    </td>\r\n                    <td align=\"left\">\r\n          " +
                        "              "));
            RCTextEdit @__ctrl9 = this.@__BuildControlrcteAccountCodeExcludeLowerBound();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                    </td>\r\n                    <td style=\"width: 100%\">\r\n  " +
                        "                      "));
            RCLookUpDesc @__ctrl10 = this.@__BuildControlrcluAccountCodeExcludeLowerBound();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n           " +
                        "         <td>\r\n                    </td>\r\n                    <td align=\"le" +
                        "ft\">\r\n                        "));
            RCTextEdit @__ctrl11 = this.@__BuildControlrcteAccountCodeExcludeUpperBound();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                    </td>\r\n                    <td style=\"width: 100%\">\r\n  " +
                        "                      "));
            RCLookUpDesc @__ctrl12 = this.@__BuildControlrcluAccountCodeExcludeUpperBound();
            @__parser.AddParsedSubObject(@__ctrl12);
            // Adds markup held in the string resource rather than inline: the slice at offset 0
            // with length 344. The next slice must start at 344, so the offsets depend on the
            // shared resource matching this layout.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 344, true));
            RCLabel @__ctrl13 = this.@__BuildControlrclbGroupCodeInterval();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                                <td align=\"le" +
                        "ft\">\r\n                                    "));
            RCTextEdit @__ctrl14 = this.@__BuildControlrcteGroupCodeLowerBound();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                                <td style=\"w" +
                        "idth: 100%\">\r\n                                    "));
            RCLookUpDesc @__ctrl15 = this.@__BuildControlrcluGroupCodeLowerBound();
            @__parser.AddParsedSubObject(@__ctrl15);
            // The second slice starts where the first ended (0 + 344 = 344) and runs 294 units,
            // ending at 638.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(344, 294, true));
            RCTextEdit @__ctrl16 = this.@__BuildControlrcteGroupCodeUpperBound();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                                </td>\r\n                                <td style=\"w" +
                        "idth: 100%\">\r\n                                    "));
            RCLookUpDesc @__ctrl17 = this.@__BuildControlrcluGroupCodeUpperBound();
            @__parser.AddParsedSubObject(@__ctrl17);
            // The third slice starts at 344 + 294 = 638 and runs 266 units, ending at 904; it
            // comes before the account name type label.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(638, 266, true));
            RCLabel @__ctrl18 = this.@__BuildControlrclbAccountNameType();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                    </td>\r\n                    <td align=\"left\" colspan=\"2\">" +
                        "\r\n                        "));
            // The account name panel sits in a colspan="2" cell, so the radio list takes the
            // editor and description columns.
            Panel @__ctrl19 = this.@__BuildControlpnlAccountNameType();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        "));
        }
        
        /// <summary>
        /// Wraps __BuildControl__control3 in a CompiledTemplateBuilder instead of calling it now.
        /// The table controls, and the fields they set, stay unassigned until the ContainerPanel
        /// instantiates the template. If the template is instantiated more than once, each field
        /// points to the controls of the latest instance.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control2(ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControl__control3));
        }
        
        /// <summary>
        /// Builds the filter group and hands its InnerPanel to __BuildControl__control2, so the
        /// group's content is the deferred table template instead of direct children.
        /// </summary>
        [DebuggerNonUserCode()]
        private DGroup @__BuildControlrcdgAccountingGeneralFilter() {
            DGroup @__ctrl;
            @__ctrl = new DGroup();
            this.rcdgAccountingGeneralFilter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdgAccountingGeneralFilter";
            this.@__BuildControl__control2(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Top-level tree: LangBag first, a newline literal, the filter group and a closing
        /// newline; nothing else is a direct child of the control.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControlTree(nusercontrols_nptemelset_accounting_reports_common_accountingfilter_ascx @__ctrl) {
            LanguageBagExtender @__ctrl1 = this.@__BuildControlLangBag();
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n"));
            DGroup @__ctrl2 = this.@__BuildControlrcdgAccountingGeneralFilter();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }
        
        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.nusercontrols_nptemelset_accounting_reports_common_accountingfilter_ascx.@__stringResource, 0);
            this.@__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Holds a single static factory for the control; the private constructor below keeps it from
    /// being instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_accountingfilter_ascx_a9f9a2a6 {
        
        private FastObjectFactory_app_web_accountingfilter_ascx_a9f9a2a6() {
        }
        
        /// <summary>
        /// Returns a new instance of the filter control typed as object; the constructor it calls
        /// reads the string resource on first use.
        /// </summary>
        private static object Create_ASP_nusercontrols_nptemelset_accounting_reports_common_accountingfilter_ascx() {
            return new ASP.nusercontrols_nptemelset_accounting_reports_common_accountingfilter_ascx();
        }
    }
}
