/*
 * Supplies a page theme that gives many control types a default look through skins plus three
 * linked style sheets. The constructor fills a dictionary that maps skin keys to ControlSkin
 * objects; each key pairs a control type with a SkinID, and each ControlSkin wraps one private
 * build method. The ControlSkins and LinkedStyleSheets overrides hand that dictionary and the
 * sheet array to the PageTheme base class. When the base class skins a control, the matching build
 * method casts the control to its concrete type, sets properties, and calls helpers. A helper
 * either fills a style object the control already owns or returns a new object that the control
 * stores. Keys are static and shared; the dictionary and array belong to each instance.
 */
using System;
using System.Collections;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using AjaxControlToolkit;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.WebUI.Misc;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.UltraWebChart;
using Infragistics.WebUI.UltraWebGrid;
using Infragistics.WebUI.UltraWebNavigator;
using Infragistics.WebUI.UltraWebTab;
using Infragistics.WebUI.UltraWebToolbar;
using Infragistics.WebUI.WebDataInput;
using Infragistics.WebUI.WebSchedule;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Charts;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Extender;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UI.Tree;
using RCWebPart;

namespace ASP {
    
    /// <summary>
    /// The theme's whole state is the skin table and the style-sheet list. Both are set up in the
    /// constructor, and in this class they are only read afterwards through the property overrides,
    /// so an instance reports the same skins for its whole life.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class Default : System.Web.UI.PageTheme {
        
        /// <summary>
        /// Lookup table from skin key to ControlSkin. The base class finds a control's skin by
        /// building a key from the control's runtime type and its SkinID. Because of that, a
        /// subclass such as NGridView or RCLabel gets nothing from the GridView or Label entries,
        /// and needs an entry of its own, as it has here.
        /// </summary>
        private System.Collections.Specialized.HybridDictionary __controlSkins;
        
        /// <summary>
        /// Application-relative paths (leading ~) to the CSS files behind the class names set by
        /// the skins below. Most skins only assign CssClass values such as WebTextEdit,
        /// UltraWebTree or accordionHeader, so the actual colours, fonts and spacing for those
        /// classes live in these sheets and not in this class.
        /// </summary>
        private string[] __linkedStyleSheets;
        
        /// <summary>
        /// Process-wide flag shared by all instances of the theme; the constructor sets it during
        /// the first construction.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// A skin key joins a control type with a SkinID. This key has a name, so its skin reaches
        /// only Menu controls whose SkinID is NTFMenuTimeSetting. Menus without a SkinID get
        /// nothing from this theme, because no empty-SkinID key for Menu is registered.
        /// </summary>
        private static object __BuildControl__control2_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.Menu), "NTFMenuTimeSetting");
        
        /// <summary>
        /// An empty SkinID marks the default skin for a type: it applies to GridView controls that
        /// leave SkinID unset. A control receives at most one skin, so named skins elsewhere in
        /// this class never inherit values from the default skin of the same type.
        /// </summary>
        private static object __BuildControl__control8_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.GridView), "");
        
        /// <summary>
        /// NGridView gets its own default key because skin lookup is by exact type. Its skin
        /// repeats the GridView row colours but uses a different CSS class and adds a 1 px border.
        /// </summary>
        private static object __BuildControl__control12_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Grid.NGridView), "");
        
        private static object __BuildControl__control16_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(Infragistics.WebUI.UltraWebTab.UltraWebTab), "");
        
        /// <summary>
        /// RCLabel has two keys: this default one, whose skin makes text bold, and the FWNormal one
        /// below, whose skin sets Bold to false. An RCLabel therefore needs SkinID FWNormal to
        /// render at normal weight.
        /// </summary>
        private static object __BuildControl__control20_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.RCLabel), "");
        
        /// <summary>
        /// Named Label skin that turns Bold off. It pairs with the default Label key (control44),
        /// whose skin turns Bold on, in the same way as the two RCLabel keys.
        /// </summary>
        private static object __BuildControl__control21_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.Label), "FWNormal");
        
        private static object __BuildControl__control22_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.RCLabel), "FWNormal");
        
        private static object __BuildControl__control23_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Editors.RCTextEdit), "");
        
        private static object __BuildControl__control24_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Editors.RCCheckBox), "");
        
        /// <summary>
        /// Default RCCheckBoxList key; the named RCCheckBoxListCategories key below selects a
        /// one-column vertical layout instead.
        /// </summary>
        private static object __BuildControl__control25_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Editors.RCCheckBoxList), "");
        
        private static object __BuildControl__control26_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Editors.RCCheckBoxList), "RCCheckBoxListCategories");
        
        private static object __BuildControl__control27_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Editors.RCNumericEdit), "");
        
        private static object __BuildControl__control28_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Editors.RCCurrencyEdit), "");
        
        private static object __BuildControl__control29_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Editors.RCMaskEdit), "");
        
        private static object __BuildControl__control30_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Editors.RCDateTimeEdit), "");
        
        private static object __BuildControl__control31_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Editors.RCPercentEdit), "");
        
        private static object __BuildControl__control32_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Editors.RCMultiLineEdit), "");
        
        private static object __BuildControl__control33_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Editors.RCRadioButtonList), "");
        
        private static object __BuildControl__control34_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Editors.RCComboBox), "");
        
        private static object __BuildControl__control35_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Editors.RCDBCodeEdit), "");
        
        private static object __BuildControl__control36_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Common.RCToolbar), "");
        
        private static object __BuildControl__control39_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar), "");
        
        /// <summary>
        /// Second UltraWebToolbar key, selected with SkinID CustSel. Its skin replaces the default
        /// toolbar skin entirely rather than adding to it.
        /// </summary>
        private static object __BuildControl__control40_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar), "CustSel");
        
        private static object __BuildControl__control44_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.Label), "");
        
        private static object __BuildControl__control45_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.Button), "");
        
        private static object __BuildControl__control46_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.Button), "ColorPaletteButton");
        
        private static object __BuildControl__control47_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.ListBox), "");
        
        private static object __BuildControl__control48_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.TextBox), "");
        
        /// <summary>
        /// Named TextBox key. A TextBox with SkinID PGPropertyValueTB gets class PGPropertyValueTB
        /// in place of the WebTextEdit class from the default TextBox skin.
        /// </summary>
        private static object __BuildControl__control49_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.TextBox), "PGPropertyValueTB");
        
        private static object __BuildControl__control50_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Common.RCImgButton), "");
        
        /// <summary>
        /// Named RCImgButton key. It sizes the button and its image in pixels, while the default
        /// RCImgButton key only sets a class and two attributes.
        /// </summary>
        private static object __BuildControl__control51_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Common.RCImgButton), "designToolBox");
        
        private static object __BuildControl__control52_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(Infragistics.WebUI.WebDataInput.WebImageButton), "");
        
        private static object __BuildControl__control53_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Editors.RCDateChooser), "");
        
        private static object __BuildControl__control54_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.Calendar), "");
        
        private static object __BuildControl__control61_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(Infragistics.WebUI.WebSchedule.WebCalendar), "");
        
        private static object __BuildControl__control71_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(Infragistics.WebUI.UltraWebGrid.UltraWebGrid), "");
        
        private static object __BuildControl__control80_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Grid.RCRowTemplate), "");
        
        private static object __BuildControl__control81_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(AjaxControlToolkit.Accordion), "");
        
        /// <summary>
        /// UltraWebTree has three keys: the default, bdgUltraWebTree and deneme. They are distinct
        /// entries because the SkinID is part of the key, so each tree picks exactly one of them by
        /// its SkinID.
        /// </summary>
        private static object __BuildControl__control82_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(Infragistics.WebUI.UltraWebNavigator.UltraWebTree), "");
        
        private static object __BuildControl__control89_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(Infragistics.WebUI.UltraWebNavigator.UltraWebTree), "bdgUltraWebTree");
        
        private static object __BuildControl__control96_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(Infragistics.WebUI.UltraWebNavigator.UltraWebTree), "deneme");
        
        private static object __BuildControl__control103_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Tree.RCWebTree), "");
        
        private static object __BuildControl__control113_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(Infragistics.WebUI.Misc.WebPanel), "");
        
        private static object __BuildControl__control121_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Common.DGroup), "");
        
        private static object __BuildControl__control124_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Part.RCDPartManager), "");
        
        private static object __BuildControl__control125_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Extender.RCDBDistinctList), "");
        
        private static object __BuildControl__control126_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(RCWebPart.RCWebPartZone), "");
        
        private static object __BuildControl__control135_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(RCWebPart.RCCatalogZone), "");
        
        private static object __BuildControl__control139_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(RCWebPart.RCEditorZone), "");
        
        private static object __BuildControl__control140_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.Wizard), "");
        
        private static object __BuildControl__control141_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(Infragistics.WebUI.WebSchedule.WebMonthView), "");
        
        private static object __BuildControl__control158_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Charts.RC3DPieChart), "");
        
        private static object __BuildControl__control183_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.DataList), "");
        
        /// <summary>
        /// Named DataList key. Its skin keeps the padding of the default DataList skin but sets the
        /// border width to zero.
        /// </summary>
        private static object __BuildControl__control184_skinKey = System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.DataList), "noborder");
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public Default() {
            // The initial size of 54 matches the number of registrations that follow. It is only a
            // starting capacity, so adding more skins needs no change here.
            this.__controlSkins = new System.Collections.Specialized.HybridDictionary(54);
            // Three sheets, listed in the order they are returned to the base class by
            // LinkedStyleSheets.
            this.__linkedStyleSheets = new string[] {
                    "~/App_Themes/Default/default.css",
                    "~/App_Themes/Default/default___.css",
                    "~/App_Themes/Default/treeview/jquery.treeview.css"};
            // Each line registers one skin. The type in the key, the type passed to ControlSkin
            // and the type the build method casts to must all be the same; otherwise the cast
            // inside the delegate throws InvalidCastException when the skin is applied. Assigning
            // through the indexer replaces any earlier entry with the same key, so a repeated
            // type/SkinID pair keeps only the last delegate.
            this.__controlSkins[__BuildControl__control2_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.Menu), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control2));
            this.__controlSkins[__BuildControl__control8_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.GridView), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control8));
            this.__controlSkins[__BuildControl__control12_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Grid.NGridView), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control12));
            this.__controlSkins[__BuildControl__control16_skinKey] = new System.Web.UI.ControlSkin(typeof(Infragistics.WebUI.UltraWebTab.UltraWebTab), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control16));
            this.__controlSkins[__BuildControl__control20_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.RCLabel), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control20));
            this.__controlSkins[__BuildControl__control21_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.Label), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control21));
            // Same control type as the control20 entry but a different SkinID, so this is a
            // separate key and both entries coexist in the dictionary.
            this.__controlSkins[__BuildControl__control22_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.RCLabel), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control22));
            this.__controlSkins[__BuildControl__control23_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Editors.RCTextEdit), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control23));
            this.__controlSkins[__BuildControl__control24_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Editors.RCCheckBox), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control24));
            this.__controlSkins[__BuildControl__control25_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Editors.RCCheckBoxList), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control25));
            this.__controlSkins[__BuildControl__control26_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Editors.RCCheckBoxList), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control26));
            this.__controlSkins[__BuildControl__control27_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Editors.RCNumericEdit), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control27));
            this.__controlSkins[__BuildControl__control28_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Editors.RCCurrencyEdit), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control28));
            this.__controlSkins[__BuildControl__control29_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Editors.RCMaskEdit), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control29));
            this.__controlSkins[__BuildControl__control30_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Editors.RCDateTimeEdit), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control30));
            this.__controlSkins[__BuildControl__control31_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Editors.RCPercentEdit), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control31));
            this.__controlSkins[__BuildControl__control32_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Editors.RCMultiLineEdit), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control32));
            this.__controlSkins[__BuildControl__control33_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Editors.RCRadioButtonList), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control33));
            this.__controlSkins[__BuildControl__control34_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Editors.RCComboBox), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control34));
            this.__controlSkins[__BuildControl__control35_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Editors.RCDBCodeEdit), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control35));
            this.__controlSkins[__BuildControl__control36_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Common.RCToolbar), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control36));
            this.__controlSkins[__BuildControl__control39_skinKey] = new System.Web.UI.ControlSkin(typeof(Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control39));
            // Second toolbar entry under the CustSel key. If its key matched the control39 key,
            // this line would silently overwrite that entry.
            this.__controlSkins[__BuildControl__control40_skinKey] = new System.Web.UI.ControlSkin(typeof(Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control40));
            this.__controlSkins[__BuildControl__control44_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.Label), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control44));
            this.__controlSkins[__BuildControl__control45_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.Button), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control45));
            this.__controlSkins[__BuildControl__control46_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.Button), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control46));
            this.__controlSkins[__BuildControl__control47_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.ListBox), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control47));
            this.__controlSkins[__BuildControl__control48_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.TextBox), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control48));
            this.__controlSkins[__BuildControl__control49_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.TextBox), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control49));
            this.__controlSkins[__BuildControl__control50_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Common.RCImgButton), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control50));
            this.__controlSkins[__BuildControl__control51_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Common.RCImgButton), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control51));
            this.__controlSkins[__BuildControl__control52_skinKey] = new System.Web.UI.ControlSkin(typeof(Infragistics.WebUI.WebDataInput.WebImageButton), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control52));
            this.__controlSkins[__BuildControl__control53_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Editors.RCDateChooser), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control53));
            this.__controlSkins[__BuildControl__control54_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.Calendar), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control54));
            this.__controlSkins[__BuildControl__control61_skinKey] = new System.Web.UI.ControlSkin(typeof(Infragistics.WebUI.WebSchedule.WebCalendar), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control61));
            this.__controlSkins[__BuildControl__control71_skinKey] = new System.Web.UI.ControlSkin(typeof(Infragistics.WebUI.UltraWebGrid.UltraWebGrid), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control71));
            this.__controlSkins[__BuildControl__control80_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Grid.RCRowTemplate), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control80));
            this.__controlSkins[__BuildControl__control81_skinKey] = new System.Web.UI.ControlSkin(typeof(AjaxControlToolkit.Accordion), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control81));
            this.__controlSkins[__BuildControl__control82_skinKey] = new System.Web.UI.ControlSkin(typeof(Infragistics.WebUI.UltraWebNavigator.UltraWebTree), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control82));
            // The bdgUltraWebTree and deneme trees share the type with the control82 entry. Their
            // keys differ only by SkinID, which is enough to keep all three entries apart.
            this.__controlSkins[__BuildControl__control89_skinKey] = new System.Web.UI.ControlSkin(typeof(Infragistics.WebUI.UltraWebNavigator.UltraWebTree), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control89));
            this.__controlSkins[__BuildControl__control96_skinKey] = new System.Web.UI.ControlSkin(typeof(Infragistics.WebUI.UltraWebNavigator.UltraWebTree), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control96));
            this.__controlSkins[__BuildControl__control103_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Tree.RCWebTree), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control103));
            this.__controlSkins[__BuildControl__control113_skinKey] = new System.Web.UI.ControlSkin(typeof(Infragistics.WebUI.Misc.WebPanel), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control113));
            this.__controlSkins[__BuildControl__control121_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Common.DGroup), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control121));
            this.__controlSkins[__BuildControl__control124_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Part.RCDPartManager), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control124));
            this.__controlSkins[__BuildControl__control125_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Extender.RCDBDistinctList), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control125));
            this.__controlSkins[__BuildControl__control126_skinKey] = new System.Web.UI.ControlSkin(typeof(RCWebPart.RCWebPartZone), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control126));
            this.__controlSkins[__BuildControl__control135_skinKey] = new System.Web.UI.ControlSkin(typeof(RCWebPart.RCCatalogZone), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control135));
            this.__controlSkins[__BuildControl__control139_skinKey] = new System.Web.UI.ControlSkin(typeof(RCWebPart.RCEditorZone), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control139));
            this.__controlSkins[__BuildControl__control140_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.Wizard), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control140));
            this.__controlSkins[__BuildControl__control141_skinKey] = new System.Web.UI.ControlSkin(typeof(Infragistics.WebUI.WebSchedule.WebMonthView), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control141));
            this.__controlSkins[__BuildControl__control158_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Charts.RC3DPieChart), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control158));
            this.__controlSkins[__BuildControl__control183_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.DataList), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control183));
            // The last of the 54 registrations, which matches the capacity passed to the
            // dictionary above.
            this.__controlSkins[__BuildControl__control184_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.DataList), new System.Web.UI.ControlSkinDelegate(this.@__BuildControl__control184));
            // Runs on every construction, but only the first construction in the process finds the
            // flag false; later instances leave it as it is.
            if ((ASP.Default.__initialized == false)) {
                ASP.Default.__initialized = true;
            }
        }

        /// <summary>
        /// Gives the base class the theme's directory as a fixed, application-prefixed path instead
        /// of deriving it at run time. It stays correct only while the site root and the theme
        /// folder keep these names.
        /// </summary>
        protected override string AppRelativeTemplateSourceDirectory {
            get {
                return "/RCWebSite/App_Themes/Default/";
            }
        }
        
        /// <summary>
        /// Returns this instance's own dictionary, not a copy, so anything written into it changes
        /// which skins this theme instance applies from then on.
        /// </summary>
        protected override System.Collections.IDictionary ControlSkins {
            get {
                return this.__controlSkins;
            }
        }

        /// <summary>
        /// Returns the same array object on every call, so replacing an element changes the sheet
        /// list for this instance.
        /// </summary>
        protected override string[] LinkedStyleSheets
        {
            get
            {
                return this.__linkedStyleSheets;
            }
        }
        
        /// <summary>
        /// Helpers control3 to control7 each receive a style object that the Menu already owns and
        /// set only its CssClass. Any other values already on that style stay as they were, and the
        /// colours and fonts for these menu states come from the NTF classes in the linked sheets.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(System.Web.UI.WebControls.MenuItemStyle __ctrl) {
            __ctrl.CssClass = "NTFstaticMenuItem";
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(System.Web.UI.WebControls.Style __ctrl) {
            __ctrl.CssClass = "NTFmenuHover";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(System.Web.UI.WebControls.Style __ctrl) {
            __ctrl.CssClass = "NTFdynamicHover";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(System.Web.UI.WebControls.MenuItemStyle __ctrl) {
            __ctrl.CssClass = "NTFdynamicMenuItem";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control7(System.Web.UI.WebControls.SubMenuStyle __ctrl) {
            __ctrl.CssClass = "NTFdynamicMenu";
        }
        
        /// <summary>
        /// Skin for Menus with SkinID NTFMenuTimeSetting. The control arrives typed as Control and
        /// is cast to Menu. The skin sets the width, then hands each of the five state styles to
        /// its helper and returns the same control it was given.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control2(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.Menu @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Menu)(ctrl));
            // Unit(100, Percentage) renders as a width of 100%, so the menu stretches to fill its
            // container.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            // Each helper writes to a different style object, so the order of these five calls has
            // no effect on the result.
            this.@__BuildControl__control3(@__ctrl.StaticMenuItemStyle);
            this.@__BuildControl__control4(@__ctrl.StaticHoverStyle);
            this.@__BuildControl__control5(@__ctrl.DynamicHoverStyle);
            this.@__BuildControl__control6(@__ctrl.DynamicMenuItemStyle);
            this.@__BuildControl__control7(@__ctrl.DynamicMenuStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// RGB 226, 226, 226 has equal channels, which gives a gray. This selected-row shade sits
        /// between the header gray (102) and the alternating-row gray (241).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control9(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(226)), ((int)(226)), ((int)(226)));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control10(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // The header gets both an inline background colour and a class. A background colour
            // written inline as a style attribute takes precedence over a background set by a
            // class rule, so NGridViewHeader can style text and borders but cannot change this
            // background.
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(102)), ((int)(102)), ((int)(102)));
            __ctrl.CssClass = "NGridViewHeader";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control11(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Alternating rows use RGB 241, 241, 241, a gray lighter than the selected-row gray of
            // 226, so selected rows remain distinguishable from striped ones.
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(241)), ((int)(241)), ((int)(241)));
        }
        
        /// <summary>
        /// Default GridView skin. GridLines.Both draws both horizontal and vertical cell borders,
        /// and the three helpers fill the row and header styles that the GridView already owns,
        /// keeping any other values on them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control8(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.GridView)(ctrl));
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.Both;
            @__ctrl.CssClass = "GridView";
            this.@__BuildControl__control9(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control10(@__ctrl.HeaderStyle);
            this.@__BuildControl__control11(@__ctrl.AlternatingRowStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// The NGridView helpers control13 to control15 repeat the GridView colours exactly. A
        /// colour change meant for both grid types has to be made in both sets of helpers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control13(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(226)), ((int)(226)), ((int)(226)));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control14(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(102)), ((int)(102)), ((int)(102)));
            __ctrl.CssClass = "NGridViewHeader";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control15(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(241)), ((int)(241)), ((int)(241)));
        }
        
        /// <summary>
        /// Default NGridView skin. It differs from the GridView skin in its CSS class (NGridView
        /// instead of GridView) and in the explicit 1 px border width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control12(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Grid.NGridView @__ctrl;
            @__ctrl = ((Dorlevel.WEB.UI.Grid.NGridView)(ctrl));
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.Both;
            @__ctrl.CssClass = "NGridView";
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control13(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control14(@__ctrl.HeaderStyle);
            this.@__BuildControl__control15(@__ctrl.AlternatingRowStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a new RoundedImage on every call, so each tab control gets its own instance
        /// rather than sharing one. CenterImage is the fill style, and three images cover the
        /// normal, selected and hover tab states.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.WebUI.UltraWebTab.RoundedImage @__BuildControl__control17() {
            Infragistics.WebUI.UltraWebTab.RoundedImage @__ctrl;
            @__ctrl = new Infragistics.WebUI.UltraWebTab.RoundedImage();
            @__ctrl.FillStyle = Infragistics.WebUI.UltraWebTab.RoundedImageStyle.CenterImage;
            @__ctrl.NormalImage = "~/App_Themes/Default/images/webtab_def.jpg";
            @__ctrl.SelectedImage = "~/App_Themes/Default/images/webtab_sel.jpg";
            @__ctrl.HoverImage = "~/App_Themes/Default/images/webtab_over.jpg";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a new default tab style: class UltraWebDefTab, a fixed height of 24 px and a zero
        /// border width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.WebUI.Shared.Style @__BuildControl__control18() {
            Infragistics.WebUI.Shared.Style @__ctrl;
            @__ctrl = new Infragistics.WebUI.Shared.Style();
            @__ctrl.CssClass = "UltraWebDefTab";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(24, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(0, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a new hover tab style that sets only a class and a zero border width; unlike the
        /// default tab style, it sets no height.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.WebUI.Shared.Style @__BuildControl__control19() {
            Infragistics.WebUI.Shared.Style @__ctrl;
            @__ctrl = new Infragistics.WebUI.Shared.Style();
            @__ctrl.CssClass = "UltraWebHoverTab";
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(0, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Default UltraWebTab skin. It draws a 1 px solid gray border (RGB 221), turns
        /// ThreeDEffect off and spans the full width. It then assigns three freshly built objects.
        /// Assignment replaces any RoundedImage or tab style the control held before the skin ran,
        /// which differs from the in-place helpers used by the grid skins.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control16(System.Web.UI.Control ctrl) {
            Infragistics.WebUI.UltraWebTab.UltraWebTab @__ctrl;
            @__ctrl = ((Infragistics.WebUI.UltraWebTab.UltraWebTab)(ctrl));
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(221)), ((int)(221)), ((int)(221)));
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ThreeDEffect = false;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "UltraWebTab";
            Infragistics.WebUI.UltraWebTab.RoundedImage @__tmp17;
            @__tmp17 = this.@__BuildControl__control17();
            @__ctrl.RoundedImage = @__tmp17;
            Infragistics.WebUI.Shared.Style @__tmp18;
            @__tmp18 = this.@__BuildControl__control18();
            @__ctrl.DefaultTabStyle = @__tmp18;
            Infragistics.WebUI.Shared.Style @__tmp19;
            @__tmp19 = this.@__BuildControl__control19();
            @__ctrl.HoverTabStyle = @__tmp19;
            return @__ctrl;
        }
        
        /// <summary>
        /// Default RCLabel skin: bold text. Font is a sub-object of the control, so only Bold
        /// changes and other font settings stay as they were.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control20(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = ((Dorlevel.WEB.UI.RCLabel)(ctrl));
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label skin for SkinID FWNormal. Setting Bold to false explicitly is what undoes the bold
        /// weight that the default Label skin would otherwise give.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control21(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(ctrl));
            @__ctrl.Font.Bold = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// RCLabel skin for SkinID FWNormal, the counterpart of the Label skin above for the
        /// RCLabel type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control22(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = ((Dorlevel.WEB.UI.RCLabel)(ctrl));
            @__ctrl.Font.Bold = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// The class WebTextEdit is shared by the text, numeric, currency, mask, date-time,
        /// percent, multi-line, combo-box and DB-code editors, and by ListBox and the default
        /// TextBox. One rule in the sheets therefore styles all of these controls at once.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control23(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = ((Dorlevel.WEB.UI.Editors.RCTextEdit)(ctrl));
            @__ctrl.CssClass = "WebTextEdit";
            return @__ctrl;
        }
        
        /// <summary>
        /// RCCheckBox skin: a 1 px solid light-gray border set through typed style properties, with
        /// no CSS class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control24(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = ((Dorlevel.WEB.UI.Editors.RCCheckBox)(ctrl));
            @__ctrl.BorderColor = System.Drawing.Color.LightGray;
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control25(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCCheckBoxList @__ctrl;
            @__ctrl = ((Dorlevel.WEB.UI.Editors.RCCheckBoxList)(ctrl));
            return @__ctrl;
        }
        
        /// <summary>
        /// With RepeatColumns 1 and a Vertical direction, each item sits on its own row. For
        /// example, six categories render as six rows in a single column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control26(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCCheckBoxList @__ctrl;
            @__ctrl = ((Dorlevel.WEB.UI.Editors.RCCheckBoxList)(ctrl));
            @__ctrl.RepeatColumns = 1;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Vertical;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control27(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = ((Dorlevel.WEB.UI.Editors.RCNumericEdit)(ctrl));
            @__ctrl.CssClass = "WebTextEdit";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control28(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCCurrencyEdit @__ctrl;
            @__ctrl = ((Dorlevel.WEB.UI.Editors.RCCurrencyEdit)(ctrl));
            @__ctrl.CssClass = "WebTextEdit";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control29(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCMaskEdit @__ctrl;
            @__ctrl = ((Dorlevel.WEB.UI.Editors.RCMaskEdit)(ctrl));
            @__ctrl.CssClass = "WebTextEdit";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control30(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCDateTimeEdit @__ctrl;
            @__ctrl = ((Dorlevel.WEB.UI.Editors.RCDateTimeEdit)(ctrl));
            @__ctrl.CssClass = "WebTextEdit";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control31(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCPercentEdit @__ctrl;
            @__ctrl = ((Dorlevel.WEB.UI.Editors.RCPercentEdit)(ctrl));
            @__ctrl.CssClass = "WebTextEdit";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control32(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCMultiLineEdit @__ctrl;
            @__ctrl = ((Dorlevel.WEB.UI.Editors.RCMultiLineEdit)(ctrl));
            @__ctrl.CssClass = "WebTextEdit";
            return @__ctrl;
        }
        
        /// <summary>
        /// Horizontal direction places the items side by side, and TextAlign.Right puts each label
        /// to the right of its button. The box gets the same 1 px light-gray border as RCCheckBox,
        /// with 2 px cell padding and 2 px cell spacing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control33(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl;
            @__ctrl = ((Dorlevel.WEB.UI.Editors.RCRadioButtonList)(ctrl));
            @__ctrl.BorderColor = System.Drawing.Color.LightGray;
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 2;
            @__ctrl.CellSpacing = 2;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.TextAlign = System.Web.UI.WebControls.TextAlign.Right;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control34(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = ((Dorlevel.WEB.UI.Editors.RCComboBox)(ctrl));
            @__ctrl.CssClass = "WebTextEdit";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control35(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCDBCodeEdit @__ctrl;
            @__ctrl = ((Dorlevel.WEB.UI.Editors.RCDBCodeEdit)(ctrl));
            @__ctrl.CssClass = "WebTextEdit";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a new toolbar Style each call, holding only the hover class; it is used by the
        /// RCToolbar skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.WebUI.UltraWebToolbar.Style @__BuildControl__control37() {
            Infragistics.WebUI.UltraWebToolbar.Style @__ctrl;
            @__ctrl = new Infragistics.WebUI.UltraWebToolbar.Style();
            @__ctrl.CssClass = "UltraWebToolbarHover";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a new toolbar Style holding only the default item class; it is the counterpart of
        /// the hover style above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.WebUI.UltraWebToolbar.Style @__BuildControl__control38() {
            Infragistics.WebUI.UltraWebToolbar.Style @__ctrl;
            @__ctrl = new Infragistics.WebUI.UltraWebToolbar.Style();
            @__ctrl.CssClass = "UltraWebToolbarDefault";
            return @__ctrl;
        }
        
        /// <summary>
        /// Default RCToolbar skin. It uses the same toolbar class and item spacing of 1 as the
        /// UltraWebToolbar default skin and adds new hover and default item styles. It sets no
        /// width, unlike the UltraWebToolbar skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control36(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Common.RCToolbar @__ctrl;
            @__ctrl = ((Dorlevel.WEB.UI.Common.RCToolbar)(ctrl));
            @__ctrl.CssClass = "UltraWebToolbar";
            @__ctrl.ItemSpacing = 1;
            Infragistics.WebUI.UltraWebToolbar.Style @__tmp37;
            @__tmp37 = this.@__BuildControl__control37();
            @__ctrl.HoverStyle = @__tmp37;
            Infragistics.WebUI.UltraWebToolbar.Style @__tmp38;
            @__tmp38 = this.@__BuildControl__control38();
            @__ctrl.DefaultStyle = @__tmp38;
            return @__ctrl;
        }
        
        /// <summary>
        /// Default UltraWebToolbar skin: class, item spacing of 1 and full width. It sets no item
        /// styles, so item appearance is left to the control or to the UltraWebToolbar class in the
        /// sheets.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control39(System.Web.UI.Control ctrl) {
            Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar @__ctrl;
            @__ctrl = ((Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar)(ctrl));
            @__ctrl.CssClass = "UltraWebToolbar";
            @__ctrl.ItemSpacing = 1;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hover item style for the CustSel toolbar; its class name ends in 2 to keep it
        /// apart from the RCToolbar item classes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.WebUI.UltraWebToolbar.Style @__BuildControl__control41() {
            Infragistics.WebUI.UltraWebToolbar.Style @__ctrl;
            @__ctrl = new Infragistics.WebUI.UltraWebToolbar.Style();
            @__ctrl.CssClass = "UltraWebToolbarHover2";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.WebUI.UltraWebToolbar.Style @__BuildControl__control42() {
            Infragistics.WebUI.UltraWebToolbar.Style @__ctrl;
            @__ctrl = new Infragistics.WebUI.UltraWebToolbar.Style();
            @__ctrl.CssClass = "UltraWebToolbarDefault2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the selected-item style. Only the CustSel toolbar skin sets a SelectedStyle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.WebUI.UltraWebToolbar.Style @__BuildControl__control43() {
            Infragistics.WebUI.UltraWebToolbar.Style @__ctrl;
            @__ctrl = new Infragistics.WebUI.UltraWebToolbar.Style();
            @__ctrl.CssClass = "UltraWebToolbarSelected2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Toolbar skin for SkinID CustSel. It sets no CssClass and no Width, and because a control
        /// receives only one skin, such a toolbar gets neither the UltraWebToolbar class nor the
        /// full width from the default skin. It assigns three new item styles: hover, default and
        /// selected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control40(System.Web.UI.Control ctrl) {
            Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar @__ctrl;
            @__ctrl = ((Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar)(ctrl));
            @__ctrl.ItemSpacing = 1;
            Infragistics.WebUI.UltraWebToolbar.Style @__tmp41;
            @__tmp41 = this.@__BuildControl__control41();
            @__ctrl.HoverStyle = @__tmp41;
            Infragistics.WebUI.UltraWebToolbar.Style @__tmp42;
            @__tmp42 = this.@__BuildControl__control42();
            @__ctrl.DefaultStyle = @__tmp42;
            Infragistics.WebUI.UltraWebToolbar.Style @__tmp43;
            @__tmp43 = this.@__BuildControl__control43();
            @__ctrl.SelectedStyle = @__tmp43;
            return @__ctrl;
        }
        
        /// <summary>
        /// Default Label skin: bold text. Together with the FWNormal Label skin, this means a Label
        /// is bold unless it opts out by SkinID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control44(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(ctrl));
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Default Button skin: class AspButton. The Wizard skin uses the same class for its
        /// navigation buttons, so both share one rule.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control45(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Button)(ctrl));
            @__ctrl.CssClass = "AspButton";
            return @__ctrl;
        }
        
        /// <summary>
        /// Button skin for SkinID ColorPaletteButton. Only the class differs from the default
        /// Button skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control46(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Button)(ctrl));
            @__ctrl.CssClass = "ColorPaletteButton";
            return @__ctrl;
        }
        
        /// <summary>
        /// Default ListBox skin. It reuses the editor class WebTextEdit so list boxes match the
        /// text editors.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control47(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.ListBox)(ctrl));
            @__ctrl.CssClass = "WebTextEdit";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control48(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(ctrl));
            @__ctrl.CssClass = "WebTextEdit";
            return @__ctrl;
        }
        
        /// <summary>
        /// TextBox skin for SkinID PGPropertyValueTB: the WebTextEdit class is not applied, only
        /// PGPropertyValueTB.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control49(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(ctrl));
            @__ctrl.CssClass = "PGPropertyValueTB";
            return @__ctrl;
        }
        
        /// <summary>
        /// Default RCImgButton skin. The two name/value pairs go through the control's
        /// IAttributeAccessor implementation as plain strings, not through typed properties, so
        /// their effect depends on how that control handles attributes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control50(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = ((Dorlevel.WEB.UI.Common.RCImgButton)(ctrl));
            @__ctrl.CssClass = "WebImageButton";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("HorizontalAlign", "Center");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("ImageAlign", "Left");
            return @__ctrl;
        }
        
        /// <summary>
        /// RCImgButton skin for SkinID designToolBox. The button box is 35 by 35 px while the image
        /// is 32 by 32, so the box is 3 px larger than the image in each direction.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control51(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = ((Dorlevel.WEB.UI.Common.RCImgButton)(ctrl));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(35, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(35, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ImageHeight = 32;
            @__ctrl.ImageWidth = 32;
            @__ctrl.CssClass = "designToolBox";
            return @__ctrl;
        }
        
        /// <summary>
        /// Default WebImageButton skin. It shares the class WebImageButton with the default
        /// RCImgButton skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control52(System.Web.UI.Control ctrl) {
            Infragistics.WebUI.WebDataInput.WebImageButton @__ctrl;
            @__ctrl = ((Infragistics.WebUI.WebDataInput.WebImageButton)(ctrl));
            @__ctrl.CssClass = "WebImageButton";
            return @__ctrl;
        }
        
        /// <summary>
        /// A class value containing a space carries two CSS classes, so a date chooser matches both
        /// the shared WebTextEdit rule and its own datechooser rule.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control53(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = ((Dorlevel.WEB.UI.Editors.RCDateChooser)(ctrl));
            @__ctrl.CssClass = "WebTextEdit datechooser";
            return @__ctrl;
        }
        
        /// <summary>
        /// Day-name header row of the Calendar: a gray background with equal channels of 231.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control55(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(231)), ((int)(231)), ((int)(231)));
        }
        
        /// <summary>
        /// Days from the neighbouring months get a muted text colour (RGB 172, 168, 153) and keep
        /// the default background.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control56(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(172)), ((int)(168)), ((int)(153)));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control57(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(238)), ((int)(238)), ((int)(238)));
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(68)), ((int)(68)), ((int)(68)));
        }
        
        /// <summary>
        /// Title row: the class aspCalenderTitle plus an inline gray background and white text. The
        /// inline colours take precedence over background and colour rules in that class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control58(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "aspCalenderTitle";
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(153)), ((int)(153)), ((int)(153)));
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Today's cell gets its own background colour and bold text, so it stands out from the
        /// other days.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control59(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(253)), ((int)(255)), ((int)(202)));
            __ctrl.Font.Bold = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control60(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Default Calendar skin. It sets the CalendarBorder class and fills six sub-styles that
        /// the Calendar owns (day header, other-month days, selected day, title, today,
        /// next/previous links), leaving values these helpers do not touch as they were.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control54(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.Calendar @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Calendar)(ctrl));
            @__ctrl.CssClass = "CalendarBorder";
            this.@__BuildControl__control55(@__ctrl.DayHeaderStyle);
            this.@__BuildControl__control56(@__ctrl.OtherMonthDayStyle);
            this.@__BuildControl__control57(@__ctrl.SelectedDayStyle);
            this.@__BuildControl__control58(@__ctrl.TitleStyle);
            this.@__BuildControl__control59(@__ctrl.TodayDayStyle);
            this.@__BuildControl__control60(@__ctrl.NextPrevStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// The helpers control63 to control70 style parts of the WebCalendar layout. Several use
        /// the same values as the ASP.NET Calendar skin (CalendarBorder, other-month colour, today
        /// background) so the two calendar types look alike.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control63(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "CalendarBorder";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control64(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(238)), ((int)(238)), ((int)(238)));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control65(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control66(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(172)), ((int)(168)), ((int)(153)));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control67(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(254)), ((int)(252)), ((int)(194)));
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(68)), ((int)(68)), ((int)(68)));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control68(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(102)), ((int)(102)), ((int)(102)));
            __ctrl.ForeColor = System.Drawing.Color.White;
            __ctrl.Font.Bold = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control69(Infragistics.WebUI.Shared.Style __ctrl) {
            // Today's background in the WebCalendar uses the same RGB values (253, 255, 202) as
            // the Calendar skin's today style.
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(253)), ((int)(255)), ((int)(202)));
        }
        
        /// <summary>
        /// The footer gets a class and colours even though the layout below sets ShowFooter to
        /// false. A page that turns the footer on still picks up this look.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control70(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "calendarFooter";
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(102)), ((int)(102)), ((int)(102)));
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Layout for the WebCalendar. CellPadding is 4, and DayNameFormat.FirstLetter shows one
        /// letter per day name, for example M for Monday. The month and year drop-downs and the
        /// footer are switched off. The eight helper calls then fill the style objects the layout
        /// owns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control62(Infragistics.WebUI.WebSchedule.CalendarLayout __ctrl) {
            __ctrl.CellPadding = 4;
            __ctrl.DayNameFormat = System.Web.UI.WebControls.DayNameFormat.FirstLetter;
            __ctrl.ShowMonthDropDown = false;
            __ctrl.ShowYearDropDown = false;
            __ctrl.ShowFooter = false;
            this.@__BuildControl__control63(__ctrl.CalendarStyle);
            this.@__BuildControl__control64(__ctrl.DayHeaderStyle);
            this.@__BuildControl__control65(__ctrl.DropDownStyle);
            this.@__BuildControl__control66(__ctrl.OtherMonthDayStyle);
            this.@__BuildControl__control67(__ctrl.SelectedDayStyle);
            this.@__BuildControl__control68(__ctrl.TitleStyle);
            this.@__BuildControl__control69(__ctrl.TodayDayStyle);
            this.@__BuildControl__control70(__ctrl.FooterStyle);
        }
        
        /// <summary>
        /// Default WebCalendar skin. It sets no top-level properties; all of its values go into the
        /// Layout object the control already owns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control61(System.Web.UI.Control ctrl) {
            Infragistics.WebUI.WebSchedule.WebCalendar @__ctrl;
            @__ctrl = ((Infragistics.WebUI.WebSchedule.WebCalendar)(ctrl));
            this.@__BuildControl__control62(@__ctrl.Layout);
            return @__ctrl;
        }
        
        /// <summary>
        /// The pager's combo and the pager itself share the class WebGridPagerPagerStyle, so one
        /// rule governs both.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control74(Infragistics.WebUI.UltraWebGrid.GridItemStyle __ctrl) {
            __ctrl.CssClass = "WebGridPagerPagerStyle";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control75(Infragistics.WebUI.UltraWebGrid.GridItemStyle __ctrl) {
            __ctrl.CssClass = "WebGridPagerPagerStyle";
        }
        
        /// <summary>
        /// Fills the two styles of the grid's existing Pager object; the pager object itself is not
        /// replaced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control73(Infragistics.WebUI.UltraWebGrid.Pager __ctrl) {
            this.@__BuildControl__control74(__ctrl.ComboStyle);
            this.@__BuildControl__control75(__ctrl.PagerStyle);
        }
        
        /// <summary>
        /// Filter drop-downs and the filter operand drop-downs share the class FilterDropDown.
        /// Filtered-row highlighting uses a gray background with equal channels of 238 instead of a
        /// class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control77(Infragistics.WebUI.UltraWebGrid.GridItemStyle __ctrl) {
            __ctrl.CssClass = "FilterDropDown";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control78(Infragistics.WebUI.UltraWebGrid.GridItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(238)), ((int)(238)), ((int)(238)));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control79(Infragistics.WebUI.UltraWebGrid.GridItemStyle __ctrl) {
            __ctrl.CssClass = "FilterDropDown";
        }
        
        /// <summary>
        /// Fills the grid's FilterOptionsDefault styles in place; like the pager helper, it changes
        /// no other filter settings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control76(Infragistics.WebUI.UltraWebGrid.FilterOptions __ctrl) {
            this.@__BuildControl__control77(__ctrl.FilterDropDownStyle);
            this.@__BuildControl__control78(__ctrl.FilterHighlightRowStyle);
            this.@__BuildControl__control79(__ctrl.FilterOperandDropDownStyle);
        }
        
        /// <summary>
        /// Grid-wide defaults for UltraWebGrid. They are written into the DisplayLayout object the
        /// grid already owns, so a grid can still override them per band or per column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control72(Infragistics.WebUI.UltraWebGrid.UltraGridLayout __ctrl) {
            __ctrl.Version = "4.00";
            // Rows allow extended (multiple) selection while columns are limited to single
            // selection; see SelectTypeColDefault further down.
            __ctrl.SelectTypeRowDefault = Infragistics.WebUI.UltraWebGrid.SelectType.Extended;
            // Sorting happens on the client. Combined with HeaderClickAction.SortSingle below, a
            // header click sorts by that one column only.
            __ctrl.AllowSortingDefault = Infragistics.WebUI.UltraWebGrid.AllowSorting.OnClient;
            // Deleting and updating are allowed by default, so every skinned grid is editable. A
            // grid that should show read-only data must set these back on its own layout.
            __ctrl.AllowDeleteDefault = Infragistics.WebUI.UltraWebGrid.AllowDelete.Yes;
            __ctrl.AllowUpdateDefault = Infragistics.WebUI.UltraWebGrid.AllowUpdate.Yes;
            // Free sizing lets users resize columns, and UseFixedHeaders keeps the header row in
            // place while the rows scroll.
            __ctrl.AllowColSizingDefault = Infragistics.WebUI.UltraWebGrid.AllowSizing.Free;
            __ctrl.UseFixedHeaders = true;
            // OutlookGroupBy view with stationary margins. The group-by area and grouping
            // behaviour are on by default for every skinned grid.
            __ctrl.ViewType = Infragistics.WebUI.UltraWebGrid.ViewType.OutlookGroupBy;
            __ctrl.RowAlternateStylingDefault = Infragistics.WebUI.Shared.DefaultableBoolean.True;
            __ctrl.RowSelectorsDefault = Infragistics.WebUI.UltraWebGrid.RowSelectors.Yes;
            __ctrl.AllowColumnMovingDefault = Infragistics.WebUI.UltraWebGrid.AllowColumnMoving.OnClient;
            __ctrl.HeaderClickActionDefault = Infragistics.WebUI.UltraWebGrid.HeaderClickAction.SortSingle;
            __ctrl.StationaryMarginsOutlookGroupBy = true;
            // A click on any cell selects the whole row; row selectors are also shown, since
            // RowSelectorsDefault is Yes.
            __ctrl.CellClickActionDefault = Infragistics.WebUI.UltraWebGrid.CellClickAction.RowSelect;
            __ctrl.SelectTypeColDefault = Infragistics.WebUI.UltraWebGrid.SelectType.Single;
            // The pager and filter options come last. They are sub-objects of the layout, so the
            // order relative to the scalar settings above does not affect the result.
            this.@__BuildControl__control73(__ctrl.Pager);
            this.@__BuildControl__control76(__ctrl.FilterOptionsDefault);
        }
        
        /// <summary>
        /// Default UltraWebGrid skin: full width, then all remaining grid defaults through the
        /// DisplayLayout helper.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control71(System.Web.UI.Control ctrl) {
            Infragistics.WebUI.UltraWebGrid.UltraWebGrid @__ctrl;
            @__ctrl = ((Infragistics.WebUI.UltraWebGrid.UltraWebGrid)(ctrl));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            this.@__BuildControl__control72(@__ctrl.DisplayLayout);
            return @__ctrl;
        }
        
        /// <summary>
        /// Default RCRowTemplate skin; only the CSS class RCWebUIGrid is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control80(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Grid.RCRowTemplate @__ctrl;
            @__ctrl = ((Dorlevel.WEB.UI.Grid.RCRowTemplate)(ctrl));
            @__ctrl.CssClass = "RCWebUIGrid";
            return @__ctrl;
        }
        
        /// <summary>
        /// Accordion animation: TransitionDuration is in milliseconds. At 40 frames per second, a
        /// 250 ms transition covers 0.25 × 40 = 10 frames. Header, selected-header and content each
        /// get a class, and the WebPanel skin reuses the header classes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control81(System.Web.UI.Control ctrl) {
            AjaxControlToolkit.Accordion @__ctrl;
            @__ctrl = ((AjaxControlToolkit.Accordion)(ctrl));
            @__ctrl.TransitionDuration = 250;
            @__ctrl.FramesPerSecond = 40;
            @__ctrl.HeaderCssClass = "accordionHeader";
            @__ctrl.HeaderSelectedCssClass = "accordionHeaderSelected";
            @__ctrl.ContentCssClass = "accordionContent";
            return @__ctrl;
        }
        
        /// <summary>
        /// The helpers control83 to control88 set a class for each node state of the default tree:
        /// hover, leaf, node, root, parent and selected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control83(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeHover";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control84(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeLeaf";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control85(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeNode";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control86(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeRoot";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control87(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeParent";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control88(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeSelected";
        }
        
        /// <summary>
        /// Default UltraWebTree skin. HierarchicalTree is the target mode, the tree gets the class
        /// UltraWebTree, and the six node-state styles the tree owns are filled in place.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control82(System.Web.UI.Control ctrl) {
            Infragistics.WebUI.UltraWebNavigator.UltraWebTree @__ctrl;
            @__ctrl = ((Infragistics.WebUI.UltraWebNavigator.UltraWebTree)(ctrl));
            @__ctrl.WebTreeTarget = Infragistics.WebUI.UltraWebNavigator.WebTreeTarget.HierarchicalTree;
            @__ctrl.CssClass = "UltraWebTree";
            this.@__BuildControl__control83(@__ctrl.HoverNodeStyle);
            this.@__BuildControl__control84(@__ctrl.LeafNodeStyle);
            this.@__BuildControl__control85(@__ctrl.NodeStyle);
            this.@__BuildControl__control86(@__ctrl.RootNodeStyle);
            this.@__BuildControl__control87(@__ctrl.ParentNodeStyle);
            this.@__BuildControl__control88(@__ctrl.SelectedNodeStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Node-state helpers for the bdgUltraWebTree skin. They match the default tree's helpers
        /// except the selected style, which uses bdgWebTreeSelected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control90(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeHover";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control91(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeLeaf";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control92(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeNode";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control93(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeRoot";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control94(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeParent";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control95(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "bdgWebTreeSelected";
        }
        
        /// <summary>
        /// UltraWebTree skin for SkinID bdgUltraWebTree. Compared with the default tree skin, it
        /// adds a node indentation of 5, its own tree class and an ImageDirectory from which the
        /// tree takes its node images.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control89(System.Web.UI.Control ctrl) {
            Infragistics.WebUI.UltraWebNavigator.UltraWebTree @__ctrl;
            @__ctrl = ((Infragistics.WebUI.UltraWebNavigator.UltraWebTree)(ctrl));
            @__ctrl.WebTreeTarget = Infragistics.WebUI.UltraWebNavigator.WebTreeTarget.HierarchicalTree;
            @__ctrl.Indentation = 5;
            @__ctrl.CssClass = "bdgUltraWebTree";
            @__ctrl.ImageDirectory = "~/NImages/NTree/";
            this.@__BuildControl__control90(@__ctrl.HoverNodeStyle);
            this.@__BuildControl__control91(@__ctrl.LeafNodeStyle);
            this.@__BuildControl__control92(@__ctrl.NodeStyle);
            this.@__BuildControl__control93(@__ctrl.RootNodeStyle);
            this.@__BuildControl__control94(@__ctrl.ParentNodeStyle);
            this.@__BuildControl__control95(@__ctrl.SelectedNodeStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control97(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeHover";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control98(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeLeaf";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control99(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeNode";
        }
        
        /// <summary>
        /// The deneme skin styles the root node with red text instead of a class, so no CSS rule is
        /// needed for it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control100(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.ForeColor = System.Drawing.Color.Red;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control101(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeParent";
        }
        
        /// <summary>
        /// Selected nodes in the deneme skin get a yellow background set directly, again without a
        /// class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control102(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.Yellow;
        }
        
        /// <summary>
        /// UltraWebTree skin for SkinID deneme. It sets no CssClass on the tree itself; hover,
        /// leaf, node and parent use the shared classes, while root and selected use direct
        /// colours.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control96(System.Web.UI.Control ctrl) {
            Infragistics.WebUI.UltraWebNavigator.UltraWebTree @__ctrl;
            @__ctrl = ((Infragistics.WebUI.UltraWebNavigator.UltraWebTree)(ctrl));
            @__ctrl.WebTreeTarget = Infragistics.WebUI.UltraWebNavigator.WebTreeTarget.HierarchicalTree;
            this.@__BuildControl__control97(@__ctrl.HoverNodeStyle);
            this.@__BuildControl__control98(@__ctrl.LeafNodeStyle);
            this.@__BuildControl__control99(@__ctrl.NodeStyle);
            this.@__BuildControl__control100(@__ctrl.RootNodeStyle);
            this.@__BuildControl__control101(@__ctrl.ParentNodeStyle);
            this.@__BuildControl__control102(@__ctrl.SelectedNodeStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control104(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeHover";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control105(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeLeaf";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control106(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeNode";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control107(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeRoot";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control108(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeParent";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control109(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeSelected";
        }
        
        /// <summary>
        /// Collapse and expand images are set as URLs on the image objects that the tree's Images
        /// collection already owns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control111(Infragistics.WebUI.WebControls.SimpleImage __ctrl) {
            __ctrl.Url = "~/NImages/ig_treeMinus.gif";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control112(Infragistics.WebUI.WebControls.SimpleImage __ctrl) {
            __ctrl.Url = "~/NImages/ig_treePlus.gif";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control110(Infragistics.WebUI.UltraWebNavigator.TreeImageUrls __ctrl) {
            this.@__BuildControl__control111(__ctrl.CollapseImage);
            this.@__BuildControl__control112(__ctrl.ExpandImage);
        }
        
        /// <summary>
        /// Default RCWebTree skin. Unlike the UltraWebTree skins, it uses the ClassicTree target.
        /// Node indentation is 5, the shared node classes are applied, and its own plus/minus
        /// images come through the Images helper.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control103(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Tree.RCWebTree @__ctrl;
            @__ctrl = ((Dorlevel.WEB.UI.Tree.RCWebTree)(ctrl));
            @__ctrl.WebTreeTarget = Infragistics.WebUI.UltraWebNavigator.WebTreeTarget.ClassicTree;
            @__ctrl.CssClass = "UltraWebTree";
            @__ctrl.Indentation = 5;
            this.@__BuildControl__control104(@__ctrl.HoverNodeStyle);
            this.@__BuildControl__control105(@__ctrl.LeafNodeStyle);
            this.@__BuildControl__control106(@__ctrl.NodeStyle);
            this.@__BuildControl__control107(@__ctrl.RootNodeStyle);
            this.@__BuildControl__control108(@__ctrl.ParentNodeStyle);
            this.@__BuildControl__control109(@__ctrl.SelectedNodeStyle);
            this.@__BuildControl__control110(@__ctrl.Images);
            return @__ctrl;
        }
        
        /// <summary>
        /// Each WebPanel header appearance (collapsed, expanded, hover) owns a Styles object. These
        /// helpers give them the accordion classes, so WebPanels and Accordions share header
        /// styling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control116(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "accordionHeader";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control115(Infragistics.WebUI.Misc.HeaderAppearance __ctrl) {
            this.@__BuildControl__control116(__ctrl.Styles);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control118(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "accordionHeaderSelected";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control117(Infragistics.WebUI.Misc.HeaderAppearance __ctrl) {
            this.@__BuildControl__control118(__ctrl.Styles);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control120(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "accordionHeaderHover";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control119(Infragistics.WebUI.Misc.HeaderAppearance __ctrl) {
            this.@__BuildControl__control120(__ctrl.Styles);
        }
        
        /// <summary>
        /// Fills the three appearances of the panel's existing Header in place.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control114(Infragistics.WebUI.Misc.PanelHeader __ctrl) {
            this.@__BuildControl__control115(__ctrl.CollapsedAppearance);
            this.@__BuildControl__control117(__ctrl.ExpandedAppearance);
            this.@__BuildControl__control119(__ctrl.HoverAppearance);
        }
        
        /// <summary>
        /// Default WebPanel skin: full width, the class WebPanelMain and a fade effect on expand,
        /// followed by the header styles.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control113(System.Web.UI.Control ctrl) {
            Infragistics.WebUI.Misc.WebPanel @__ctrl;
            @__ctrl = ((Infragistics.WebUI.Misc.WebPanel)(ctrl));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "WebPanelMain";
            @__ctrl.ExpandEffect = Infragistics.WebUI.Misc.ExpandEffect.Fade;
            this.@__BuildControl__control114(@__ctrl.Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// The DGroup helpers give the description cell and the header row their own classes
        /// through table-item styles that the control owns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control122(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "DGroupDescriptionCell";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control123(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "DGroupHeaderRow";
        }
        
        /// <summary>
        /// Default DGroup skin: the class DGroupMain, plus one attribute set through
        /// IAttributeAccessor, plus the two sub-styles.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control121(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = ((Dorlevel.WEB.UI.Common.DGroup)(ctrl));
            @__ctrl.CssClass = "DGroupMain";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("With", "99%");
            this.@__BuildControl__control122(@__ctrl.DescriptionCellStyle);
            this.@__BuildControl__control123(@__ctrl.HeaderRowStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Default RCDPartManager skin. It has a 1 px solid gray border (RGB 221, the border colour
        /// used by most skins here), a width of 98% and the class RCDPartManager.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control124(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Part.RCDPartManager @__ctrl;
            @__ctrl = ((Dorlevel.WEB.UI.Part.RCDPartManager)(ctrl));
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(221)), ((int)(221)), ((int)(221)));
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(98, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "RCDPartManager";
            return @__ctrl;
        }
        
        /// <summary>
        /// Default RCDBDistinctList skin. It gives the loading image and separate classes for the
        /// pop-up panel and the loading panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control125(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Extender.RCDBDistinctList @__ctrl;
            @__ctrl = ((Dorlevel.WEB.UI.Extender.RCDBDistinctList)(ctrl));
            @__ctrl.LoadingImageUrl = "~/App_Themes/Default/images/DBDistinct_loading.gif";
            @__ctrl.PopUpPanelCssClass = "RCDBDistinctPanel";
            @__ctrl.LoadingPanelCssClass = "RCDBDistinctLoading";
            return @__ctrl;
        }
        
        /// <summary>
        /// The helpers control127 to control134 fill the many style objects of the web-part zone.
        /// Most set colours directly rather than classes; the title and header styles are the
        /// exceptions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control127(System.Web.UI.WebControls.Style __ctrl) {
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(226)), ((int)(222)), ((int)(214)));
        }
        
        /// <summary>
        /// The pop-up menu of a web part gets its own background, a 1 px border, and an Arial 11 px
        /// font. This matches the zone's font, because the menu style is separate from the zone's
        /// Font.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control128(System.Web.UI.WebControls.WebParts.WebPartMenuStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(216)), ((int)(216)), ((int)(216)));
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(221)), ((int)(221)), ((int)(221)));
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Font.Names = new string[] {
                    "Arial"};
            __ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(11, System.Web.UI.WebControls.UnitType.Pixel));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control129(System.Web.UI.WebControls.Style __ctrl) {
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(68)), ((int)(68)), ((int)(68)));
        }
        
        /// <summary>
        /// Part titles use the class WebPartTitleHeader and bold text. The zone header further down
        /// uses WebPartZoneHeader, the same class as in the catalog zone.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control130(System.Web.UI.WebControls.WebParts.TitleStyle __ctrl) {
            __ctrl.CssClass = "WebPartTitleHeader";
            __ctrl.Font.Bold = true;
        }
        
        /// <summary>
        /// Verb items under the mouse get a gray background (163) with white text, while verbs at
        /// rest keep dark gray text (68) from control129.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control131(System.Web.UI.WebControls.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(163)), ((int)(163)), ((int)(163)));
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control132(System.Web.UI.WebControls.Style __ctrl) {
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(221)), ((int)(221)), ((int)(221)));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control133(System.Web.UI.WebControls.WebParts.TitleStyle __ctrl) {
            __ctrl.CssClass = "WebPartZoneHeader";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control134(System.Web.UI.WebControls.Style __ctrl) {
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(68)), ((int)(68)), ((int)(68)));
        }
        
        /// <summary>
        /// Default RCWebPartZone skin. It sets a gray border colour, padding 2, full width and
        /// Arial at 11 px, then fills eight zone styles. Each helper writes to a different style
        /// object, so the call order does not matter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control126(System.Web.UI.Control ctrl) {
            RCWebPart.RCWebPartZone @__ctrl;
            @__ctrl = ((RCWebPart.RCWebPartZone)(ctrl));
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(221)), ((int)(221)), ((int)(221)));
            @__ctrl.Padding = 2;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Font.Names = new string[] {
                    "Arial"};
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(11, System.Web.UI.WebControls.UnitType.Pixel));
            this.@__BuildControl__control127(@__ctrl.MenuLabelHoverStyle);
            this.@__BuildControl__control128(@__ctrl.MenuPopupStyle);
            this.@__BuildControl__control129(@__ctrl.MenuVerbStyle);
            this.@__BuildControl__control130(@__ctrl.PartTitleStyle);
            this.@__BuildControl__control131(@__ctrl.MenuVerbHoverStyle);
            this.@__BuildControl__control132(@__ctrl.PartChromeStyle);
            this.@__BuildControl__control133(@__ctrl.HeaderStyle);
            this.@__BuildControl__control134(@__ctrl.MenuLabelStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Catalog-zone helpers: a part chrome with a white background, a part table with the
        /// shared border gray, and the zone header class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control136(System.Web.UI.WebControls.Style __ctrl) {
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(221)), ((int)(221)), ((int)(221)));
            __ctrl.BackColor = System.Drawing.Color.White;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control137(System.Web.UI.WebControls.TableStyle __ctrl) {
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(221)), ((int)(221)), ((int)(221)));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control138(System.Web.UI.WebControls.WebParts.TitleStyle __ctrl) {
            __ctrl.CssClass = "WebPartZoneHeader";
        }
        
        /// <summary>
        /// Default RCCatalogZone skin: border colour and a light gray background (238) on the zone,
        /// with three sub-styles filled in place.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control135(System.Web.UI.Control ctrl) {
            RCWebPart.RCCatalogZone @__ctrl;
            @__ctrl = ((RCWebPart.RCCatalogZone)(ctrl));
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(221)), ((int)(221)), ((int)(221)));
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(238)), ((int)(238)), ((int)(238)));
            this.@__BuildControl__control136(@__ctrl.PartChromeStyle);
            this.@__BuildControl__control137(@__ctrl.PartStyle);
            this.@__BuildControl__control138(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Default RCEditorZone skin. It sets the same border and background colours as the catalog
        /// zone, plus Arial 11 px text in dark gray (68), with no sub-styles.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control139(System.Web.UI.Control ctrl) {
            RCWebPart.RCEditorZone @__ctrl;
            @__ctrl = ((RCWebPart.RCEditorZone)(ctrl));
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(221)), ((int)(221)), ((int)(221)));
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(238)), ((int)(238)), ((int)(238)));
            @__ctrl.Font.Names = new string[] {
                    "Arial"};
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(11, System.Web.UI.WebControls.UnitType.Pixel));
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(68)), ((int)(68)), ((int)(68)));
            return @__ctrl;
        }
        
        /// <summary>
        /// Default Wizard skin. It sets the style objects inline instead of through helpers.
        /// Navigation buttons reuse AspButton, the step area is 98% wide and right-aligned, and the
        /// side bar is 190 px wide, aligned to the top and classed wzdTbl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control140(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.Wizard @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Wizard)(ctrl));
            @__ctrl.NavigationButtonStyle.CssClass = "AspButton";
            @__ctrl.StepStyle.Width = new System.Web.UI.WebControls.Unit(98, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.SideBarStyle.Width = new System.Web.UI.WebControls.Unit(190, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.SideBarStyle.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
            @__ctrl.StepStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            @__ctrl.HeaderStyle.CssClass = "WizardHeader";
            @__ctrl.SideBarButtonStyle.CssClass = "sidebar";
            @__ctrl.SideBarStyle.CssClass = "wzdTbl";
            return @__ctrl;
        }
        
        /// <summary>
        /// The helpers control142 to control157 fill the many style and image objects of the
        /// WebMonthView in place. Several use the gray 119 for headers and white for day
        /// backgrounds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control142(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "SchCaptionHeader";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control143(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(119)), ((int)(119)), ((int)(119)));
            __ctrl.BackColor = System.Drawing.Color.White;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control144(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control145(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// The active day's header combines the class wmwActiveHeader with a direct gray background
        /// and white text, which take precedence over colours in that class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control146(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "wmwActiveHeader";
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(119)), ((int)(119)), ((int)(119)));
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control147(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(252)), ((int)(253)), ((int)(235)));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control148(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "wmwTodayHeader";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control149(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "wmwToday";
        }
        
        /// <summary>
        /// Previous and next navigation use images whose URLs are set on the image objects the
        /// month view owns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control150(Infragistics.WebUI.WebControls.Image __ctrl) {
            __ctrl.Url = "~/NImages/wmw_prev.gif";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control151(Infragistics.WebUI.WebControls.Image __ctrl) {
            __ctrl.Url = "~/NImages/wmw_next.gif";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control152(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "CalDayHeader";
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(68)), ((int)(68)), ((int)(68)));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control153(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(68)), ((int)(68)), ((int)(68)));
            __ctrl.CssClass = "CalDay";
        }
        
        /// <summary>
        /// Selected appointments get white text on a red-toned background (RGB 200, 45, 45) and the
        /// class selAppoint.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control154(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.ForeColor = System.Drawing.Color.White;
            __ctrl.CssClass = "selAppoint";
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(200)), ((int)(45)), ((int)(45)));
        }
        
        /// <summary>
        /// Day-of-week headers of the month grid are 18 px tall, bold, white on gray 119, with the
        /// class wborder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control155(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(119)), ((int)(119)), ((int)(119)));
            __ctrl.ForeColor = System.Drawing.Color.White;
            __ctrl.Font.Bold = true;
            __ctrl.Height = new System.Web.UI.WebControls.Unit(18, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CssClass = "wborder";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control156(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(119)), ((int)(119)), ((int)(119)));
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control157(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Default WebMonthView skin. It fills the whole container (100% height and width), sets
        /// the class WebMonthView, turns EnableAppStyling off, and uses Arial in dark gray. It then
        /// fills sixteen sub-objects in place, fourteen of them styles and two of them images.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control141(System.Web.UI.Control ctrl) {
            Infragistics.WebUI.WebSchedule.WebMonthView @__ctrl;
            @__ctrl = ((Infragistics.WebUI.WebSchedule.WebMonthView)(ctrl));
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "WebMonthView";
            @__ctrl.EnableAppStyling = Infragistics.WebUI.Shared.DefaultableBoolean.False;
            @__ctrl.Font.Names = new string[] {
                    "Arial"};
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(68)), ((int)(68)), ((int)(68)));
            this.@__BuildControl__control142(@__ctrl.CaptionHeaderStyle);
            this.@__BuildControl__control143(@__ctrl.OtherMonthDayHeaderStyle);
            this.@__BuildControl__control144(@__ctrl.OtherMonthDayStyle);
            this.@__BuildControl__control145(@__ctrl.OtherCompressedDayStyle);
            this.@__BuildControl__control146(@__ctrl.ActiveDayHeaderStyle);
            this.@__BuildControl__control147(@__ctrl.ActiveDayStyle);
            this.@__BuildControl__control148(@__ctrl.TodayHeaderStyle);
            this.@__BuildControl__control149(@__ctrl.TodayStyle);
            this.@__BuildControl__control150(@__ctrl.PrevButtonImage);
            this.@__BuildControl__control151(@__ctrl.NextButtonImage);
            this.@__BuildControl__control152(@__ctrl.DayHeaderStyle);
            this.@__BuildControl__control153(@__ctrl.DayStyle);
            this.@__BuildControl__control154(@__ctrl.SelectedAppointmentStyle);
            this.@__BuildControl__control155(@__ctrl.MonthDayOfWeekHeaderStyle);
            this.@__BuildControl__control156(@__ctrl.WeekNumberStyle);
            this.@__BuildControl__control157(@__ctrl.CompressedDayStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds new legend margins of 5 on the bottom, top and left. The right margin is not set,
        /// so it keeps the MarginsAppearance default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.MarginsAppearance @__BuildControl__control160() {
            Infragistics.UltraChart.Resources.Appearance.MarginsAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.MarginsAppearance();
            @__ctrl.Bottom = 5;
            @__ctrl.Top = 5;
            @__ctrl.Left = 5;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a new legend with no border and a white background. AlphaLevel 187 out of 255
        /// makes the legend about 73% opaque (187 / 255 ≈ 0.73). The margins come from the helper
        /// above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.LegendAppearance @__BuildControl__control159() {
            Infragistics.UltraChart.Resources.Appearance.LegendAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.LegendAppearance();
            @__ctrl.BorderThickness = 0;
            @__ctrl.AlphaLevel = ((byte)(187));
            @__ctrl.BackgroundColor = System.Drawing.Color.White;
            Infragistics.UltraChart.Resources.Appearance.MarginsAppearance @__tmp160;
            @__tmp160 = this.@__BuildControl__control160();
            @__ctrl.Margins = @__tmp160;
            return @__ctrl;
        }
        
        /// <summary>
        /// The helpers control164 to control182 each build a new PaintElement with a single fill
        /// colour. There are 19 of them, and together they form the chart's custom colour list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement @__BuildControl__control164() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            @__ctrl.Fill = System.Drawing.Color.FromArgb(((int)(181)), ((int)(70)), ((int)(73)));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement @__BuildControl__control165() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            @__ctrl.Fill = System.Drawing.Color.FromArgb(((int)(64)), ((int)(170)), ((int)(224)));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement @__BuildControl__control166() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            @__ctrl.Fill = System.Drawing.Color.FromArgb(((int)(198)), ((int)(191)), ((int)(64)));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement @__BuildControl__control167() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            @__ctrl.Fill = System.Drawing.Color.FromArgb(((int)(130)), ((int)(163)), ((int)(92)));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement @__BuildControl__control168() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            @__ctrl.Fill = System.Drawing.Color.FromArgb(((int)(170)), ((int)(116)), ((int)(170)));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement @__BuildControl__control169() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            @__ctrl.Fill = System.Drawing.Color.FromArgb(((int)(238)), ((int)(133)), ((int)(133)));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement @__BuildControl__control170() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            @__ctrl.Fill = System.Drawing.Color.FromArgb(((int)(64)), ((int)(170)), ((int)(170)));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement @__BuildControl__control171() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            @__ctrl.Fill = System.Drawing.Color.FromArgb(((int)(255)), ((int)(170)), ((int)(116)));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement @__BuildControl__control172() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            @__ctrl.Fill = System.Drawing.Color.FromArgb(((int)(168)), ((int)(203)), ((int)(64)));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement @__BuildControl__control173() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            @__ctrl.Fill = System.Drawing.Color.FromArgb(((int)(248)), ((int)(205)), ((int)(75)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement @__BuildControl__control174() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            @__ctrl.Fill = System.Drawing.Color.FromArgb(((int)(195)), ((int)(226)), ((int)(250)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement @__BuildControl__control175() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            @__ctrl.Fill = System.Drawing.Color.FromArgb(((int)(249)), ((int)(175)), ((int)(85)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement @__BuildControl__control176() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            @__ctrl.Fill = System.Drawing.Color.FromArgb(((int)(64)), ((int)(127)), ((int)(188)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement @__BuildControl__control177() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            @__ctrl.Fill = System.Drawing.Color.FromArgb(((int)(255)), ((int)(245)), ((int)(64)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement @__BuildControl__control178() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            @__ctrl.Fill = System.Drawing.Color.FromArgb(((int)(253)), ((int)(203)), ((int)(209)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement @__BuildControl__control179() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            @__ctrl.Fill = System.Drawing.Color.FromArgb(((int)(192)), ((int)(184)), ((int)(64)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement @__BuildControl__control180() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            @__ctrl.Fill = System.Drawing.Color.FromArgb(((int)(253)), ((int)(212)), ((int)(166)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement @__BuildControl__control181() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            @__ctrl.Fill = System.Drawing.Color.FromArgb(((int)(184)), ((int)(164)), ((int)(206)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement @__BuildControl__control182() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            @__ctrl.Fill = System.Drawing.Color.FromArgb(((int)(199)), ((int)(198)), ((int)(199)));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the 19 paint elements in a fixed order, from control164 to control182. This order
        /// is the order of the colours in the collection, so reordering these calls changes which
        /// colour comes first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control163(Infragistics.UltraChart.Resources.Appearance.PaintElementCollection __ctrl) {
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__tmp164;
            @__tmp164 = this.@__BuildControl__control164();
            __ctrl.Add(@__tmp164);
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__tmp165;
            @__tmp165 = this.@__BuildControl__control165();
            __ctrl.Add(@__tmp165);
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__tmp166;
            @__tmp166 = this.@__BuildControl__control166();
            __ctrl.Add(@__tmp166);
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__tmp167;
            @__tmp167 = this.@__BuildControl__control167();
            __ctrl.Add(@__tmp167);
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__tmp168;
            @__tmp168 = this.@__BuildControl__control168();
            __ctrl.Add(@__tmp168);
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__tmp169;
            @__tmp169 = this.@__BuildControl__control169();
            __ctrl.Add(@__tmp169);
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__tmp170;
            @__tmp170 = this.@__BuildControl__control170();
            __ctrl.Add(@__tmp170);
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__tmp171;
            @__tmp171 = this.@__BuildControl__control171();
            __ctrl.Add(@__tmp171);
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__tmp172;
            @__tmp172 = this.@__BuildControl__control172();
            __ctrl.Add(@__tmp172);
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__tmp173;
            @__tmp173 = this.@__BuildControl__control173();
            __ctrl.Add(@__tmp173);
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__tmp174;
            @__tmp174 = this.@__BuildControl__control174();
            __ctrl.Add(@__tmp174);
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__tmp175;
            @__tmp175 = this.@__BuildControl__control175();
            __ctrl.Add(@__tmp175);
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__tmp176;
            @__tmp176 = this.@__BuildControl__control176();
            __ctrl.Add(@__tmp176);
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__tmp177;
            @__tmp177 = this.@__BuildControl__control177();
            __ctrl.Add(@__tmp177);
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__tmp178;
            @__tmp178 = this.@__BuildControl__control178();
            __ctrl.Add(@__tmp178);
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__tmp179;
            @__tmp179 = this.@__BuildControl__control179();
            __ctrl.Add(@__tmp179);
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__tmp180;
            @__tmp180 = this.@__BuildControl__control180();
            __ctrl.Add(@__tmp180);
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__tmp181;
            @__tmp181 = this.@__BuildControl__control181();
            __ctrl.Add(@__tmp181);
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__tmp182;
            @__tmp182 = this.@__BuildControl__control182();
            __ctrl.Add(@__tmp182);
        }
        
        /// <summary>
        /// Fills the colour list of the Skin object that the ColorAppearance already owns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control162(Infragistics.UltraChart.Resources.Appearance.SkinAppearance __ctrl) {
            this.@__BuildControl__control163(__ctrl.PEs);
        }
        
        /// <summary>
        /// CustomSkin tells the chart to take its colours from the Skin's paint elements filled
        /// below. AlphaLevel 255 makes them fully opaque.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control161(Infragistics.UltraChart.Resources.Appearance.ColorAppearance __ctrl) {
            __ctrl.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomSkin;
            __ctrl.AlphaLevel = ((byte)(255));
            this.@__BuildControl__control162(__ctrl.Skin);
        }
        
        /// <summary>
        /// Default RC3DPieChart skin. It sets the 3D view (X rotation 35, Y rotation −12, scale 80)
        /// and breaks all slices apart. The top title uses Tahoma at 8.25 points with best-fit
        /// sizing off, and tooltips get bold white text on a red background with fading. The legend
        /// is a new object, while the colour model is filled in place.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control158(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Charts.RC3DPieChart @__ctrl;
            @__ctrl = ((Dorlevel.WEB.UI.Charts.RC3DPieChart)(ctrl));
            @__ctrl.Transform3D.XRotation = 35;
            @__ctrl.Transform3D.Scale = 80;
            @__ctrl.Transform3D.YRotation = -12;
            @__ctrl.PieChart3D.BreakAllSlices = true;
            @__ctrl.TitleTop.Font = new System.Drawing.Font("Tahoma", 8.25F);
            @__ctrl.TitleTop.FontSizeBestFit = false;
            @__ctrl.TitleTop.FontColor = System.Drawing.Color.FromArgb(((int)(119)), ((int)(119)), ((int)(119)));
            @__ctrl.Tooltips.BackColor = System.Drawing.Color.FromArgb(((int)(211)), ((int)(14)), ((int)(23)));
            @__ctrl.Tooltips.EnableFadingEffect = true;
            @__ctrl.Tooltips.Font.Bold = true;
            @__ctrl.Tooltips.FontColor = System.Drawing.Color.White;
            Infragistics.UltraChart.Resources.Appearance.LegendAppearance @__tmp159;
            @__tmp159 = this.@__BuildControl__control159();
            @__ctrl.Legend = @__tmp159;
            this.@__BuildControl__control161(@__ctrl.ColorModel);
            return @__ctrl;
        }

        /// <summary>
        /// Default DataList skin: a 1 px border in the shared gray (221) and cell padding 2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control183(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.DataList @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.DataList)(ctrl));
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(221)), ((int)(221)), ((int)(221)));
            @__ctrl.CellPadding = 2;
            return @__ctrl;
        }
        
        /// <summary>
        /// DataList skin for SkinID noborder: the border width is set to 0 px and the padding
        /// matches the default DataList skin. No border colour is set, because none shows at zero
        /// width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control @__BuildControl__control184(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.DataList @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.DataList)(ctrl));
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(0, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 2;
            return @__ctrl;
        }
    }
}
