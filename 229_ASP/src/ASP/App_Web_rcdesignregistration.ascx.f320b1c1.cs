/*
 * Builds the child controls of a user control that shows a four-row table of labels and editors,
 * placed in a captioned group inside an UpdatePanel. FrameworkInitialize calls the tree builder,
 * which adds a language extender and the UpdatePanel directly to this control. The panel's content
 * and the group's inner content are not built at that point. Each is wrapped in a template builder
 * that runs its wrapped method only when the owning control instantiates the template. Most
 * builder methods create one control, store it in a field of the base class, apply the page's
 * stylesheet skin, and then set ID and the UIPOPKey and DataField values that pair each label with
 * its editor.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    /// <summary>
    /// Derives from the base type whose fields receive each created control. The constructor sets
    /// the control's virtual path, and FrameworkInitialize assembles the whole tree from the
    /// private builder methods below.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_design_rcdesignregistration_ascx : global::NUserControls_NPTemelSet_Design_RCDesignRegistration {

        /// <summary>
        /// Static, so one value is shared by every instance in the app domain. It starts false, the
        /// first constructed instance sets it to true, and only the constructor reads it.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Sets the app-relative path first, so "~/" and relative URLs inside this control resolve
        /// against its own folder. The control tree is not built here; that happens in
        /// FrameworkInitialize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_design_rcdesignregistration_ascx() {
            ((System.Web.UI.TemplateControl)(this)).AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Design/RCDesignRegistration.ascx";
            // The first instance finds the flag false and sets it, and every later instance skips
            // the branch. Setting the flag is the branch's only effect.
            if ((global::ASP.nusercontrols_nptemelset_design_rcdesignregistration_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_design_rcdesignregistration_ascx.@__initialized = true;
            }
        }

        /// <summary>
        /// Creates the language extender and gives it only an ID. It gets no skin and no template
        /// control, unlike the labels and editors. The tree builder adds it as the very first
        /// child, so it comes before the UpdatePanel in Controls and in render order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlLangBagExt() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            // The field is filled before the method returns, so base-class code can reach the
            // extender through the field even before it is added to the tree.
            this.LangBagExt = @__ctrl;
            @__ctrl.ID = "LangBagExt";
            return @__ctrl;
        }

        /// <summary>
        /// Label for the first table row. Its UIPOPKey "DesignName" matches the key on the text
        /// editor built next, which pairs the two.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlRCLabel1() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCLabel1 = @__ctrl;
            // Makes this user control the label's template control, so relative paths resolve
            // against the AppRelativeVirtualPath set in the constructor.
            @__ctrl.TemplateControl = this;
            // Applies the page's stylesheet skin before the explicit assignments that follow, so
            // the values set here win over anything the skin supplies. Moving this call below them
            // would let the skin overwrite them.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The ID gives the control a stable unique ID within this naming container across
            // postbacks, and FindControl depends on it. Postback and view-state restoration match
            // controls by that ID.
            @__ctrl.ID = "RCLabel1";
            @__ctrl.UIPOPKey = "DesignName";
            return @__ctrl;
        }

        /// <summary>
        /// Editor for the first row. It shares the "DesignName" key with RCLabel1 and is bound
        /// through DataField "DZNADI".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrcTEDesignName() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcTEDesignName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcTEDesignName";
            @__ctrl.UIPOPKey = "DesignName";
            @__ctrl.DataField = "DZNADI";
            // Width is a fixed 192 pixels. The description editor uses the same width, while the
            // combo box uses 200 and the radio list 198.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(192, System.Web.UI.WebControls.UnitType.Pixel);
            // Caps entry at 8 characters. For example, a 9-character value typed into the box is
            // held to its first 8. This is the only editor here with a length limit.
            @__ctrl.MaxLength = 8;
            return @__ctrl;
        }

        /// <summary>
        /// Label for the second row. Its UIPOPKey "DocumentType" matches the combo box built in
        /// __BuildControlRCComboBox1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlRCLabel2() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCLabel2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCLabel2";
            @__ctrl.UIPOPKey = "DocumentType";
            return @__ctrl;
        }

        /// <summary>
        /// First of the 31 combo items. It sets only Value. ListItem.Text falls back to Value when
        /// no text is given, so this item displays "1".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control6() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            // Values are strings, not numbers. Each item method from __control6 to __control36
            // sets the next value, from "1" up to "31".
            @__ctrl.Value = "1";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control7() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "2";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control8() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "3";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control9() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "4";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control10() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "5";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control11() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "6";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control12() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "7";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control13() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "8";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control14() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "9";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control15() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            // Value "10" is the tenth item added, so it sits at index 9. The rule index = value −
            // 1 holds for the whole list.
            @__ctrl.Value = "10";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control16() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "11";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control17() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "12";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control18() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "13";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control19() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "14";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control20() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "15";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control21() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "16";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control22() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "17";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control23() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "18";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control24() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "19";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control25() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "20";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control26() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "21";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control27() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "22";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control28() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "23";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control29() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "24";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control30() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "25";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control31() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "26";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control32() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "27";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control33() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "28";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control34() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "29";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control35() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "30";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control36() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            // Last combo item, value "31". The list therefore covers 1 through 31 with no gaps and
            // no duplicates.
            @__ctrl.Value = "31";
            return @__ctrl;
        }

        /// <summary>
        /// Fills the collection it is given, which is the combo box's Items, in the fixed order
        /// __control6 through __control36. It appends without clearing, so it adds 31 items to
        /// whatever the collection already holds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.ListItem @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.ListItem @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.ListItem @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.ListItem @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.ListItem @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.ListItem @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl10);
            System.Web.UI.WebControls.ListItem @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl11);
            System.Web.UI.WebControls.ListItem @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl12);
            System.Web.UI.WebControls.ListItem @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl13);
            System.Web.UI.WebControls.ListItem @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl14);
            System.Web.UI.WebControls.ListItem @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl15);
            System.Web.UI.WebControls.ListItem @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl16);
            System.Web.UI.WebControls.ListItem @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl17);
            System.Web.UI.WebControls.ListItem @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl18);
            System.Web.UI.WebControls.ListItem @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl19);
            System.Web.UI.WebControls.ListItem @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl20);
            System.Web.UI.WebControls.ListItem @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl21);
            System.Web.UI.WebControls.ListItem @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl22);
            System.Web.UI.WebControls.ListItem @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl23);
            System.Web.UI.WebControls.ListItem @__ctrl24;
            @__ctrl24 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl24);
            System.Web.UI.WebControls.ListItem @__ctrl25;
            @__ctrl25 = this.@__BuildControl__control30();
            @__ctrl.Add(@__ctrl25);
            System.Web.UI.WebControls.ListItem @__ctrl26;
            @__ctrl26 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl26);
            System.Web.UI.WebControls.ListItem @__ctrl27;
            @__ctrl27 = this.@__BuildControl__control32();
            @__ctrl.Add(@__ctrl27);
            System.Web.UI.WebControls.ListItem @__ctrl28;
            @__ctrl28 = this.@__BuildControl__control33();
            @__ctrl.Add(@__ctrl28);
            System.Web.UI.WebControls.ListItem @__ctrl29;
            @__ctrl29 = this.@__BuildControl__control34();
            @__ctrl.Add(@__ctrl29);
            System.Web.UI.WebControls.ListItem @__ctrl30;
            @__ctrl30 = this.@__BuildControl__control35();
            @__ctrl.Add(@__ctrl30);
            System.Web.UI.WebControls.ListItem @__ctrl31;
            @__ctrl31 = this.@__BuildControl__control36();
            @__ctrl.Add(@__ctrl31);
        }

        /// <summary>
        /// Combo box for the second row, bound through DataField "DIZAYNTIPI". It shares the
        /// "DocumentType" key with RCLabel2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCComboBox @__BuildControlRCComboBox1() {
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.RCComboBox1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCComboBox1";
            @__ctrl.UIPOPKey = "DocumentType";
            @__ctrl.DataField = "DIZAYNTIPI";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
            // Items are added after the other properties are set. The box therefore starts with
            // the 31 static values, and its index 0 is "1".
            this.@__BuildControl__control5(@__ctrl.Items);
            return @__ctrl;
        }

        /// <summary>
        /// Label for the third row. Its UIPOPKey "DesignDescription" pairs it with RCTextEdit2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlRCLabel3() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCLabel3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCLabel3";
            @__ctrl.UIPOPKey = "DesignDescription";
            return @__ctrl;
        }

        /// <summary>
        /// Editor for the third row, bound through DataField "DZNACIK". It sets no MaxLength, so
        /// unlike the design-name editor it adds no length limit here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlRCTextEdit2() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.RCTextEdit2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCTextEdit2";
            @__ctrl.UIPOPKey = "DesignDescription";
            @__ctrl.DataField = "DZNACIK";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(192, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        /// <summary>
        /// Label for the fourth row. Its UIPOPKey "InternalModuleOrEmail" pairs it with the radio
        /// list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlRCLabel4() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCLabel4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCLabel4";
            @__ctrl.UIPOPKey = "InternalModuleOrEmail";
            return @__ctrl;
        }

        /// <summary>
        /// First radio option, value "0". It sets Text explicitly, so the caption shown differs
        /// from the stored value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control38() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            @__ctrl.Text = "Modül";
            return @__ctrl;
        }

        /// <summary>
        /// Second radio option, value "1", also with explicit text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control39() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = "EPosta";
            return @__ctrl;
        }

        /// <summary>
        /// Adds the two options in order. Index 0 holds value "0" and index 1 holds value "1", so
        /// for this list the index equals the value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control37(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control38();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control39();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Radio list for the fourth row, bound through DataField "MODULEPOSTA", with a fixed width
        /// of 198 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__BuildControlRCRadioButtonList1() {
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.RCRadioButtonList1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCRadioButtonList1";
            @__ctrl.UIPOPKey = "InternalModuleOrEmail";
            @__ctrl.DataField = "MODULEPOSTA";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(198, System.Web.UI.WebControls.UnitType.Pixel);
            // The two options are appended after the other properties are set, just as the combo
            // box gets its items.
            this.@__BuildControl__control37(@__ctrl.Items);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the table by alternating literal markup with controls. The literals open and
        /// close rows and cells, so each control lands in the right cell only because it is added
        /// between the matching strings. Reordering any two calls would break the table markup or
        /// move a control into the wrong cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Opens the table, the first row and that row's label cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table>\r\n            <tr align =\"left\" >\r\n                <td>\r\n                    "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlRCLabel1();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Closes the label cell and opens the editor cell of the same row. Rows two and three
            // repeat this pattern.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td >\r\n                    "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl2;
            @__ctrl2 = this.@__BuildControlrcTEDesignName();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Closes row one and opens row two. Every row is left-aligned through the literal
            // markup, not through control properties.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr >\r\n            <tr align =\"left\">\r\n                <td>\r\n                    "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl3;
            @__ctrl3 = this.@__BuildControlRCLabel2();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td >\r\n                    "));
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl4;
            @__ctrl4 = this.@__BuildControlRCComboBox1();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr align =\"left\">\r\n                <td>\r\n                    "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl5;
            @__ctrl5 = this.@__BuildControlRCLabel3();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td >\r\n                    "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl6;
            @__ctrl6 = this.@__BuildControlRCTextEdit2();
            @__parser.AddParsedSubObject(@__ctrl6);
            // Closes row three and opens row four, whose label cell is written more compactly in
            // the markup.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr align =\"left\">\r\n    <td>"));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl7;
            @__ctrl7 = this.@__BuildControlRCLabel4();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n    <td  > \r\n    "));
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl8;
            @__ctrl8 = this.@__BuildControlRCRadioButtonList1();
            @__parser.AddParsedSubObject(@__ctrl8);
            // Closes the last cell, the last row and the table, so the markup is balanced only
            // after every call above has run.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n    </tr>\r\n        </table>\r\n  "));
        }

        /// <summary>
        /// Attaches the table builder to the container panel as its InnerTemplate. The builder
        /// keeps a delegate to __BuildControl__control4 and does not run it here; the container
        /// panel decides when the table is created.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
        }

        /// <summary>
        /// Creates the captioned group that holds the form. Visible is set to true explicitly, and
        /// the caption and description texts are fixed strings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup @__BuildControlDGroup2() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGroup2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DGroup2";
            @__ctrl.Visible = true;
            @__ctrl.GroupCaption = "Temel Bilgiler";
            @__ctrl.Description = "Dizayn Temel Bilgilerinin Girileceği Bölümdür";
            // Fixes the description cell at 200 pixels. This goes through the group's
            // DescriptionCellStyle rather than a width on the group itself.
            @__ctrl.DescriptionCellStyle.Width = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
            // The inner panel receives its template only after the group's own properties are set,
            // through the InnerPanel the group exposes.
            this.@__BuildControl__control3(@__ctrl.InnerPanel);
            return @__ctrl;
        }

        /// <summary>
        /// Content of the UpdatePanel's template: one group surrounded by whitespace literals. It
        /// runs only when the UpdatePanel instantiates its ContentTemplate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl1;
            @__ctrl1 = this.@__BuildControlDGroup2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
        }

        /// <summary>
        /// Creates the UpdatePanel and stores it in its field. It gets no skin or template control,
        /// unlike the custom controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            // Wraps __BuildControl__control2 in a template builder. The UpdatePanel instantiates
            // that template into its own content container later, so the group and the table are
            // built at that point, not inside the tree builder.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "UpdatePanel1";
            return @__ctrl;
        }

        /// <summary>
        /// Adds this control's direct children in order: the language extender, a whitespace
        /// literal, the UpdatePanel, then a trailing whitespace literal. That order fixes their
        /// positions in Controls and in the rendered output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_design_rcdesignregistration_ascx @__ctrl) {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1;
            @__ctrl1 = this.@__BuildControlLangBagExt();
            // The tree is built through IParserAccessor.AddParsedSubObject, the same entry the
            // page parser uses, rather than by calling Controls.Add directly.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            System.Web.UI.UpdatePanel @__ctrl2;
            @__ctrl2 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n \r\n\r\n\r\n"));
        }

        /// <summary>
        /// The ASP.NET page framework calls this while initializing the control. The base
        /// implementation runs first, then the tree is built, so every field above is filled before
        /// later lifecycle stages run. If the call were skipped, none of these child controls would
        /// exist.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    /// <summary>
    /// Factory for this user control's type.
    /// </summary>
    internal class FastObjectFactory_app_web_rcdesignregistration_ascx_f320b1c1 {

        /// <summary>
        /// The private constructor keeps the factory itself from being instantiated from outside.
        /// </summary>
        private FastObjectFactory_app_web_rcdesignregistration_ascx_f320b1c1() {
        }

        /// <summary>
        /// Each call returns a new instance, so the constructor's path setup and flag check run
        /// every time. Nothing is cached between calls.
        /// </summary>
        private static object Create_ASP_nusercontrols_nptemelset_design_rcdesignregistration_ascx() {
            return new ASP.nusercontrols_nptemelset_design_rcdesignregistration_ascx();
        }
    }
}
