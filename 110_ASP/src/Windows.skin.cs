/*
 * Defines the Windows page theme as a PageTheme subclass. The constructor fills a per-instance
 * dictionary that maps (control type, SkinID) keys to ControlSkin entries, and the ControlSkins
 * and LinkedStyleSheets overrides hand that dictionary and one style sheet path to the base class.
 * When a skin is applied, the entry matching the control's type and SkinID runs its private
 * builder. The builder casts the control, writes fixed property values and returns the same
 * control. Builders for composite controls call helpers that either edit a sub-style the control
 * owns or return a newly built style object. Warning 1591, missing XML documentation, is silenced
 * around the class.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// Windows.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class Windows : global::System.Web.UI.PageTheme {
        
        /// <summary>
        /// Per-instance map from skin key to ControlSkin. It is filled once in the constructor and
        /// returned as-is by ControlSkins. HybridDictionary starts as a small list and switches to
        /// a hashtable once it grows past a cutover size. An initial size of 51 is above that
        /// cutover, so it is a hashtable from the start and the 51 inserts need no later
        /// conversion.
        /// </summary>
        private global::System.Collections.Specialized.HybridDictionary __controlSkins;
        
        /// <summary>
        /// Application-relative paths of the theme's style sheets. The constructor stores a
        /// one-element array here, and LinkedStyleSheets returns this same array instance on every
        /// call instead of building a new one.
        /// </summary>
        private string[] __linkedStyleSheets;
        
        /// <summary>
        /// Static flag shared by every instance in the application domain. The constructor sets it
        /// to true on the first construction, and the class never sets it back to false.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Skin keys are static, so they are created once when the type initializes and reused by
        /// every instance's dictionary. Each pairs a control type with a SkinID string. This one
        /// applies only to Menu controls whose SkinID is "NTFMenuTimeSetting". No key here covers a
        /// Menu with an empty SkinID, so a Menu without that SkinID gets nothing from this theme.
        /// </summary>
        private static object __BuildControl__control2_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.Menu), "NTFMenuTimeSetting");

        /// <summary>
        /// An empty SkinID string makes this the default GridView skin, used for GridView controls
        /// that leave SkinID unset. Of the 51 keys declared here, 43 carry an empty SkinID and 8
        /// carry a name: NTFMenuTimeSetting, FWNormal twice, RCCheckBoxListCategories, CustSel,
        /// designToolBox, bdgUltraWebTree and noborder.
        /// </summary>
        private static object __BuildControl__control8_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.GridView), "");

        /// <summary>
        /// NGridView has its own default key, separate from the GridView one above. The base class
        /// builds its lookup key from the control's own type, so an NGridView receives this entry
        /// and its builder, not the GridView one.
        /// </summary>
        private static object __BuildControl__control13_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::Dorlevel.WEB.UI.Grid.NGridView), "");

        private static object __BuildControl__control17_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::Infragistics.WebUI.UltraWebTab.UltraWebTab), "");

        /// <summary>
        /// Default RCLabel skin. RCLabel also has a "FWNormal" key below. The two never combine: a
        /// control carries one SkinID, so it matches at most one key.
        /// </summary>
        private static object __BuildControl__control21_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::Dorlevel.WEB.UI.RCLabel), "");

        /// <summary>
        /// Label with SkinID "FWNormal". Its builder turns bold off, the opposite of the default
        /// Label skin further down, which turns it on. A Label opts out of bold by naming this
        /// SkinID.
        /// </summary>
        private static object __BuildControl__control22_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.Label), "FWNormal");

        private static object __BuildControl__control23_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::Dorlevel.WEB.UI.RCLabel), "FWNormal");

        private static object __BuildControl__control24_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::Dorlevel.WEB.UI.Editors.RCTextEdit), "");

        private static object __BuildControl__control25_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.TextBox), "");

        private static object __BuildControl__control26_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::Dorlevel.WEB.UI.Editors.RCCheckBox), "");

        private static object __BuildControl__control27_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::Dorlevel.WEB.UI.Editors.RCCheckBoxList), "");

        /// <summary>
        /// Second RCCheckBoxList key, for SkinID "RCCheckBoxListCategories". Unlike the builder
        /// behind the default key just above, its builder changes layout properties.
        /// </summary>
        private static object __BuildControl__control28_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::Dorlevel.WEB.UI.Editors.RCCheckBoxList), "RCCheckBoxListCategories");

        private static object __BuildControl__control29_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::Dorlevel.WEB.UI.Editors.RCNumericEdit), "");

        private static object __BuildControl__control30_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::Dorlevel.WEB.UI.Editors.RCCurrencyEdit), "");

        private static object __BuildControl__control31_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::Dorlevel.WEB.UI.Editors.RCMaskEdit), "");

        private static object __BuildControl__control32_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit), "");

        private static object __BuildControl__control33_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::Dorlevel.WEB.UI.Editors.RCPercentEdit), "");

        private static object __BuildControl__control34_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit), "");

        private static object __BuildControl__control35_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::Dorlevel.WEB.UI.Editors.RCRadioButtonList), "");

        private static object __BuildControl__control36_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::Dorlevel.WEB.UI.Common.RCLookUpDesc), "");

        private static object __BuildControl__control37_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::Dorlevel.WEB.UI.Editors.RCDBCodeEdit), "");

        private static object __BuildControl__control38_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::Dorlevel.WEB.UI.Common.RCToolbar), "");

        private static object __BuildControl__control41_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar), "");

        /// <summary>
        /// UltraWebToolbar keyed by SkinID "CustSel". Its builder installs three item styles, while
        /// the empty-SkinID key just above leads to a builder that sets only class, spacing and
        /// width.
        /// </summary>
        private static object __BuildControl__control42_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar), "CustSel");

        private static object __BuildControl__control46_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.Label), "");

        private static object __BuildControl__control47_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.Button), "");

        private static object __BuildControl__control48_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.ListBox), "");

        private static object __BuildControl__control49_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::Dorlevel.WEB.UI.Common.RCImgButton), "");

        private static object __BuildControl__control50_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::Dorlevel.WEB.UI.Editors.RCDateChooser), "");

        /// <summary>
        /// RCImgButton keyed by SkinID "designToolBox". It has its own builder with fixed pixel
        /// sizes, separate from the default RCImgButton key above.
        /// </summary>
        private static object __BuildControl__control51_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::Dorlevel.WEB.UI.Common.RCImgButton), "designToolBox");

        private static object __BuildControl__control52_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::Infragistics.WebUI.WebDataInput.WebImageButton), "");

        private static object __BuildControl__control53_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::Infragistics.WebUI.UltraWebGrid.UltraWebGrid), "");

        private static object __BuildControl__control59_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::Dorlevel.WEB.UI.Grid.RCRowTemplate), "");

        private static object __BuildControl__control60_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::AjaxControlToolkit.Accordion), "");

        private static object __BuildControl__control61_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::Infragistics.WebUI.UltraWebNavigator.UltraWebTree), "");

        /// <summary>
        /// UltraWebTree keyed by SkinID "bdgUltraWebTree", alongside the default UltraWebTree key
        /// above. Both builders share most node classes and differ in the selected-node class and a
        /// few tree-level properties.
        /// </summary>
        private static object __BuildControl__control68_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::Infragistics.WebUI.UltraWebNavigator.UltraWebTree), "bdgUltraWebTree");

        private static object __BuildControl__control75_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::Dorlevel.WEB.UI.Tree.RCWebTree), "");

        private static object __BuildControl__control85_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::Infragistics.WebUI.Misc.WebPanel), "");

        private static object __BuildControl__control93_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::Dorlevel.WEB.UI.Common.DGroup), "");

        private static object __BuildControl__control96_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::Dorlevel.WEB.UI.Part.RCDPartManager), "");

        private static object __BuildControl__control97_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::Dorlevel.WEB.UI.Extender.RCDBDistinctList), "");

        private static object __BuildControl__control98_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::RCWebPart.RCWebPartZone), "");

        private static object __BuildControl__control107_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::RCWebPart.RCCatalogZone), "");

        private static object __BuildControl__control111_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::RCWebPart.RCEditorZone), "");

        private static object __BuildControl__control112_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.Calendar), "");

        private static object __BuildControl__control118_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::Infragistics.WebUI.WebSchedule.WebCalendar), "");

        private static object __BuildControl__control128_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.Wizard), "");

        private static object __BuildControl__control129_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::Infragistics.WebUI.WebSchedule.WebMonthView), "");

        private static object __BuildControl__control147_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::Dorlevel.WEB.UI.Charts.RC3DPieChart), "");

        private static object __BuildControl__control172_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.DataList), "");

        /// <summary>
        /// DataList keyed by SkinID "noborder". Its builder sets the border width to zero pixels,
        /// where the default DataList skin sets one pixel.
        /// </summary>
        private static object __BuildControl__control173_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.DataList), "noborder");
        
        /// <summary>
        /// The constructor builds all instance state before the base class reads it: the
        /// dictionary, the style sheet array and 51 ControlSkin entries. Each entry pairs a Type
        /// with a ControlSkinDelegate bound to this instance, so applying a skin calls the builder
        /// on this theme object. The builders keep no state of their own between calls; each one
        /// reads only the control it is given.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Windows() {
            // The initial size of 51 matches the 51 assignments below (43 default skins plus 8
            // named ones). Adding or removing a skin changes that count.
            this.__controlSkins = new global::System.Collections.Specialized.HybridDictionary(51);
            // One style sheet. The leading "~" makes the path application-relative, and it points
            // into the Windows theme folder, matching the directory reported by
            // AppRelativeTemplateSourceDirectory.
            this.__linkedStyleSheets = new string[] {
                    "~/App_Themes/Windows/windows.css"};
            // Entries are stored with the indexer, which replaces any earlier value under an equal
            // key, so two lines with the same type and SkinID would leave only the later one. The
            // Type given to ControlSkin repeats the key's type, and the delegate's builder casts
            // to that same type. A mismatch among the three would throw InvalidCastException when
            // the skin runs.
            this.__controlSkins[__BuildControl__control2_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::System.Web.UI.WebControls.Menu), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control2));
            this.__controlSkins[__BuildControl__control8_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::System.Web.UI.WebControls.GridView), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control8));
            this.__controlSkins[__BuildControl__control13_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::Dorlevel.WEB.UI.Grid.NGridView), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control13));
            this.__controlSkins[__BuildControl__control17_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::Infragistics.WebUI.UltraWebTab.UltraWebTab), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control17));
            this.__controlSkins[__BuildControl__control21_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::Dorlevel.WEB.UI.RCLabel), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control21));
            // Label and RCLabel both get "FWNormal" entries, on this line and the next but one.
            // Each of their builders only clears bold, so the two types stay in step on that one
            // property.
            this.__controlSkins[__BuildControl__control22_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::System.Web.UI.WebControls.Label), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control22));
            this.__controlSkins[__BuildControl__control23_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::Dorlevel.WEB.UI.RCLabel), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control23));
            this.__controlSkins[__BuildControl__control24_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::Dorlevel.WEB.UI.Editors.RCTextEdit), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control24));
            this.__controlSkins[__BuildControl__control25_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::System.Web.UI.WebControls.TextBox), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control25));
            this.__controlSkins[__BuildControl__control26_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::Dorlevel.WEB.UI.Editors.RCCheckBox), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control26));
            this.__controlSkins[__BuildControl__control27_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::Dorlevel.WEB.UI.Editors.RCCheckBoxList), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control27));
            // The two RCCheckBoxList entries point at different builders. The default one returns
            // the control untouched; this one sets a one-column vertical layout.
            this.__controlSkins[__BuildControl__control28_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::Dorlevel.WEB.UI.Editors.RCCheckBoxList), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control28));
            this.__controlSkins[__BuildControl__control29_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::Dorlevel.WEB.UI.Editors.RCNumericEdit), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control29));
            this.__controlSkins[__BuildControl__control30_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::Dorlevel.WEB.UI.Editors.RCCurrencyEdit), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control30));
            this.__controlSkins[__BuildControl__control31_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::Dorlevel.WEB.UI.Editors.RCMaskEdit), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control31));
            this.__controlSkins[__BuildControl__control32_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control32));
            this.__controlSkins[__BuildControl__control33_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::Dorlevel.WEB.UI.Editors.RCPercentEdit), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control33));
            this.__controlSkins[__BuildControl__control34_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control34));
            this.__controlSkins[__BuildControl__control35_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::Dorlevel.WEB.UI.Editors.RCRadioButtonList), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control35));
            this.__controlSkins[__BuildControl__control36_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::Dorlevel.WEB.UI.Common.RCLookUpDesc), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control36));
            this.__controlSkins[__BuildControl__control37_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::Dorlevel.WEB.UI.Editors.RCDBCodeEdit), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control37));
            this.__controlSkins[__BuildControl__control38_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::Dorlevel.WEB.UI.Common.RCToolbar), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control38));
            this.__controlSkins[__BuildControl__control41_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control41));
            // Two UltraWebToolbar entries again: the empty SkinID on the line above and "CustSel"
            // here, each with its own builder.
            this.__controlSkins[__BuildControl__control42_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control42));
            this.__controlSkins[__BuildControl__control46_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::System.Web.UI.WebControls.Label), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control46));
            this.__controlSkins[__BuildControl__control47_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::System.Web.UI.WebControls.Button), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control47));
            this.__controlSkins[__BuildControl__control48_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::System.Web.UI.WebControls.ListBox), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control48));
            this.__controlSkins[__BuildControl__control49_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::Dorlevel.WEB.UI.Common.RCImgButton), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control49));
            this.__controlSkins[__BuildControl__control50_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::Dorlevel.WEB.UI.Editors.RCDateChooser), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control50));
            this.__controlSkins[__BuildControl__control51_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::Dorlevel.WEB.UI.Common.RCImgButton), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control51));
            this.__controlSkins[__BuildControl__control52_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::Infragistics.WebUI.WebDataInput.WebImageButton), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control52));
            this.__controlSkins[__BuildControl__control53_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::Infragistics.WebUI.UltraWebGrid.UltraWebGrid), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control53));
            this.__controlSkins[__BuildControl__control59_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::Dorlevel.WEB.UI.Grid.RCRowTemplate), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control59));
            this.__controlSkins[__BuildControl__control60_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::AjaxControlToolkit.Accordion), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control60));
            this.__controlSkins[__BuildControl__control61_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::Infragistics.WebUI.UltraWebNavigator.UltraWebTree), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control61));
            // Named tree skin "bdgUltraWebTree", stored next to the default UltraWebTree entry on
            // the line above.
            this.__controlSkins[__BuildControl__control68_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::Infragistics.WebUI.UltraWebNavigator.UltraWebTree), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control68));
            this.__controlSkins[__BuildControl__control75_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::Dorlevel.WEB.UI.Tree.RCWebTree), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control75));
            this.__controlSkins[__BuildControl__control85_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::Infragistics.WebUI.Misc.WebPanel), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control85));
            this.__controlSkins[__BuildControl__control93_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::Dorlevel.WEB.UI.Common.DGroup), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control93));
            this.__controlSkins[__BuildControl__control96_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::Dorlevel.WEB.UI.Part.RCDPartManager), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control96));
            this.__controlSkins[__BuildControl__control97_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::Dorlevel.WEB.UI.Extender.RCDBDistinctList), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control97));
            this.__controlSkins[__BuildControl__control98_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::RCWebPart.RCWebPartZone), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control98));
            this.__controlSkins[__BuildControl__control107_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::RCWebPart.RCCatalogZone), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control107));
            this.__controlSkins[__BuildControl__control111_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::RCWebPart.RCEditorZone), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control111));
            this.__controlSkins[__BuildControl__control112_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::System.Web.UI.WebControls.Calendar), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control112));
            this.__controlSkins[__BuildControl__control118_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::Infragistics.WebUI.WebSchedule.WebCalendar), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control118));
            this.__controlSkins[__BuildControl__control128_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::System.Web.UI.WebControls.Wizard), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control128));
            this.__controlSkins[__BuildControl__control129_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::Infragistics.WebUI.WebSchedule.WebMonthView), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control129));
            this.__controlSkins[__BuildControl__control147_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::Dorlevel.WEB.UI.Charts.RC3DPieChart), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control147));
            this.__controlSkins[__BuildControl__control172_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::System.Web.UI.WebControls.DataList), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control172));
            // Last of the 51 entries. Its key differs from the previous line's only by the
            // "noborder" SkinID.
            this.__controlSkins[__BuildControl__control173_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::System.Web.UI.WebControls.DataList), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control173));
            // Only the first construction in the application domain changes the flag. Later
            // constructions find it already true and skip the assignment.
            if ((global::ASP.Windows.__initialized == false)) {
                global::ASP.Windows.__initialized = true;
            }
        }
        
        /// <summary>
        /// Virtual path of this theme's folder, including the "/RCWebSite" segment. It is a
        /// constant string, so it does not adjust if the application runs under a different virtual
        /// path.
        /// </summary>
        protected override string AppRelativeTemplateSourceDirectory {
            get {
                return "/RCWebSite/App_Themes/Windows/";
            }
        }
        
        /// <summary>
        /// Gives the base class the dictionary filled in the constructor. Skin lookups read through
        /// this property, and the constructor has added all 51 entries before any lookup can reach
        /// it.
        /// </summary>
        protected override global::System.Collections.IDictionary ControlSkins {
            get {
                return this.__controlSkins;
            }
        }
        
        /// <summary>
        /// Returns the one path set in the constructor. ASP.NET links the theme's sheets into the
        /// page head when the theme is applied, which needs the page to have a server-side head
        /// element.
        /// </summary>
        protected override string[] LinkedStyleSheets {
            get {
                return this.__linkedStyleSheets;
            }
        }
        
        /// <summary>
        /// Menu helper: writes only CssClass into the static item style the Menu already owns. The
        /// style's other properties keep whatever values markup gave them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(System.Web.UI.WebControls.MenuItemStyle __ctrl) {
            __ctrl.CssClass = "NTFstaticMenuItem";
        }
        
        /// <summary>
        /// Receives the Menu's StaticHoverStyle. The parameter is the base Style type, which is
        /// enough for setting CssClass.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(System.Web.UI.WebControls.Style __ctrl) {
            __ctrl.CssClass = "NTFmenuHover";
        }
        
        /// <summary>
        /// Receives DynamicHoverStyle, the hover style for the pop-out levels, and gives it a class
        /// distinct from the static hover class set by control4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(System.Web.UI.WebControls.Style __ctrl) {
            __ctrl.CssClass = "NTFdynamicHover";
        }
        
        /// <summary>
        /// Receives DynamicMenuItemStyle. Together with control3, this gives static and dynamic
        /// items separate classes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(System.Web.UI.WebControls.MenuItemStyle __ctrl) {
            __ctrl.CssClass = "NTFdynamicMenuItem";
        }
        
        /// <summary>
        /// Receives DynamicMenuStyle, a SubMenuStyle for the pop-out panel as a whole rather than
        /// for its items.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(System.Web.UI.WebControls.SubMenuStyle __ctrl) {
            __ctrl.CssClass = "NTFdynamicMenu";
        }

        /// <summary>
        /// Menu builder: casts the control and sets Width to Unit(100, Percentage), which renders
        /// as "100%". It then passes five of the Menu's own style objects to the helpers above,
        /// which edit those existing instances in place, so no style object is replaced. The same
        /// Menu object is returned, as every builder registered in the constructor returns its
        /// argument.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control2(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.Menu __ctrl = ((System.Web.UI.WebControls.Menu)(ctrl));
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control3(__ctrl.StaticMenuItemStyle);
            this.__BuildControl__control4(__ctrl.StaticHoverStyle);
            this.__BuildControl__control5(__ctrl.DynamicHoverStyle);
            this.__BuildControl__control6(__ctrl.DynamicMenuItemStyle);
            this.__BuildControl__control7(__ctrl.DynamicMenuStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Edit-row style for GridView. It uses the same InactiveCaption background as the
        /// selected-row style in control10, so an edited row and a selected row show the same
        /// background.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.SystemColors.InactiveCaption;
        }
        
        /// <summary>
        /// Selected-row background, the same system color as the edit row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.SystemColors.InactiveCaption;
        }
        
        /// <summary>
        /// GridView header: background RGB (102, 102, 102) plus class "NGridViewHeader". control15
        /// sets exactly the same pair for NGridView, so the two grid types share their header
        /// settings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(102)), ((int)(102)), ((int)(102)));
            __ctrl.CssClass = "NGridViewHeader";
        }
        
        /// <summary>
        /// Alternating rows use the ControlLightLight system color. NGridView instead uses a fixed
        /// RGB (241, 241, 241) in control16.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.SystemColors.ControlLightLight;
        }
        
        /// <summary>
        /// GridView builder: GridLines.Both draws horizontal and vertical lines, the class is
        /// "GridView", and four of the grid's existing row styles are edited. The order of the four
        /// calls does not matter, because each helper writes a different style object.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control8(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.GridView __ctrl = ((System.Web.UI.WebControls.GridView)(ctrl));
            __ctrl.GridLines = System.Web.UI.WebControls.GridLines.Both;
            __ctrl.CssClass = "GridView";
            this.__BuildControl__control9(__ctrl.EditRowStyle);
            this.__BuildControl__control10(__ctrl.SelectedRowStyle);
            this.__BuildControl__control11(__ctrl.HeaderStyle);
            this.__BuildControl__control12(__ctrl.AlternatingRowStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// NGridView selected rows use a fixed RGB (226, 226, 226) rather than the system color
        /// GridView uses for its selected rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control14(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(226)), ((int)(226)), ((int)(226)));
        }
        
        /// <summary>
        /// Same header values as control11. Changing one without the other makes the two grid types
        /// differ.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control15(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(102)), ((int)(102)), ((int)(102)));
            __ctrl.CssClass = "NGridViewHeader";
        }
        
        /// <summary>
        /// NGridView alternating rows, RGB (241, 241, 241), a lighter gray than the selected rows'
        /// 226.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control16(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(241)), ((int)(241)), ((int)(241)));
        }
        
        /// <summary>
        /// NGridView builder: like GridView's but with class "NGridView" and only three row styles.
        /// EditRowStyle is not touched, so an NGridView's edit row keeps whatever markup set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
        /// Builds a new shared Style for the UltraWebTab default tab: class "tabPadding", 24-pixel
        /// height, InactiveCaption background, WindowText text and bold. It creates a fresh object
        /// on every call, so each skinned tab control receives its own instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.WebUI.Shared.Style __BuildControl__control18() {
            Infragistics.WebUI.Shared.Style __styleRef = new Infragistics.WebUI.Shared.Style();
            __styleRef.CssClass = "tabPadding";
            // Only the default tab style sets Height. The hover and selected styles below leave it
            // unset.
            __styleRef.Height = new System.Web.UI.WebControls.Unit(24, System.Web.UI.WebControls.UnitType.Pixel);
            __styleRef.BackColor = System.Drawing.SystemColors.InactiveCaption;
            __styleRef.ForeColor = System.Drawing.SystemColors.WindowText;
            __styleRef.Font.Bold = true;
            return __styleRef;
        }
        
        /// <summary>
        /// Hover tab style: the same class, text color and bold as the default, but with an
        /// ActiveCaption background and no height.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.WebUI.Shared.Style __BuildControl__control19() {
            Infragistics.WebUI.Shared.Style __styleRef = new Infragistics.WebUI.Shared.Style();
            __styleRef.CssClass = "tabPadding";
            __styleRef.BackColor = System.Drawing.SystemColors.ActiveCaption;
            __styleRef.ForeColor = System.Drawing.SystemColors.WindowText;
            __styleRef.Font.Bold = true;
            return __styleRef;
        }
        
        /// <summary>
        /// Selected tab style: Control background and bold. Unlike the other two tab styles, it
        /// sets no ForeColor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.WebUI.Shared.Style __BuildControl__control20() {
            Infragistics.WebUI.Shared.Style __styleRef = new Infragistics.WebUI.Shared.Style();
            __styleRef.CssClass = "tabPadding";
            __styleRef.BackColor = System.Drawing.SystemColors.Control;
            __styleRef.Font.Bold = true;
            return __styleRef;
        }
        
        /// <summary>
        /// UltraWebTab builder: a 1-pixel solid border in ActiveBorder color, width Unit(99,
        /// Percentage) rendering as "99%", ThreeDEffect on and a Control background. Unlike the
        /// Menu helpers, which edit existing style objects, this builder assigns newly built
        /// objects from control18 to control20 to the three tab style properties.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control17(System.Web.UI.Control ctrl) {
            Infragistics.WebUI.UltraWebTab.UltraWebTab __ctrl = ((Infragistics.WebUI.UltraWebTab.UltraWebTab)(ctrl));
            __ctrl.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(99, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ThreeDEffect = true;
            __ctrl.BackColor = System.Drawing.SystemColors.Control;
            __ctrl.DefaultTabStyle = this.__BuildControl__control18();
            __ctrl.HoverTabStyle = this.__BuildControl__control19();
            __ctrl.SelectedTabStyle = this.__BuildControl__control20();
            return __ctrl;
        }
        
        /// <summary>
        /// Default RCLabel: bold, WindowText color, and a font-name list holding the single family
        /// "Tahoma". Font.Names takes an array, so the one family is wrapped in a one-element
        /// array.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control21(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.RCLabel __ctrl = ((Dorlevel.WEB.UI.RCLabel)(ctrl));
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.SystemColors.WindowText;
            __ctrl.Font.Names = new string[] {
                    "Tahoma"};
            return __ctrl;
        }
        
        /// <summary>
        /// Label "FWNormal": only bold is switched off. Font name and color are not touched.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control22(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.Label __ctrl = ((System.Web.UI.WebControls.Label)(ctrl));
            __ctrl.Font.Bold = false;
            return __ctrl;
        }
        
        /// <summary>
        /// RCLabel "FWNormal" only clears bold. Unlike the default RCLabel skin, it leaves the font
        /// family and color as markup set them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control23(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.RCLabel __ctrl = ((Dorlevel.WEB.UI.RCLabel)(ctrl));
            __ctrl.Font.Bold = false;
            return __ctrl;
        }
        
        /// <summary>
        /// RCTextEdit gets class "WebTextEdit". Ten builders use that same class: RCTextEdit,
        /// TextBox, RCNumericEdit, RCCurrencyEdit, RCMaskEdit, RCDateTimeEdit, RCPercentEdit,
        /// RCMultiLineEdit, RCDBCodeEdit and ListBox. A change to that CSS rule reaches all ten.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control24(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl = ((Dorlevel.WEB.UI.Editors.RCTextEdit)(ctrl));
            __ctrl.CssClass = "WebTextEdit";
            return __ctrl;
        }
        
        /// <summary>
        /// The plain TextBox shares the editor class, so standard and custom text inputs carry the
        /// same CSS class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control25(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.TextBox __ctrl = ((System.Web.UI.WebControls.TextBox)(ctrl));
            __ctrl.CssClass = "WebTextEdit";
            return __ctrl;
        }
        
        /// <summary>
        /// RCCheckBox gets its own class, "RCCheckBox".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control26(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCCheckBox __ctrl = ((Dorlevel.WEB.UI.Editors.RCCheckBox)(ctrl));
            __ctrl.CssClass = "RCCheckBox";
            return __ctrl;
        }
        
        /// <summary>
        /// The default RCCheckBoxList builder only casts and returns. It changes no property, so a
        /// list without a SkinID passes through this skin with every value as it came in.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control27(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCCheckBoxList __ctrl = ((Dorlevel.WEB.UI.Editors.RCCheckBoxList)(ctrl));
            return __ctrl;
        }
        
        /// <summary>
        /// Categories layout: RepeatColumns 1 with Vertical direction puts each item on its own
        /// row, so five items render as five rows in one column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control28(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCCheckBoxList __ctrl = ((Dorlevel.WEB.UI.Editors.RCCheckBoxList)(ctrl));
            __ctrl.RepeatColumns = 1;
            __ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Vertical;
            return __ctrl;
        }
        
        /// <summary>
        /// The numeric editor shares the "WebTextEdit" class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control29(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl = ((Dorlevel.WEB.UI.Editors.RCNumericEdit)(ctrl));
            __ctrl.CssClass = "WebTextEdit";
            return __ctrl;
        }
        
        /// <summary>
        /// Currency editor, same class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control30(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCCurrencyEdit __ctrl = ((Dorlevel.WEB.UI.Editors.RCCurrencyEdit)(ctrl));
            __ctrl.CssClass = "WebTextEdit";
            return __ctrl;
        }
        
        /// <summary>
        /// Mask editor, same class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control31(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCMaskEdit __ctrl = ((Dorlevel.WEB.UI.Editors.RCMaskEdit)(ctrl));
            __ctrl.CssClass = "WebTextEdit";
            return __ctrl;
        }
        
        /// <summary>
        /// Date-time editor, same class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control32(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCDateTimeEdit __ctrl = ((Dorlevel.WEB.UI.Editors.RCDateTimeEdit)(ctrl));
            __ctrl.CssClass = "WebTextEdit";
            return __ctrl;
        }
        
        /// <summary>
        /// Percent editor, same class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control33(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCPercentEdit __ctrl = ((Dorlevel.WEB.UI.Editors.RCPercentEdit)(ctrl));
            __ctrl.CssClass = "WebTextEdit";
            return __ctrl;
        }
        
        /// <summary>
        /// The multi-line editor uses the same class as the single-line editors.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control34(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCMultiLineEdit __ctrl = ((Dorlevel.WEB.UI.Editors.RCMultiLineEdit)(ctrl));
            __ctrl.CssClass = "WebTextEdit";
            return __ctrl;
        }
        
        /// <summary>
        /// Radio list: cell padding and spacing of 2 each, and items laid out left to right with no
        /// column limit. TextAlign.Right places each label to the right of its button, so three
        /// options render side by side in one row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control35(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCRadioButtonList __ctrl = ((Dorlevel.WEB.UI.Editors.RCRadioButtonList)(ctrl));
            __ctrl.CellPadding = 2;
            __ctrl.CellSpacing = 2;
            __ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            __ctrl.TextAlign = System.Web.UI.WebControls.TextAlign.Right;
            return __ctrl;
        }
        
        /// <summary>
        /// RCLookUpDesc gets the Control system color as its background. No class is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control36(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Common.RCLookUpDesc __ctrl = ((Dorlevel.WEB.UI.Common.RCLookUpDesc)(ctrl));
            __ctrl.BackColor = System.Drawing.SystemColors.Control;
            return __ctrl;
        }
        
        /// <summary>
        /// RCDBCodeEdit shares "WebTextEdit" with the other editors.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control37(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCDBCodeEdit __ctrl = ((Dorlevel.WEB.UI.Editors.RCDBCodeEdit)(ctrl));
            __ctrl.CssClass = "WebTextEdit";
            return __ctrl;
        }
        
        /// <summary>
        /// Hover style for RCToolbar, returned as a new toolbar Style object that carries only a
        /// class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.WebUI.UltraWebToolbar.Style __BuildControl__control39() {
            Infragistics.WebUI.UltraWebToolbar.Style __styleRef = new Infragistics.WebUI.UltraWebToolbar.Style();
            __styleRef.CssClass = "UltraWebToolbarHover";
            return __styleRef;
        }
        
        /// <summary>
        /// Default item style for RCToolbar: a class plus a 1-pixel border width. No border color
        /// or border style is set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.WebUI.UltraWebToolbar.Style __BuildControl__control40() {
            Infragistics.WebUI.UltraWebToolbar.Style __styleRef = new Infragistics.WebUI.UltraWebToolbar.Style();
            __styleRef.CssClass = "UltraWebToolbarDefault";
            __styleRef.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            return __styleRef;
        }
        
        /// <summary>
        /// RCToolbar builder: class "UltraWebToolbar", item spacing 1, and new hover and default
        /// styles from control39 and control40. It sets no width, unlike the default
        /// UltraWebToolbar skin, which sets 100 percent.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control38(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Common.RCToolbar __ctrl = ((Dorlevel.WEB.UI.Common.RCToolbar)(ctrl));
            __ctrl.CssClass = "UltraWebToolbar";
            __ctrl.ItemSpacing = 1;
            __ctrl.HoverStyle = this.__BuildControl__control39();
            __ctrl.DefaultStyle = this.__BuildControl__control40();
            return __ctrl;
        }
        
        /// <summary>
        /// Default UltraWebToolbar: the same class and item spacing as RCToolbar plus Unit(100,
        /// Percentage). It installs no item styles, so those are left as they were.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control41(System.Web.UI.Control ctrl) {
            Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar __ctrl = ((Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar)(ctrl));
            __ctrl.CssClass = "UltraWebToolbar";
            __ctrl.ItemSpacing = 1;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            return __ctrl;
        }
        
        /// <summary>
        /// Hover style for the "CustSel" toolbar. The classes ending in "2" keep these apart from
        /// the classes RCToolbar uses.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.WebUI.UltraWebToolbar.Style __BuildControl__control43() {
            Infragistics.WebUI.UltraWebToolbar.Style __styleRef = new Infragistics.WebUI.UltraWebToolbar.Style();
            __styleRef.CssClass = "UltraWebToolbarHover2";
            return __styleRef;
        }
        
        /// <summary>
        /// Default item style for "CustSel": class only, with no border width, unlike control40.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.WebUI.UltraWebToolbar.Style __BuildControl__control44() {
            Infragistics.WebUI.UltraWebToolbar.Style __styleRef = new Infragistics.WebUI.UltraWebToolbar.Style();
            __styleRef.CssClass = "UltraWebToolbarDefault2";
            return __styleRef;
        }
        
        /// <summary>
        /// Selected item style. Of the toolbar skins, only "CustSel" sets SelectedStyle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.WebUI.UltraWebToolbar.Style __BuildControl__control45() {
            Infragistics.WebUI.UltraWebToolbar.Style __styleRef = new Infragistics.WebUI.UltraWebToolbar.Style();
            __styleRef.CssClass = "UltraWebToolbarSelected2";
            return __styleRef;
        }
        
        /// <summary>
        /// CustSel toolbar: item spacing 1 and three new item styles. It sets neither CssClass nor
        /// Width on the toolbar itself, so those stay as markup set them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control42(System.Web.UI.Control ctrl) {
            Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar __ctrl = ((Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar)(ctrl));
            __ctrl.ItemSpacing = 1;
            __ctrl.HoverStyle = this.__BuildControl__control43();
            __ctrl.DefaultStyle = this.__BuildControl__control44();
            __ctrl.SelectedStyle = this.__BuildControl__control45();
            return __ctrl;
        }
        
        /// <summary>
        /// Default Label: bold on. A Label with SkinID "FWNormal" gets control22 instead, which
        /// turns bold off.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control46(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.Label __ctrl = ((System.Web.UI.WebControls.Label)(ctrl));
            __ctrl.Font.Bold = true;
            return __ctrl;
        }
        
        /// <summary>
        /// Button class "AspButton". The Wizard skin gives its navigation buttons the same class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control47(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.Button __ctrl = ((System.Web.UI.WebControls.Button)(ctrl));
            __ctrl.CssClass = "AspButton";
            return __ctrl;
        }
        
        /// <summary>
        /// ListBox uses the text-editor class "WebTextEdit".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control48(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.ListBox __ctrl = ((System.Web.UI.WebControls.ListBox)(ctrl));
            __ctrl.CssClass = "WebTextEdit";
            return __ctrl;
        }
        
        /// <summary>
        /// Default RCImgButton: class "WebImageButton", the same class the WebImageButton skin
        /// uses. HorizontalAlign and ImageAlign are written as name/value strings through
        /// IAttributeAccessor instead of typed properties. What the control does with each pair
        /// depends on its SetAttribute implementation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control49(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Common.RCImgButton __ctrl = ((Dorlevel.WEB.UI.Common.RCImgButton)(ctrl));
            __ctrl.CssClass = "WebImageButton";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("HorizontalAlign", "Center");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("ImageAlign", "Left");
            return __ctrl;
        }
        
        /// <summary>
        /// RCDateChooser: a 1-pixel border in ActiveBorder color. No border style is set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control50(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCDateChooser __ctrl = ((Dorlevel.WEB.UI.Editors.RCDateChooser)(ctrl));
            __ctrl.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        /// <summary>
        /// designToolBox button: 35 by 35 pixels around a 32 by 32 image, leaving 3 pixels of
        /// difference in each dimension. The class is "designToolBox".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control51(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Common.RCImgButton __ctrl = ((Dorlevel.WEB.UI.Common.RCImgButton)(ctrl));
            __ctrl.Width = new System.Web.UI.WebControls.Unit(35, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Height = new System.Web.UI.WebControls.Unit(35, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ImageHeight = 32;
            __ctrl.ImageWidth = 32;
            __ctrl.CssClass = "designToolBox";
            return __ctrl;
        }
        
        /// <summary>
        /// WebImageButton shares the class "WebImageButton" with the default RCImgButton skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control52(System.Web.UI.Control ctrl) {
            Infragistics.WebUI.WebDataInput.WebImageButton __ctrl = ((Infragistics.WebUI.WebDataInput.WebImageButton)(ctrl));
            __ctrl.CssClass = "WebImageButton";
            return __ctrl;
        }
        
        /// <summary>
        /// Filter drop-down list style: class only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control56(Infragistics.WebUI.UltraWebGrid.GridItemStyle __ctrl) {
            __ctrl.CssClass = "FilterDropDown";
        }
        
        /// <summary>
        /// The filter highlight row gets a WhiteSmoke background, the only color set anywhere in
        /// the filter options.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control57(Infragistics.WebUI.UltraWebGrid.GridItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
        }
        
        /// <summary>
        /// The operand drop-down shares the "FilterDropDown" class with the list drop-down.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control58(Infragistics.WebUI.UltraWebGrid.GridItemStyle __ctrl) {
            __ctrl.CssClass = "FilterDropDown";
        }
        
        /// <summary>
        /// Fills the grid layout's default filter options by editing their three existing styles in
        /// place.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control55(Infragistics.WebUI.UltraWebGrid.FilterOptions __ctrl) {
            this.__BuildControl__control56(__ctrl.FilterDropDownStyle);
            this.__BuildControl__control57(__ctrl.FilterHighlightRowStyle);
            this.__BuildControl__control58(__ctrl.FilterOperandDropDownStyle);
        }
        
        /// <summary>
        /// Grid-wide defaults: the layout version string "4.00", extended row selection and single
        /// column selection. Sorting and column moving happen on the client, with a header click
        /// sorting on a single column. Deletes, updates and free column sizing are allowed. The
        /// view type is OutlookGroupBy with stationary margins, alternate row styling and row
        /// selectors are on, and a cell click selects its row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control54(Infragistics.WebUI.UltraWebGrid.UltraGridLayout __ctrl) {
            __ctrl.Version = "4.00";
            __ctrl.SelectTypeRowDefault = Infragistics.WebUI.UltraWebGrid.SelectType.Extended;
            __ctrl.AllowSortingDefault = Infragistics.WebUI.UltraWebGrid.AllowSorting.OnClient;
            __ctrl.AllowDeleteDefault = Infragistics.WebUI.UltraWebGrid.AllowDelete.Yes;
            __ctrl.AllowUpdateDefault = Infragistics.WebUI.UltraWebGrid.AllowUpdate.Yes;
            __ctrl.AllowColSizingDefault = Infragistics.WebUI.UltraWebGrid.AllowSizing.Free;
            __ctrl.ViewType = Infragistics.WebUI.UltraWebGrid.ViewType.OutlookGroupBy;
            __ctrl.RowAlternateStylingDefault = Infragistics.WebUI.Shared.DefaultableBoolean.True;
            __ctrl.RowSelectorsDefault = Infragistics.WebUI.UltraWebGrid.RowSelectors.Yes;
            __ctrl.AllowColumnMovingDefault = Infragistics.WebUI.UltraWebGrid.AllowColumnMoving.OnClient;
            __ctrl.HeaderClickActionDefault = Infragistics.WebUI.UltraWebGrid.HeaderClickAction.SortSingle;
            __ctrl.StationaryMarginsOutlookGroupBy = true;
            __ctrl.CellClickActionDefault = Infragistics.WebUI.UltraWebGrid.CellClickAction.RowSelect;
            __ctrl.SelectTypeColDefault = Infragistics.WebUI.UltraWebGrid.SelectType.Single;
            this.__BuildControl__control55(__ctrl.FilterOptionsDefault);
        }
        
        /// <summary>
        /// UltraWebGrid builder: width "100%" via Unit(100, Percentage). The existing DisplayLayout
        /// is then edited in place by control54, which in turn edits its FilterOptionsDefault
        /// through control55.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control53(System.Web.UI.Control ctrl) {
            Infragistics.WebUI.UltraWebGrid.UltraWebGrid __ctrl = ((Infragistics.WebUI.UltraWebGrid.UltraWebGrid)(ctrl));
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control54(__ctrl.DisplayLayout);
            return __ctrl;
        }
        
        /// <summary>
        /// RCRowTemplate gets the class "RCWebUIGrid".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control59(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Grid.RCRowTemplate __ctrl = ((Dorlevel.WEB.UI.Grid.RCRowTemplate)(ctrl));
            __ctrl.CssClass = "RCWebUIGrid";
            return __ctrl;
        }
        
        /// <summary>
        /// Accordion: a TransitionDuration of 250 milliseconds at 40 frames per second gives about
        /// 10 animation frames (0.25 × 40) per transition. Header, selected header and content each
        /// get a class, and the two header class names reappear in the WebPanel header skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
        /// Tree hover class "WebTreeHover". All three tree skins use this class for hover.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control62(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeHover";
        }
        
        /// <summary>
        /// Leaf node class "WebTreeLeaf", shared by all three trees.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control63(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeLeaf";
        }
        
        /// <summary>
        /// Plain node class, shared by all three trees.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control64(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeNode";
        }
        
        /// <summary>
        /// Root node class, shared by all three trees.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control65(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeRoot";
        }
        
        /// <summary>
        /// Parent node class, shared by all three trees.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control66(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeParent";
        }
        
        /// <summary>
        /// Selected node class. The bdgUltraWebTree skin uses "bdgWebTreeSelected" in its place.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control67(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeSelected";
        }
        
        /// <summary>
        /// Default UltraWebTree: HierarchicalTree target, class "UltraWebTree" and a white
        /// background. Six node styles are then set in place through control62 to control67.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
        /// The bdgUltraWebTree helpers repeat the default tree's classes for hover, leaf, node,
        /// root and parent.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control69(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeHover";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control70(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeLeaf";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control71(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeNode";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control72(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeRoot";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control73(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeParent";
        }
        
        /// <summary>
        /// The one node class that differs from the default tree skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control74(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "bdgWebTreeSelected";
        }
        
        /// <summary>
        /// bdgUltraWebTree: hierarchical target, indentation 5 and class "bdgUltraWebTree", with
        /// images taken from "~/NImages/NTree/". No background color is set, unlike the default
        /// tree's white.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
        /// The RCWebTree node classes repeat the default tree's classes, including
        /// "WebTreeSelected".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control76(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeHover";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control77(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeLeaf";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control78(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeNode";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control79(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeRoot";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control80(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeParent";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control81(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeSelected";
        }
        
        /// <summary>
        /// Collapse image URL, application-relative.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control83(Infragistics.WebUI.WebControls.SimpleImage __ctrl) {
            __ctrl.Url = "~/NImages/ig_treeMinus.gif";
        }
        
        /// <summary>
        /// Expand image URL, application-relative.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control84(Infragistics.WebUI.WebControls.SimpleImage __ctrl) {
            __ctrl.Url = "~/NImages/ig_treePlus.gif";
        }
        
        /// <summary>
        /// Edits the tree's existing image set: the collapse slot gets the minus image and the
        /// expand slot gets the plus image. Other image slots are untouched.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control82(Infragistics.WebUI.UltraWebNavigator.TreeImageUrls __ctrl) {
            this.__BuildControl__control83(__ctrl.CollapseImage);
            this.__BuildControl__control84(__ctrl.ExpandImage);
        }
        
        /// <summary>
        /// RCWebTree: ClassicTree target, unlike the two UltraWebTree skins, which use
        /// HierarchicalTree. It also sets class "UltraWebTree", indentation 5 and a Control
        /// background, then fills six node styles and the expand and collapse images.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control75(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Tree.RCWebTree __ctrl = ((Dorlevel.WEB.UI.Tree.RCWebTree)(ctrl));
            __ctrl.WebTreeTarget = Infragistics.WebUI.UltraWebNavigator.WebTreeTarget.ClassicTree;
            __ctrl.CssClass = "UltraWebTree";
            __ctrl.Indentation = 5;
            __ctrl.BackColor = System.Drawing.SystemColors.Control;
            this.__BuildControl__control76(__ctrl.HoverNodeStyle);
            this.__BuildControl__control77(__ctrl.LeafNodeStyle);
            this.__BuildControl__control78(__ctrl.NodeStyle);
            this.__BuildControl__control79(__ctrl.RootNodeStyle);
            this.__BuildControl__control80(__ctrl.ParentNodeStyle);
            this.__BuildControl__control81(__ctrl.SelectedNodeStyle);
            this.__BuildControl__control82(__ctrl.Images);
            return __ctrl;
        }
        
        /// <summary>
        /// Collapsed header class, named the same as the Accordion header class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control88(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "accordionHeader";
        }
        
        /// <summary>
        /// Reaches the style through the appearance's Styles property and edits it in place.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control87(Infragistics.WebUI.Misc.HeaderAppearance __ctrl) {
            this.__BuildControl__control88(__ctrl.Styles);
        }
        
        /// <summary>
        /// The expanded header uses the Accordion's selected-header class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control90(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "accordionHeaderSelected";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control89(Infragistics.WebUI.Misc.HeaderAppearance __ctrl) {
            this.__BuildControl__control90(__ctrl.Styles);
        }
        
        /// <summary>
        /// Hover header class "accordionHeaderHover". The Accordion skin sets no hover class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control92(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "accordionHeaderHover";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control91(Infragistics.WebUI.Misc.HeaderAppearance __ctrl) {
            this.__BuildControl__control92(__ctrl.Styles);
        }
        
        /// <summary>
        /// Fills the panel header's collapsed, expanded and hover appearances. Each goes through
        /// its own pair of helpers: one for the appearance, one for its style.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control86(Infragistics.WebUI.Misc.PanelHeader __ctrl) {
            this.__BuildControl__control87(__ctrl.CollapsedAppearance);
            this.__BuildControl__control89(__ctrl.ExpandedAppearance);
            this.__BuildControl__control91(__ctrl.HoverAppearance);
        }
        
        /// <summary>
        /// WebPanel: width "100%", class "WebPanelMain" and a SlideDown expand effect. The header
        /// appearances are set through control86.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control85(System.Web.UI.Control ctrl) {
            Infragistics.WebUI.Misc.WebPanel __ctrl = ((Infragistics.WebUI.Misc.WebPanel)(ctrl));
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.CssClass = "WebPanelMain";
            __ctrl.ExpandEffect = Infragistics.WebUI.Misc.ExpandEffect.SlideDown;
            this.__BuildControl__control86(__ctrl.Header);
            return __ctrl;
        }
        
        /// <summary>
        /// DGroup description cell class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control94(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "DGroupDescriptionCell";
        }
        
        /// <summary>
        /// DGroup header row class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control95(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "DGroupHeaderRow";
        }
        
        /// <summary>
        /// DGroup: class "DGroupMain" and width "99%". Its two existing cell and row styles are
        /// then given classes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control93(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Common.DGroup __ctrl = ((Dorlevel.WEB.UI.Common.DGroup)(ctrl));
            __ctrl.CssClass = "DGroupMain";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(99, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control94(__ctrl.DescriptionCellStyle);
            this.__BuildControl__control95(__ctrl.HeaderRowStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// RCDPartManager: a 1-pixel solid border in ActiveBorder color, width "98%" and class
        /// "RCDPartManager". Border style, color and width are all set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control96(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Part.RCDPartManager __ctrl = ((Dorlevel.WEB.UI.Part.RCDPartManager)(ctrl));
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            __ctrl.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(98, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.CssClass = "RCDPartManager";
            return __ctrl;
        }
        
        /// <summary>
        /// RCDBDistinctList: the loading image path points into the Clean theme folder, not
        /// Windows, so that folder must hold the image. Two class names go through typed
        /// properties. The close image URL and four more class names are written as string pairs
        /// through IAttributeAccessor, using the attribute names exactly as spelled here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control97(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Extender.RCDBDistinctList __ctrl = ((Dorlevel.WEB.UI.Extender.RCDBDistinctList)(ctrl));
            __ctrl.LoadingImageUrl = "~/App_Themes/Clean/images/DBDistinct_loading.gif";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("CloseImageUrl", "~/NImages/closepanel.gif");
            __ctrl.PopUpPanelCssClass = "RCDBDistinctPanel";
            __ctrl.LoadingPanelCssClass = "RCDBDistinctLoading";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("ClosePanelCssClass", "RCDBDistinctClosePanel");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("SuggestionListPanelCssClass", "RCDBDistinctSugPanel");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("SuggestioListElementCssClass", "RCDBDistinctSugPanelDef");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("SuggestioListElementSelectedCssClass", "RCDBDistinctSugPanelSel");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("SuggestioListElementOnHoverCssClass", "RCDBDistinctSugPanelHover");
            return __ctrl;
        }
        
        /// <summary>
        /// The web part zone helpers set colors, fonts and classes on the zone's existing styles.
        /// This one gives menu label hover text the WindowText color.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control99(System.Web.UI.WebControls.Style __ctrl) {
            __ctrl.ForeColor = System.Drawing.SystemColors.WindowText;
        }
        
        /// <summary>
        /// Menu popup: background RGB (244, 243, 243), a 1-pixel border in RGB (221, 221, 221), and
        /// Tahoma at FontUnit(Unit(11, Pixel)), which is 11px.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control100(System.Web.UI.WebControls.WebParts.WebPartMenuStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(244)), ((int)(243)), ((int)(243)));
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(221)), ((int)(221)), ((int)(221)));
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Font.Names = new string[] {
                    "Tahoma"};
            __ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(11, System.Web.UI.WebControls.UnitType.Pixel));
        }
        
        /// <summary>
        /// Menu verb text color.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control101(System.Web.UI.WebControls.Style __ctrl) {
            __ctrl.ForeColor = System.Drawing.SystemColors.WindowText;
        }
        
        /// <summary>
        /// Part title: class "WebPartTitleHeader" and bold.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control102(System.Web.UI.WebControls.WebParts.TitleStyle __ctrl) {
            __ctrl.CssClass = "WebPartTitleHeader";
            __ctrl.Font.Bold = true;
        }
        
        /// <summary>
        /// Menu verb hover: white background and WindowText text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control103(System.Web.UI.WebControls.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.SystemColors.WindowText;
        }
        
        /// <summary>
        /// Part chrome: white background, border color RGB (226, 222, 214) and Tahoma. ForeColor is
        /// set to White as well.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control104(System.Web.UI.WebControls.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(226)), ((int)(222)), ((int)(214)));
            __ctrl.Font.Names = new string[] {
                    "Tahoma"};
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Zone header class "WebPartZoneHeader", which the catalog zone header also uses.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control105(System.Web.UI.WebControls.WebParts.TitleStyle __ctrl) {
            __ctrl.CssClass = "WebPartZoneHeader";
        }
        
        /// <summary>
        /// Menu label text color.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control106(System.Web.UI.WebControls.Style __ctrl) {
            __ctrl.ForeColor = System.Drawing.SystemColors.WindowText;
        }
        
        /// <summary>
        /// RCWebPartZone: border color RGB (221, 221, 221), padding 2, width "100%" and Tahoma at
        /// 11 pixels. Eight zone styles are then edited through control99 to control106. The order
        /// of those calls does not matter, since each helper writes a different style object.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control98(System.Web.UI.Control ctrl) {
            RCWebPart.RCWebPartZone __ctrl = ((RCWebPart.RCWebPartZone)(ctrl));
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(221)), ((int)(221)), ((int)(221)));
            __ctrl.Padding = 2;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.Font.Names = new string[] {
                    "Tahoma"};
            __ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(11, System.Web.UI.WebControls.UnitType.Pixel));
            this.__BuildControl__control99(__ctrl.MenuLabelHoverStyle);
            this.__BuildControl__control100(__ctrl.MenuPopupStyle);
            this.__BuildControl__control101(__ctrl.MenuVerbStyle);
            this.__BuildControl__control102(__ctrl.PartTitleStyle);
            this.__BuildControl__control103(__ctrl.MenuVerbHoverStyle);
            this.__BuildControl__control104(__ctrl.PartChromeStyle);
            this.__BuildControl__control105(__ctrl.HeaderStyle);
            this.__BuildControl__control106(__ctrl.MenuLabelStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Catalog part chrome border color, the same RGB (221, 221, 221) as the web part zone
        /// border.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control108(System.Web.UI.WebControls.Style __ctrl) {
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(221)), ((int)(221)), ((int)(221)));
        }
        
        /// <summary>
        /// Catalog part table style border color, the same value again.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control109(System.Web.UI.WebControls.TableStyle __ctrl) {
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(221)), ((int)(221)), ((int)(221)));
        }
        
        /// <summary>
        /// The catalog header shares the web part zone header class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control110(System.Web.UI.WebControls.WebParts.TitleStyle __ctrl) {
            __ctrl.CssClass = "WebPartZoneHeader";
        }
        
        /// <summary>
        /// RCCatalogZone: background RGB (244, 243, 243), the same as the web part menu popup
        /// background. Three styles are then edited in place.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control107(System.Web.UI.Control ctrl) {
            RCWebPart.RCCatalogZone __ctrl = ((RCWebPart.RCCatalogZone)(ctrl));
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(244)), ((int)(243)), ((int)(243)));
            this.__BuildControl__control108(__ctrl.PartChromeStyle);
            this.__BuildControl__control109(__ctrl.PartStyle);
            this.__BuildControl__control110(__ctrl.HeaderStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// RCEditorZone: border RGB (204, 204, 204) and background RGB (238, 238, 238). No
        /// sub-styles are touched.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control111(System.Web.UI.Control ctrl) {
            RCWebPart.RCEditorZone __ctrl = ((RCWebPart.RCEditorZone)(ctrl));
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(204)), ((int)(204)), ((int)(204)));
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(238)), ((int)(238)), ((int)(238)));
            return __ctrl;
        }
        
        /// <summary>
        /// Calendar day header background, ControlLightLight.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control113(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.SystemColors.ControlLightLight;
        }
        
        /// <summary>
        /// Days from adjacent months are drawn in GrayText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control114(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.ForeColor = System.Drawing.SystemColors.GrayText;
        }
        
        /// <summary>
        /// Selected day background RGB (244, 243, 243).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control115(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(244)), ((int)(243)), ((int)(243)));
        }
        
        /// <summary>
        /// Calendar title: class "aspCalenderTitle" and background RGB (221, 221, 221).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control116(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "aspCalenderTitle";
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(221)), ((int)(221)), ((int)(221)));
        }
        
        /// <summary>
        /// Today's cell background RGB (213, 213, 213), darker than the selected day's 244.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control117(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(213)), ((int)(213)), ((int)(213)));
        }
        
        /// <summary>
        /// Calendar: class "CalendarBorder" with WindowText text on a Control background. Five day
        /// and title styles are then edited in place.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control112(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.Calendar __ctrl = ((System.Web.UI.WebControls.Calendar)(ctrl));
            __ctrl.CssClass = "CalendarBorder";
            __ctrl.ForeColor = System.Drawing.SystemColors.WindowText;
            __ctrl.BackColor = System.Drawing.SystemColors.Control;
            this.__BuildControl__control113(__ctrl.DayHeaderStyle);
            this.__BuildControl__control114(__ctrl.OtherMonthDayStyle);
            this.__BuildControl__control115(__ctrl.SelectedDayStyle);
            this.__BuildControl__control116(__ctrl.TitleStyle);
            this.__BuildControl__control117(__ctrl.TodayDayStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// The WebCalendar helpers edit the styles owned by its Layout. This one sets only the
        /// calendar border color.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control120(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BorderColor = System.Drawing.SystemColors.ActiveBorder;
        }
        
        /// <summary>
        /// Day name header background, the Menu system color.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control121(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.SystemColors.Menu;
        }
        
        /// <summary>
        /// Month and year drop-down background, white. The layout turns both drop-downs off, so
        /// this style shows only where a page turns them back on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control122(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Other-month day text color RGB (172, 168, 153).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control123(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(172)), ((int)(168)), ((int)(153)));
        }
        
        /// <summary>
        /// Selected day: background RGB (255, 255, 199) with WindowText text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control124(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(255)), ((int)(199)));
            __ctrl.ForeColor = System.Drawing.SystemColors.WindowText;
        }
        
        /// <summary>
        /// Title: InactiveCaption background and bold.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control125(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.SystemColors.InactiveCaption;
            __ctrl.Font.Bold = true;
        }
        
        /// <summary>
        /// Today's cell uses the Menu background, the same as the day header.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control126(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.SystemColors.Menu;
        }
        
        /// <summary>
        /// Footer style: class "calendarFooter" and an InactiveCaption background. ShowFooter is
        /// false in the layout, so this takes effect only where a page enables the footer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control127(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "calendarFooter";
            __ctrl.BackColor = System.Drawing.SystemColors.InactiveCaption;
        }
        
        /// <summary>
        /// WebCalendar layout: cell padding 4 and day names cut to their first letter. The month
        /// and year drop-downs and the footer are hidden, then eight styles are edited in place.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control119(Infragistics.WebUI.WebSchedule.CalendarLayout __ctrl) {
            __ctrl.CellPadding = 4;
            __ctrl.DayNameFormat = System.Web.UI.WebControls.DayNameFormat.FirstLetter;
            __ctrl.ShowMonthDropDown = false;
            __ctrl.ShowYearDropDown = false;
            __ctrl.ShowFooter = false;
            this.__BuildControl__control120(__ctrl.CalendarStyle);
            this.__BuildControl__control121(__ctrl.DayHeaderStyle);
            this.__BuildControl__control122(__ctrl.DropDownStyle);
            this.__BuildControl__control123(__ctrl.OtherMonthDayStyle);
            this.__BuildControl__control124(__ctrl.SelectedDayStyle);
            this.__BuildControl__control125(__ctrl.TitleStyle);
            this.__BuildControl__control126(__ctrl.TodayDayStyle);
            this.__BuildControl__control127(__ctrl.FooterStyle);
        }
        
        /// <summary>
        /// The WebCalendar builder sets nothing on the control itself. All changes go through its
        /// Layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control118(System.Web.UI.Control ctrl) {
            Infragistics.WebUI.WebSchedule.WebCalendar __ctrl = ((Infragistics.WebUI.WebSchedule.WebCalendar)(ctrl));
            this.__BuildControl__control119(__ctrl.Layout);
            return __ctrl;
        }
        
        /// <summary>
        /// Wizard: sets sub-style properties inline instead of through helpers. Navigation buttons
        /// share the Button skin's "AspButton" class, and steps are "98%" wide and right-aligned.
        /// The side bar is 190 pixels wide, top-aligned and has class "wzdTbl". The header and the
        /// side bar buttons get their own classes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control128(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.Wizard __ctrl = ((System.Web.UI.WebControls.Wizard)(ctrl));
            __ctrl.NavigationButtonStyle.CssClass = "AspButton";
            __ctrl.StepStyle.Width = new System.Web.UI.WebControls.Unit(98, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.SideBarStyle.Width = new System.Web.UI.WebControls.Unit(190, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.SideBarStyle.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
            __ctrl.StepStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            __ctrl.HeaderStyle.CssClass = "WizardHeader";
            __ctrl.SideBarButtonStyle.CssClass = "sidebar";
            __ctrl.SideBarStyle.CssClass = "wzdTbl";
            return __ctrl;
        }
        
        /// <summary>
        /// Month view caption header class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control130(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "SchCaptionHeader";
        }
        
        /// <summary>
        /// Other-month day header background.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control131(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.SystemColors.Control;
        }
        
        /// <summary>
        /// Other-month day background.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control132(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.SystemColors.Control;
        }
        
        /// <summary>
        /// Other-month compressed day background. These three styles all use the Control system
        /// color.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control133(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.SystemColors.Control;
        }
        
        /// <summary>
        /// The active day header shares the class "wmwTodayHeader" with the today header below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control134(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "wmwTodayHeader";
        }
        
        /// <summary>
        /// Active day background RGB (252, 253, 235).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control135(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(252)), ((int)(253)), ((int)(235)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control136(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "wmwTodayHeader";
        }
        
        /// <summary>
        /// Today cell class "wmwToday".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control137(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "wmwToday";
        }
        
        /// <summary>
        /// Previous-month button image, an application-relative URL.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control138(Infragistics.WebUI.WebControls.Image __ctrl) {
            __ctrl.Url = "~/NImages/wmw_prev.gif";
        }
        
        /// <summary>
        /// Next-month button image, an application-relative URL.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control139(Infragistics.WebUI.WebControls.Image __ctrl) {
            __ctrl.Url = "~/NImages/wmw_next.gif";
        }
        
        /// <summary>
        /// Month area background, white.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control140(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Day header class "CalDayHeader" with WindowText text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control141(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "CalDayHeader";
            __ctrl.ForeColor = System.Drawing.SystemColors.WindowText;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control142(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.SystemColors.Control;
        }
        
        /// <summary>
        /// Selected appointment: Highlight background with HighlightText text, plus class
        /// "selAppoint".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control143(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.ForeColor = System.Drawing.SystemColors.HighlightText;
            __ctrl.CssClass = "selAppoint";
            __ctrl.BackColor = System.Drawing.SystemColors.Highlight;
        }
        
        /// <summary>
        /// Day-of-week header row: RGB (234, 234, 234) background, WindowText text, bold, 18-pixel
        /// height and class "wborder". The week number style below repeats the colors and bold
        /// without the height or class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control144(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(234)), ((int)(234)), ((int)(234)));
            __ctrl.ForeColor = System.Drawing.SystemColors.WindowText;
            __ctrl.Font.Bold = true;
            __ctrl.Height = new System.Web.UI.WebControls.Unit(18, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CssClass = "wborder";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control145(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(234)), ((int)(234)), ((int)(234)));
            __ctrl.ForeColor = System.Drawing.SystemColors.WindowText;
            __ctrl.Font.Bold = true;
        }
        
        /// <summary>
        /// Compressed day background, Control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control146(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.SystemColors.Control;
        }
        
        /// <summary>
        /// WebMonthView: class "WebMonthView" and EnableAppStyling set to the explicit False value
        /// of DefaultableBoolean. Seventeen helpers then edit fifteen existing styles and two
        /// button images in place.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control129(System.Web.UI.Control ctrl) {
            Infragistics.WebUI.WebSchedule.WebMonthView __ctrl = ((Infragistics.WebUI.WebSchedule.WebMonthView)(ctrl));
            __ctrl.CssClass = "WebMonthView";
            __ctrl.EnableAppStyling = Infragistics.WebUI.Shared.DefaultableBoolean.False;
            this.__BuildControl__control130(__ctrl.CaptionHeaderStyle);
            this.__BuildControl__control131(__ctrl.OtherMonthDayHeaderStyle);
            this.__BuildControl__control132(__ctrl.OtherMonthDayStyle);
            this.__BuildControl__control133(__ctrl.OtherCompressedDayStyle);
            this.__BuildControl__control134(__ctrl.ActiveDayHeaderStyle);
            this.__BuildControl__control135(__ctrl.ActiveDayStyle);
            this.__BuildControl__control136(__ctrl.TodayHeaderStyle);
            this.__BuildControl__control137(__ctrl.TodayStyle);
            this.__BuildControl__control138(__ctrl.PrevButtonImage);
            this.__BuildControl__control139(__ctrl.NextButtonImage);
            this.__BuildControl__control140(__ctrl.MonthStyle);
            this.__BuildControl__control141(__ctrl.DayHeaderStyle);
            this.__BuildControl__control142(__ctrl.DayStyle);
            this.__BuildControl__control143(__ctrl.SelectedAppointmentStyle);
            this.__BuildControl__control144(__ctrl.MonthDayOfWeekHeaderStyle);
            this.__BuildControl__control145(__ctrl.WeekNumberStyle);
            this.__BuildControl__control146(__ctrl.CompressedDayStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Legend margins: 5 on bottom, top and left. Right is not set and keeps the new object's
        /// default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.MarginsAppearance __BuildControl__control149() {
            Infragistics.UltraChart.Resources.Appearance.MarginsAppearance __objRef = new Infragistics.UltraChart.Resources.Appearance.MarginsAppearance();
            __objRef.Bottom = 5;
            __objRef.Top = 5;
            __objRef.Left = 5;
            return __objRef;
        }
        
        /// <summary>
        /// Legend: no border, AlphaLevel 187 out of 255 (about 73 percent opacity), a white
        /// background, and margins from control149.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.LegendAppearance __BuildControl__control148() {
            Infragistics.UltraChart.Resources.Appearance.LegendAppearance __objRef = new Infragistics.UltraChart.Resources.Appearance.LegendAppearance();
            __objRef.BorderThickness = 0;
            __objRef.AlphaLevel = ((byte)(187));
            __objRef.BackgroundColor = System.Drawing.Color.White;
            __objRef.Margins = this.__BuildControl__control149();
            return __objRef;
        }
        
        /// <summary>
        /// First of nineteen paint elements, control153 to control171. Each is a new PaintElement
        /// with one solid RGB Fill; this one is RGB (181, 70, 73).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control153() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __objRef = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __objRef.Fill = System.Drawing.Color.FromArgb(((int)(181)), ((int)(70)), ((int)(73)));
            return __objRef;
        }
        
        /// <summary>
        /// Second fill, RGB (64, 170, 224).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control154() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __objRef = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __objRef.Fill = System.Drawing.Color.FromArgb(((int)(64)), ((int)(170)), ((int)(224)));
            return __objRef;
        }
        
        /// <summary>
        /// Third fill, RGB (198, 191, 64).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control155() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __objRef = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __objRef.Fill = System.Drawing.Color.FromArgb(((int)(198)), ((int)(191)), ((int)(64)));
            return __objRef;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control156() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __objRef = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __objRef.Fill = System.Drawing.Color.FromArgb(((int)(130)), ((int)(163)), ((int)(92)));
            return __objRef;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control157() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __objRef = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __objRef.Fill = System.Drawing.Color.FromArgb(((int)(170)), ((int)(116)), ((int)(170)));
            return __objRef;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control158() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __objRef = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __objRef.Fill = System.Drawing.Color.FromArgb(((int)(238)), ((int)(133)), ((int)(133)));
            return __objRef;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control159() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __objRef = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __objRef.Fill = System.Drawing.Color.FromArgb(((int)(64)), ((int)(170)), ((int)(170)));
            return __objRef;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control160() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __objRef = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __objRef.Fill = System.Drawing.Color.FromArgb(((int)(255)), ((int)(170)), ((int)(116)));
            return __objRef;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control161() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __objRef = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __objRef.Fill = System.Drawing.Color.FromArgb(((int)(168)), ((int)(203)), ((int)(64)));
            return __objRef;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control162() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __objRef = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __objRef.Fill = System.Drawing.Color.FromArgb(((int)(248)), ((int)(205)), ((int)(75)));
            return __objRef;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control163() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __objRef = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __objRef.Fill = System.Drawing.Color.FromArgb(((int)(195)), ((int)(226)), ((int)(250)));
            return __objRef;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control164() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __objRef = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __objRef.Fill = System.Drawing.Color.FromArgb(((int)(249)), ((int)(175)), ((int)(85)));
            return __objRef;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control165() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __objRef = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __objRef.Fill = System.Drawing.Color.FromArgb(((int)(64)), ((int)(127)), ((int)(188)));
            return __objRef;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control166() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __objRef = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __objRef.Fill = System.Drawing.Color.FromArgb(((int)(255)), ((int)(245)), ((int)(64)));
            return __objRef;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control167() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __objRef = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __objRef.Fill = System.Drawing.Color.FromArgb(((int)(253)), ((int)(203)), ((int)(209)));
            return __objRef;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control168() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __objRef = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __objRef.Fill = System.Drawing.Color.FromArgb(((int)(192)), ((int)(184)), ((int)(64)));
            return __objRef;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control169() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __objRef = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __objRef.Fill = System.Drawing.Color.FromArgb(((int)(253)), ((int)(212)), ((int)(166)));
            return __objRef;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control170() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __objRef = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __objRef.Fill = System.Drawing.Color.FromArgb(((int)(184)), ((int)(164)), ((int)(206)));
            return __objRef;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control171() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __objRef = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __objRef.Fill = System.Drawing.Color.FromArgb(((int)(199)), ((int)(198)), ((int)(199)));
            return __objRef;
        }
        
        /// <summary>
        /// Appends the nineteen fills in the order listed; editing or reordering these calls
        /// changes the contents and order of the skin's collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control152(Infragistics.UltraChart.Resources.Appearance.PaintElementCollection __ctrl) {
            __ctrl.Add(this.__BuildControl__control153());
            __ctrl.Add(this.__BuildControl__control154());
            __ctrl.Add(this.__BuildControl__control155());
            __ctrl.Add(this.__BuildControl__control156());
            __ctrl.Add(this.__BuildControl__control157());
            __ctrl.Add(this.__BuildControl__control158());
            __ctrl.Add(this.__BuildControl__control159());
            __ctrl.Add(this.__BuildControl__control160());
            __ctrl.Add(this.__BuildControl__control161());
            __ctrl.Add(this.__BuildControl__control162());
            __ctrl.Add(this.__BuildControl__control163());
            __ctrl.Add(this.__BuildControl__control164());
            __ctrl.Add(this.__BuildControl__control165());
            __ctrl.Add(this.__BuildControl__control166());
            __ctrl.Add(this.__BuildControl__control167());
            __ctrl.Add(this.__BuildControl__control168());
            __ctrl.Add(this.__BuildControl__control169());
            __ctrl.Add(this.__BuildControl__control170());
            __ctrl.Add(this.__BuildControl__control171());
        }
        
        /// <summary>
        /// Passes the skin's existing PEs collection to control152.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control151(Infragistics.UltraChart.Resources.Appearance.SkinAppearance __ctrl) {
            this.__BuildControl__control152(__ctrl.PEs);
        }
        
        /// <summary>
        /// Color model: CustomSkin model style and AlphaLevel 255, which is fully opaque. The
        /// skin's paint elements are filled through control151.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control150(Infragistics.UltraChart.Resources.Appearance.ColorAppearance __ctrl) {
            __ctrl.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomSkin;
            __ctrl.AlphaLevel = ((byte)(255));
            this.__BuildControl__control151(__ctrl.Skin);
        }
        
        /// <summary>
        /// 3D pie chart: X rotation 35, Y rotation -12 and scale 80, with every slice broken apart.
        /// The title is Tahoma at 8.25 points, since Font(string, float) measures in points, with
        /// best-fit sizing off and color RGB (119, 119, 119). Tooltips get an RGB (251, 254, 219)
        /// background, a fade effect and bold WindowText text. The legend is replaced with a new
        /// object, while the color model is edited in place.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control147(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Charts.RC3DPieChart __ctrl = ((Dorlevel.WEB.UI.Charts.RC3DPieChart)(ctrl));
            __ctrl.Transform3D.XRotation = 35F;
            __ctrl.Transform3D.Scale = 80F;
            __ctrl.Transform3D.YRotation = -12F;
            __ctrl.PieChart3D.BreakAllSlices = true;
            __ctrl.TitleTop.Font = new System.Drawing.Font("Tahoma", 8.25F);
            __ctrl.TitleTop.FontSizeBestFit = false;
            __ctrl.TitleTop.FontColor = System.Drawing.Color.FromArgb(((int)(119)), ((int)(119)), ((int)(119)));
            __ctrl.Tooltips.BackColor = System.Drawing.Color.FromArgb(((int)(251)), ((int)(254)), ((int)(219)));
            __ctrl.Tooltips.EnableFadingEffect = true;
            __ctrl.Tooltips.Font.Bold = true;
            __ctrl.Tooltips.FontColor = System.Drawing.SystemColors.WindowText;
            __ctrl.Legend = this.__BuildControl__control148();
            this.__BuildControl__control150(__ctrl.ColorModel);
            return __ctrl;
        }
        
        /// <summary>
        /// Default DataList: a 1-pixel ActiveBorder border and cell padding 2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control172(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.DataList __ctrl = ((System.Web.UI.WebControls.DataList)(ctrl));
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            __ctrl.CellPadding = 2;
            return __ctrl;
        }
        
        /// <summary>
        /// "noborder" DataList: border width Unit(0, Pixel), no border color, and the same cell
        /// padding of 2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control173(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.DataList __ctrl = ((System.Web.UI.WebControls.DataList)(ctrl));
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(0, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CellPadding = 2;
            return __ctrl;
        }
    }
}

#pragma warning restore 1591
