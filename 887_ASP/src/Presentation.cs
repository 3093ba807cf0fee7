/*
 * Defines the Presentation theme for ASP.NET Web Forms: a PageTheme subclass that maps control
 * types, alone or paired with a SkinID, to routines that set appearance properties on matching
 * controls. The constructor fills one dictionary with 49 ControlSkin entries, each joining a key
 * built once in a static field to a private builder delegate, and stores the single linked style
 * sheet path. The framework reads these through the ControlSkins and LinkedStyleSheets overrides
 * and hands each matched control to its builder. Each builder casts the control to its registered
 * type, sets top-level properties, and passes nested style objects to small helpers that either
 * change them in place or build new ones to assign. After construction no instance field is
 * reassigned, so applying skins only reads this state.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class Presentation : System.Web.UI.PageTheme {
        
        /// <summary>
        /// Lookup table from skin key to ControlSkin, filled in the constructor and returned as-is
        /// by the ControlSkins property; the framework finds the builder for a control through it.
        /// </summary>
        private System.Collections.Specialized.HybridDictionary __controlSkins;

        /// <summary>
        /// Theme-relative style sheet paths exposed through LinkedStyleSheets; the constructor
        /// stores a one-element array here.
        /// </summary>
        private string[] __linkedStyleSheets;
        
        /// <summary>
        /// Static, so shared by every Presentation instance; the constructor sets it to true on the
        /// first construction.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Each static key below pairs a control type with a SkinID string through
        /// PageTheme.CreateSkinKey; being static, each key is computed once per type load and
        /// reused by every instance's dictionary. The same key object must be used both here and in
        /// the constructor's dictionary assignment, or a builder would sit under a key the lookup
        /// never produces.
        /// </summary>
        private static object __BuildControl__control2_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.Menu), "NTFMenuTimeSetting"));
        
        private static object __BuildControl__control8_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.GridView), ""));
        
        private static object __BuildControl__control13_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Grid.NGridView), ""));
        
        private static object __BuildControl__control17_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(Infragistics.WebUI.UltraWebTab.UltraWebTab), ""));
        
        /// <summary>
        /// RCLabel appears twice, here and in the FWNormal key two fields down; the different
        /// SkinID strings make two separate keys, so a label can be given either style.
        /// </summary>
        private static object __BuildControl__control21_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.RCLabel), ""));
        
        /// <summary>
        /// A Label with SkinID FWNormal; the same SkinID string is also used for RCLabel below, but
        /// since the key includes the type the two entries never collide.
        /// </summary>
        private static object __BuildControl__control22_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.Label), "FWNormal"));
        
        private static object __BuildControl__control23_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.RCLabel), "FWNormal"));
        
        private static object __BuildControl__control24_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Editors.RCTextEdit), ""));
        
        private static object __BuildControl__control25_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.TextBox), ""));
        
        private static object __BuildControl__control26_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Editors.RCCheckBox), ""));
        
        private static object __BuildControl__control27_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Editors.RCCheckBoxList), ""));
        
        /// <summary>
        /// Same RCCheckBoxList type as the previous key with a distinct SkinID, giving that list a
        /// second, separately applied skin.
        /// </summary>
        private static object __BuildControl__control28_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Editors.RCCheckBoxList), "RCCheckBoxListCategories"));
        
        private static object __BuildControl__control29_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Editors.RCNumericEdit), ""));
        
        private static object __BuildControl__control30_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Editors.RCCurrencyEdit), ""));
        
        private static object __BuildControl__control31_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Editors.RCMaskEdit), ""));
        
        private static object __BuildControl__control32_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Editors.RCDateTimeEdit), ""));
        
        private static object __BuildControl__control33_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Editors.RCPercentEdit), ""));
        
        private static object __BuildControl__control34_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Editors.RCMultiLineEdit), ""));
        
        private static object __BuildControl__control35_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Editors.RCRadioButtonList), ""));
        
        private static object __BuildControl__control36_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Editors.RCDBCodeEdit), ""));
        
        private static object __BuildControl__control37_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Common.RCToolbar), ""));
        
        private static object __BuildControl__control40_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar), ""));
        
        /// <summary>
        /// Second key for UltraWebToolbar, distinguished from the one above only by the CustSel
        /// SkinID.
        /// </summary>
        private static object __BuildControl__control41_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar), "CustSel"));
        
        private static object __BuildControl__control45_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.Label), ""));
        
        private static object __BuildControl__control46_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.Button), ""));
        
        private static object __BuildControl__control47_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.ListBox), ""));
        
        private static object __BuildControl__control48_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Common.RCImgButton), ""));
        
        private static object __BuildControl__control49_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Editors.RCDateChooser), ""));
        
        /// <summary>
        /// Second RCImgButton key, told apart from the other only by the designToolBox SkinID; its
        /// builder resizes the button instead of only setting a CSS class.
        /// </summary>
        private static object __BuildControl__control50_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Common.RCImgButton), "designToolBox"));
        
        private static object __BuildControl__control51_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(Infragistics.WebUI.WebDataInput.WebImageButton), ""));
        
        private static object __BuildControl__control52_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(Infragistics.WebUI.UltraWebGrid.UltraWebGrid), ""));
        
        private static object __BuildControl__control58_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Grid.RCRowTemplate), ""));
        
        private static object __BuildControl__control59_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(AjaxControlToolkit.Accordion), ""));
        
        private static object __BuildControl__control60_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(Infragistics.WebUI.UltraWebNavigator.UltraWebTree), ""));
        
        /// <summary>
        /// Second UltraWebTree key under SkinID bdgUltraWebTree; its builder differs from the other
        /// tree skin in indentation, image folder and the selected-node class.
        /// </summary>
        private static object __BuildControl__control67_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(Infragistics.WebUI.UltraWebNavigator.UltraWebTree), "bdgUltraWebTree"));
        
        private static object __BuildControl__control74_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(Infragistics.WebUI.Misc.WebPanel), ""));
        
        private static object __BuildControl__control82_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Common.DGroup), ""));
        
        private static object __BuildControl__control85_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Part.RCDPartManager), ""));
        
        private static object __BuildControl__control86_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Extender.RCDBDistinctList), ""));
        
        private static object __BuildControl__control87_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(RCWebPart.RCWebPartZone), ""));
        
        private static object __BuildControl__control96_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(RCWebPart.RCCatalogZone), ""));
        
        private static object __BuildControl__control100_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(RCWebPart.RCEditorZone), ""));
        
        private static object __BuildControl__control101_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.Calendar), ""));
        
        private static object __BuildControl__control107_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(Infragistics.WebUI.WebSchedule.WebCalendar), ""));
        
        private static object __BuildControl__control117_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.Wizard), ""));
        
        private static object __BuildControl__control118_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(Infragistics.WebUI.WebSchedule.WebMonthView), ""));
        
        private static object __BuildControl__control136_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(Dorlevel.WEB.UI.Charts.RC3DPieChart), ""));
        
        private static object __BuildControl__control161_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.DataList), ""));
        
        /// <summary>
        /// Second DataList key under SkinID noborder; its builder sets a 0-pixel border where the
        /// other DataList skin sets 1 pixel.
        /// </summary>
        private static object __BuildControl__control162_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(System.Web.UI.WebControls.DataList), "noborder"));
        
        /// <summary>
        /// Builds the full skin table and the style sheet list; everything the ControlSkins and
        /// LinkedStyleSheets properties later return is created here, once per instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Presentation() {
            // The initial size of 49 equals the number of entries added below, so the dictionary
            // is created at its final size; adding a skin means adding a key field, an entry here
            // and, to keep the sizing exact, raising this number.
            this.__controlSkins = new System.Collections.Specialized.HybridDictionary(49);
            // One-element array holding the theme's only style sheet; the "~" prefix makes the
            // path application-root relative.
            string[] __stylesheets1 = new string[1];
            __stylesheets1[0] = "~/App_Themes/Presentation/presentation.css";
            // Registration order below carries no meaning for lookup; each line stores a
            // ControlSkin that pairs the control type with a delegate to the matching builder
            // method.
            this.__linkedStyleSheets = __stylesheets1;
            // The type passed to ControlSkin matches the type in the key and the cast inside the
            // builder; changing one of the three without the others would make the builder's cast
            // fail for controls found by that key.
            this.__controlSkins[__BuildControl__control2_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.Menu), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control2));
            this.__controlSkins[__BuildControl__control8_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.GridView), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control8));
            this.__controlSkins[__BuildControl__control13_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Grid.NGridView), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control13));
            this.__controlSkins[__BuildControl__control17_skinKey] = new System.Web.UI.ControlSkin(typeof(Infragistics.WebUI.UltraWebTab.UltraWebTab), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control17));
            // Two entries for RCLabel (this line and two below) differ only by key, so both can
            // live in the table; assigning through the indexer replaces rather than throws, so a
            // reused key would silently drop the earlier builder.
            this.__controlSkins[__BuildControl__control21_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.RCLabel), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control21));
            // Label skins come in a pair: this FWNormal entry sets Bold false, while the entry
            // further down under the other Label key sets Bold true.
            this.__controlSkins[__BuildControl__control22_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.Label), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control22));
            this.__controlSkins[__BuildControl__control23_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.RCLabel), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control23));
            this.__controlSkins[__BuildControl__control24_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Editors.RCTextEdit), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control24));
            this.__controlSkins[__BuildControl__control25_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.TextBox), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control25));
            // RCCheckBox and the first RCCheckBoxList entry point at builders that change no
            // property, so controls matched by them pass through the skin unchanged.
            this.__controlSkins[__BuildControl__control26_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Editors.RCCheckBox), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control26));
            this.__controlSkins[__BuildControl__control27_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Editors.RCCheckBoxList), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control27));
            this.__controlSkins[__BuildControl__control28_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Editors.RCCheckBoxList), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control28));
            this.__controlSkins[__BuildControl__control29_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Editors.RCNumericEdit), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control29));
            this.__controlSkins[__BuildControl__control30_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Editors.RCCurrencyEdit), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control30));
            this.__controlSkins[__BuildControl__control31_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Editors.RCMaskEdit), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control31));
            this.__controlSkins[__BuildControl__control32_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Editors.RCDateTimeEdit), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control32));
            this.__controlSkins[__BuildControl__control33_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Editors.RCPercentEdit), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control33));
            this.__controlSkins[__BuildControl__control34_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Editors.RCMultiLineEdit), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control34));
            this.__controlSkins[__BuildControl__control35_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Editors.RCRadioButtonList), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control35));
            this.__controlSkins[__BuildControl__control36_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Editors.RCDBCodeEdit), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control36));
            this.__controlSkins[__BuildControl__control37_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Common.RCToolbar), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control37));
            // Two UltraWebToolbar entries follow; the first sets class, spacing and width, the
            // CustSel one sets spacing and three replacement styles but no CSS class or width.
            this.__controlSkins[__BuildControl__control40_skinKey] = new System.Web.UI.ControlSkin(typeof(Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control40));
            this.__controlSkins[__BuildControl__control41_skinKey] = new System.Web.UI.ControlSkin(typeof(Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control41));
            this.__controlSkins[__BuildControl__control45_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.Label), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control45));
            this.__controlSkins[__BuildControl__control46_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.Button), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control46));
            this.__controlSkins[__BuildControl__control47_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.ListBox), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control47));
            this.__controlSkins[__BuildControl__control48_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Common.RCImgButton), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control48));
            this.__controlSkins[__BuildControl__control49_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Editors.RCDateChooser), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control49));
            this.__controlSkins[__BuildControl__control50_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Common.RCImgButton), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control50));
            this.__controlSkins[__BuildControl__control51_skinKey] = new System.Web.UI.ControlSkin(typeof(Infragistics.WebUI.WebDataInput.WebImageButton), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control51));
            this.__controlSkins[__BuildControl__control52_skinKey] = new System.Web.UI.ControlSkin(typeof(Infragistics.WebUI.UltraWebGrid.UltraWebGrid), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control52));
            this.__controlSkins[__BuildControl__control58_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Grid.RCRowTemplate), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control58));
            this.__controlSkins[__BuildControl__control59_skinKey] = new System.Web.UI.ControlSkin(typeof(AjaxControlToolkit.Accordion), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control59));
            this.__controlSkins[__BuildControl__control60_skinKey] = new System.Web.UI.ControlSkin(typeof(Infragistics.WebUI.UltraWebNavigator.UltraWebTree), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control60));
            // The second tree skin reuses the same hover, leaf, node, root and parent class names
            // as the first and changes only the selected-node class.
            this.__controlSkins[__BuildControl__control67_skinKey] = new System.Web.UI.ControlSkin(typeof(Infragistics.WebUI.UltraWebNavigator.UltraWebTree), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control67));
            this.__controlSkins[__BuildControl__control74_skinKey] = new System.Web.UI.ControlSkin(typeof(Infragistics.WebUI.Misc.WebPanel), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control74));
            this.__controlSkins[__BuildControl__control82_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Common.DGroup), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control82));
            this.__controlSkins[__BuildControl__control85_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Part.RCDPartManager), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control85));
            this.__controlSkins[__BuildControl__control86_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Extender.RCDBDistinctList), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control86));
            this.__controlSkins[__BuildControl__control87_skinKey] = new System.Web.UI.ControlSkin(typeof(RCWebPart.RCWebPartZone), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control87));
            this.__controlSkins[__BuildControl__control96_skinKey] = new System.Web.UI.ControlSkin(typeof(RCWebPart.RCCatalogZone), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control96));
            this.__controlSkins[__BuildControl__control100_skinKey] = new System.Web.UI.ControlSkin(typeof(RCWebPart.RCEditorZone), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control100));
            this.__controlSkins[__BuildControl__control101_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.Calendar), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control101));
            this.__controlSkins[__BuildControl__control107_skinKey] = new System.Web.UI.ControlSkin(typeof(Infragistics.WebUI.WebSchedule.WebCalendar), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control107));
            this.__controlSkins[__BuildControl__control117_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.Wizard), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control117));
            this.__controlSkins[__BuildControl__control118_skinKey] = new System.Web.UI.ControlSkin(typeof(Infragistics.WebUI.WebSchedule.WebMonthView), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control118));
            this.__controlSkins[__BuildControl__control136_skinKey] = new System.Web.UI.ControlSkin(typeof(Dorlevel.WEB.UI.Charts.RC3DPieChart), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control136));
            this.__controlSkins[__BuildControl__control161_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.DataList), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control161));
            // Last of the 49 entries; the count added here must stay equal to the capacity passed
            // when the dictionary was created.
            this.__controlSkins[__BuildControl__control162_skinKey] = new System.Web.UI.ControlSkin(typeof(System.Web.UI.WebControls.DataList), new System.Web.UI.ControlSkinDelegate(this.__BuildControl__control162));
            // Only the first construction flips the static flag; later instances see true and skip
            // the assignment.
            if ((Presentation.__initialized == false)) {
                Presentation.__initialized = true;
            }
        }
        
        /// <summary>
        /// Base folder the theme reports to the framework for resolving relative paths used by this
        /// theme; it is a fixed string that includes the site's virtual directory, so it would have
        /// to change if the application were hosted under another path.
        /// </summary>
        protected override string AppRelativeTemplateSourceDirectory {
            get {
                return "/RCWebSite/App_Themes/Presentation/";
            }
        }

        /// <summary>
        /// Hands the framework the instance's dictionary itself, not a copy, so anything that
        /// changes it affects every later skin lookup on this theme.
        /// </summary>
        protected override System.Collections.IDictionary ControlSkins {
            get {
                return this.__controlSkins;
            }
        }

        /// <summary>
        /// Returns the array built in the constructor, holding the single presentation.css path.
        /// </summary>
        protected override string[] LinkedStyleSheets {
            get {
                return this.__linkedStyleSheets;
            }
        }

        /// <summary>
        /// Menu helper: sets only a CSS class on the static item style passed in by the Menu
        /// builder; the other menu helpers below work the same way on the other menu styles.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(System.Web.UI.WebControls.MenuItemStyle __ctrl) {
            __ctrl.CssClass = "NTFstaticMenuItem";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(System.Web.UI.WebControls.Style __ctrl) {
            __ctrl.CssClass = "NTFmenuHover";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(System.Web.UI.WebControls.Style __ctrl) {
            __ctrl.CssClass = "NTFdynamicHover";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(System.Web.UI.WebControls.MenuItemStyle __ctrl) {
            __ctrl.CssClass = "NTFdynamicMenuItem";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(System.Web.UI.WebControls.SubMenuStyle __ctrl) {
            __ctrl.CssClass = "NTFdynamicMenu";
        }
        
        /// <summary>
        /// Skin builder for Menu under SkinID NTFMenuTimeSetting. It casts the control, sets the
        /// width, then hands each of five existing style objects owned by the menu to a helper that
        /// changes them in place, and returns the same control instance it received.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control2(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.Menu __ctrl = ((System.Web.UI.WebControls.Menu)(ctrl));
            // Unit(100, Percentage) renders as a width of "100%", so the menu fills its container.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            // The helpers receive the style objects the menu already exposes, so the class names
            // land on the menu's own styles; no new style object is assigned here.
            this.__BuildControl__control3(__ctrl.StaticMenuItemStyle);
            this.__BuildControl__control4(__ctrl.StaticHoverStyle);
            this.__BuildControl__control5(__ctrl.DynamicHoverStyle);
            this.__BuildControl__control6(__ctrl.DynamicMenuItemStyle);
            this.__BuildControl__control7(__ctrl.DynamicMenuStyle);
            return __ctrl;
        }

        /// <summary>
        /// GridView row-style helpers: each fills in a colour (and for the header a class) on a
        /// TableItemStyle owned by the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(255)), ((int)(223)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(238)), ((int)(238)), ((int)(238)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Header gets both an inline background colour and the NGridViewHeader class; the
            // NGridView skin further down uses the same class and colour for its header.
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(102)), ((int)(102)), ((int)(102)));
            __ctrl.CssClass = "NGridViewHeader";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(244)), ((int)(243)), ((int)(243)));
        }
        
        /// <summary>
        /// Default skin builder for GridView: turns on both horizontal and vertical grid lines,
        /// sets the GridView class, and styles the edit, selected, header and alternating rows
        /// through the helpers above before returning the control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control8(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.GridView __ctrl = ((System.Web.UI.WebControls.GridView)(ctrl));
            __ctrl.GridLines = System.Web.UI.WebControls.GridLines.Both;
            __ctrl.CssClass = "GridView";
            // Each helper is given a style property of the grid, so the edit row, selected row,
            // header and alternating row each receive one helper's settings.
            this.__BuildControl__control9(__ctrl.EditRowStyle);
            this.__BuildControl__control10(__ctrl.SelectedRowStyle);
            this.__BuildControl__control11(__ctrl.HeaderStyle);
            this.__BuildControl__control12(__ctrl.AlternatingRowStyle);
            return __ctrl;
        }

        /// <summary>
        /// NGridView row-style helpers: selected-row colour, header colour plus class, and
        /// alternating-row colour.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control14(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(226)), ((int)(226)), ((int)(226)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control15(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(102)), ((int)(102)), ((int)(102)));
            __ctrl.CssClass = "NGridViewHeader";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control16(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(241)), ((int)(241)), ((int)(241)));
        }
        
        /// <summary>
        /// Default skin builder for NGridView. It matches the GridView skin in grid lines and
        /// header styling but uses the NGridView class, gives the selected and alternating rows
        /// their own colours, and leaves the edit row unstyled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
        /// Builds a new tab style rather than editing an existing one; each call returns a fresh
        /// object, so every UltraWebTab skinned by this theme gets its own instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.WebUI.Shared.Style __BuildControl__control18() {
            Infragistics.WebUI.Shared.Style __ctrl = new Infragistics.WebUI.Shared.Style();
            __ctrl.CssClass = "UltraWebDefTab";
            // Only the default tab style sets a height, 24 pixels; the hover and selected styles
            // leave height unset.
            __ctrl.Height = new System.Web.UI.WebControls.Unit(24, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.BackColor = System.Drawing.Color.Black;
            __ctrl.ForeColor = System.Drawing.Color.White;
            return __ctrl;
        }
        
        /// <summary>
        /// New hover-state tab style: class UltraWebHoverTab with white text on an RGB(68, 68, 68)
        /// background.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.WebUI.Shared.Style __BuildControl__control19() {
            Infragistics.WebUI.Shared.Style __ctrl = new Infragistics.WebUI.Shared.Style();
            __ctrl.CssClass = "UltraWebHoverTab";
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(68)), ((int)(68)), ((int)(68)));
            __ctrl.ForeColor = System.Drawing.Color.White;
            return __ctrl;
        }
        
        /// <summary>
        /// New selected-tab style that reverses the default tab's colours: black text on white
        /// instead of white on black.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.WebUI.Shared.Style __BuildControl__control20() {
            Infragistics.WebUI.Shared.Style __ctrl = new Infragistics.WebUI.Shared.Style();
            __ctrl.CssClass = "UltraWebActiveTab";
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.Black;
            return __ctrl;
        }
        
        /// <summary>
        /// Default skin builder for UltraWebTab. It sets the border and width, turns off the 3D
        /// effect, then replaces the default, hover and selected tab styles with the new objects
        /// built by the three helpers above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control17(System.Web.UI.Control ctrl) {
            Infragistics.WebUI.UltraWebTab.UltraWebTab __ctrl = ((Infragistics.WebUI.UltraWebTab.UltraWebTab)(ctrl));
            // RGB(204, 204, 204) is the border colour used throughout this theme; the part
            // manager, web part zone, catalog zone, editor zone and the default DataList skin set
            // the same value.
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(204)), ((int)(204)), ((int)(204)));
            // Width 99% rather than 100%; the DGroup skin uses the same value.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(99, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ThreeDEffect = false;
            // Unlike the Menu and GridView helpers, these helpers create their styles and the
            // results are assigned to the tab control, replacing whatever style object it held.
            Infragistics.WebUI.Shared.Style __defaultTabStyle1 = this.__BuildControl__control18();
            __ctrl.DefaultTabStyle = __defaultTabStyle1;
            Infragistics.WebUI.Shared.Style __hoverTabStyle1 = this.__BuildControl__control19();
            __ctrl.HoverTabStyle = __hoverTabStyle1;
            Infragistics.WebUI.Shared.Style __selectedTabStyle1 = this.__BuildControl__control20();
            __ctrl.SelectedTabStyle = __selectedTabStyle1;
            return __ctrl;
        }
        
        /// <summary>
        /// Default RCLabel skin makes the text bold; the FWNormal skin below undoes this for labels
        /// that carry that SkinID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control21(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.RCLabel __ctrl = ((Dorlevel.WEB.UI.RCLabel)(ctrl));
            __ctrl.Font.Bold = true;
            return __ctrl;
        }
        
        /// <summary>
        /// FWNormal skin for Label: forces Bold to false, the opposite of the default Label skin
        /// further down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control22(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.Label __ctrl = ((System.Web.UI.WebControls.Label)(ctrl));
            __ctrl.Font.Bold = false;
            return __ctrl;
        }
        
        /// <summary>
        /// FWNormal skin for RCLabel, again forcing Bold to false so such labels differ from the
        /// bold default RCLabel skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control23(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.RCLabel __ctrl = ((Dorlevel.WEB.UI.RCLabel)(ctrl));
            __ctrl.Font.Bold = false;
            return __ctrl;
        }
        
        /// <summary>
        /// Default RCTextEdit skin: sets the shared WebTextEdit class, which the TextBox, ListBox
        /// and the numeric, currency, mask, date-time, percent, multi-line and code editors also
        /// use.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control24(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl = ((Dorlevel.WEB.UI.Editors.RCTextEdit)(ctrl));
            __ctrl.CssClass = "WebTextEdit";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control25(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.TextBox __ctrl = ((System.Web.UI.WebControls.TextBox)(ctrl));
            __ctrl.CssClass = "WebTextEdit";
            return __ctrl;
        }
        
        /// <summary>
        /// Default RCCheckBox skin: casts and returns the control without setting any property.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control26(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCCheckBox __ctrl = ((Dorlevel.WEB.UI.Editors.RCCheckBox)(ctrl));
            return __ctrl;
        }
        
        /// <summary>
        /// Default RCCheckBoxList skin: like the RCCheckBox skin, it changes nothing on the
        /// control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control27(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCCheckBoxList __ctrl = ((Dorlevel.WEB.UI.Editors.RCCheckBoxList)(ctrl));
            return __ctrl;
        }
        
        /// <summary>
        /// RCCheckBoxListCategories skin: lays the items out as one vertical column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control28(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCCheckBoxList __ctrl = ((Dorlevel.WEB.UI.Editors.RCCheckBoxList)(ctrl));
            // With RepeatColumns 1 and a vertical direction, five items render as five rows in a
            // single column.
            __ctrl.RepeatColumns = 1;
            __ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Vertical;
            return __ctrl;
        }
        
        /// <summary>
        /// Editor skins from here to the code editor set only the WebTextEdit class, so all
        /// text-like editors share one look defined in the linked style sheet.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control29(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl = ((Dorlevel.WEB.UI.Editors.RCNumericEdit)(ctrl));
            __ctrl.CssClass = "WebTextEdit";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control30(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCCurrencyEdit __ctrl = ((Dorlevel.WEB.UI.Editors.RCCurrencyEdit)(ctrl));
            __ctrl.CssClass = "WebTextEdit";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control31(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCMaskEdit __ctrl = ((Dorlevel.WEB.UI.Editors.RCMaskEdit)(ctrl));
            __ctrl.CssClass = "WebTextEdit";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control32(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCDateTimeEdit __ctrl = ((Dorlevel.WEB.UI.Editors.RCDateTimeEdit)(ctrl));
            __ctrl.CssClass = "WebTextEdit";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control33(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCPercentEdit __ctrl = ((Dorlevel.WEB.UI.Editors.RCPercentEdit)(ctrl));
            __ctrl.CssClass = "WebTextEdit";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control34(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCMultiLineEdit __ctrl = ((Dorlevel.WEB.UI.Editors.RCMultiLineEdit)(ctrl));
            __ctrl.CssClass = "WebTextEdit";
            return __ctrl;
        }
        
        /// <summary>
        /// Default RCRadioButtonList skin: items are laid out side by side with 2 units of cell
        /// padding and spacing, each label placed to the right of its button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control35(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCRadioButtonList __ctrl = ((Dorlevel.WEB.UI.Editors.RCRadioButtonList)(ctrl));
            __ctrl.CellPadding = 2;
            __ctrl.CellSpacing = 2;
            __ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            // TextAlign.Right places the label text after the radio button.
            __ctrl.TextAlign = System.Web.UI.WebControls.TextAlign.Right;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control36(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCDBCodeEdit __ctrl = ((Dorlevel.WEB.UI.Editors.RCDBCodeEdit)(ctrl));
            __ctrl.CssClass = "WebTextEdit";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds a new toolbar hover style holding only a CSS class; called each time an RCToolbar
        /// is skinned, so each toolbar gets its own object.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.WebUI.UltraWebToolbar.Style __BuildControl__control38() {
            Infragistics.WebUI.UltraWebToolbar.Style __ctrl = new Infragistics.WebUI.UltraWebToolbar.Style();
            __ctrl.CssClass = "UltraWebToolbarHover";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds a new default toolbar item style with a class and a 1-pixel border width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.WebUI.UltraWebToolbar.Style __BuildControl__control39() {
            Infragistics.WebUI.UltraWebToolbar.Style __ctrl = new Infragistics.WebUI.UltraWebToolbar.Style();
            __ctrl.CssClass = "UltraWebToolbarDefault";
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        /// <summary>
        /// Default skin for RCToolbar: sets the toolbar class and item spacing, then replaces the
        /// hover and default item styles with the objects built by the two helpers above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control37(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Common.RCToolbar __ctrl = ((Dorlevel.WEB.UI.Common.RCToolbar)(ctrl));
            __ctrl.CssClass = "UltraWebToolbar";
            __ctrl.ItemSpacing = 1;
            // The styles are assigned whole, not edited, so any hover or default style set on the
            // toolbar before this point is replaced by the new object.
            Infragistics.WebUI.UltraWebToolbar.Style __hoverStyle2 = this.__BuildControl__control38();
            __ctrl.HoverStyle = __hoverStyle2;
            Infragistics.WebUI.UltraWebToolbar.Style __defaultStyle2 = this.__BuildControl__control39();
            __ctrl.DefaultStyle = __defaultStyle2;
            return __ctrl;
        }

        /// <summary>
        /// Default UltraWebToolbar skin: same class and item spacing as the RCToolbar skin plus
        /// full width, but no item styles are touched.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control40(System.Web.UI.Control ctrl) {
            Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar __ctrl = ((Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar)(ctrl));
            __ctrl.CssClass = "UltraWebToolbar";
            __ctrl.ItemSpacing = 1;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            return __ctrl;
        }
        
        /// <summary>
        /// Helpers for the CustSel toolbar skin: each builds a fresh style holding one class name,
        /// the "2" set of hover, default and selected classes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.WebUI.UltraWebToolbar.Style __BuildControl__control42() {
            Infragistics.WebUI.UltraWebToolbar.Style __ctrl = new Infragistics.WebUI.UltraWebToolbar.Style();
            __ctrl.CssClass = "UltraWebToolbarHover2";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.WebUI.UltraWebToolbar.Style __BuildControl__control43() {
            Infragistics.WebUI.UltraWebToolbar.Style __ctrl = new Infragistics.WebUI.UltraWebToolbar.Style();
            __ctrl.CssClass = "UltraWebToolbarDefault2";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.WebUI.UltraWebToolbar.Style __BuildControl__control44() {
            Infragistics.WebUI.UltraWebToolbar.Style __ctrl = new Infragistics.WebUI.UltraWebToolbar.Style();
            __ctrl.CssClass = "UltraWebToolbarSelected2";
            return __ctrl;
        }
        
        /// <summary>
        /// CustSel skin for UltraWebToolbar: sets item spacing and replaces the hover, default and
        /// selected styles; it sets no CSS class or width on the toolbar, so those stay as they
        /// were.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control41(System.Web.UI.Control ctrl) {
            Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar __ctrl = ((Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar)(ctrl));
            __ctrl.ItemSpacing = 1;
            Infragistics.WebUI.UltraWebToolbar.Style __hoverStyle3 = this.__BuildControl__control42();
            __ctrl.HoverStyle = __hoverStyle3;
            Infragistics.WebUI.UltraWebToolbar.Style __defaultStyle3 = this.__BuildControl__control43();
            __ctrl.DefaultStyle = __defaultStyle3;
            // Only this skin sets a selected style; the default UltraWebToolbar and RCToolbar
            // skins leave SelectedStyle alone.
            Infragistics.WebUI.UltraWebToolbar.Style __selectedStyle2 = this.__BuildControl__control44();
            __ctrl.SelectedStyle = __selectedStyle2;
            return __ctrl;
        }
        
        /// <summary>
        /// Default Label skin: bold text, the counterpart of the FWNormal Label skin that sets Bold
        /// to false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control45(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.Label __ctrl = ((System.Web.UI.WebControls.Label)(ctrl));
            __ctrl.Font.Bold = true;
            return __ctrl;
        }
        
        /// <summary>
        /// Default Button skin: sets the AspButton class, the same class the Wizard skin gives its
        /// navigation buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control46(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.Button __ctrl = ((System.Web.UI.WebControls.Button)(ctrl));
            __ctrl.CssClass = "AspButton";
            return __ctrl;
        }
        
        /// <summary>
        /// Default ListBox skin: shares the WebTextEdit class with the text editors.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control47(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.ListBox __ctrl = ((System.Web.UI.WebControls.ListBox)(ctrl));
            __ctrl.CssClass = "WebTextEdit";
            return __ctrl;
        }
        
        /// <summary>
        /// Default RCImgButton skin: sets the WebImageButton class, which the WebImageButton skin
        /// below also uses.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control48(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Common.RCImgButton __ctrl = ((Dorlevel.WEB.UI.Common.RCImgButton)(ctrl));
            // After the class, two values are written through IAttributeAccessor as plain name and
            // value strings rather than typed properties; what the button does with
            // HorizontalAlign and ImageAlign depends on how RCImgButton handles custom attributes.
            __ctrl.CssClass = "WebImageButton";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("HorizontalAlign", "Center");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("ImageAlign", "Left");
            return __ctrl;
        }
        
        /// <summary>
        /// Default RCDateChooser skin: two space-separated classes, WebTextEdit shared with the
        /// text editors and datechooser for rules specific to this control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control49(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Editors.RCDateChooser __ctrl = ((Dorlevel.WEB.UI.Editors.RCDateChooser)(ctrl));
            __ctrl.CssClass = "WebTextEdit datechooser";
            return __ctrl;
        }
        
        /// <summary>
        /// designToolBox skin for RCImgButton: a 35 by 35 pixel button around a 32 by 32 image.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control50(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Common.RCImgButton __ctrl = ((Dorlevel.WEB.UI.Common.RCImgButton)(ctrl));
            __ctrl.Width = new System.Web.UI.WebControls.Unit(35, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Height = new System.Web.UI.WebControls.Unit(35, System.Web.UI.WebControls.UnitType.Pixel);
            // A 32-pixel image inside a 35-pixel button leaves 3 pixels of room in each dimension
            // for padding or border from the designToolBox class.
            __ctrl.ImageHeight = 32;
            __ctrl.ImageWidth = 32;
            __ctrl.CssClass = "designToolBox";
            return __ctrl;
        }
        
        /// <summary>
        /// Default WebImageButton skin: sets the same WebImageButton class as the default
        /// RCImgButton skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control51(System.Web.UI.Control ctrl) {
            Infragistics.WebUI.WebDataInput.WebImageButton __ctrl = ((Infragistics.WebUI.WebDataInput.WebImageButton)(ctrl));
            __ctrl.CssClass = "WebImageButton";
            return __ctrl;
        }
        
        /// <summary>
        /// Grid filter helpers: both drop-down styles get the FilterDropDown class, and the
        /// highlighted filter row gets a WhiteSmoke background.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control55(Infragistics.WebUI.UltraWebGrid.GridItemStyle __ctrl) {
            __ctrl.CssClass = "FilterDropDown";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control56(Infragistics.WebUI.UltraWebGrid.GridItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control57(Infragistics.WebUI.UltraWebGrid.GridItemStyle __ctrl) {
            __ctrl.CssClass = "FilterDropDown";
        }
        
        /// <summary>
        /// Applies the three filter helpers to the filter drop-down, highlighted row and operand
        /// drop-down styles of the FilterOptions object passed in by the layout helper.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control54(Infragistics.WebUI.UltraWebGrid.FilterOptions __ctrl) {
            this.__BuildControl__control55(__ctrl.FilterDropDownStyle);
            this.__BuildControl__control56(__ctrl.FilterHighlightRowStyle);
            this.__BuildControl__control57(__ctrl.FilterOperandDropDownStyle);
        }
        
        /// <summary>
        /// Sets the UltraWebGrid display layout defaults: row selection, client-side sorting and
        /// column moving, no delete or update, free column sizing, group-by view and the filter
        /// styles.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control53(Infragistics.WebUI.UltraWebGrid.UltraGridLayout __ctrl) {
            // The layout version is set to the literal string given; it is not computed from
            // anything else here.
            __ctrl.Version = "4.00";
            // Rows allow extended (multiple) selection while columns, set further down, allow only
            // single selection.
            __ctrl.SelectTypeRowDefault = Infragistics.WebUI.UltraWebGrid.SelectType.Extended;
            __ctrl.AllowSortingDefault = Infragistics.WebUI.UltraWebGrid.AllowSorting.OnClient;
            __ctrl.AllowDeleteDefault = Infragistics.WebUI.UltraWebGrid.AllowDelete.No;
            __ctrl.AllowUpdateDefault = Infragistics.WebUI.UltraWebGrid.AllowUpdate.No;
            __ctrl.AllowColSizingDefault = Infragistics.WebUI.UltraWebGrid.AllowSizing.Free;
            // OutlookGroupBy view, with StationaryMarginsOutlookGroupBy set below so the group-by
            // area keeps its margins in place.
            __ctrl.ViewType = Infragistics.WebUI.UltraWebGrid.ViewType.OutlookGroupBy;
            __ctrl.RowAlternateStylingDefault = Infragistics.WebUI.Shared.DefaultableBoolean.True;
            __ctrl.RowSelectorsDefault = Infragistics.WebUI.UltraWebGrid.RowSelectors.Yes;
            __ctrl.AllowColumnMovingDefault = Infragistics.WebUI.UltraWebGrid.AllowColumnMoving.OnClient;
            __ctrl.HeaderClickActionDefault = Infragistics.WebUI.UltraWebGrid.HeaderClickAction.SortSingle;
            __ctrl.StationaryMarginsOutlookGroupBy = true;
            // A cell click selects the whole row, and with row selectors on and extended row
            // selection several rows can be picked.
            __ctrl.CellClickActionDefault = Infragistics.WebUI.UltraWebGrid.CellClickAction.RowSelect;
            __ctrl.SelectTypeColDefault = Infragistics.WebUI.UltraWebGrid.SelectType.Single;
            // Filter styling is reached through the layout's FilterOptionsDefault, one more level
            // of nesting below DisplayLayout.
            this.__BuildControl__control54(__ctrl.FilterOptionsDefault);
        }
        
        /// <summary>
        /// Default UltraWebGrid skin: full width, then all behaviour and filter defaults are
        /// applied through the DisplayLayout helper chain (layout, then filter options, then three
        /// grid item styles).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control52(System.Web.UI.Control ctrl) {
            Infragistics.WebUI.UltraWebGrid.UltraWebGrid __ctrl = ((Infragistics.WebUI.UltraWebGrid.UltraWebGrid)(ctrl));
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control53(__ctrl.DisplayLayout);
            return __ctrl;
        }
        
        /// <summary>
        /// Default RCRowTemplate skin: sets only the RCWebUIGrid class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control58(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Grid.RCRowTemplate __ctrl = ((Dorlevel.WEB.UI.Grid.RCRowTemplate)(ctrl));
            __ctrl.CssClass = "RCWebUIGrid";
            return __ctrl;
        }
        
        /// <summary>
        /// Default skin for the toolkit's Accordion: animation timing plus header, selected-header
        /// and content classes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control59(System.Web.UI.Control ctrl) {
            AjaxControlToolkit.Accordion __ctrl = ((AjaxControlToolkit.Accordion)(ctrl));
            // A 250 ms transition at 40 frames per second comes to 10 animation frames per open or
            // close.
            __ctrl.TransitionDuration = 250;
            __ctrl.FramesPerSecond = 40;
            __ctrl.HeaderCssClass = "accordionHeader";
            __ctrl.HeaderSelectedCssClass = "accordionHeaderSelected";
            __ctrl.ContentCssClass = "accordionContent";
            return __ctrl;
        }
        
        /// <summary>
        /// Tree helpers for the default UltraWebTree skin: each puts one class on a node style
        /// owned by the tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control61(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeHover";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control62(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeLeaf";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control63(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeNode";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control64(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeRoot";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control65(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeParent";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control66(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeSelected";
        }
        
        /// <summary>
        /// Default UltraWebTree skin: hierarchical tree mode, the UltraWebTree class, a white
        /// background, and one class for each of six node states through the helpers above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control60(System.Web.UI.Control ctrl) {
            Infragistics.WebUI.UltraWebNavigator.UltraWebTree __ctrl = ((Infragistics.WebUI.UltraWebNavigator.UltraWebTree)(ctrl));
            // HierarchicalTree is set explicitly here and in the bdgUltraWebTree skin, so both
            // tree skins draw nested nodes.
            __ctrl.WebTreeTarget = Infragistics.WebUI.UltraWebNavigator.WebTreeTarget.HierarchicalTree;
            __ctrl.CssClass = "UltraWebTree";
            __ctrl.BackColor = System.Drawing.Color.White;
            this.__BuildControl__control61(__ctrl.HoverNodeStyle);
            this.__BuildControl__control62(__ctrl.LeafNodeStyle);
            this.__BuildControl__control63(__ctrl.NodeStyle);
            this.__BuildControl__control64(__ctrl.RootNodeStyle);
            this.__BuildControl__control65(__ctrl.ParentNodeStyle);
            this.__BuildControl__control66(__ctrl.SelectedNodeStyle);
            return __ctrl;
        }

        /// <summary>
        /// Node-style helpers for the bdgUltraWebTree skin; five reuse the default tree's class
        /// names and only the selected style differs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control68(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeHover";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control69(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeLeaf";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control70(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeNode";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control71(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeRoot";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control72(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "WebTreeParent";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control73(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "bdgWebTreeSelected";
        }
        
        /// <summary>
        /// bdgUltraWebTree skin: like the default tree skin but with indentation, its own tree
        /// class and image folder, no background colour, and bdgWebTreeSelected for the selected
        /// node.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control67(System.Web.UI.Control ctrl) {
            Infragistics.WebUI.UltraWebNavigator.UltraWebTree __ctrl = ((Infragistics.WebUI.UltraWebNavigator.UltraWebTree)(ctrl));
            __ctrl.WebTreeTarget = Infragistics.WebUI.UltraWebNavigator.WebTreeTarget.HierarchicalTree;
            // Indentation 5 applies only to trees that use this SkinID; the default tree skin
            // leaves indentation unset.
            __ctrl.Indentation = 5;
            __ctrl.CssClass = "bdgUltraWebTree";
            // The image folder is application-root relative through "~", so it points outside the
            // theme folder.
            __ctrl.ImageDirectory = "~/NImages/NTree/";
            this.__BuildControl__control68(__ctrl.HoverNodeStyle);
            this.__BuildControl__control69(__ctrl.LeafNodeStyle);
            this.__BuildControl__control70(__ctrl.NodeStyle);
            this.__BuildControl__control71(__ctrl.RootNodeStyle);
            this.__BuildControl__control72(__ctrl.ParentNodeStyle);
            this.__BuildControl__control73(__ctrl.SelectedNodeStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// WebPanel header helpers: each pair sets one accordion-style class on the Styles of a
        /// HeaderAppearance, so collapsed, expanded and hover headers reuse the Accordion skin's
        /// class names.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control77(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "accordionHeader";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control76(Infragistics.WebUI.Misc.HeaderAppearance __ctrl) {
            this.__BuildControl__control77(__ctrl.Styles);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control79(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "accordionHeaderSelected";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control78(Infragistics.WebUI.Misc.HeaderAppearance __ctrl) {
            this.__BuildControl__control79(__ctrl.Styles);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control81(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "accordionHeaderHover";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control80(Infragistics.WebUI.Misc.HeaderAppearance __ctrl) {
            this.__BuildControl__control81(__ctrl.Styles);
        }
        
        /// <summary>
        /// Applies the collapsed, expanded and hover appearance helpers to the panel header passed
        /// in; expanded uses accordionHeaderSelected and hover uses accordionHeaderHover.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control75(Infragistics.WebUI.Misc.PanelHeader __ctrl) {
            this.__BuildControl__control76(__ctrl.CollapsedAppearance);
            this.__BuildControl__control78(__ctrl.ExpandedAppearance);
            this.__BuildControl__control80(__ctrl.HoverAppearance);
        }
        
        /// <summary>
        /// Default WebPanel skin: full width, the WebPanelMain class, a fade expand effect, and
        /// header appearances set through the three-level helper chain.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control74(System.Web.UI.Control ctrl) {
            Infragistics.WebUI.Misc.WebPanel __ctrl = ((Infragistics.WebUI.Misc.WebPanel)(ctrl));
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.CssClass = "WebPanelMain";
            // The fade effect decides how the panel content appears and disappears when the header
            // is toggled.
            __ctrl.ExpandEffect = Infragistics.WebUI.Misc.ExpandEffect.Fade;
            this.__BuildControl__control75(__ctrl.Header);
            return __ctrl;
        }
        
        /// <summary>
        /// DGroup helpers: the description cell and the header row each get one class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control83(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "DGroupDescriptionCell";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control84(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "DGroupHeaderRow";
        }
        
        /// <summary>
        /// Default DGroup skin: DGroupMain class, 99% width, then the description cell and header
        /// row styles through the two helpers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control82(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Common.DGroup __ctrl = ((Dorlevel.WEB.UI.Common.DGroup)(ctrl));
            __ctrl.CssClass = "DGroupMain";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(99, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control83(__ctrl.DescriptionCellStyle);
            this.__BuildControl__control84(__ctrl.HeaderRowStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Default RCDPartManager skin: solid 1-pixel border in the shared grey RGB(204, 204, 204),
        /// 98% width and the RCDPartManager class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control85(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Part.RCDPartManager __ctrl = ((Dorlevel.WEB.UI.Part.RCDPartManager)(ctrl));
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(204)), ((int)(204)), ((int)(204)));
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(98, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.CssClass = "RCDPartManager";
            return __ctrl;
        }
        
        /// <summary>
        /// Default RCDBDistinctList skin: a loading image and CSS classes for its pop-up and
        /// loading panels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control86(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Extender.RCDBDistinctList __ctrl = ((Dorlevel.WEB.UI.Extender.RCDBDistinctList)(ctrl));
            // The image path points into the Default theme's folder, not this theme's, and "~"
            // resolves it from the application root, so the file has to exist there for this theme
            // to show it.
            __ctrl.LoadingImageUrl = "~/App_Themes/Default/images/DBDistinct_loading.gif";
            __ctrl.PopUpPanelCssClass = "RCDBDistinctPanel";
            __ctrl.LoadingPanelCssClass = "RCDBDistinctLoading";
            return __ctrl;
        }
        
        /// <summary>
        /// Web part zone helpers from here to the zone builder each style one part of the zone:
        /// menu label, menu pop-up, verbs, part titles, chrome and the zone header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control88(System.Web.UI.WebControls.Style __ctrl) {
            __ctrl.ForeColor = System.Drawing.Color.Black;
        }
        
        /// <summary>
        /// Menu pop-up style: background RGB(244, 243, 243), the same value as the GridView
        /// alternating rows, a 1-pixel border in the shared grey, and Arial at 12 pixels to match
        /// the zone's own font.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control89(System.Web.UI.WebControls.WebParts.WebPartMenuStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(244)), ((int)(243)), ((int)(243)));
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(204)), ((int)(204)), ((int)(204)));
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            // Font.Names takes an array; a single name here means no fallback font is listed.
            __ctrl.Font.Names = new string[] {
                    "Arial"};
            // A FontUnit built from a pixel Unit gives a fixed 12-pixel size instead of a relative
            // one.
            __ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(12, System.Web.UI.WebControls.UnitType.Pixel));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control90(System.Web.UI.WebControls.Style __ctrl) {
            __ctrl.ForeColor = System.Drawing.Color.Black;
        }
        
        /// <summary>
        /// Part title style: the WebPartTitleHeader class plus bold text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control91(System.Web.UI.WebControls.WebParts.TitleStyle __ctrl) {
            __ctrl.CssClass = "WebPartTitleHeader";
            __ctrl.Font.Bold = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control92(System.Web.UI.WebControls.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.Black;
        }
        
        /// <summary>
        /// Part chrome style: white background, border colour RGB(226, 222, 214), Verdana font and
        /// a white fore colour.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control93(System.Web.UI.WebControls.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(226)), ((int)(222)), ((int)(214)));
            __ctrl.Font.Names = new string[] {
                    "Verdana"};
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control94(System.Web.UI.WebControls.WebParts.TitleStyle __ctrl) {
            __ctrl.CssClass = "WebPartZoneHeader";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control95(System.Web.UI.WebControls.Style __ctrl) {
            __ctrl.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Default RCWebPartZone skin: border colour, padding 2, full width and Arial 12 pixels,
        /// then eight helpers style the menu label, pop-up, verbs, verb hover, part titles, chrome,
        /// header and menu label hover.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control87(System.Web.UI.Control ctrl) {
            RCWebPart.RCWebPartZone __ctrl = ((RCWebPart.RCWebPartZone)(ctrl));
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(204)), ((int)(204)), ((int)(204)));
            __ctrl.Padding = 2;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            // The zone's own font matches the pop-up menu font set by the menu pop-up helper, both
            // Arial at 12 pixels.
            __ctrl.Font.Names = new string[] {
                    "Arial"};
            __ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(12, System.Web.UI.WebControls.UnitType.Pixel));
            // Every helper call receives a style object owned by the zone, so the settings are
            // made in place and nothing is assigned back.
            this.__BuildControl__control88(__ctrl.MenuLabelHoverStyle);
            this.__BuildControl__control89(__ctrl.MenuPopupStyle);
            this.__BuildControl__control90(__ctrl.MenuVerbStyle);
            this.__BuildControl__control91(__ctrl.PartTitleStyle);
            this.__BuildControl__control92(__ctrl.MenuVerbHoverStyle);
            this.__BuildControl__control93(__ctrl.PartChromeStyle);
            this.__BuildControl__control94(__ctrl.HeaderStyle);
            this.__BuildControl__control95(__ctrl.MenuLabelStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Catalog zone helpers: chrome and part table borders in the shared grey, and the same
        /// WebPartZoneHeader class the web part zone header uses.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control97(System.Web.UI.WebControls.Style __ctrl) {
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(204)), ((int)(204)), ((int)(204)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control98(System.Web.UI.WebControls.TableStyle __ctrl) {
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(204)), ((int)(204)), ((int)(204)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control99(System.Web.UI.WebControls.WebParts.TitleStyle __ctrl) {
            __ctrl.CssClass = "WebPartZoneHeader";
        }
        
        /// <summary>
        /// Default RCCatalogZone skin: background RGB(244, 243, 243), then chrome, part and header
        /// styles through the three helpers above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control96(System.Web.UI.Control ctrl) {
            RCWebPart.RCCatalogZone __ctrl = ((RCWebPart.RCCatalogZone)(ctrl));
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(244)), ((int)(243)), ((int)(243)));
            this.__BuildControl__control97(__ctrl.PartChromeStyle);
            this.__BuildControl__control98(__ctrl.PartStyle);
            this.__BuildControl__control99(__ctrl.HeaderStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Default RCEditorZone skin: border in the shared grey and background RGB(238, 238, 238),
        /// with no nested styles set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control100(System.Web.UI.Control ctrl) {
            RCWebPart.RCEditorZone __ctrl = ((RCWebPart.RCEditorZone)(ctrl));
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(204)), ((int)(204)), ((int)(204)));
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(238)), ((int)(238)), ((int)(238)));
            return __ctrl;
        }

        /// <summary>
        /// Calendar helpers: day header, other-month days, selected day, title and today each get a
        /// colour, and the title also the aspCalenderTitle class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control102(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control103(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(153)), ((int)(153)), ((int)(153)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control104(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(244)), ((int)(243)), ((int)(243)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control105(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "aspCalenderTitle";
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(204)), ((int)(204)), ((int)(204)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control106(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(213)), ((int)(213)), ((int)(213)));
        }
        
        /// <summary>
        /// Default skin for the standard Calendar: the CalendarBorder class, black text, and five
        /// nested day and title styles through the helpers above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control101(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.Calendar __ctrl = ((System.Web.UI.WebControls.Calendar)(ctrl));
            __ctrl.CssClass = "CalendarBorder";
            __ctrl.ForeColor = System.Drawing.Color.Black;
            this.__BuildControl__control102(__ctrl.DayHeaderStyle);
            this.__BuildControl__control103(__ctrl.OtherMonthDayStyle);
            this.__BuildControl__control104(__ctrl.SelectedDayStyle);
            this.__BuildControl__control105(__ctrl.TitleStyle);
            this.__BuildControl__control106(__ctrl.TodayDayStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// WebCalendar layout helpers from here to the layout builder each style one calendar area:
        /// outer calendar, day header, drop-down, other-month days, selected day, title, today and
        /// footer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control109(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "CalendarBorder";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control110(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(238)), ((int)(238)), ((int)(238)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control111(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control112(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(172)), ((int)(168)), ((int)(153)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control113(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(254)), ((int)(252)), ((int)(194)));
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(68)), ((int)(68)), ((int)(68)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control114(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.Black;
            __ctrl.ForeColor = System.Drawing.Color.White;
            __ctrl.Font.Bold = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control115(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(253)), ((int)(255)), ((int)(202)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control116(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "calendarFooter";
            __ctrl.BackColor = System.Drawing.Color.Black;
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Sets the WebCalendar layout: cell padding 4, one-letter day names, no month or year
        /// drop-downs and no footer, then the eight area styles through the helpers above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control108(Infragistics.WebUI.WebSchedule.CalendarLayout __ctrl) {
            __ctrl.CellPadding = 4;
            // FirstLetter shortens each day name to its first character, so Monday shows as "M".
            __ctrl.DayNameFormat = System.Web.UI.WebControls.DayNameFormat.FirstLetter;
            // Both drop-downs and the footer are switched off, so the footer style set by the last
            // helper only shows if a page turns ShowFooter back on.
            __ctrl.ShowMonthDropDown = false;
            __ctrl.ShowYearDropDown = false;
            __ctrl.ShowFooter = false;
            this.__BuildControl__control109(__ctrl.CalendarStyle);
            this.__BuildControl__control110(__ctrl.DayHeaderStyle);
            this.__BuildControl__control111(__ctrl.DropDownStyle);
            this.__BuildControl__control112(__ctrl.OtherMonthDayStyle);
            this.__BuildControl__control113(__ctrl.SelectedDayStyle);
            this.__BuildControl__control114(__ctrl.TitleStyle);
            this.__BuildControl__control115(__ctrl.TodayDayStyle);
            this.__BuildControl__control116(__ctrl.FooterStyle);
        }
        
        /// <summary>
        /// Default WebCalendar skin: every setting goes through the control's Layout object via the
        /// layout helper.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control107(System.Web.UI.Control ctrl) {
            Infragistics.WebUI.WebSchedule.WebCalendar __ctrl = ((Infragistics.WebUI.WebSchedule.WebCalendar)(ctrl));
            this.__BuildControl__control108(__ctrl.Layout);
            return __ctrl;
        }
        
        /// <summary>
        /// Default Wizard skin: sets nested style properties directly through property chains
        /// instead of helper methods, covering navigation buttons, step area, sidebar and header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control117(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.Wizard __ctrl = ((System.Web.UI.WebControls.Wizard)(ctrl));
            // Navigation buttons get AspButton, the same class as the default Button skin.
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
        /// WebMonthView helpers from here to the month view builder each style one area: caption,
        /// other-month cells, active day, today, previous and next images, month, days, selected
        /// appointment, weekday header, week numbers and compressed days.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control119(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "SchCaptionHeader";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control120(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control121(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control122(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control123(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(211)), ((int)(221)), ((int)(232)));
            __ctrl.ForeColor = System.Drawing.Color.Black;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control124(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(252)), ((int)(253)), ((int)(235)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control125(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "wmwTodayHeader";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control126(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "wmwToday";
        }
        
        /// <summary>
        /// Sets the URL on the month view's existing previous-button image object; the next-button
        /// helper below does the same with a different file.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control127(Infragistics.WebUI.WebControls.Image __ctrl) {
            __ctrl.Url = "~/NImages/wmw_prev.gif";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control128(Infragistics.WebUI.WebControls.Image __ctrl) {
            __ctrl.Url = "~/NImages/wmw_next.gif";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control129(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control130(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.CssClass = "CalDayHeader";
            __ctrl.ForeColor = System.Drawing.Color.Black;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control131(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.Black;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control132(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.ForeColor = System.Drawing.Color.Black;
            __ctrl.CssClass = "selAppoint";
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(238)), ((int)(238)), ((int)(238)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control133(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(234)), ((int)(234)), ((int)(234)));
            __ctrl.ForeColor = System.Drawing.Color.Black;
            __ctrl.Font.Bold = true;
            __ctrl.Height = new System.Web.UI.WebControls.Unit(18, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CssClass = "wborder";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control134(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(234)), ((int)(234)), ((int)(234)));
            __ctrl.ForeColor = System.Drawing.Color.Black;
            __ctrl.Font.Bold = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control135(Infragistics.WebUI.Shared.Style __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Default WebMonthView skin: WebMonthView class, app styling turned off, then seventeen
        /// helpers set styles and button images on the month view's own objects.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control118(System.Web.UI.Control ctrl) {
            Infragistics.WebUI.WebSchedule.WebMonthView __ctrl = ((Infragistics.WebUI.WebSchedule.WebMonthView)(ctrl));
            __ctrl.CssClass = "WebMonthView";
            // With app styling set to False the month view takes its look from the styles and
            // classes set here and in the linked style sheet.
            __ctrl.EnableAppStyling = Infragistics.WebUI.Shared.DefaultableBoolean.False;
            this.__BuildControl__control119(__ctrl.CaptionHeaderStyle);
            this.__BuildControl__control120(__ctrl.OtherMonthDayHeaderStyle);
            this.__BuildControl__control121(__ctrl.OtherMonthDayStyle);
            this.__BuildControl__control122(__ctrl.OtherCompressedDayStyle);
            this.__BuildControl__control123(__ctrl.ActiveDayHeaderStyle);
            this.__BuildControl__control124(__ctrl.ActiveDayStyle);
            this.__BuildControl__control125(__ctrl.TodayHeaderStyle);
            this.__BuildControl__control126(__ctrl.TodayStyle);
            // Both image helpers edit image objects the month view already owns; only their Url
            // changes.
            this.__BuildControl__control127(__ctrl.PrevButtonImage);
            this.__BuildControl__control128(__ctrl.NextButtonImage);
            this.__BuildControl__control129(__ctrl.MonthStyle);
            this.__BuildControl__control130(__ctrl.DayHeaderStyle);
            this.__BuildControl__control131(__ctrl.DayStyle);
            this.__BuildControl__control132(__ctrl.SelectedAppointmentStyle);
            this.__BuildControl__control133(__ctrl.MonthDayOfWeekHeaderStyle);
            this.__BuildControl__control134(__ctrl.WeekNumberStyle);
            this.__BuildControl__control135(__ctrl.CompressedDayStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds new legend margins with bottom, top and left set to 5; the right margin is not
        /// set here and keeps whatever value a new MarginsAppearance starts with.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.MarginsAppearance __BuildControl__control138() {
            Infragistics.UltraChart.Resources.Appearance.MarginsAppearance __ctrl = new Infragistics.UltraChart.Resources.Appearance.MarginsAppearance();
            __ctrl.Bottom = 5;
            __ctrl.Top = 5;
            __ctrl.Left = 5;
            return __ctrl;
        }
        
        /// <summary>
        /// Builds a new legend appearance for the pie chart: no border, partial transparency, white
        /// background and the margins above, attached to the chart by replacing its Legend.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.LegendAppearance __BuildControl__control137() {
            Infragistics.UltraChart.Resources.Appearance.LegendAppearance __ctrl = new Infragistics.UltraChart.Resources.Appearance.LegendAppearance();
            __ctrl.BorderThickness = 0;
            // AlphaLevel is a byte from 0 to 255; 187 out of 255 gives about 73% opacity, where
            // the colour model below uses 255 for full opacity.
            __ctrl.AlphaLevel = ((byte)(187));
            __ctrl.BackgroundColor = System.Drawing.Color.White;
            Infragistics.UltraChart.Resources.Appearance.MarginsAppearance __margins1 = this.__BuildControl__control138();
            __ctrl.Margins = __margins1;
            return __ctrl;
        }
        
        /// <summary>
        /// Each of the nineteen helpers from here on builds one new PaintElement with a single fill
        /// colour; together they form the chart's custom palette.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control142() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __ctrl.Fill = System.Drawing.Color.FromArgb(((int)(181)), ((int)(70)), ((int)(73)));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control143() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __ctrl.Fill = System.Drawing.Color.FromArgb(((int)(64)), ((int)(170)), ((int)(224)));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control144() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __ctrl.Fill = System.Drawing.Color.FromArgb(((int)(198)), ((int)(191)), ((int)(64)));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control145() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __ctrl.Fill = System.Drawing.Color.FromArgb(((int)(130)), ((int)(163)), ((int)(92)));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control146() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __ctrl.Fill = System.Drawing.Color.FromArgb(((int)(170)), ((int)(116)), ((int)(170)));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control147() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __ctrl.Fill = System.Drawing.Color.FromArgb(((int)(238)), ((int)(133)), ((int)(133)));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control148() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __ctrl.Fill = System.Drawing.Color.FromArgb(((int)(64)), ((int)(170)), ((int)(170)));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control149() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __ctrl.Fill = System.Drawing.Color.FromArgb(((int)(255)), ((int)(170)), ((int)(116)));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control150() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __ctrl.Fill = System.Drawing.Color.FromArgb(((int)(168)), ((int)(203)), ((int)(64)));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control151() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __ctrl.Fill = System.Drawing.Color.FromArgb(((int)(248)), ((int)(205)), ((int)(75)));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control152() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __ctrl.Fill = System.Drawing.Color.FromArgb(((int)(195)), ((int)(226)), ((int)(250)));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control153() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __ctrl.Fill = System.Drawing.Color.FromArgb(((int)(249)), ((int)(175)), ((int)(85)));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control154() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __ctrl.Fill = System.Drawing.Color.FromArgb(((int)(64)), ((int)(127)), ((int)(188)));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control155() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __ctrl.Fill = System.Drawing.Color.FromArgb(((int)(255)), ((int)(245)), ((int)(64)));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control156() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __ctrl.Fill = System.Drawing.Color.FromArgb(((int)(253)), ((int)(203)), ((int)(209)));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control157() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __ctrl.Fill = System.Drawing.Color.FromArgb(((int)(192)), ((int)(184)), ((int)(64)));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control158() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __ctrl.Fill = System.Drawing.Color.FromArgb(((int)(253)), ((int)(212)), ((int)(166)));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control159() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __ctrl.Fill = System.Drawing.Color.FromArgb(((int)(184)), ((int)(164)), ((int)(206)));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control160() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __ctrl.Fill = System.Drawing.Color.FromArgb(((int)(199)), ((int)(198)), ((int)(199)));
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the nineteen paint elements to the collection in a fixed order; the collection
        /// follows call order, so reordering these calls reorders the palette.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control141(Infragistics.UltraChart.Resources.Appearance.PaintElementCollection __ctrl) {
            // Each element is created and added right away; a new element is built on every call,
            // so charts never share PaintElement instances.
            Infragistics.UltraChart.Resources.Appearance.PaintElement __pE1 = this.__BuildControl__control142();
            __ctrl.Add(__pE1);
            Infragistics.UltraChart.Resources.Appearance.PaintElement __pE2 = this.__BuildControl__control143();
            __ctrl.Add(__pE2);
            Infragistics.UltraChart.Resources.Appearance.PaintElement __pE3 = this.__BuildControl__control144();
            __ctrl.Add(__pE3);
            Infragistics.UltraChart.Resources.Appearance.PaintElement __pE4 = this.__BuildControl__control145();
            __ctrl.Add(__pE4);
            Infragistics.UltraChart.Resources.Appearance.PaintElement __pE5 = this.__BuildControl__control146();
            __ctrl.Add(__pE5);
            Infragistics.UltraChart.Resources.Appearance.PaintElement __pE6 = this.__BuildControl__control147();
            __ctrl.Add(__pE6);
            Infragistics.UltraChart.Resources.Appearance.PaintElement __pE7 = this.__BuildControl__control148();
            __ctrl.Add(__pE7);
            Infragistics.UltraChart.Resources.Appearance.PaintElement __pE8 = this.__BuildControl__control149();
            __ctrl.Add(__pE8);
            Infragistics.UltraChart.Resources.Appearance.PaintElement __pE9 = this.__BuildControl__control150();
            __ctrl.Add(__pE9);
            Infragistics.UltraChart.Resources.Appearance.PaintElement __pE10 = this.__BuildControl__control151();
            __ctrl.Add(__pE10);
            Infragistics.UltraChart.Resources.Appearance.PaintElement __pE11 = this.__BuildControl__control152();
            __ctrl.Add(__pE11);
            Infragistics.UltraChart.Resources.Appearance.PaintElement __pE12 = this.__BuildControl__control153();
            __ctrl.Add(__pE12);
            Infragistics.UltraChart.Resources.Appearance.PaintElement __pE13 = this.__BuildControl__control154();
            __ctrl.Add(__pE13);
            Infragistics.UltraChart.Resources.Appearance.PaintElement __pE14 = this.__BuildControl__control155();
            __ctrl.Add(__pE14);
            Infragistics.UltraChart.Resources.Appearance.PaintElement __pE15 = this.__BuildControl__control156();
            __ctrl.Add(__pE15);
            Infragistics.UltraChart.Resources.Appearance.PaintElement __pE16 = this.__BuildControl__control157();
            __ctrl.Add(__pE16);
            Infragistics.UltraChart.Resources.Appearance.PaintElement __pE17 = this.__BuildControl__control158();
            __ctrl.Add(__pE17);
            Infragistics.UltraChart.Resources.Appearance.PaintElement __pE18 = this.__BuildControl__control159();
            __ctrl.Add(__pE18);
            Infragistics.UltraChart.Resources.Appearance.PaintElement __pE19 = this.__BuildControl__control160();
            __ctrl.Add(__pE19);
        }
        
        /// <summary>
        /// Passes the skin's PEs collection to the palette helper, linking the colour model to the
        /// nineteen fills.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control140(Infragistics.UltraChart.Resources.Appearance.SkinAppearance __ctrl) {
            this.__BuildControl__control141(__ctrl.PEs);
        }
        
        /// <summary>
        /// Configures the chart colour model to use the custom skin and full opacity, then fills
        /// its palette through the skin helper.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control139(Infragistics.UltraChart.Resources.Appearance.ColorAppearance __ctrl) {
            // CustomSkin tells the chart to take its colours from the Skin's paint elements filled
            // just below instead of a built-in model.
            __ctrl.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomSkin;
            // 255 is the largest byte value, so the colour model's fills are fully opaque, unlike
            // the 187 used for the legend.
            __ctrl.AlphaLevel = ((byte)(255));
            this.__BuildControl__control140(__ctrl.Skin);
        }

        /// <summary>
        /// Default RC3DPieChart skin: 3D rotation and scale, every slice broken out, title and
        /// tooltip fonts and colours, a replaced legend, and the custom colour palette through the
        /// colour model helpers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control136(System.Web.UI.Control ctrl) {
            Dorlevel.WEB.UI.Charts.RC3DPieChart __ctrl = ((Dorlevel.WEB.UI.Charts.RC3DPieChart)(ctrl));
            // Rotation and scale values: 35 about X, -12 about Y, and a scale of 80.
            __ctrl.Transform3D.XRotation = 35F;
            __ctrl.Transform3D.Scale = 80F;
            __ctrl.Transform3D.YRotation = -12F;
            __ctrl.PieChart3D.BreakAllSlices = true;
            // A new Font object is created each time a chart is skinned: Tahoma at 8.25 points,
            // with best fit turned off so that size is kept.
            __ctrl.TitleTop.Font = new System.Drawing.Font("Tahoma", 8.25F);
            __ctrl.TitleTop.FontSizeBestFit = false;
            __ctrl.TitleTop.FontColor = System.Drawing.Color.FromArgb(((int)(119)), ((int)(119)), ((int)(119)));
            __ctrl.Tooltips.BackColor = System.Drawing.Color.FromArgb(((int)(251)), ((int)(254)), ((int)(219)));
            __ctrl.Tooltips.EnableFadingEffect = true;
            __ctrl.Tooltips.Font.Bold = true;
            __ctrl.Tooltips.FontColor = System.Drawing.Color.Black;
            // The legend is replaced by a newly built object, while ColorModel on the next line is
            // edited in place.
            Infragistics.UltraChart.Resources.Appearance.LegendAppearance __legend1 = this.__BuildControl__control137();
            __ctrl.Legend = __legend1;
            this.__BuildControl__control139(__ctrl.ColorModel);
            return __ctrl;
        }
        
        /// <summary>
        /// Default DataList skin: 1-pixel border in the shared grey and cell padding 2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control161(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.DataList __ctrl = ((System.Web.UI.WebControls.DataList)(ctrl));
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(204)), ((int)(204)), ((int)(204)));
            __ctrl.CellPadding = 2;
            return __ctrl;
        }
        
        /// <summary>
        /// noborder skin for DataList: same cell padding as the default DataList skin but a border
        /// width of 0 pixels and no border colour.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control162(System.Web.UI.Control ctrl) {
            System.Web.UI.WebControls.DataList __ctrl = ((System.Web.UI.WebControls.DataList)(ctrl));
            // A zero-pixel border width removes the border that the default DataList skin would
            // draw at 1 pixel.
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(0, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CellPadding = 2;
            return __ctrl;
        }
    }
}
