/*
 * Builds the control tree for a CRM monitoring summary user control, inheriting its behaviour and
 * its control fields from NPTemelSet_CRM_CrmSummary. The first instance reads a string resource
 * into a static field, and FrameworkInitialize then points the control at that resource before
 * building the tree. The top level holds a language bag extender and an UpdatePanel. The
 * UpdatePanel's content template lays out a table with a user filter, a monitoring filter, three
 * DGroup boxes of caption and value rows, and a grid cell. Markup between the controls comes from
 * inline literals or from consecutive slices of the string resource, and the group rows are only
 * built when each group's inner template is instantiated.
 */
namespace ASP {
    
    
    /// <summary>
    ///nusercontrols_nptemelset_crm_crmmonitoringsummary_ascx 的 Class。
    ///</summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmmonitoringsummary_ascx : global::NPTemelSet_CRM_CrmSummary {
        
        /// <summary>
        /// Static, so one flag is shared by every instance in the application domain. The
        /// constructor sets it after the first resource read, so later instances skip
        /// ReadStringResource and reuse the cached object.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the object returned by ReadStringResource. FrameworkInitialize passes it to
        /// SetStringResourcePointer with offset 0, and every CreateResourceBasedLiteralControl call
        /// below reads its markup from it by offset and length. It must be filled before any
        /// instance reaches FrameworkInitialize, which the constructor guarantees.
        /// </summary>
        private static object @__stringResource;
        
        ///<summary>
        ///建構函式。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public nusercontrols_nptemelset_crm_crmmonitoringsummary_ascx() {
            // Records the application-relative path this control reports as its own location;
            // ASP.NET resolves relative URLs for the control against it. It is set in the
            // constructor, so it is in place before FrameworkInitialize builds any child control.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CrmMonitoringSummary.ascx";
            // Only the first constructed instance enters this block; every later instance finds
            // the flag already true and keeps the resource stored earlier.
            if ((global::ASP.nusercontrols_nptemelset_crm_crmmonitoringsummary_ascx.@__initialized == false)) {
                // The resource is read before the flag is set, so the flag never reports true
                // while the field is still empty.
                global::ASP.nusercontrols_nptemelset_crm_crmmonitoringsummary_ascx.@__stringResource = this.ReadStringResource();
                global::ASP.nusercontrols_nptemelset_crm_crmmonitoringsummary_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Creates the language bag extender, stores it in the inherited RcLangBagExt field, and
        /// gives it its ID. __BuildControlTree adds it as the first child of this control, ahead of
        /// the UpdatePanel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.LanguageBagExtender __BuildControlRcLangBagExt() {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            // The field is declared in the base class, because this class declares none of its own
            // control fields. Assigning it here is the only thing that lets base-class code reach
            // the instance.
            this.RcLangBagExt = @__ctrl;
            @__ctrl.ID = "RcLangBagExt";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the user-filter child control and stores it in MonUserFilter. This runs only
        /// when the UpdatePanel's content template is instantiated, so the field stays unset until
        /// then.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private nusercontrols_nptemelset_crm_crmmonitoringuserfilter_ascx __BuildControlMonUserFilter() {
            nusercontrols_nptemelset_crm_crmmonitoringuserfilter_ascx @__ctrl;
            @__ctrl = new nusercontrols_nptemelset_crm_crmmonitoringuserfilter_ascx();
            this.MonUserFilter = @__ctrl;
            // The child is created with new rather than loaded from markup. This call makes it run
            // its own framework initialization against the page and build its own child controls
            // before it is given an ID and added to the tree.
            @__ctrl.InitializeAsUserControl(Page);
            @__ctrl.ID = "MonUserFilter";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the monitoring-filter child control and stores it in MonFilter; it is
        /// initialized the same way as MonUserFilter. It sits in the top-left cell of the inner
        /// table, above the three groups.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private nusercontrols_nptemelset_crm_crmmonitoringfilter_ascx __BuildControlMonFilter() {
            nusercontrols_nptemelset_crm_crmmonitoringfilter_ascx @__ctrl;
            @__ctrl = new nusercontrols_nptemelset_crm_crmmonitoringfilter_ascx();
            this.MonFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(Page);
            @__ctrl.ID = "MonFilter";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption label of the closed-opportunities row and stores it in RcClosedLbl.
        /// Every RCLabel and RCDB label builder below follows the same sequence: set the template
        /// control, apply the skin, then set ID and key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlRcClosedLbl() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RcClosedLbl = @__ctrl;
            // Tying the label to this control makes relative paths and template-scoped lookups
            // resolve against this user control rather than the page.
            @__ctrl.TemplateControl = this;
            // The page's stylesheet-theme skin is applied before ID and UIPOPKey are assigned.
            // Because of that order, values set after this line override any value the skin
            // supplies for the same property.
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "RcClosedLbl";
            // The caption label and its value control RcClosedEdt carry the same key string. The
            // same pairing holds for every caption and value pair in the three groups.
            @__ctrl.UIPOPKey = "SummaryInfo.ClosedOpportunities";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the value control of the closed-opportunities row. It differs from the caption
        /// builder only in its RCDBLabel type and its ID; its key matches RcClosedLbl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCDBLabel __BuildControlRcClosedEdt() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.RcClosedEdt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "RcClosedEdt";
            @__ctrl.UIPOPKey = "SummaryInfo.ClosedOpportunities";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label of the second row in the DGOpp group. The key
        /// "SummaryInfo.ReminingOpportunities" is spelled as the code has it, and its value control
        /// RcRemainEdt uses the identical string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlRcRemainLbl() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RcRemainLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "RcRemainLbl";
            @__ctrl.UIPOPKey = "SummaryInfo.ReminingOpportunities";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCDBLabel __BuildControlRcRemainEdt() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.RcRemainEdt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "RcRemainEdt";
            @__ctrl.UIPOPKey = "SummaryInfo.ReminingOpportunities";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label of the third row in the DGOpp group, paired with RcTotalEdt under
        /// "SummaryInfo.TotalOpportunities".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlRcTotalLbl() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RcTotalLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "RcTotalLbl";
            @__ctrl.UIPOPKey = "SummaryInfo.TotalOpportunities";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCDBLabel __BuildControlRcTotalEdt() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.RcTotalEdt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "RcTotalEdt";
            @__ctrl.UIPOPKey = "SummaryInfo.TotalOpportunities";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the container passed in by DGOpp's inner template with three rows, closed,
        /// remaining and total. Each row is a caption RCLabel and a value RCDBLabel. Resource
        /// slices follow one another with no gap: 0+291=291, 291+344=635, 635+344=979,
        /// 979+258=1237. The next template starts exactly at 1237, so changing one length shifts
        /// all later offsets.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The first 291 characters of the resource open the markup before the closed caption;
            // each slice is created with the ASCII-only flag set to true.
            __parser.AddParsedSubObject(CreateResourceBasedLiteralControl(0, 291, true));
            Dorlevel.WEB.UI.RCLabel __ctrl1;
            __ctrl1 = this.__BuildControlRcClosedLbl();
            __parser.AddParsedSubObject(__ctrl1);
            // Closes the caption cell and opens a 40px-wide cell, so the value control that
            // follows renders beside its caption. The same literal separates every caption from
            // its value in this group.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td style=\"width: 40px\">\r\n                                                                    "));
            Dorlevel.WEB.UI.Common.RCDBLabel __ctrl2;
            __ctrl2 = this.__BuildControlRcClosedEdt();
            __parser.AddParsedSubObject(__ctrl2);
            // This slice, 344 characters from offset 291, closes the closed-opportunities row and
            // opens the remaining-opportunities row up to its caption cell.
            __parser.AddParsedSubObject(CreateResourceBasedLiteralControl(291, 344, true));
            Dorlevel.WEB.UI.RCLabel __ctrl3;
            __ctrl3 = this.__BuildControlRcRemainLbl();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td style=\"width: 40px\">\r\n                                                                    "));
            Dorlevel.WEB.UI.Common.RCDBLabel __ctrl4;
            __ctrl4 = this.__BuildControlRcRemainEdt();
            __parser.AddParsedSubObject(__ctrl4);
            // This slice starts at 635, the end of the previous one at 291+344, and covers the
            // markup between the remaining row and the total row.
            __parser.AddParsedSubObject(CreateResourceBasedLiteralControl(635, 344, true));
            Dorlevel.WEB.UI.RCLabel __ctrl5;
            __ctrl5 = this.__BuildControlRcTotalLbl();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td style=\"width: 40px\">\r\n                                                                    "));
            Dorlevel.WEB.UI.Common.RCDBLabel __ctrl6;
            __ctrl6 = this.__BuildControlRcTotalEdt();
            __parser.AddParsedSubObject(__ctrl6);
            // The last 258 characters, from 979 to 1237, close the final row and whatever the
            // opening slice began.
            __parser.AddParsedSubObject(CreateResourceBasedLiteralControl(979, 258, true));
        }
        
        /// <summary>
        /// Assigns DGOpp's inner template. The builder wraps __BuildControl__control4 as a
        /// delegate, so the row controls are not created here but when the panel instantiates the
        /// template into a container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            // Until the panel instantiates this template, RcClosedLbl through RcTotalEdt stay
            // unset. Code that reads them earlier finds them null.
            __ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4));
        }
        
        /// <summary>
        /// Creates the first group box, stores it in DGOpp, sets its caption, and hands its inner
        /// panel to __BuildControl__control3 to attach the row template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.DGroup __BuildControlDGOpp() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.DGOpp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "DGOpp";
            @__ctrl.GroupCaption = "test";
            // InnerPanel is cast to ContainerPanel. If it were any other type, the cast would
            // throw InvalidCastException before the template is attached.
            this.__BuildControl__control3(((Dorlevel.WEB.UI.Common.ContainerPanel)(@__ctrl.InnerPanel)));
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the total-amount row of the DGOppAmt group, keyed
        /// "SummaryInfo.TotalOpportunityAmount".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlRcTotalOpLbl() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RcTotalOpLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "RcTotalOpLbl";
            @__ctrl.UIPOPKey = "SummaryInfo.TotalOpportunityAmount";
            return @__ctrl;
        }
        
        /// <summary>
        /// Amount value for the total-amount row. It is an RCDBNumberLabel rather than an RCDBLabel
        /// and shares its key with RcTotalOpLbl; __control6 places it in a right-aligned cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControlRcTotalOpTxt() {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            this.RcTotalOpTxt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "RcTotalOpTxt";
            @__ctrl.UIPOPKey = "SummaryInfo.TotalOpportunityAmount";
            return @__ctrl;
        }
        
        /// <summary>
        /// Third control of the total-amount row, placed in a left-aligned cell after the amount.
        /// Unlike the caption and amount controls, it is given no UIPOPKey.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCDBLabel __BuildControlRcTotalOpTxtName() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.RcTotalOpTxtName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "RcTotalOpTxtName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label of the weighted-amount row, paired with RcWeightedEdt under
        /// "SummaryInfo.WeightedOpportunityAmount".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlRcWeightedLbl() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RcWeightedLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "RcWeightedLbl";
            @__ctrl.UIPOPKey = "SummaryInfo.WeightedOpportunityAmount";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControlRcWeightedEdt() {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            this.RcWeightedEdt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "RcWeightedEdt";
            @__ctrl.UIPOPKey = "SummaryInfo.WeightedOpportunityAmount";
            return @__ctrl;
        }
        
        /// <summary>
        /// The weighted row's third control, built with no key like the other Name controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCDBLabel __BuildControlRcWeightedEdtName() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.RcWeightedEdtName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "RcWeightedEdtName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label of the target-amount row, paired with RcTargetEdt and followed by
        /// RcTargetEdtName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlRcTargetLbl() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RcTargetLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "RcTargetLbl";
            @__ctrl.UIPOPKey = "SummaryInfo.TargetOpportunityAmount";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControlRcTargetEdt() {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            this.RcTargetEdt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "RcTargetEdt";
            @__ctrl.UIPOPKey = "SummaryInfo.TargetOpportunityAmount";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCDBLabel __BuildControlRcTargetEdtName() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.RcTargetEdtName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "RcTargetEdtName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills DGOppAmt's container with three rows of caption, right-aligned amount and
        /// left-aligned name. The resource slices continue from 1237: 1237+292=1529, 1529+344=1873,
        /// 1873+344=2217, 2217+258=2475. This is one extra literal per row compared with DGOpp,
        /// because each row has three cells instead of two.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(CreateResourceBasedLiteralControl(1237, 292, true));
            Dorlevel.WEB.UI.RCLabel __ctrl1;
            __ctrl1 = this.__BuildControlRcTotalOpLbl();
            __parser.AddParsedSubObject(__ctrl1);
            // Closes the caption cell and opens the right-aligned amount cell. The literal after
            // the amount opens the left-aligned name cell, and the same pattern repeats for each
            // row.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td align=\"right\">\r\n                                                                    "));
            Dorlevel.WEB.UI.Common.RCDBNumberLabel __ctrl2;
            __ctrl2 = this.__BuildControlRcTotalOpTxt();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td align=\"left\">\r\n                                                                    "));
            Dorlevel.WEB.UI.Common.RCDBLabel __ctrl3;
            __ctrl3 = this.__BuildControlRcTotalOpTxtName();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(CreateResourceBasedLiteralControl(1529, 344, true));
            Dorlevel.WEB.UI.RCLabel __ctrl4;
            __ctrl4 = this.__BuildControlRcWeightedLbl();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td align=\"right\">\r\n                                                                    "));
            Dorlevel.WEB.UI.Common.RCDBNumberLabel __ctrl5;
            __ctrl5 = this.__BuildControlRcWeightedEdt();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td align=\"left\">\r\n                                                                    "));
            Dorlevel.WEB.UI.Common.RCDBLabel __ctrl6;
            __ctrl6 = this.__BuildControlRcWeightedEdtName();
            __parser.AddParsedSubObject(__ctrl6);
            // This slice, 344 characters from 1873, closes the weighted row and opens the target
            // row.
            __parser.AddParsedSubObject(CreateResourceBasedLiteralControl(1873, 344, true));
            Dorlevel.WEB.UI.RCLabel __ctrl7;
            __ctrl7 = this.__BuildControlRcTargetLbl();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td align=\"right\">\r\n                                                                    "));
            Dorlevel.WEB.UI.Common.RCDBNumberLabel __ctrl8;
            __ctrl8 = this.__BuildControlRcTargetEdt();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td align=\"left\">\r\n                                                                    "));
            Dorlevel.WEB.UI.Common.RCDBLabel __ctrl9;
            __ctrl9 = this.__BuildControlRcTargetEdtName();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(CreateResourceBasedLiteralControl(2217, 258, true));
        }
        
        /// <summary>
        /// Attaches __BuildControl__control6 as DGOppAmt's deferred inner template, so its nine row
        /// controls exist only after instantiation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            __ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6));
        }
        
        /// <summary>
        /// Creates the second group box in the same way as DGOpp and stores it in DGOppAmt. It sits
        /// in the cell directly to the right of DGOpp.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.DGroup __BuildControlDGOppAmt() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.DGOppAmt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "DGOppAmt";
            @__ctrl.GroupCaption = "test";
            this.__BuildControl__control5(((Dorlevel.WEB.UI.Common.ContainerPanel)(@__ctrl.InnerPanel)));
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label of the committed-sales row of the DGSales group, paired with RcCommitEdt
        /// and followed by RcCommitEdtName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlRcCommitLbl() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RcCommitLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "RcCommitLbl";
            @__ctrl.UIPOPKey = "SummaryInfo.CommittedSales";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControlRcCommitEdt() {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            this.RcCommitEdt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "RcCommitEdt";
            @__ctrl.UIPOPKey = "SummaryInfo.CommittedSales";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCDBLabel __BuildControlRcCommitEdtName() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.RcCommitEdtName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "RcCommitEdtName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label of the sales-estimate row; the name RcEstimeateLbl is spelled as the code
        /// has it. Its key "SummaryInfo.SalesEstimate" matches RcEstimeateEdt.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlRcEstimeateLbl() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RcEstimeateLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "RcEstimeateLbl";
            @__ctrl.UIPOPKey = "SummaryInfo.SalesEstimate";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControlRcEstimeateEdt() {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            this.RcEstimeateEdt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "RcEstimeateEdt";
            @__ctrl.UIPOPKey = "SummaryInfo.SalesEstimate";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCDBLabel __BuildControlRcEstimeateEdtName() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.RcEstimeateEdtName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "RcEstimeateEdtName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label of the sales-target row, paired with RcTargetSaleEdt under
        /// "SummaryInfo.SalesTarget".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlRcTargetSaleLbl() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RcTargetSaleLbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "RcTargetSaleLbl";
            @__ctrl.UIPOPKey = "SummaryInfo.SalesTarget";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControlRcTargetSaleEdt() {
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            this.RcTargetSaleEdt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "RcTargetSaleEdt";
            @__ctrl.UIPOPKey = "SummaryInfo.SalesTarget";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCDBLabel __BuildControlRcTargetSaleEdtName() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.RcTargetSaleEdtName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "RcTargetSaleEdtName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills DGSales's container in the same three-cell-per-row layout as DGOppAmt. The slices
        /// continue from 2475: 2475+292=2767, 2767+344=3111, 3111+344=3455, 3455+258=3713. The
        /// content template then resumes at 3713.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control8(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(CreateResourceBasedLiteralControl(2475, 292, true));
            Dorlevel.WEB.UI.RCLabel __ctrl1;
            __ctrl1 = this.__BuildControlRcCommitLbl();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td align=\"right\">\r\n                                                                    "));
            Dorlevel.WEB.UI.Common.RCDBNumberLabel __ctrl2;
            __ctrl2 = this.__BuildControlRcCommitEdt();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td align=\"left\">\r\n                                                                    "));
            Dorlevel.WEB.UI.Common.RCDBLabel __ctrl3;
            __ctrl3 = this.__BuildControlRcCommitEdtName();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(CreateResourceBasedLiteralControl(2767, 344, true));
            Dorlevel.WEB.UI.RCLabel __ctrl4;
            __ctrl4 = this.__BuildControlRcEstimeateLbl();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td align=\"right\">\r\n                                                                    "));
            Dorlevel.WEB.UI.Common.RCDBNumberLabel __ctrl5;
            __ctrl5 = this.__BuildControlRcEstimeateEdt();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td align=\"left\">\r\n                                                                    "));
            Dorlevel.WEB.UI.Common.RCDBLabel __ctrl6;
            __ctrl6 = this.__BuildControlRcEstimeateEdtName();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(CreateResourceBasedLiteralControl(3111, 344, true));
            Dorlevel.WEB.UI.RCLabel __ctrl7;
            __ctrl7 = this.__BuildControlRcTargetSaleLbl();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td align=\"right\">\r\n                                                                    "));
            Dorlevel.WEB.UI.Common.RCDBNumberLabel __ctrl8;
            __ctrl8 = this.__BuildControlRcTargetSaleEdt();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td align=\"left\">\r\n                                                                    "));
            Dorlevel.WEB.UI.Common.RCDBLabel __ctrl9;
            __ctrl9 = this.__BuildControlRcTargetSaleEdtName();
            __parser.AddParsedSubObject(__ctrl9);
            // The last 258 characters of this group's markup, ending at 3713, where the content
            // template's first slice begins.
            __parser.AddParsedSubObject(CreateResourceBasedLiteralControl(3455, 258, true));
        }
        
        /// <summary>
        /// Attaches __BuildControl__control8 as DGSales's deferred inner template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            __ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control8));
        }
        
        /// <summary>
        /// Creates the third group box and stores it in DGSales; it is placed in the cell to the
        /// right of DGOppAmt.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.DGroup __BuildControlDGSales() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.DGSales = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "DGSales";
            @__ctrl.GroupCaption = "test";
            this.__BuildControl__control7(((Dorlevel.WEB.UI.Common.ContainerPanel)(@__ctrl.InnerPanel)));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a server-side td cell stored in GridColumn. It is top-aligned and styled to take
        /// the full width, and it contains only a whitespace literal as built here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControlGridColumn() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.GridColumn = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.VAlign = "top";
            // The style is written through IAttributeAccessor, so it goes into the cell's
            // attribute collection and renders exactly as given rather than through a typed style
            // property.
            @__ctrl.ID = "GridColumn";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the UpdatePanel's content. An outer table holds a 20px by 545px top-aligned cell
        /// for MonUserFilter, and a second cell holds an inner table. That inner table carries
        /// MonFilter, then a row with DGOpp, DGOppAmt and DGSales in adjacent cells, followed by
        /// GridColumn. Render order equals the order of AddParsedSubObject calls, so moving a call
        /// breaks the nesting opened and closed by the literals around it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table width=\"100%\">\r\n            <tr>\r\n                <td valign=\"top\" style=\"width: 20px; height: 545px\">\r\n                    "));
            nusercontrols_nptemelset_crm_crmmonitoringuserfilter_ascx __ctrl1;
            __ctrl1 = this.__BuildControlMonUserFilter();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td valign=\"top\">\r\n                    <table>\r\n                        <tr>\r\n                            <td align=\"left\">\r\n                                "));
            nusercontrols_nptemelset_crm_crmmonitoringfilter_ascx __ctrl2;
            __ctrl2 = this.__BuildControlMonFilter();
            __parser.AddParsedSubObject(__ctrl2);
            // This slice, 435 characters from 3713 and ending at 4148, closes the filter cell and
            // opens the structure leading to DGOpp's cell.
            __parser.AddParsedSubObject(CreateResourceBasedLiteralControl(3713, 435, true));
            Dorlevel.WEB.UI.Common.DGroup __ctrl3;
            __ctrl3 = this.__BuildControlDGOpp();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            "));
            Dorlevel.WEB.UI.Common.DGroup __ctrl4;
            __ctrl4 = this.__BuildControlDGOppAmt();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            "));
            Dorlevel.WEB.UI.Common.DGroup __ctrl5;
            __ctrl5 = this.__BuildControlDGSales();
            __parser.AddParsedSubObject(__ctrl5);
            // This slice, 419 characters from 4148 and ending at 4567, closes the DGSales cell and
            // leads up to the GridColumn cell.
            __parser.AddParsedSubObject(CreateResourceBasedLiteralControl(4148, 419, true));
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
            __ctrl6 = this.__BuildControlGridColumn();
            __parser.AddParsedSubObject(__ctrl6);
            // Closes the row, both inner tables and the outer table that the opening literal and
            // the resource slices began.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </tr>\r\n                                </table>\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
        }
        
        /// <summary>
        /// Creates the UpdatePanel, stores it in field u and gives it the ID "u". All controls from
        /// MonUserFilter down to GridColumn live inside its content template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlu() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.u = @__ctrl;
            // The content template is a delegate to __BuildControl__control2, so the filters,
            // groups and grid cell are created when the UpdatePanel instantiates its template, not
            // when this method runs.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "u";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the top-level children to this control in order: the language bag extender, a line
        /// break, the UpdatePanel, and another line break. FrameworkInitialize passes this control
        /// itself as the parser target.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(nusercontrols_nptemelset_crm_crmmonitoringsummary_ascx __ctrl) {
            Dorlevel.WEB.UI.LanguageBagExtender __ctrl1;
            __ctrl1 = this.__BuildControlRcLangBagExt();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.UpdatePanel __ctrl2;
            __ctrl2 = this.__BuildControlu();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Offset 0 makes all later slice offsets, such as 0, 291, 1237 and 4148, count from
            // the start of the stored resource.
            this.SetStringResourcePointer(global::ASP.nusercontrols_nptemelset_crm_crmmonitoringsummary_ascx.@__stringResource, 0);
            // Builds the whole tree on this instance. This runs on every construction, while the
            // resource read in the constructor runs only once per application domain.
            this.__BuildControlTree(this);
        }
    }
}
