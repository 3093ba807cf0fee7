/*
 * Builds the fixed control hierarchy of a form for starting a trace. The form has a purpose label
 * and multi-line editor, and a group holding a constraint tree and a clear button. A second group
 * holds an update panel whose multi-view switches between a services tree, a check-box list and a
 * user selector. Below these sit a start button and an empty panel. FrameworkInitialize drives the
 * build: it hands the shared string resource to the base class, then calls __BuildControlTree,
 * which adds children in markup order, interleaving literal text with controls from the
 * per-control builder methods. Each builder creates its control, stores it in the matching member
 * field, applies the skin, sets properties and wires event handlers to handler methods declared on
 * the base class.
 */
namespace ASP {
    using System;
    
    
    /// <summary>
    /// nusercontrols_npcommon_rcp_rcprofileraddnewtrace_ascx 
    ///</summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_npcommon_rcp_rcprofileraddnewtrace_ascx : global::NUserControls_NPCommon_RCP_RCProfilerAddNewTrace {
        
        /// <summary>
        /// Guards the one-time read of the string resource; it is static, so the first constructed
        /// instance does the read and later instances skip it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the block of static markup text shared by every instance; the resource-based
        /// literals in __BuildControlTree read slices of it by offset and length.
        /// </summary>
        private static object @__stringResource;

        [System.Diagnostics.DebuggerNonUserCode()]
        public nusercontrols_npcommon_rcp_rcprofileraddnewtrace_ascx() {
            // Sets the control's app-relative virtual path, which is the base against which "~/"
            // paths in this control are resolved.
            this.AppRelativeVirtualPath = "~/NUserControls/NPCommon/RCP/RCProfilerAddNewTrace.ascx";
            // Reads the resource only on first construction. The constructor runs before
            // FrameworkInitialize, so the field is filled before SetStringResourcePointer needs
            // it.
            if ((global::ASP.nusercontrols_npcommon_rcp_rcprofileraddnewtrace_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_npcommon_rcp_rcprofileraddnewtrace_ascx.@__stringResource = this.ReadStringResource();
                global::ASP.nusercontrols_npcommon_rcp_rcprofileraddnewtrace_ascx.@__initialized = true;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.LanguageBagExtender @__BuildControllangbagext() {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            this.langbagext = @__ctrl;
            @__ctrl.ID = "langbagext";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblPurpose() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblPurpose = @__ctrl;
            // The skin is applied before ID and other properties are set, so any value assigned
            // explicitly afterwards overrides what the skin supplied; the same order holds in
            // every builder that calls ApplyStyleSheetSkin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPurpose";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCMultiLineEdit @__BuildControlRCTextPurpose() {
            Dorlevel.WEB.UI.Editors.RCMultiLineEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCMultiLineEdit();
            this.RCTextPurpose = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCTextPurpose";
            @__ctrl.UIPOPKey = "Description";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.WebUI.UltraWebNavigator.Node @__BuildControl__control5() {
            Infragistics.WebUI.UltraWebNavigator.Node @__ctrl;
            @__ctrl = new Infragistics.WebUI.UltraWebNavigator.Node();
            @__ctrl.Checked = true;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.WebUI.UltraWebNavigator.Node @__BuildControl__control6() {
            Infragistics.WebUI.UltraWebNavigator.Node @__ctrl;
            @__ctrl = new Infragistics.WebUI.UltraWebNavigator.Node();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.WebUI.UltraWebNavigator.Node @__BuildControl__control7() {
            Infragistics.WebUI.UltraWebNavigator.Node @__ctrl;
            @__ctrl = new Infragistics.WebUI.UltraWebNavigator.Node();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(Infragistics.WebUI.UltraWebNavigator.Nodes @__ctrl) {
            Infragistics.WebUI.UltraWebNavigator.Node @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
            Infragistics.WebUI.UltraWebNavigator.Node @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl2);
            Infragistics.WebUI.UltraWebNavigator.Node @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl3);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.WebUI.UltraWebNavigator.WebTreeAutoPostback @__BuildControl__control8() {
            Infragistics.WebUI.UltraWebNavigator.WebTreeAutoPostback @__ctrl;
            @__ctrl = new Infragistics.WebUI.UltraWebNavigator.WebTreeAutoPostback();
            @__ctrl.NodeChecked = false;
            @__ctrl.NodeDropped = false;
            @__ctrl.NodeCollapsed = false;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.WebUI.UltraWebNavigator.Level @__BuildControl__control10() {
            Infragistics.WebUI.UltraWebNavigator.Level @__ctrl;
            @__ctrl = new Infragistics.WebUI.UltraWebNavigator.Level();
            @__ctrl.Index = 0;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control9(Infragistics.WebUI.UltraWebNavigator.Levels @__ctrl) {
            Infragistics.WebUI.UltraWebNavigator.Level @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Tree.RCWebTree @__BuildControlRCConstraintTree() {
            Dorlevel.WEB.UI.Tree.RCWebTree @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Tree.RCWebTree();
            this.RCConstraintTree = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCConstraintTree";
            // An empty DefaultImage string means no default image path is given for nodes.
            @__ctrl.DefaultImage = "";
            @__ctrl.EnableAppStyling = Infragistics.WebUI.Shared.DefaultableBoolean.True;
            @__ctrl.StyleSetName = "Office2007Silver";
            @__ctrl.StyleSetPath = "~/RCResource/";
            // Nodes, postback flags and levels are filled after the styling properties but before
            // the event handlers are attached.
            this.@__BuildControl__control4(@__ctrl.Nodes);
            Infragistics.WebUI.UltraWebNavigator.WebTreeAutoPostback @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control8();
            @__ctrl.AutoPostBackFlags = @__ctrl1;
            this.@__BuildControl__control9(@__ctrl.Levels);
            @__ctrl.NodeSelectionChanged += new Infragistics.WebUI.UltraWebNavigator.NodeSelectionChangeEventHandler(this.RCConstraintTree_NodeSelectionChanged);
            @__ctrl.NodeClicked += new Infragistics.WebUI.UltraWebNavigator.NodeClickedEventHandler(this.RCConstraintTree_NodeClicked);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCImgButton @__BuildControlbtnClearConstraints() {
            Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCImgButton();
            this.btnClearConstraints = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnClearConstraints";
            // Custom button type makes the button draw the image named in CustomImageURL instead
            // of a built-in one.
            @__ctrl.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.Custom;
            @__ctrl.CustomImageURL = "~/NImages/kisitlari_temizle.gif";
            // Disabling validation lets the clear action post back even when other fields on the
            // page fail validation.
            @__ctrl.CausesValidation = false;
            @__ctrl.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(this.btnClearConstraints_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            Dorlevel.WEB.UI.Tree.RCWebTree @__ctrl1;
            @__ctrl1 = this.@__BuildControlRCConstraintTree();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            Dorlevel.WEB.UI.Common.RCImgButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlbtnClearConstraints();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            // The template builder defers the call to __BuildControl__control3 until the panel
            // instantiates its template, so RCConstraintTree and btnClearConstraints stay null
            // until then.
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control3);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.DGroup @__BuildControldgrpTree() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.dgrpTree = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgrpTree";
            @__ctrl.GroupCaption = "Kısıt Bilgileri";
            this.@__BuildControl__control2(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.WebUI.UltraWebNavigator.WebTreeAutoPostback @__BuildControl__control14() {
            Infragistics.WebUI.UltraWebNavigator.WebTreeAutoPostback @__ctrl;
            @__ctrl = new Infragistics.WebUI.UltraWebNavigator.WebTreeAutoPostback();
            @__ctrl.NodeChanged = true;
            @__ctrl.NodeChecked = true;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.WebUI.UltraWebNavigator.TreeClientSideEvents @__BuildControl__control15() {
            Infragistics.WebUI.UltraWebNavigator.TreeClientSideEvents @__ctrl;
            @__ctrl = new Infragistics.WebUI.UltraWebNavigator.TreeClientSideEvents();
            @__ctrl.NodeChecked = "RCServicesTree_NodeChecked";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.WebUI.UltraWebNavigator.Level @__BuildControl__control17() {
            Infragistics.WebUI.UltraWebNavigator.Level @__ctrl;
            @__ctrl = new Infragistics.WebUI.UltraWebNavigator.Level();
            @__ctrl.Index = 0;
            // Turns check boxes off for level 0 even though the tree enables them globally, so
            // root nodes show no box.
            @__ctrl.LevelCheckBoxes = Infragistics.WebUI.UltraWebNavigator.CheckBoxes.False;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.WebUI.UltraWebNavigator.Level @__BuildControl__control18() {
            Infragistics.WebUI.UltraWebNavigator.Level @__ctrl;
            @__ctrl = new Infragistics.WebUI.UltraWebNavigator.Level();
            @__ctrl.Index = 1;
            @__ctrl.LevelCheckBoxes = Infragistics.WebUI.UltraWebNavigator.CheckBoxes.False;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control16(Infragistics.WebUI.UltraWebNavigator.Levels @__ctrl) {
            Infragistics.WebUI.UltraWebNavigator.Level @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl1);
            Infragistics.WebUI.UltraWebNavigator.Level @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl2);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Tree.RCWebTree @__BuildControlRCServicesTree() {
            Dorlevel.WEB.UI.Tree.RCWebTree @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Tree.RCWebTree();
            this.RCServicesTree = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCServicesTree";
            @__ctrl.Editable = true;
            @__ctrl.DefaultImage = "";
            @__ctrl.EnableAppStyling = Infragistics.WebUI.Shared.DefaultableBoolean.True;
            @__ctrl.StyleSetName = "Office2007Silver";
            @__ctrl.StyleSetPath = "~/RCResource/";
            @__ctrl.CheckBoxes = true;
            Infragistics.WebUI.UltraWebNavigator.WebTreeAutoPostback @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control14();
            @__ctrl.AutoPostBackFlags = @__ctrl1;
            Infragistics.WebUI.UltraWebNavigator.TreeClientSideEvents @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control15();
            @__ctrl.ClientSideEvents = @__ctrl2;
            this.@__BuildControl__control16(@__ctrl.Levels);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View @__BuildControlViewServiceCons() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.ViewServiceCons = @__ctrl;
            @__ctrl.ID = "ViewServiceCons";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            Dorlevel.WEB.UI.Tree.RCWebTree @__ctrl1;
            @__ctrl1 = this.@__BuildControlRCServicesTree();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control20() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            // The item values 1, 2, 4 and so on up to 512 are distinct powers of two, so any
            // subset of checked items sums to a unique number from 0 to 1023; for example
            // CommandText plus WCF gives 1 + 16 = 17.
            @__ctrl.Value = "1";
            @__ctrl.Text = "CommandText";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control21() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "2";
            @__ctrl.Text = "ObjectEvent";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control22() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "4";
            @__ctrl.Text = "ObjectMethod";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control23() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "8";
            @__ctrl.Text = "CustomInfo";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control24() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "16";
            @__ctrl.Text = "WCF";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control25() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "32";
            @__ctrl.Text = "WF";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control26() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "64";
            @__ctrl.Text = "Caching";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control27() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "128";
            @__ctrl.Text = "AJM";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control28() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "256";
            @__ctrl.Text = "Report";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control29() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "512";
            @__ctrl.Text = "Exception";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control19(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.ListItem @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.ListItem @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.ListItem @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.ListItem @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.ListItem @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.ListItem @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl10);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCCheckBoxList @__BuildControlCheckBoxListItems() {
            Dorlevel.WEB.UI.Editors.RCCheckBoxList @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBoxList();
            this.CheckBoxListItems = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CheckBoxListItems";
            this.@__BuildControl__control19(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View @__BuildControlViewItemsCons() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.ViewItemsCons = @__ctrl;
            @__ctrl.ID = "ViewItemsCons";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            Dorlevel.WEB.UI.Editors.RCCheckBoxList @__ctrl1;
            @__ctrl1 = this.@__BuildControlCheckBoxListItems();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private nusercontrols_npcommon_userselection_ascx @__BuildControlUserSelectionCtrl() {
            nusercontrols_npcommon_userselection_ascx @__ctrl;
            @__ctrl = new nusercontrols_npcommon_userselection_ascx();
            this.UserSelectionCtrl = @__ctrl;
            // Initializing the nested control against the current page before setting its ID and
            // properties prepares it to run as a child user control.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "UserSelectionCtrl";
            @__ctrl.ShowNameSurname = true;
            @__ctrl.VisibleColumnCount = 1;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View @__BuildControlViewUsersCons() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.ViewUsersCons = @__ctrl;
            @__ctrl.ID = "ViewUsersCons";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            nusercontrols_npcommon_userselection_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlUserSelectionCtrl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MultiView @__BuildControlMultiViewConstraints() {
            System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MultiView();
            this.MultiViewConstraints = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "MultiViewConstraints";
            // Starts on index 0, the services-tree view; switching views means setting
            // ActiveViewIndex to 1 or 2, and an index of 3 or more would be out of range.
            @__ctrl.ActiveViewIndex = 0;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.WebControls.View @__ctrl1;
            @__ctrl1 = this.@__BuildControlViewServiceCons();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.WebControls.View @__ctrl2;
            @__ctrl2 = this.@__BuildControlViewItemsCons();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.WebControls.View @__ctrl3;
            @__ctrl3 = this.@__BuildControlViewUsersCons();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control13(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.MultiView @__ctrl1;
            @__ctrl1 = this.@__BuildControlMultiViewConstraints();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.AsyncPostBackTrigger @__BuildControl__control31() {
            System.Web.UI.AsyncPostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.AsyncPostBackTrigger();
            @__ctrl.ControlID = "dgrpTree";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control30(System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            System.Web.UI.AsyncPostBackTrigger @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlUppnl() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.Uppnl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control13);
            @__ctrl.ID = "Uppnl";
            // Conditional mode refreshes the panel only when its trigger fires or Update is called
            // explicitly, not on every asynchronous postback on the page.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            this.@__BuildControl__control30(@__ctrl.Triggers);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control12(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.UpdatePanel @__ctrl1;
            @__ctrl1 = this.@__BuildControlUppnl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control11(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control12);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.DGroup @__BuildControldgrpMultiView() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.dgrpMultiView = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgrpMultiView";
            @__ctrl.GroupCaption = "Aktif Kısıt Bilgisine Göre Detaylama";
            this.@__BuildControl__control11(@__ctrl.InnerPanel);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnStartTrace() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnStartTrace = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnStartTrace";
            @__ctrl.Text = "Start Trace";
            // With validation on, the page's validators run on postback before the click handler,
            // so the handler can check the page's validity.
            @__ctrl.CausesValidation = true;
            @__ctrl.Click += new System.EventHandler(this.btnStartTrace_Click);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlPNL() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.PNL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PNL";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.nusercontrols_npcommon_rcp_rcprofileraddnewtrace_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Reads the first 557 characters of the shared string resource; it depends on
            // SetStringResourcePointer having run first.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 557, true));
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1;
            @__ctrl1 = this.@__BuildControllangbagext();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(557, 365, true));
            Dorlevel.WEB.UI.RCLabel @__ctrl2;
            @__ctrl2 = this.@__BuildControllblPurpose();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Inline literal closes the label's table cell and opens the cell that holds the
            // editor.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            Dorlevel.WEB.UI.Editors.RCMultiLineEdit @__ctrl3;
            @__ctrl3 = this.@__BuildControlRCTextPurpose();
            @__parser.AddParsedSubObject(@__ctrl3);
            // The slice starting at 922 follows the editor and precedes the constraint-tree group.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(922, 342, true));
            Dorlevel.WEB.UI.Common.DGroup @__ctrl4;
            @__ctrl4 = this.@__BuildControldgrpTree();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td style=\"verti"+
                        "cal-align: top;\">\r\n                        "));
            Dorlevel.WEB.UI.Common.DGroup @__ctrl5;
            @__ctrl5 = this.@__BuildControldgrpMultiView();
            @__parser.AddParsedSubObject(@__ctrl5);
            // The slice starting at 1264 sits between the multi-view group and the start button,
            // ending at character 1609.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1264, 345, true));
            System.Web.UI.WebControls.Button @__ctrl6;
            @__ctrl6 = this.@__BuildControlbtnStartTrace();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.Panel @__ctrl7;
            @__ctrl7 = this.@__BuildControlPNL();
            @__parser.AddParsedSubObject(@__ctrl7);
            // Final literal closes the cell, row and table that the earlier markup opened.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Passes the static resource to the base class with a starting offset of 0, so the
            // offsets used in __BuildControlTree count from the start of the resource.
            base.SetStringResourcePointer(global::ASP.nusercontrols_npcommon_rcp_rcprofileraddnewtrace_ascx.@__stringResource, 0);
            // Passes this instance as the parent, so all top-level children are added directly to
            // this user control.
            this.@__BuildControlTree(this);
        }
    }
}
