/*
 * Defines the Clean page theme, a PageTheme subclass that tells ASP.NET how to restyle controls of
 * particular types on pages that use this theme. The constructor fills a dictionary. Each key is
 * built from a control type plus a SkinID string, and each value is a delegate. ASP.NET reads that
 * dictionary through ControlSkins, and when a control's type and SkinID match a key it calls the
 * delegate, which casts the control, sets its properties and hands it back. Larger controls are
 * styled through chains of small helpers, each filling one nested style, layout or appearance
 * object. LinkedStyleSheets supplies the CSS file that defines the class names assigned
 * throughout.
 */
namespace ASP {
    using System;
    using System.Collections.Specialized;
    using System.Drawing;
    using System.Web;
    using System.Web.Configuration;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;


    using Dorlevel.WEB.UI.Grid;
    using Dorlevel.WEB.UI;
    using Infragistics.WebUI.UltraWebTab;
    using Dorlevel.WEB.UI.Editors;
    using Dorlevel.WEB.UI.Common;
    using RCWebPart;
    using Dorlevel.WEB.UI.Part;
    using AjaxControlToolkit;
    using Dorlevel.WEB.UI.Extender;
    using Infragistics.WebUI.UltraWebToolbar;
    using Infragistics.WebUI.UltraWebNavigator;
    using Infragistics.WebUI.UltraWebGrid;
    using Infragistics.WebUI.Misc;
    using Infragistics.WebUI.WebSchedule;
    using Infragistics.WebUI.WebDataInput;
    using Infragistics.WebUI.UltraWebChart;





    /// <summary>
    /// The theme object. ASP.NET creates an instance and asks it for the three overridden
    /// properties below. The top-level skin delegates are private and are reached only through the
    /// dictionary the constructor builds. The helpers are reached only from those delegates.
    /// </summary>
    public class Clean : System.Web.UI.PageTheme {
        
        /// <summary>
        /// Skin table returned by ControlSkins. Keys are the static *_skinKey objects, and values
        /// are ControlSkin pairs of a control type and a delegate. The constructor fills it once,
        /// and afterwards the override only reads it.
        /// </summary>
        private System.Collections.Specialized.HybridDictionary __controlSkins;
        
        /// <summary>
        /// Theme-relative URLs of the stylesheets the theme links into pages. It holds exactly one
        /// entry, and LinkedStyleSheets returns this same array instance to every caller.
        /// </summary>
        private string[] __linkedStyleSheets;
        
        /// <summary>
        /// Static, so it is shared by every instance in the application domain. The constructor
        /// sets it on the first construction, and nothing in this class clears it again.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Builds the skin table and the stylesheet list. DebuggerNonUserCode makes a debugger with
        /// Just My Code enabled step over this constructor and every method marked the same way, so
        /// breakpoints inside them need that option turned off.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public Clean() {
            // The capacity of 49 equals the number of Add calls that follow, one per skin.
            // HybridDictionary.Add throws ArgumentException on an equal key, so two entries with
            // the same control type and SkinID would make construction fail. For example, the
            // RCLabel entries at 52 and 54 can coexist only because one uses the empty SkinID and
            // the other uses FWNormal.
            this.__controlSkins = new System.Collections.Specialized.HybridDictionary(49);
            // The leading ~ resolves against the application root and points at the stylesheet in
            // this theme's own folder. The CssClass strings set below, such as WebTextEdit or
            // NGridViewHeader, only change how a control looks if this linked CSS defines those
            // classes.
            this.__linkedStyleSheets = new string[] {
                    "~/App_Themes/Clean/clean.css"};
            // Lookup goes by key, so the order of registration has no effect. The type in each
            // ControlSkin must be the type the paired delegate casts to, otherwise applying the
            // skin throws InvalidCastException inside the delegate.
            this.__controlSkins.Add(((object)(__BuildControl__control2_skinKey)), new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.Menu), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control2)));
            this.__controlSkins.Add(((object)(__BuildControl__control8_skinKey)), new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.GridView), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control8)));
            // NGridView gets its own entry next to GridView. A control's skin is looked up by its
            // own type and SkinID, so without this line NGridView instances would get no default
            // skin from this theme, whatever their base type is.
            this.__controlSkins.Add(((object)(__BuildControl__control13_skinKey)), new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Grid.NGridView), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control13)));
            this.__controlSkins.Add(((object)(__BuildControl__control17_skinKey)), new System.Web.UI.ControlSkin(typeof(Infragistics.WebUI.UltraWebTab.UltraWebTab), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control17)));
            // RCLabel is registered twice. This empty-SkinID entry makes labels bold, and the
            // FWNormal entry at 54 turns bold off, so a page picks the lighter weight by setting
            // SkinID to FWNormal.
            this.__controlSkins.Add(((object)(__BuildControl__control22_skinKey)), new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.RCLabel), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control22)));
            // The plain Label has the same split: this FWNormal entry unbolds, while the default
            // entry at 71 bolds.
            this.__controlSkins.Add(((object)(__BuildControl__control23_skinKey)), new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.Label), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control23)));
            this.__controlSkins.Add(((object)(__BuildControl__control24_skinKey)), new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.RCLabel), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control24)));
            this.__controlSkins.Add(((object)(__BuildControl__control25_skinKey)), new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Editors.RCTextEdit), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control25)));
            this.__controlSkins.Add(((object)(__BuildControl__control26_skinKey)), new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.TextBox), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control26)));
            this.__controlSkins.Add(((object)(__BuildControl__control27_skinKey)), new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Editors.RCCheckBox), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control27)));
            // RCCheckBoxList has a default entry that changes nothing, plus a
            // RCCheckBoxListCategories entry on the next line that forces one vertical column.
            this.__controlSkins.Add(((object)(__BuildControl__control28_skinKey)), new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Editors.RCCheckBoxList), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control28)));
            this.__controlSkins.Add(((object)(__BuildControl__control29_skinKey)), new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Editors.RCCheckBoxList), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control29)));
            this.__controlSkins.Add(((object)(__BuildControl__control30_skinKey)), new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Editors.RCNumericEdit), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control30)));
            this.__controlSkins.Add(((object)(__BuildControl__control31_skinKey)), new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Editors.RCCurrencyEdit), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control31)));
            this.__controlSkins.Add(((object)(__BuildControl__control32_skinKey)), new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Editors.RCMaskEdit), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control32)));
            this.__controlSkins.Add(((object)(__BuildControl__control33_skinKey)), new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Editors.RCDateTimeEdit), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control33)));
            this.__controlSkins.Add(((object)(__BuildControl__control34_skinKey)), new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Editors.RCPercentEdit), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control34)));
            this.__controlSkins.Add(((object)(__BuildControl__control35_skinKey)), new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Editors.RCMultiLineEdit), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control35)));
            this.__controlSkins.Add(((object)(__BuildControl__control36_skinKey)), new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Editors.RCRadioButtonList), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control36)));
            this.__controlSkins.Add(((object)(__BuildControl__control37_skinKey)), new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Editors.RCDBCodeEdit), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control37)));
            this.__controlSkins.Add(((object)(__BuildControl__control38_skinKey)), new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Common.RCToolbar), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control38)));
            // UltraWebToolbar has two entries, a default one and the CustSel one on the next line.
            // A toolbar receives only the skin whose SkinID it names, so CustSel toolbars miss the
            // width and class set by the default.
            this.__controlSkins.Add(((object)(__BuildControl__control41_skinKey)), new System.Web.UI.ControlSkin(typeof(Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control41)));
            this.__controlSkins.Add(((object)(__BuildControl__control42_skinKey)), new System.Web.UI.ControlSkin(typeof(Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control42)));
            this.__controlSkins.Add(((object)(__BuildControl__control46_skinKey)), new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.Label), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control46)));
            this.__controlSkins.Add(((object)(__BuildControl__control47_skinKey)), new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.Button), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control47)));
            this.__controlSkins.Add(((object)(__BuildControl__control48_skinKey)), new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.ListBox), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control48)));
            // RCImgButton appears here with the empty SkinID and again at 76 with designToolBox.
            // The two entries set different sizes and classes.
            this.__controlSkins.Add(((object)(__BuildControl__control49_skinKey)), new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Common.RCImgButton), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control49)));
            this.__controlSkins.Add(((object)(__BuildControl__control50_skinKey)), new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Editors.RCDateChooser), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control50)));
            this.__controlSkins.Add(((object)(__BuildControl__control51_skinKey)), new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Common.RCImgButton), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control51)));
            this.__controlSkins.Add(((object)(__BuildControl__control52_skinKey)), new System.Web.UI.ControlSkin(typeof(Infragistics.WebUI.WebDataInput.WebImageButton), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control52)));
            this.__controlSkins.Add(((object)(__BuildControl__control53_skinKey)), new System.Web.UI.ControlSkin(typeof(Infragistics.WebUI.UltraWebGrid.UltraWebGrid), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control53)));
            this.__controlSkins.Add(((object)(__BuildControl__control59_skinKey)), new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Grid.RCRowTemplate), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control59)));
            this.__controlSkins.Add(((object)(__BuildControl__control60_skinKey)), new System.Web.UI.ControlSkin(typeof(AjaxControlToolkit.Accordion), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control60)));
            // UltraWebTree has a default skin and a bdgUltraWebTree skin on the next line. They
            // differ in indentation, image folder, background and the selected-node class.
            this.__controlSkins.Add(((object)(__BuildControl__control61_skinKey)), new System.Web.UI.ControlSkin(typeof(Infragistics.WebUI.UltraWebNavigator.UltraWebTree), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control61)));
            this.__controlSkins.Add(((object)(__BuildControl__control68_skinKey)), new System.Web.UI.ControlSkin(typeof(Infragistics.WebUI.UltraWebNavigator.UltraWebTree), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control68)));
            this.__controlSkins.Add(((object)(__BuildControl__control75_skinKey)), new System.Web.UI.ControlSkin(typeof(Infragistics.WebUI.Misc.WebPanel), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control75)));
            this.__controlSkins.Add(((object)(__BuildControl__control83_skinKey)), new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Common.DGroup), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control83)));
            this.__controlSkins.Add(((object)(__BuildControl__control86_skinKey)), new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Part.RCDPartManager), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control86)));
            this.__controlSkins.Add(((object)(__BuildControl__control87_skinKey)), new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Extender.RCDBDistinctList), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control87)));
            this.__controlSkins.Add(((object)(__BuildControl__control88_skinKey)), new System.Web.UI.ControlSkin(typeof(global::RCWebPart.RCWebPartZone), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control88)));
            this.__controlSkins.Add(((object)(__BuildControl__control97_skinKey)), new System.Web.UI.ControlSkin(typeof(global::RCWebPart.RCCatalogZone), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control97)));
            this.__controlSkins.Add(((object)(__BuildControl__control101_skinKey)), new System.Web.UI.ControlSkin(typeof(global::RCWebPart.RCEditorZone), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control101)));
            this.__controlSkins.Add(((object)(__BuildControl__control102_skinKey)), new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.Calendar), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control102)));
            this.__controlSkins.Add(((object)(__BuildControl__control108_skinKey)), new System.Web.UI.ControlSkin(typeof(Infragistics.WebUI.WebSchedule.WebCalendar), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control108)));
            this.__controlSkins.Add(((object)(__BuildControl__control118_skinKey)), new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.Wizard), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control118)));
            this.__controlSkins.Add(((object)(__BuildControl__control119_skinKey)), new System.Web.UI.ControlSkin(typeof(Infragistics.WebUI.WebSchedule.WebMonthView), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control119)));
            this.__controlSkins.Add(((object)(__BuildControl__control137_skinKey)), new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Charts.RC3DPieChart), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control137)));
            // DataList has a bordered default and a noborder variant on the next line. Both use a
            // padding of 2.
            this.__controlSkins.Add(((object)(__BuildControl__control162_skinKey)), new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.DataList), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control162)));
            this.__controlSkins.Add(((object)(__BuildControl__control163_skinKey)), new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.DataList), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control163)));
            // Only the first instance finds the flag false. Later constructions skip the
            // assignment.
            if ((__initialized == false)) {
                __initialized = true;
            }
        }
        
        /// <summary>
        /// Returned to the PageTheme base as the directory the theme's template paths are resolved
        /// from. It is a rooted path that includes the /RCWebSite segment, unlike the ~ paths used
        /// for images and CSS elsewhere in this class.
        /// </summary>
        protected override string AppRelativeTemplateSourceDirectory {
            get {
                return "/RCWebSite/App_Themes/Clean/";
            }
        }
        
        /// <summary>
        /// Returns the field itself, so every lookup ASP.NET makes sees the 49 entries the
        /// constructor added. A caller that changes the returned dictionary changes this instance's
        /// skins.
        /// </summary>
        protected override System.Collections.IDictionary ControlSkins {
            get {
                return this.__controlSkins;
            }
        }
        
        /// <summary>
        /// The base page theme uses this array to link the theme's stylesheets into the page. Each
        /// call hands back the same one-element array built in the constructor.
        /// </summary>
        protected override string[] LinkedStyleSheets {
            get {
                return this.__linkedStyleSheets;
            }
        }
        
        /// <summary>
        /// Static initializers run before any instance constructor, so this key exists by the time
        /// the constructor adds it. Only Menus whose SkinID is NTFMenuTimeSetting receive this
        /// skin. No empty-SkinID Menu key is registered, so a Menu without that SkinID gets nothing
        /// from this theme.
        /// </summary>
        private static object __BuildControl__control2_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.Menu), "NTFMenuTimeSetting")));
        
        /// <summary>
        /// Edits the menu's existing StaticMenuItemStyle in place instead of swapping in a new
        /// object. Only CssClass changes, and any other values already on that style object stay as
        /// they were.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(System.Web.UI.WebControls.MenuItemStyle __ctrl) {
            __ctrl.CssClass = "NTFstaticMenuItem";
        }
        
        /// <summary>
        /// Receives the menu's StaticHoverStyle, the hover look for the always-visible top-level
        /// items. Only the class is set, so colours come entirely from NTFmenuHover in the CSS.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(System.Web.UI.WebControls.Style __ctrl) {
            __ctrl.CssClass = "NTFmenuHover";
        }
        
        /// <summary>
        /// Receives DynamicHoverStyle, the hover look for pop-out submenu items. It gets a
        /// different class from the static hover, so the two levels can be styled apart.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(System.Web.UI.WebControls.Style __ctrl) {
            __ctrl.CssClass = "NTFdynamicHover";
        }
        
        /// <summary>
        /// Receives DynamicMenuItemStyle, which applies to each item inside pop-out submenus.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(System.Web.UI.WebControls.MenuItemStyle __ctrl) {
            __ctrl.CssClass = "NTFdynamicMenuItem";
        }
        
        /// <summary>
        /// Receives DynamicMenuStyle, a SubMenuStyle that covers the pop-out container itself
        /// rather than its items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(System.Web.UI.WebControls.SubMenuStyle __ctrl) {
            __ctrl.CssClass = "NTFdynamicMenu";
        }
        
        /// <summary>
        /// Skin delegate for NTFMenuTimeSetting menus. It casts the control, stretches it to 100%
        /// of its container, then passes five of its style objects to the helpers above, one class
        /// each. It returns the same instance it was given. Each helper touches a different style
        /// property, so their order has no effect on the result.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control2(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.Menu __ctrl = ((System.Web.UI.WebControls.Menu)(ctrl));
            // A Unit of 100 with UnitType.Percentage renders as width:100%. A Pixel unit would
            // instead fix the menu at 100px.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control3(__ctrl.StaticMenuItemStyle);
            this.__BuildControl__control4(__ctrl.StaticHoverStyle);
            this.__BuildControl__control5(__ctrl.DynamicHoverStyle);
            this.__BuildControl__control6(__ctrl.DynamicMenuItemStyle);
            this.__BuildControl__control7(__ctrl.DynamicMenuStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// The empty SkinID makes this the default GridView skin. It applies to every GridView that
        /// names no SkinID.
        /// </summary>
        private static object __BuildControl__control8_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.GridView), "")));
        
        /// <summary>
        /// Three-argument FromArgb leaves alpha at 255, so this is an opaque pale yellow (red 255,
        /// green 255, blue 223). It fills the row currently in edit mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control9(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(255, 255, 223);
        }
        
        /// <summary>
        /// Selected rows get an opaque light gray of 238 on each channel, slightly lighter than the
        /// 226 the NGridView skin uses for the same purpose.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control10(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
        }
        
        /// <summary>
        /// Sets both an inline background of 102 gray and a class. The inline colour is written
        /// into the element's style attribute, so it outranks a background from NGridViewHeader
        /// unless that CSS rule uses !important.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control11(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            __ctrl.CssClass = "NGridViewHeader";
        }
        
        /// <summary>
        /// Alternate rows get 244/243/243, a near-white warm gray that separates them from regular
        /// rows, which this skin leaves unstyled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control12(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(244, 243, 243);
        }
        
        /// <summary>
        /// Default GridView skin. It draws cell borders both ways, sets the GridView class, and
        /// styles four row kinds through helpers 9 to 12. Unlike the NGridView skin it also covers
        /// EditRowStyle. Its header helper reuses the NGridViewHeader class, so both grids share
        /// one header rule.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control8(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.GridView __ctrl = ((System.Web.UI.WebControls.GridView)(ctrl));
            // GridLines.Both draws rules between rows and between columns. Horizontal or Vertical
            // would drop one of the two directions.
            __ctrl.GridLines = System.Web.UI.WebControls.GridLines.Both;
            __ctrl.CssClass = "GridView";
            this.__BuildControl__control9(__ctrl.EditRowStyle);
            this.__BuildControl__control10(__ctrl.SelectedRowStyle);
            this.__BuildControl__control11(__ctrl.HeaderStyle);
            this.__BuildControl__control12(__ctrl.AlternatingRowStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Default key for NGridView, used when the grid names no SkinID.
        /// </summary>
        private static object __BuildControl__control13_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Grid.NGridView), "")));
        
        /// <summary>
        /// The selected row is gray 226, darker than the GridView skin's 238, so a selected row in
        /// an NGridView stands out more against its 241 alternate rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control14(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(226, 226, 226);
        }
        
        /// <summary>
        /// Same background and class as the GridView header helper, but a separate method. Editing
        /// one leaves the other grid's header unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control15(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            __ctrl.CssClass = "NGridViewHeader";
        }
        
        /// <summary>
        /// Alternate rows are gray 241, which is 3 steps lighter on each channel than the
        /// GridView's 244/243/243 scheme.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control16(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
        }
        
        /// <summary>
        /// Default NGridView skin. Like the GridView skin but without an edit-row style, and with
        /// its own NGridView class and slightly different grays.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control13(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Grid.NGridView __ctrl = ((Dorlevel.WEB.UI.Grid.NGridView)(ctrl));
            __ctrl.GridLines = System.Web.UI.WebControls.GridLines.Both;
            __ctrl.CssClass = "NGridView";
            this.__BuildControl__control14(__ctrl.SelectedRowStyle);
            this.__BuildControl__control15(__ctrl.HeaderStyle);
            this.__BuildControl__control16(__ctrl.AlternatingRowStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Default key for UltraWebTab, which every tab control without a SkinID receives.
        /// </summary>
        private static object __BuildControl__control17_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(Infragistics.WebUI.UltraWebTab.UltraWebTab), "")));
        
        /// <summary>
        /// Builds a new RoundedImage rather than editing the tab's current one. The caller assigns
        /// the result, so the tab's previous rounded-image object is replaced as a whole. FullTab
        /// fill plus three images, one each for normal, selected and hover, all resolved from the
        /// application root through ~.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.WebUI.UltraWebTab.RoundedImage __BuildControl__control18() {
            Infragistics.WebUI.UltraWebTab.RoundedImage __ctrl = new Infragistics.WebUI.UltraWebTab.RoundedImage();
            __ctrl.FillStyle = Infragistics.WebUI.UltraWebTab.RoundedImageStyle.FullTab;
            __ctrl.NormalImage = "~/App_Themes/Clean/images/webtab_def.jpg";
            __ctrl.SelectedImage = "~/App_Themes/Clean/images/webtab_sel.jpg";
            __ctrl.HoverImage = "~/App_Themes/Clean/images/webtab_over.jpg";
            return __ctrl;
        }
        
        /// <summary>
        /// New style for unselected tabs, with class UltraWebDefTab and a fixed height of 24
        /// pixels. Because it is a fresh object, nothing from an earlier DefaultTabStyle carries
        /// over.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.WebUI.Shared.Style __BuildControl__control19() {
            Infragistics.WebUI.Shared.Style __ctrl = new Infragistics.WebUI.Shared.Style();
            __ctrl.CssClass = "UltraWebDefTab";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(24D, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        /// <summary>
        /// Fresh hover style holding only a class, assigned as HoverTabStyle by the caller.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.WebUI.Shared.Style __BuildControl__control20() {
            Infragistics.WebUI.Shared.Style __ctrl = new Infragistics.WebUI.Shared.Style();
            __ctrl.CssClass = "UltraWebHoverTab";
            return __ctrl;
        }
        
        /// <summary>
        /// Fresh style assigned to SelectedTabStyle. Note that the class name says Active while the
        /// property is the selected-tab style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.WebUI.Shared.Style __BuildControl__control21() {
            Infragistics.WebUI.Shared.Style __ctrl = new Infragistics.WebUI.Shared.Style();
            __ctrl.CssClass = "UltraWebActiveTab";
            return __ctrl;
        }
        
        /// <summary>
        /// Default UltraWebTab skin. It gives a 1-pixel solid border in gray 221, a width of 99%
        /// where most full-width skins here use 100%, and no 3D effect. It then replaces the
        /// rounded image and three tab styles with new objects from helpers 18 to 21.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control17(System.Web.UI.Control ctrl) {
            Infragistics.WebUI.UltraWebTab.UltraWebTab __ctrl = ((Infragistics.WebUI.UltraWebTab.UltraWebTab)(ctrl));
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(221, 221, 221);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(99D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ThreeDEffect = false;
            Infragistics.WebUI.UltraWebTab.RoundedImage __ctrlRoundedImage = this.__BuildControl__control18();
            __ctrl.RoundedImage = __ctrlRoundedImage;
            Infragistics.WebUI.Shared.Style __ctrlDefaultTabStyle = this.__BuildControl__control19();
            __ctrl.DefaultTabStyle = __ctrlDefaultTabStyle;
            Infragistics.WebUI.Shared.Style __ctrlHoverTabStyle = this.__BuildControl__control20();
            __ctrl.HoverTabStyle = __ctrlHoverTabStyle;
            Infragistics.WebUI.Shared.Style __ctrlSelectedTabStyle = this.__BuildControl__control21();
            __ctrl.SelectedTabStyle = __ctrlSelectedTabStyle;
            return __ctrl;
        }
        
        /// <summary>
        /// Empty-SkinID key for RCLabel, applied to every RCLabel that names no SkinID.
        /// </summary>
        private static object __BuildControl__control22_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.RCLabel), "")));
        
        /// <summary>
        /// Bolds the label through its existing Font object. Other font settings the page gave it
        /// are left as they are.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control22(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.RCLabel __ctrl = ((Dorlevel.WEB.UI.RCLabel)(ctrl));
            __ctrl.Font.Bold = true;
            return __ctrl;
        }
        
        /// <summary>
        /// Key for plain Labels with SkinID FWNormal, the opt-out from the bold default at 498.
        /// </summary>
        private static object __BuildControl__control23_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.Label), "FWNormal")));
        
        /// <summary>
        /// Turns bold off explicitly. Leaving Font.Bold unset would keep whatever the page
        /// specified, so false is written to force normal weight.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control23(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.Label __ctrl = ((System.Web.UI.WebControls.Label)(ctrl));
            __ctrl.Font.Bold = false;
            return __ctrl;
        }
        
        /// <summary>
        /// RCLabel counterpart of the FWNormal key above. It needs its own key because skins are
        /// matched per control type.
        /// </summary>
        private static object __BuildControl__control24_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.RCLabel), "FWNormal")));
        
        /// <summary>
        /// Same body as the Label FWNormal delegate, but it casts to RCLabel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control24(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.RCLabel __ctrl = ((Dorlevel.WEB.UI.RCLabel)(ctrl));
            __ctrl.Font.Bold = false;
            return __ctrl;
        }
        
        /// <summary>
        /// Default key for RCTextEdit.
        /// </summary>
        private static object __BuildControl__control25_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Editors.RCTextEdit), "")));
        
        /// <summary>
        /// Assigns the shared WebTextEdit class. The same class also goes to TextBox, ListBox and
        /// the numeric, currency, mask, date-time, percent, multi-line and DB code editors, and the
        /// date chooser adds it too. A change to that CSS rule therefore reaches all of these
        /// inputs at once.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control25(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl = ((Dorlevel.WEB.UI.Editors.RCTextEdit)(ctrl));
            __ctrl.CssClass = "WebTextEdit";
            return __ctrl;
        }
        
        /// <summary>
        /// Default key for the standard TextBox, so plain ASP.NET inputs match the custom editors.
        /// </summary>
        private static object __BuildControl__control26_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.TextBox), "")));
        
        /// <summary>
        /// Plain TextBoxes get the same WebTextEdit class as the custom editors.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control26(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.TextBox __ctrl = ((System.Web.UI.WebControls.TextBox)(ctrl));
            __ctrl.CssClass = "WebTextEdit";
            return __ctrl;
        }
        
        /// <summary>
        /// Default key for RCCheckBox.
        /// </summary>
        private static object __BuildControl__control27_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Editors.RCCheckBox), "")));
        
        /// <summary>
        /// Casts and returns without setting anything. An RCCheckBox keeps the properties its page
        /// gave it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control27(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCCheckBox __ctrl = ((Dorlevel.WEB.UI.Editors.RCCheckBox)(ctrl));
            return __ctrl;
        }
        
        /// <summary>
        /// Default key for RCCheckBoxList, with no property changes attached.
        /// </summary>
        private static object __BuildControl__control28_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Editors.RCCheckBoxList), "")));
        
        /// <summary>
        /// Passes the control through unchanged. Only the Categories variant below alters layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control28(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCCheckBoxList __ctrl = ((Dorlevel.WEB.UI.Editors.RCCheckBoxList)(ctrl));
            return __ctrl;
        }
        
        /// <summary>
        /// Key for check box lists whose SkinID is RCCheckBoxListCategories.
        /// </summary>
        private static object __BuildControl__control29_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Editors.RCCheckBoxList), "RCCheckBoxListCategories")));
        
        /// <summary>
        /// RepeatColumns 1 with Vertical direction lays the items out one per row in a single
        /// column. For example, five categories become five stacked rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control29(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCCheckBoxList __ctrl = ((Dorlevel.WEB.UI.Editors.RCCheckBoxList)(ctrl));
            __ctrl.RepeatColumns = 1;
            __ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Vertical;
            return __ctrl;
        }
        
        /// <summary>
        /// Default key for RCNumericEdit.
        /// </summary>
        private static object __BuildControl__control30_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Editors.RCNumericEdit), "")));
        
        /// <summary>
        /// Numeric editors share the WebTextEdit class with the text inputs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control30(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl = ((Dorlevel.WEB.UI.Editors.RCNumericEdit)(ctrl));
            __ctrl.CssClass = "WebTextEdit";
            return __ctrl;
        }
        
        /// <summary>
        /// Default key for RCCurrencyEdit.
        /// </summary>
        private static object __BuildControl__control31_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Editors.RCCurrencyEdit), "")));
        
        /// <summary>
        /// Currency editors use the same WebTextEdit class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control31(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCCurrencyEdit __ctrl = ((Dorlevel.WEB.UI.Editors.RCCurrencyEdit)(ctrl));
            __ctrl.CssClass = "WebTextEdit";
            return __ctrl;
        }
        
        /// <summary>
        /// Default key for RCMaskEdit.
        /// </summary>
        private static object __BuildControl__control32_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Editors.RCMaskEdit), "")));
        
        /// <summary>
        /// Masked editors use the same WebTextEdit class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control32(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCMaskEdit __ctrl = ((Dorlevel.WEB.UI.Editors.RCMaskEdit)(ctrl));
            __ctrl.CssClass = "WebTextEdit";
            return __ctrl;
        }
        
        /// <summary>
        /// Default key for RCDateTimeEdit.
        /// </summary>
        private static object __BuildControl__control33_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Editors.RCDateTimeEdit), "")));
        
        /// <summary>
        /// Date-time editors use the same WebTextEdit class. The separate date chooser at 538 adds
        /// a second class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control33(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCDateTimeEdit __ctrl = ((Dorlevel.WEB.UI.Editors.RCDateTimeEdit)(ctrl));
            __ctrl.CssClass = "WebTextEdit";
            return __ctrl;
        }
        
        /// <summary>
        /// Default key for RCPercentEdit.
        /// </summary>
        private static object __BuildControl__control34_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Editors.RCPercentEdit), "")));
        
        /// <summary>
        /// Percent editors use the same WebTextEdit class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control34(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCPercentEdit __ctrl = ((Dorlevel.WEB.UI.Editors.RCPercentEdit)(ctrl));
            __ctrl.CssClass = "WebTextEdit";
            return __ctrl;
        }
        
        /// <summary>
        /// Default key for RCMultiLineEdit.
        /// </summary>
        private static object __BuildControl__control35_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Editors.RCMultiLineEdit), "")));
        
        /// <summary>
        /// Multi-line editors use the same WebTextEdit class as single-line inputs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control35(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCMultiLineEdit __ctrl = ((Dorlevel.WEB.UI.Editors.RCMultiLineEdit)(ctrl));
            __ctrl.CssClass = "WebTextEdit";
            return __ctrl;
        }
        
        /// <summary>
        /// Default key for RCRadioButtonList.
        /// </summary>
        private static object __BuildControl__control36_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Editors.RCRadioButtonList), "")));
        
        /// <summary>
        /// Lays the radio items out side by side, with 2-pixel cell padding and spacing. Right
        /// TextAlign puts each label after its button. For example, three options become one row of
        /// button-label pairs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control36(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCRadioButtonList __ctrl = ((Dorlevel.WEB.UI.Editors.RCRadioButtonList)(ctrl));
            __ctrl.CellPadding = 2;
            __ctrl.CellSpacing = 2;
            __ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            __ctrl.TextAlign = System.Web.UI.WebControls.TextAlign.Right;
            return __ctrl;
        }
        
        /// <summary>
        /// Default key for RCDBCodeEdit.
        /// </summary>
        private static object __BuildControl__control37_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Editors.RCDBCodeEdit), "")));
        
        /// <summary>
        /// DB code editors use the same WebTextEdit class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control37(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCDBCodeEdit __ctrl = ((Dorlevel.WEB.UI.Editors.RCDBCodeEdit)(ctrl));
            __ctrl.CssClass = "WebTextEdit";
            return __ctrl;
        }
        
        /// <summary>
        /// Default key for RCToolbar. RCToolbar has its own entry apart from the UltraWebToolbar
        /// skins.
        /// </summary>
        private static object __BuildControl__control38_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Common.RCToolbar), "")));
        
        /// <summary>
        /// Builds a new Style from the toolbar library's own Style type, not the Shared Style used
        /// by the tab and tree helpers, because that is what HoverStyle accepts. Only the hover
        /// class is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.WebUI.UltraWebToolbar.Style __BuildControl__control39() {
            Infragistics.WebUI.UltraWebToolbar.Style __ctrl = new Infragistics.WebUI.UltraWebToolbar.Style();
            __ctrl.CssClass = "UltraWebToolbarHover";
            return __ctrl;
        }
        
        /// <summary>
        /// New default item style with a class and a 1-pixel border width. The border colour and
        /// pattern are left to the CSS class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.WebUI.UltraWebToolbar.Style __BuildControl__control40() {
            Infragistics.WebUI.UltraWebToolbar.Style __ctrl = new Infragistics.WebUI.UltraWebToolbar.Style();
            __ctrl.CssClass = "UltraWebToolbarDefault";
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        /// <summary>
        /// RCToolbar skin. It shares the UltraWebToolbar class and an item spacing of 1 with the
        /// plain toolbar default. Unlike that skin, it replaces HoverStyle and DefaultStyle with
        /// new objects and sets no width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control38(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Common.RCToolbar __ctrl = ((Dorlevel.WEB.UI.Common.RCToolbar)(ctrl));
            __ctrl.CssClass = "UltraWebToolbar";
            // An ItemSpacing of 1 leaves a one-unit gap between toolbar items. All three toolbar
            // skins use this value.
            __ctrl.ItemSpacing = 1;
            Infragistics.WebUI.UltraWebToolbar.Style __ctrlHoverStyle = this.__BuildControl__control39();
            __ctrl.HoverStyle = __ctrlHoverStyle;
            Infragistics.WebUI.UltraWebToolbar.Style __ctrlDefaultStyle = this.__BuildControl__control40();
            __ctrl.DefaultStyle = __ctrlDefaultStyle;
            return __ctrl;
        }
        
        /// <summary>
        /// Default key for UltraWebToolbar, applied only to toolbars without a SkinID.
        /// </summary>
        private static object __BuildControl__control41_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar), "")));
        
        /// <summary>
        /// Stretches the toolbar to 100% width and gives it the UltraWebToolbar class. Item styles
        /// are left as the page set them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control41(System.Web.UI.Control ctrl) {
            Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar __ctrl = ((Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar)(ctrl));
            __ctrl.CssClass = "UltraWebToolbar";
            __ctrl.ItemSpacing = 1;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            return __ctrl;
        }
        
        /// <summary>
        /// Key for toolbars whose SkinID is CustSel.
        /// </summary>
        private static object __BuildControl__control42_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar), "CustSel")));
        
        /// <summary>
        /// Hover style for CustSel toolbars. The 2-suffixed class keeps it apart from the RCToolbar
        /// hover.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.WebUI.UltraWebToolbar.Style __BuildControl__control43() {
            Infragistics.WebUI.UltraWebToolbar.Style __ctrl = new Infragistics.WebUI.UltraWebToolbar.Style();
            __ctrl.CssClass = "UltraWebToolbarHover2";
            return __ctrl;
        }
        
        /// <summary>
        /// Default item style for CustSel toolbars. Unlike the RCToolbar counterpart, it sets no
        /// border width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.WebUI.UltraWebToolbar.Style __BuildControl__control44() {
            Infragistics.WebUI.UltraWebToolbar.Style __ctrl = new Infragistics.WebUI.UltraWebToolbar.Style();
            __ctrl.CssClass = "UltraWebToolbarDefault2";
            return __ctrl;
        }
        
        /// <summary>
        /// Selected-item style. Only the CustSel skin sets SelectedStyle, so only those toolbars
        /// show a themed selected state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.WebUI.UltraWebToolbar.Style __BuildControl__control45() {
            Infragistics.WebUI.UltraWebToolbar.Style __ctrl = new Infragistics.WebUI.UltraWebToolbar.Style();
            __ctrl.CssClass = "UltraWebToolbarSelected2";
            return __ctrl;
        }
        
        /// <summary>
        /// CustSel toolbar skin. It sets item spacing and three new item styles, but no CssClass or
        /// width. Since a control gets only the skin matching its SkinID, a CustSel toolbar keeps
        /// its page-set width and class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control42(System.Web.UI.Control ctrl) {
            Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar __ctrl = ((Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar)(ctrl));
            __ctrl.ItemSpacing = 1;
            Infragistics.WebUI.UltraWebToolbar.Style __ctrlHoverStyle = this.__BuildControl__control43();
            __ctrl.HoverStyle = __ctrlHoverStyle;
            Infragistics.WebUI.UltraWebToolbar.Style __ctrlDefaultStyle = this.__BuildControl__control44();
            __ctrl.DefaultStyle = __ctrlDefaultStyle;
            Infragistics.WebUI.UltraWebToolbar.Style __ctrlSelectedStyle = this.__BuildControl__control45();
            __ctrl.SelectedStyle = __ctrlSelectedStyle;
            return __ctrl;
        }
        
        /// <summary>
        /// Default key for plain Labels. Every Label without a SkinID is bolded by the delegate
        /// below.
        /// </summary>
        private static object __BuildControl__control46_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.Label), "")));
        
        /// <summary>
        /// Bolds plain Labels by default. Pages that want normal weight set SkinID FWNormal, which
        /// routes them to the delegate at 287.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control46(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.Label __ctrl = ((System.Web.UI.WebControls.Label)(ctrl));
            __ctrl.Font.Bold = true;
            return __ctrl;
        }
        
        /// <summary>
        /// Default key for Button.
        /// </summary>
        private static object __BuildControl__control47_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.Button), "")));
        
        /// <summary>
        /// Standard buttons get AspButton, the same class the Wizard skin gives its navigation
        /// buttons, so both render alike.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control47(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.Button __ctrl = ((System.Web.UI.WebControls.Button)(ctrl));
            __ctrl.CssClass = "AspButton";
            return __ctrl;
        }
        
        /// <summary>
        /// Default key for ListBox.
        /// </summary>
        private static object __BuildControl__control48_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.ListBox), "")));
        
        /// <summary>
        /// List boxes reuse the input class WebTextEdit so they line up visually with text fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control48(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.ListBox __ctrl = ((System.Web.UI.WebControls.ListBox)(ctrl));
            __ctrl.CssClass = "WebTextEdit";
            return __ctrl;
        }
        
        /// <summary>
        /// Default key for RCImgButton.
        /// </summary>
        private static object __BuildControl__control49_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Common.RCImgButton), "")));
        
        /// <summary>
        /// Sets the WebImageButton class, which the Infragistics WebImageButton skin also uses. It
        /// then passes HorizontalAlign=Center and ImageAlign=Left as name/value strings through
        /// IAttributeAccessor rather than typed properties, leaving their handling to the control's
        /// own attribute code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control49(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Common.RCImgButton __ctrl = ((Dorlevel.WEB.UI.Common.RCImgButton)(ctrl));
            __ctrl.CssClass = "WebImageButton";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("HorizontalAlign", "Center");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("ImageAlign", "Left");
            return __ctrl;
        }
        
        /// <summary>
        /// Default key for RCDateChooser.
        /// </summary>
        private static object __BuildControl__control50_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Editors.RCDateChooser), "")));
        
        /// <summary>
        /// The class string holds two space-separated classes. The element gets both the shared
        /// input look and a datechooser-specific rule.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control50(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCDateChooser __ctrl = ((Dorlevel.WEB.UI.Editors.RCDateChooser)(ctrl));
            __ctrl.CssClass = "WebTextEdit datechooser";
            return __ctrl;
        }
        
        /// <summary>
        /// Key for image buttons with SkinID designToolBox.
        /// </summary>
        private static object __BuildControl__control51_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Common.RCImgButton), "designToolBox")));
        
        /// <summary>
        /// Makes a fixed square tool button. The 32 by 32 image sits inside a 35 by 35 pixel
        /// button, leaving 35 - 32 = 3 pixels of slack in each direction. The designToolBox class
        /// replaces the WebImageButton class of the default skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control51(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Common.RCImgButton __ctrl = ((Dorlevel.WEB.UI.Common.RCImgButton)(ctrl));
            __ctrl.Width = new System.Web.UI.WebControls.Unit(35D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Height = new System.Web.UI.WebControls.Unit(35D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ImageHeight = 32;
            __ctrl.ImageWidth = 32;
            __ctrl.CssClass = "designToolBox";
            return __ctrl;
        }
        
        /// <summary>
        /// Default key for the Infragistics WebImageButton.
        /// </summary>
        private static object __BuildControl__control52_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(Infragistics.WebUI.WebDataInput.WebImageButton), "")));
        
        /// <summary>
        /// Shares the WebImageButton class with the default RCImgButton skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control52(System.Web.UI.Control ctrl) {
            Infragistics.WebUI.WebDataInput.WebImageButton __ctrl = ((Infragistics.WebUI.WebDataInput.WebImageButton)(ctrl));
            __ctrl.CssClass = "WebImageButton";
            return __ctrl;
        }
        
        /// <summary>
        /// Default key for UltraWebGrid.
        /// </summary>
        private static object __BuildControl__control53_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(Infragistics.WebUI.UltraWebGrid.UltraWebGrid), "")));
        
        /// <summary>
        /// Fills the existing filter drop-down style in place with one class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control56(Infragistics.WebUI.UltraWebGrid.GridItemStyle __ctrl) {
            __ctrl.CssClass = "FilterDropDown";
        }
        
        /// <summary>
        /// Rows matching the active filter are highlighted with the named colour WhiteSmoke, an
        /// inline background.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control57(Infragistics.WebUI.UltraWebGrid.GridItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
        }
        
        /// <summary>
        /// The operand drop-down reuses the FilterDropDown class, so value and operator lists look
        /// the same.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control58(Infragistics.WebUI.UltraWebGrid.GridItemStyle __ctrl) {
            __ctrl.CssClass = "FilterDropDown";
        }
        
        /// <summary>
        /// Walks FilterOptionsDefault and passes its three style objects to helpers 56 to 58.
        /// Nothing on the filter options object itself is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control55(Infragistics.WebUI.UltraWebGrid.FilterOptions __ctrl) {
            this.__BuildControl__control56(__ctrl.FilterDropDownStyle);
            this.__BuildControl__control57(__ctrl.FilterHighlightRowStyle);
            this.__BuildControl__control58(__ctrl.FilterOperandDropDownStyle);
        }
        
        /// <summary>
        /// Sets grid behaviour defaults on the layout: read-only rows, client-side sorting and
        /// column moving, free column resizing, outlook group-by view with row selectors, and
        /// alternating rows. It then styles the filter options.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control54(Infragistics.WebUI.UltraWebGrid.UltraGridLayout __ctrl) {
            __ctrl.Version = "4.00";
            // Extended row selection allows several rows to be chosen at once, while columns at
            // 606 allow only a single selection.
            __ctrl.SelectTypeRowDefault = Infragistics.WebUI.UltraWebGrid.SelectType.Extended;
            __ctrl.AllowSortingDefault = Infragistics.WebUI.UltraWebGrid.AllowSorting.OnClient;
            // With delete and the next line's update both set to No, grids under this skin are
            // read-only by default.
            __ctrl.AllowDeleteDefault = Infragistics.WebUI.UltraWebGrid.AllowDelete.No;
            __ctrl.AllowUpdateDefault = Infragistics.WebUI.UltraWebGrid.AllowUpdate.No;
            __ctrl.AllowColSizingDefault = Infragistics.WebUI.UltraWebGrid.AllowSizing.Free;
            // OutlookGroupBy shows a band where columns can be dropped to group rows.
            // StationaryMarginsOutlookGroupBy, a few lines down, pairs with this view.
            __ctrl.ViewType = Infragistics.WebUI.UltraWebGrid.ViewType.OutlookGroupBy;
            __ctrl.RowAlternateStylingDefault = Infragistics.WebUI.Shared.DefaultableBoolean.True;
            __ctrl.RowSelectorsDefault = Infragistics.WebUI.UltraWebGrid.RowSelectors.Yes;
            __ctrl.AllowColumnMovingDefault = Infragistics.WebUI.UltraWebGrid.AllowColumnMoving.OnClient;
            // Clicking a header sorts by that one column. SortSingle does not build a multi-column
            // sort.
            __ctrl.HeaderClickActionDefault = Infragistics.WebUI.UltraWebGrid.HeaderClickAction.SortSingle;
            __ctrl.StationaryMarginsOutlookGroupBy = true;
            // A click on any cell selects the whole row instead of entering a cell. This fits with
            // updates being disabled above.
            __ctrl.CellClickActionDefault = Infragistics.WebUI.UltraWebGrid.CellClickAction.RowSelect;
            __ctrl.SelectTypeColDefault = Infragistics.WebUI.UltraWebGrid.SelectType.Single;
            this.__BuildControl__control55(__ctrl.FilterOptionsDefault);
        }
        
        /// <summary>
        /// Default UltraWebGrid skin. It sets 100% width and pushes all behaviour settings through
        /// DisplayLayout, whose object is edited in place rather than replaced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control53(System.Web.UI.Control ctrl) {
            Infragistics.WebUI.UltraWebGrid.UltraWebGrid __ctrl = ((Infragistics.WebUI.UltraWebGrid.UltraWebGrid)(ctrl));
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control54(__ctrl.DisplayLayout);
            return __ctrl;
        }
        
        /// <summary>
        /// Default key for RCRowTemplate.
        /// </summary>
        private static object __BuildControl__control59_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Grid.RCRowTemplate), "")));
        
        /// <summary>
        /// Gives row templates the RCWebUIGrid class and nothing else.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control59(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Grid.RCRowTemplate __ctrl = ((Dorlevel.WEB.UI.Grid.RCRowTemplate)(ctrl));
            __ctrl.CssClass = "RCWebUIGrid";
            return __ctrl;
        }
        
        /// <summary>
        /// Default key for the AjaxControlToolkit Accordion.
        /// </summary>
        private static object __BuildControl__control60_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(AjaxControlToolkit.Accordion), "")));
        
        /// <summary>
        /// Sets the animation and pane classes. A 250 ms transition at 40 frames per second gives
        /// about 250 × 40 / 1000 = 10 frames per open or close. The accordionHeader and
        /// accordionHeaderSelected classes are reused by the WebPanel header styles below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control60(System.Web.UI.Control ctrl) {
            AjaxControlToolkit.Accordion __ctrl = ((AjaxControlToolkit.Accordion)(ctrl));
            __ctrl.TransitionDuration = 250;
            __ctrl.FramesPerSecond = 40;
            __ctrl.HeaderCssClass = "accordionHeader";
            __ctrl.HeaderSelectedCssClass = "accordionHeaderSelected";
            __ctrl.ContentCssClass = "accordionContent";
            return __ctrl;
        }
        
        /// <summary>
        /// Default key for UltraWebTree.
        /// </summary>
        private static object __BuildControl__control61_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(Infragistics.WebUI.UltraWebNavigator.UltraWebTree), "")));
        
        /// <summary>
        /// Fills the tree's existing hover-node style with one class. The sibling helpers below do
        /// the same for the other node states.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control62(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeHover";
        }
        
        /// <summary>
        /// Leaf nodes, those without children, get WebTreeLeaf.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control63(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeLeaf";
        }
        
        /// <summary>
        /// The general node style receives WebTreeNode. The more specific leaf, root and parent
        /// styles carry their own classes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control64(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeNode";
        }
        
        /// <summary>
        /// Top-level nodes get WebTreeRoot.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control65(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeRoot";
        }
        
        /// <summary>
        /// Nodes that have children get WebTreeParent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control66(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeParent";
        }
        
        /// <summary>
        /// The selected node in the default tree skin gets WebTreeSelected. The bdg skin uses a
        /// different class for this state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control67(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeSelected";
        }
        
        /// <summary>
        /// Default UltraWebTree skin. It uses hierarchical tree mode, the UltraWebTree class and a
        /// white inline background, then sets six node-state classes in place through helpers 62 to
        /// 67.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control61(System.Web.UI.Control ctrl) {
            Infragistics.WebUI.UltraWebNavigator.UltraWebTree __ctrl = ((Infragistics.WebUI.UltraWebNavigator.UltraWebTree)(ctrl));
            __ctrl.WebTreeTarget = Infragistics.WebUI.UltraWebNavigator.WebTreeTarget.HierarchicalTree;
            __ctrl.CssClass = "UltraWebTree";
            __ctrl.BackColor = System.Drawing.Color.White;
            this.__BuildControl__control62(__ctrl.HoverNodeStyle);
            this.__BuildControl__control63(__ctrl.LeafNodeStyle);
            this.__BuildControl__control64(__ctrl.NodeStyle);
            this.__BuildControl__control65(__ctrl.RootNodeStyle);
            this.__BuildControl__control66(__ctrl.ParentNodeStyle);
            this.__BuildControl__control67(__ctrl.SelectedNodeStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Key for trees whose SkinID is bdgUltraWebTree.
        /// </summary>
        private static object __BuildControl__control68_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(Infragistics.WebUI.UltraWebNavigator.UltraWebTree), "bdgUltraWebTree")));
        
        /// <summary>
        /// Same hover class as the default tree, kept in its own method. Changing one helper does
        /// not affect the other skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control69(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeHover";
        }
        
        /// <summary>
        /// Leaf class, identical to the default tree skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control70(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeLeaf";
        }
        
        /// <summary>
        /// General node class, identical to the default tree skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control71(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeNode";
        }
        
        /// <summary>
        /// Root node class, identical to the default tree skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control72(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeRoot";
        }
        
        /// <summary>
        /// Parent node class, identical to the default tree skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control73(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeParent";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control74(Infragistics.WebUI.Shared.Style __ctrl) {
            // The only node style that differs from the default tree: selected nodes get
            // bdgWebTreeSelected.
            __ctrl.CssClass = "bdgWebTreeSelected";
        }
        
        /// <summary>
        /// bdgUltraWebTree skin. Compared with the default tree, it adds an indentation of 5, loads
        /// tree images from ~/NImages/NTree/, uses its own container class, sets no background
        /// colour, and swaps the selected-node class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control68(System.Web.UI.Control ctrl) {
            Infragistics.WebUI.UltraWebNavigator.UltraWebTree __ctrl = ((Infragistics.WebUI.UltraWebNavigator.UltraWebTree)(ctrl));
            __ctrl.WebTreeTarget = Infragistics.WebUI.UltraWebNavigator.WebTreeTarget.HierarchicalTree;
            __ctrl.Indentation = 5;
            __ctrl.CssClass = "bdgUltraWebTree";
            __ctrl.ImageDirectory = "~/NImages/NTree/";
            this.__BuildControl__control69(__ctrl.HoverNodeStyle);
            this.__BuildControl__control70(__ctrl.LeafNodeStyle);
            this.__BuildControl__control71(__ctrl.NodeStyle);
            this.__BuildControl__control72(__ctrl.RootNodeStyle);
            this.__BuildControl__control73(__ctrl.ParentNodeStyle);
            this.__BuildControl__control74(__ctrl.SelectedNodeStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Default key for the Infragistics WebPanel.
        /// </summary>
        private static object __BuildControl__control75_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(Infragistics.WebUI.Misc.WebPanel), "")));
        
        /// <summary>
        /// Collapsed headers reuse the Accordion's header class, so collapsed panels and closed
        /// accordion panes share one CSS rule.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control78(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "accordionHeader";
        }
        
        /// <summary>
        /// Takes the collapsed HeaderAppearance and passes its Styles object on. The appearance
        /// itself is not otherwise changed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control77(Infragistics.WebUI.Misc.HeaderAppearance __ctrl) {
            this.__BuildControl__control78(__ctrl.Styles);
        }
        
        /// <summary>
        /// Expanded headers reuse accordionHeaderSelected, matching an open accordion pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control80(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "accordionHeaderSelected";
        }
        
        /// <summary>
        /// Forwards the expanded appearance's Styles to helper 80.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control79(Infragistics.WebUI.Misc.HeaderAppearance __ctrl) {
            this.__BuildControl__control80(__ctrl.Styles);
        }
        
        /// <summary>
        /// Hover gets accordionHeaderHover, a class that no Accordion setting in this theme uses.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control82(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "accordionHeaderHover";
        }
        
        /// <summary>
        /// Forwards the hover appearance's Styles to helper 82.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control81(Infragistics.WebUI.Misc.HeaderAppearance __ctrl) {
            this.__BuildControl__control82(__ctrl.Styles);
        }
        
        /// <summary>
        /// Routes the panel header's three appearances. The chain runs from the panel to its
        /// header, then to each appearance and finally to that appearance's Styles, where the class
        /// is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control76(Infragistics.WebUI.Misc.PanelHeader __ctrl) {
            this.__BuildControl__control77(__ctrl.CollapsedAppearance);
            this.__BuildControl__control79(__ctrl.ExpandedAppearance);
            this.__BuildControl__control81(__ctrl.HoverAppearance);
        }
        
        /// <summary>
        /// Default WebPanel skin. It sets full width, a WebPanelMain class and a fade effect when
        /// the panel expands, then styles the header through the chain starting at helper 76.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control75(System.Web.UI.Control ctrl) {
            Infragistics.WebUI.Misc.WebPanel __ctrl = ((Infragistics.WebUI.Misc.WebPanel)(ctrl));
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.CssClass = "WebPanelMain";
            __ctrl.ExpandEffect = Infragistics.WebUI.Misc.ExpandEffect.Fade;
            this.__BuildControl__control76(__ctrl.Header);
            return __ctrl;
        }
        
        /// <summary>
        /// Default key for DGroup.
        /// </summary>
        private static object __BuildControl__control83_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Common.DGroup), "")));
        
        /// <summary>
        /// Edits the existing description-cell style in place with one class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control84(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "DGroupDescriptionCell";
        }
        
        /// <summary>
        /// Edits the existing header-row style in place with one class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control85(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "DGroupHeaderRow";
        }
        
        /// <summary>
        /// DGroup skin. It sets a main class and a width of 99%, matching the tab control's 99%,
        /// then sets the description-cell and header-row classes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control83(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Common.DGroup __ctrl = ((Dorlevel.WEB.UI.Common.DGroup)(ctrl));
            __ctrl.CssClass = "DGroupMain";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(99D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control84(__ctrl.DescriptionCellStyle);
            this.__BuildControl__control85(__ctrl.HeaderRowStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Default key for RCDPartManager.
        /// </summary>
        private static object __BuildControl__control86_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Part.RCDPartManager), "")));
        
        /// <summary>
        /// Draws a 1-pixel solid border in gray 221 around the part manager and sizes it to 98%
        /// width. The RCDPartManager class adds any further rules.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control86(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Part.RCDPartManager __ctrl = ((Dorlevel.WEB.UI.Part.RCDPartManager)(ctrl));
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(221, 221, 221);
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(98D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.CssClass = "RCDPartManager";
            return __ctrl;
        }
        
        /// <summary>
        /// Default key for RCDBDistinctList.
        /// </summary>
        private static object __BuildControl__control87_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Extender.RCDBDistinctList), "")));
        
        /// <summary>
        /// The loading image path points into the Default theme's images folder, not Clean's, so
        /// this skin relies on that folder holding DBDistinct_loading.gif. The two classes style
        /// the pop-up list and the loading panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control87(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Extender.RCDBDistinctList __ctrl = ((Dorlevel.WEB.UI.Extender.RCDBDistinctList)(ctrl));
            __ctrl.LoadingImageUrl = "~/App_Themes/Default/images/DBDistinct_loading.gif";
            __ctrl.PopUpPanelCssClass = "RCDBDistinctPanel";
            __ctrl.LoadingPanelCssClass = "RCDBDistinctLoading";
            return __ctrl;
        }
        
        /// <summary>
        /// Default key for RCWebPartZone.
        /// </summary>
        private static object __BuildControl__control88_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(global::RCWebPart.RCWebPartZone), "")));
        
        /// <summary>
        /// Text colour of the part menu label while hovered. It is the same 85 gray used for the
        /// label and verbs, so hovering does not change the text colour.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control89(System.Web.UI.WebControls.Style __ctrl) {
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
        }
        
        /// <summary>
        /// Sets the pop-up verb menu to a near-white background with a 1-pixel gray 221 border in
        /// Arial at 11 pixels. Font.Names takes an array, and one element gives a font-family of
        /// just Arial.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control90(System.Web.UI.WebControls.WebParts.WebPartMenuStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(244, 243, 243);
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(221, 221, 221);
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Font.Names = new string[] {
                    "Arial"};
            __ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(11D, System.Web.UI.WebControls.UnitType.Pixel));
        }
        
        /// <summary>
        /// Colour of menu verbs in their normal state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control91(System.Web.UI.WebControls.Style __ctrl) {
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
        }
        
        /// <summary>
        /// Part titles get a header class and explicit bold.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control92(System.Web.UI.WebControls.WebParts.TitleStyle __ctrl) {
            __ctrl.CssClass = "WebPartTitleHeader";
            __ctrl.Font.Bold = true;
        }
        
        /// <summary>
        /// Hovered verbs show on white with 85 gray text. Only the background differs from the
        /// normal verb style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control93(System.Web.UI.WebControls.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
        }
        
        /// <summary>
        /// Chrome around each web part: white background, a warm gray border colour of 226/222/214,
        /// Verdana instead of the zone's Arial, and ForeColor set to White.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control94(System.Web.UI.WebControls.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(226, 222, 214);
            __ctrl.Font.Names = new string[] {
                    "Verdana"};
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// The zone header class, which the catalog zone header at 915 reuses.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control95(System.Web.UI.WebControls.WebParts.TitleStyle __ctrl) {
            __ctrl.CssClass = "WebPartZoneHeader";
        }
        
        /// <summary>
        /// Colour of the menu label in its normal state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control96(System.Web.UI.WebControls.Style __ctrl) {
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
        }
        
        /// <summary>
        /// RCWebPartZone skin. It sets a gray 221 border colour, padding 2, full width and an
        /// 11-pixel Arial font, then fills eight existing style objects in place. The order of the
        /// helper calls has no effect, because each one touches a different style property.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control88(System.Web.UI.Control ctrl) {
            global::RCWebPart.RCWebPartZone __ctrl = ((global::RCWebPart.RCWebPartZone)(ctrl));
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(221, 221, 221);
            __ctrl.Padding = 2;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.Font.Names = new string[] {
                    "Arial"};
            // FontUnit wraps a pixel Unit, so the zone's text renders at 11px. A point size would
            // scale differently.
            __ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(11D, System.Web.UI.WebControls.UnitType.Pixel));
            this.__BuildControl__control89(__ctrl.MenuLabelHoverStyle);
            this.__BuildControl__control90(__ctrl.MenuPopupStyle);
            this.__BuildControl__control91(__ctrl.MenuVerbStyle);
            this.__BuildControl__control92(__ctrl.PartTitleStyle);
            this.__BuildControl__control93(__ctrl.MenuVerbHoverStyle);
            this.__BuildControl__control94(__ctrl.PartChromeStyle);
            this.__BuildControl__control95(__ctrl.HeaderStyle);
            this.__BuildControl__control96(__ctrl.MenuLabelStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Default key for RCCatalogZone.
        /// </summary>
        private static object __BuildControl__control97_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(global::RCWebPart.RCCatalogZone), "")));
        
        /// <summary>
        /// The part chrome gets only a gray 221 border colour.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control98(System.Web.UI.WebControls.Style __ctrl) {
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(221, 221, 221);
        }
        
        /// <summary>
        /// PartStyle is a TableStyle and gets the same gray 221 border colour as the chrome.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control99(System.Web.UI.WebControls.TableStyle __ctrl) {
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(221, 221, 221);
        }
        
        /// <summary>
        /// Shares WebPartZoneHeader with the web part zone, so catalog and part zones have matching
        /// headers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control100(System.Web.UI.WebControls.WebParts.TitleStyle __ctrl) {
            __ctrl.CssClass = "WebPartZoneHeader";
        }
        
        /// <summary>
        /// RCCatalogZone skin. It sets a near-white background of 244/243/243, the same value used
        /// for the part menu pop-up and GridView alternate rows, then sets chrome, part and header
        /// styles.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control97(System.Web.UI.Control ctrl) {
            global::RCWebPart.RCCatalogZone __ctrl = ((global::RCWebPart.RCCatalogZone)(ctrl));
            __ctrl.BackColor = System.Drawing.Color.FromArgb(244, 243, 243);
            this.__BuildControl__control98(__ctrl.PartChromeStyle);
            this.__BuildControl__control99(__ctrl.PartStyle);
            this.__BuildControl__control100(__ctrl.HeaderStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Default key for RCEditorZone.
        /// </summary>
        private static object __BuildControl__control101_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(global::RCWebPart.RCEditorZone), "")));
        
        /// <summary>
        /// Sets only the editor zone's border colour (gray 221) and a gray 238 background. It
        /// touches no nested styles.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control101(System.Web.UI.Control ctrl) {
            global::RCWebPart.RCEditorZone __ctrl = ((global::RCWebPart.RCEditorZone)(ctrl));
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(221, 221, 221);
            __ctrl.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            return __ctrl;
        }
        
        /// <summary>
        /// Default key for the standard Calendar.
        /// </summary>
        private static object __BuildControl__control102_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.Calendar), "")));
        
        /// <summary>
        /// The day-of-week header row gets the named colour WhiteSmoke.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control103(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
        }
        
        /// <summary>
        /// Days from the neighbouring months get gray 153 text, lighter than the calendar's 85 gray
        /// base text, so they read as secondary.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control104(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
        }
        
        /// <summary>
        /// The selected day gets the same near-white 244/243/243 used elsewhere in the theme.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control105(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(244, 243, 243);
        }
        
        /// <summary>
        /// The month title row gets a class plus an inline gray 221 background. The inline colour
        /// outranks a background in the class rule.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control106(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "aspCalenderTitle";
            __ctrl.BackColor = System.Drawing.Color.FromArgb(221, 221, 221);
        }
        
        /// <summary>
        /// Today's date gets gray 213, darker than the selected day's 244. Today stays visible even
        /// when another day is selected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control107(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(213, 213, 213);
        }
        
        /// <summary>
        /// Standard Calendar skin. It shares the CalendarBorder class with the Infragistics
        /// calendar and sets 85 gray text, then fills five day and title styles in place.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control102(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.Calendar __ctrl = ((System.Web.UI.WebControls.Calendar)(ctrl));
            __ctrl.CssClass = "CalendarBorder";
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.__BuildControl__control103(__ctrl.DayHeaderStyle);
            this.__BuildControl__control104(__ctrl.OtherMonthDayStyle);
            this.__BuildControl__control105(__ctrl.SelectedDayStyle);
            this.__BuildControl__control106(__ctrl.TitleStyle);
            this.__BuildControl__control107(__ctrl.TodayDayStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Default key for the Infragistics WebCalendar.
        /// </summary>
        private static object __BuildControl__control108_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(Infragistics.WebUI.WebSchedule.WebCalendar), "")));
        
        /// <summary>
        /// The calendar's outer style reuses CalendarBorder from the standard Calendar skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control110(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "CalendarBorder";
        }
        
        /// <summary>
        /// The month/year drop-down area is given white. Those drop-downs are switched off in the
        /// layout below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control111(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Weekday header cells get gray 238.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control112(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
        }
        
        /// <summary>
        /// Days outside the current month get a muted 172/168/153 text colour.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control113(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
        }
        
        /// <summary>
        /// The selected day gets a pale yellow of 255/255/199 with dark 68 gray text, standing out
        /// from the gray scheme.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control114(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(255, 255, 199);
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
        }
        
        /// <summary>
        /// The title bar gets the named colour DarkGray with bold white text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control115(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.DarkGray;
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Today's cell gets gray 238, the same as the day header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control116(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
        }
        
        /// <summary>
        /// Gives the footer a class, a 147 gray background and white text. ShowFooter is false in
        /// the layout, so these settings only show if a page turns the footer on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control117(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "calendarFooter";
            __ctrl.BackColor = System.Drawing.Color.FromArgb(147, 147, 147);
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Calendar layout: a cell padding of 4, single-letter day names (Monday shows as M), no
        /// month or year drop-downs, and no footer. It then fills eight existing style objects
        /// through helpers 110 to 117.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control109(Infragistics.WebUI.WebSchedule.CalendarLayout __ctrl) {
            __ctrl.CellPadding = 4;
            __ctrl.DayNameFormat = System.Web.UI.WebControls.DayNameFormat.FirstLetter;
            __ctrl.ShowMonthDropDown = false;
            __ctrl.ShowYearDropDown = false;
            __ctrl.ShowFooter = false;
            this.__BuildControl__control110(__ctrl.CalendarStyle);
            this.__BuildControl__control111(__ctrl.DropDownStyle);
            this.__BuildControl__control112(__ctrl.DayHeaderStyle);
            this.__BuildControl__control113(__ctrl.OtherMonthDayStyle);
            this.__BuildControl__control114(__ctrl.SelectedDayStyle);
            this.__BuildControl__control115(__ctrl.TitleStyle);
            this.__BuildControl__control116(__ctrl.TodayDayStyle);
            this.__BuildControl__control117(__ctrl.FooterStyle);
        }
        
        /// <summary>
        /// WebCalendar skin. Everything goes through Layout, and the control's own top-level
        /// properties are left unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control108(System.Web.UI.Control ctrl) {
            Infragistics.WebUI.WebSchedule.WebCalendar __ctrl = ((Infragistics.WebUI.WebSchedule.WebCalendar)(ctrl));
            this.__BuildControl__control109(__ctrl.Layout);
            return __ctrl;
        }
        
        /// <summary>
        /// Default key for the Wizard.
        /// </summary>
        private static object __BuildControl__control118_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.Wizard), "")));
        
        /// <summary>
        /// Styles the Wizard inline, with no helpers. Navigation buttons share AspButton with plain
        /// Buttons. The step area is 98% wide and right-aligned. The sidebar is 190 pixels wide,
        /// top-aligned and uses the wzdTbl class, while its buttons use sidebar. The header gets
        /// WizardHeader.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control118(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.Wizard __ctrl = ((System.Web.UI.WebControls.Wizard)(ctrl));
            __ctrl.NavigationButtonStyle.CssClass = "AspButton";
            __ctrl.StepStyle.Width = new System.Web.UI.WebControls.Unit(98D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.SideBarStyle.Width = new System.Web.UI.WebControls.Unit(190D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.SideBarStyle.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
            __ctrl.StepStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            __ctrl.HeaderStyle.CssClass = "WizardHeader";
            __ctrl.SideBarButtonStyle.CssClass = "sidebar";
            __ctrl.SideBarStyle.CssClass = "wzdTbl";
            return __ctrl;
        }
        
        /// <summary>
        /// Default key for the Infragistics WebMonthView.
        /// </summary>
        private static object __BuildControl__control119_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(Infragistics.WebUI.WebSchedule.WebMonthView), "")));
        
        /// <summary>
        /// The caption header above the month grid gets one class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control120(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "SchCaptionHeader";
        }
        
        /// <summary>
        /// Day headers for other-month days are white.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control121(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Other-month day cells are white, so they look the same as in-month days apart from their
        /// headers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control122(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Compressed cells for other-month days are also white.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control123(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// The header of the active day is bluish 211/221/232 with 85 gray text. This is the view's
        /// only blue tone.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control124(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(211, 221, 232);
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
        }
        
        /// <summary>
        /// The body of the active day gets a pale cream of 252/253/235.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control125(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(252, 253, 235);
        }
        
        /// <summary>
        /// Today's header is styled only by class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control126(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "wmwTodayHeader";
        }
        
        /// <summary>
        /// Today's cell is styled only by class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control127(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "wmwToday";
        }
        
        /// <summary>
        /// The previous-month arrow image is loaded from the application root through ~.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control128(Infragistics.WebUI.WebControls.Image __ctrl) {
            __ctrl.Url = "~/NImages/wmw_prev.gif";
        }
        
        /// <summary>
        /// The next-month arrow image comes from the same folder as the previous arrow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control129(Infragistics.WebUI.WebControls.Image __ctrl) {
            __ctrl.Url = "~/NImages/wmw_next.gif";
        }
        
        /// <summary>
        /// The month view's overall background is white.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control130(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Weekday header cells get a class plus 85 gray text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control131(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "CalDayHeader";
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
        }
        
        /// <summary>
        /// Ordinary day cells are white with 85 gray text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control132(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
        }
        
        /// <summary>
        /// Selected appointments get black text on gray 238 plus the selAppoint class, so they show
        /// in the darkest text colour in the view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control133(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.ForeColor = System.Drawing.Color.Black;
            __ctrl.CssClass = "selAppoint";
            __ctrl.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
        }
        
        /// <summary>
        /// The day-of-week header row is bold 85 gray on 234 gray, with a fixed height of 18 pixels
        /// and a wborder class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control134(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            __ctrl.Font.Bold = true;
            __ctrl.Height = new System.Web.UI.WebControls.Unit(18D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CssClass = "wborder";
        }
        
        /// <summary>
        /// Week numbers use the same colours and bold weight as the weekday header but no fixed
        /// height or class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control135(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            __ctrl.Font.Bold = true;
        }
        
        /// <summary>
        /// Compressed day cells are white.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control136(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// WebMonthView skin. It sets the WebMonthView class and turns off EnableAppStyling, then
        /// routes seventeen style and image objects through helpers 120 to 136. Each helper fills
        /// an existing object in place, so only the properties named in those helpers change.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control119(System.Web.UI.Control ctrl) {
            Infragistics.WebUI.WebSchedule.WebMonthView __ctrl = ((Infragistics.WebUI.WebSchedule.WebMonthView)(ctrl));
            __ctrl.CssClass = "WebMonthView";
            __ctrl.EnableAppStyling = Infragistics.WebUI.Shared.DefaultableBoolean.False;
            this.__BuildControl__control120(__ctrl.CaptionHeaderStyle);
            this.__BuildControl__control121(__ctrl.OtherMonthDayHeaderStyle);
            this.__BuildControl__control122(__ctrl.OtherMonthDayStyle);
            this.__BuildControl__control123(__ctrl.OtherCompressedDayStyle);
            this.__BuildControl__control124(__ctrl.ActiveDayHeaderStyle);
            this.__BuildControl__control125(__ctrl.ActiveDayStyle);
            this.__BuildControl__control126(__ctrl.TodayHeaderStyle);
            this.__BuildControl__control127(__ctrl.TodayStyle);
            this.__BuildControl__control128(__ctrl.PrevButtonImage);
            this.__BuildControl__control129(__ctrl.NextButtonImage);
            this.__BuildControl__control130(__ctrl.MonthStyle);
            this.__BuildControl__control131(__ctrl.DayHeaderStyle);
            this.__BuildControl__control132(__ctrl.DayStyle);
            this.__BuildControl__control133(__ctrl.SelectedAppointmentStyle);
            this.__BuildControl__control134(__ctrl.MonthDayOfWeekHeaderStyle);
            this.__BuildControl__control135(__ctrl.WeekNumberStyle);
            this.__BuildControl__control136(__ctrl.CompressedDayStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Default key for RC3DPieChart.
        /// </summary>
        private static object __BuildControl__control137_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Charts.RC3DPieChart), "")));
        
        /// <summary>
        /// Builds new legend margins of 5 on the bottom, top and left. Right is not set, so it
        /// keeps whatever default MarginsAppearance has.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.MarginsAppearance __BuildControl__control139() {
            Infragistics.UltraChart.Resources.Appearance.MarginsAppearance __ctrl = new Infragistics.UltraChart.Resources.Appearance.MarginsAppearance();
            __ctrl.Bottom = 5;
            __ctrl.Top = 5;
            __ctrl.Left = 5;
            return __ctrl;
        }
        
        /// <summary>
        /// Builds a new legend appearance that replaces the chart's legend object. It has no
        /// border, a white background at alpha 187 of 255, which is about 187 / 255 ≈ 73% opaque,
        /// and the margins from helper 139.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.LegendAppearance __BuildControl__control138() {
            Infragistics.UltraChart.Resources.Appearance.LegendAppearance __ctrl = new Infragistics.UltraChart.Resources.Appearance.LegendAppearance();
            __ctrl.BorderThickness = 0;
            __ctrl.AlphaLevel = ((byte)(187));
            __ctrl.BackgroundColor = System.Drawing.Color.White;
            Infragistics.UltraChart.Resources.Appearance.MarginsAppearance __ctrlMargins = this.__BuildControl__control139();
            __ctrl.Margins = __ctrlMargins;
            return __ctrl;
        }
        
        /// <summary>
        /// First slice colour, index 0 in the palette because control142 adds it first. It is a
        /// brick red, 181/70/73.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control143() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __ctrl.Fill = System.Drawing.Color.FromArgb(181, 70, 73);
            return __ctrl;
        }
        
        /// <summary>
        /// Palette index 1, a sky blue of 64/170/224. Each of these helpers returns a new
        /// PaintElement carrying only a Fill colour.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control144() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __ctrl.Fill = System.Drawing.Color.FromArgb(64, 170, 224);
            return __ctrl;
        }
        
        /// <summary>
        /// Palette index 2, an olive yellow of 198/191/64.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control145() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __ctrl.Fill = System.Drawing.Color.FromArgb(198, 191, 64);
            return __ctrl;
        }
        
        /// <summary>
        /// Palette index 3, a muted green of 130/163/92.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control146() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __ctrl.Fill = System.Drawing.Color.FromArgb(130, 163, 92);
            return __ctrl;
        }
        
        /// <summary>
        /// Palette index 4, a purple of 170/116/170.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control147() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __ctrl.Fill = System.Drawing.Color.FromArgb(170, 116, 170);
            return __ctrl;
        }
        
        /// <summary>
        /// Palette index 5, a salmon of 238/133/133.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control148() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __ctrl.Fill = System.Drawing.Color.FromArgb(238, 133, 133);
            return __ctrl;
        }
        
        /// <summary>
        /// Palette index 6, a teal of 64/170/170.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control149() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __ctrl.Fill = System.Drawing.Color.FromArgb(64, 170, 170);
            return __ctrl;
        }
        
        /// <summary>
        /// Palette index 7, an orange of 255/170/116.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control150() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __ctrl.Fill = System.Drawing.Color.FromArgb(255, 170, 116);
            return __ctrl;
        }
        
        /// <summary>
        /// Palette index 8, a lime of 168/203/64.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control151() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __ctrl.Fill = System.Drawing.Color.FromArgb(168, 203, 64);
            return __ctrl;
        }
        
        /// <summary>
        /// Palette index 9, a gold of 248/205/75.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control152() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __ctrl.Fill = System.Drawing.Color.FromArgb(248, 205, 75);
            return __ctrl;
        }
        
        /// <summary>
        /// Palette index 10, a pale blue of 195/226/250.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control153() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __ctrl.Fill = System.Drawing.Color.FromArgb(195, 226, 250);
            return __ctrl;
        }
        
        /// <summary>
        /// Palette index 11, a light orange of 249/175/85.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control154() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __ctrl.Fill = System.Drawing.Color.FromArgb(249, 175, 85);
            return __ctrl;
        }
        
        /// <summary>
        /// Palette index 12, a mid blue of 64/127/188.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control155() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __ctrl.Fill = System.Drawing.Color.FromArgb(64, 127, 188);
            return __ctrl;
        }
        
        /// <summary>
        /// Palette index 13, a bright yellow of 255/245/64.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control156() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __ctrl.Fill = System.Drawing.Color.FromArgb(255, 245, 64);
            return __ctrl;
        }
        
        /// <summary>
        /// Palette index 14, a pale pink of 253/203/209.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control157() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __ctrl.Fill = System.Drawing.Color.FromArgb(253, 203, 209);
            return __ctrl;
        }
        
        /// <summary>
        /// Palette index 15, an olive of 192/184/64, close to index 2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control158() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __ctrl.Fill = System.Drawing.Color.FromArgb(192, 184, 64);
            return __ctrl;
        }
        
        /// <summary>
        /// Palette index 16, a peach of 253/212/166.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control159() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __ctrl.Fill = System.Drawing.Color.FromArgb(253, 212, 166);
            return __ctrl;
        }
        
        /// <summary>
        /// Palette index 17, a lavender of 184/164/206.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control160() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __ctrl.Fill = System.Drawing.Color.FromArgb(184, 164, 206);
            return __ctrl;
        }
        
        /// <summary>
        /// Palette index 18, the last entry, a neutral gray of 199/198/199.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control161() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __ctrl.Fill = System.Drawing.Color.FromArgb(199, 198, 199);
            return __ctrl;
        }
        
        /// <summary>
        /// Appends 19 colours to the skin's paint element collection in a fixed order, helper 143
        /// first and 161 last. The list position of each colour follows that order, so reordering
        /// these calls reorders the palette. The elements are added to the existing collection,
        /// which is not cleared first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control142(Infragistics.UltraChart.Resources.Appearance.PaintElementCollection __ctrl) {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrlAdd0 = this.__BuildControl__control143();
            __ctrl.Add(__ctrlAdd0);
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrlAdd1 = this.__BuildControl__control144();
            __ctrl.Add(__ctrlAdd1);
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrlAdd2 = this.__BuildControl__control145();
            __ctrl.Add(__ctrlAdd2);
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrlAdd3 = this.__BuildControl__control146();
            __ctrl.Add(__ctrlAdd3);
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrlAdd4 = this.__BuildControl__control147();
            __ctrl.Add(__ctrlAdd4);
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrlAdd5 = this.__BuildControl__control148();
            __ctrl.Add(__ctrlAdd5);
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrlAdd6 = this.__BuildControl__control149();
            __ctrl.Add(__ctrlAdd6);
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrlAdd7 = this.__BuildControl__control150();
            __ctrl.Add(__ctrlAdd7);
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrlAdd8 = this.__BuildControl__control151();
            __ctrl.Add(__ctrlAdd8);
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrlAdd9 = this.__BuildControl__control152();
            __ctrl.Add(__ctrlAdd9);
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrlAdd10 = this.__BuildControl__control153();
            __ctrl.Add(__ctrlAdd10);
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrlAdd11 = this.__BuildControl__control154();
            __ctrl.Add(__ctrlAdd11);
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrlAdd12 = this.__BuildControl__control155();
            __ctrl.Add(__ctrlAdd12);
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrlAdd13 = this.__BuildControl__control156();
            __ctrl.Add(__ctrlAdd13);
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrlAdd14 = this.__BuildControl__control157();
            __ctrl.Add(__ctrlAdd14);
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrlAdd15 = this.__BuildControl__control158();
            __ctrl.Add(__ctrlAdd15);
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrlAdd16 = this.__BuildControl__control159();
            __ctrl.Add(__ctrlAdd16);
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrlAdd17 = this.__BuildControl__control160();
            __ctrl.Add(__ctrlAdd17);
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrlAdd18 = this.__BuildControl__control161();
            __ctrl.Add(__ctrlAdd18);
        }
        
        /// <summary>
        /// Forwards the skin appearance's PEs collection to helper 142. Nothing else on the skin is
        /// set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control141(Infragistics.UltraChart.Resources.Appearance.SkinAppearance __ctrl) {
            this.__BuildControl__control142(__ctrl.PEs);
        }
        
        /// <summary>
        /// Selects the CustomSkin colour model so the chart draws from the PEs palette filled
        /// above. Alpha 255 makes the slices fully opaque.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control140(Infragistics.UltraChart.Resources.Appearance.ColorAppearance __ctrl) {
            __ctrl.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomSkin;
            __ctrl.AlphaLevel = ((byte)(255));
            this.__BuildControl__control141(__ctrl.Skin);
        }
        
        /// <summary>
        /// 3D pie skin. It tilts the view 35 degrees on X and -12 on Y at a scale of 80, and
        /// separates every slice. The title uses 8.25-point Tahoma in 119 gray without best-fit
        /// sizing. Tooltips are fading, bold 85 gray on pale yellow. The legend is replaced by a
        /// new object, while the colour model is edited in place.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control137(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Charts.RC3DPieChart __ctrl = ((Dorlevel.WEB.UI.Charts.RC3DPieChart)(ctrl));
            __ctrl.Transform3D.XRotation = 35F;
            __ctrl.Transform3D.Scale = 80F;
            __ctrl.Transform3D.YRotation = -12F;
            __ctrl.PieChart3D.BreakAllSlices = true;
            // The System.Drawing.Font constructor with a float size measures in points, so the
            // title is 8.25pt Tahoma, not 8.25 pixels.
            __ctrl.TitleTop.Font = new System.Drawing.Font("Tahoma", 8.25F);
            __ctrl.TitleTop.FontSizeBestFit = false;
            __ctrl.TitleTop.FontColor = System.Drawing.Color.FromArgb(119, 119, 119);
            __ctrl.Tooltips.BackColor = System.Drawing.Color.FromArgb(251, 254, 219);
            __ctrl.Tooltips.EnableFadingEffect = true;
            __ctrl.Tooltips.Font.Bold = true;
            __ctrl.Tooltips.FontColor = System.Drawing.Color.FromArgb(85, 85, 85);
            Infragistics.UltraChart.Resources.Appearance.LegendAppearance __ctrlLegend = this.__BuildControl__control138();
            __ctrl.Legend = __ctrlLegend;
            this.__BuildControl__control140(__ctrl.ColorModel);
            return __ctrl;
        }
        
        /// <summary>
        /// Default key for DataList.
        /// </summary>
        private static object __BuildControl__control162_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.DataList), "")));
        
        /// <summary>
        /// The default DataList gets a 1-pixel gray 221 border and a cell padding of 2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control162(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.DataList __ctrl = ((System.Web.UI.WebControls.DataList)(ctrl));
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(221, 221, 221);
            __ctrl.CellPadding = 2;
            return __ctrl;
        }
        
        /// <summary>
        /// Key for DataLists whose SkinID is noborder.
        /// </summary>
        private static object __BuildControl__control163_skinKey = ((object)(System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.DataList), "noborder")));
        
        /// <summary>
        /// Sets the border width to 0 pixels with the same padding of 2 as the default. No border
        /// colour is set, because with zero width none would show.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control163(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.DataList __ctrl = ((System.Web.UI.WebControls.DataList)(ctrl));
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CellPadding = 2;
            return __ctrl;
        }
    }
}
