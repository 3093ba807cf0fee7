/*
 * Builds part of a customer account card user control in code: the "[Rapor Kodları]" group, which
 * holds a group code row and five report-code rows, and the country-code controls. Each
 * __BuildControl… method that returns a control creates it, stores it in the matching field of
 * this partial class, and applies the page skin. It then sets the control's ID, data field and
 * sizes, and returns it to the caller, which adds it to its parent. __BuildControl__control41 lays
 * the rows out in an HTML table, __BuildControl__control40 installs that method as the inner
 * template of dgARC's panel, and __BuildControlvAC places dgAC and dgARC in the vAC view. Controls
 * refer to each other only by string IDs in TargetControlID and DescriptionObjID, so renaming an
 * ID means changing every string that names it.
 */
namespace ASP {
    using System.Web;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Container;

    public partial class nusercontrols_nptemelset_customer_accountcard_ascx : global::NUserControls_NPTemelSet_Customer_AccountCard {

        /// <summary>
        /// Creates the distinct-list extender for the group code editor. The field is assigned
        /// before any property is set, so rcdisGroupCode already refers to this instance while it
        /// is configured. ApplyStyleSheetSkin runs before the explicit settings, so for any
        /// property both touch, the values set below overwrite the skin's value.
        /// __BuildControl__control41 adds this control to the same table cell as teGroupCode,
        /// directly after it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Extender.RCDBDistinctList __BuildControlrcdisGroupCode() {
            Dorlevel.WEB.UI.Extender.RCDBDistinctList @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Extender.RCDBDistinctList();
            this.rcdisGroupCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdisGroupCode";
            // The link to the editor is only this string. It must equal the ID of the control
            // built by __BuildControlteGroupCode, and that ID has to be changed here as well if it
            // is ever renamed.
            @__ctrl.TargetControlID = "teGroupCode";
            @__ctrl.LoadingDescription = "Bekleyiniz...";
            // The fixed 145 x 100 pixel box is repeated unchanged in RCDBDistinctList1 to
            // RCDBDistinctList5, so every code row shows a list of the same size.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(145D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the description control for the group code row, bound to CLC_GRUPKODACIKLAMA. At
        /// 100 percent width it fills the third, left-padded cell of the first table row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlrcldGroupCode() {
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.rcldGroupCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcldGroupCode";
            @__ctrl.DataField = "CLC_GRUPKODACIKLAMA";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption label for report code row 1. Its UIPOPKey "ReportCode1" is the same
        /// key that teCode1 carries, so the label and the editor of a row share one key; change
        /// both together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel17() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RCLabel17 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCLabel17";
            @__ctrl.Text = "[Kod 1]";
            @__ctrl.UIPOPKey = "ReportCode1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the editor for report code 1, bound to the RAPOR_KODU1 field. RCDBDistinctList1
        /// targets it through TargetControlID "teCode1", and rcldCode1 is named through
        /// DescriptionObjID, so three controls in row 1 are tied to this ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlteCode1() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.teCode1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "teCode1";
            // Must equal the ID set in __BuildControlrcldCode1 ("rcldCode1"); the editor has no
            // other reference to its description control.
            @__ctrl.DescriptionObjID = "rcldCode1";
            @__ctrl.UIPOPKey = "ReportCode1";
            @__ctrl.DataField = "RAPOR_KODU1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the distinct list for row 1, configured like rcdisGroupCode but targeting
        /// teCode1. It is added to the same cell immediately after teCode1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Extender.RCDBDistinctList __BuildControlRCDBDistinctList1() {
            Dorlevel.WEB.UI.Extender.RCDBDistinctList @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Extender.RCDBDistinctList();
            this.RCDBDistinctList1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCDBDistinctList1";
            @__ctrl.TargetControlID = "teCode1";
            @__ctrl.LoadingDescription = "Bekleyiniz...";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(145D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the description control for row 1, bound to CLC_KOD1ACIKLAMA. Its ID is what
        /// teCode1's DescriptionObjID points to; at 100 percent width it fills the padded third
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlrcldCode1() {
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.rcldCode1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcldCode1";
            @__ctrl.DataField = "CLC_KOD1ACIKLAMA";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row 2 caption label. It follows the same pattern as RCLabel17: text "[Kod 2]" and the
        /// UIPOPKey "ReportCode2" shared with teCode2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel18() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RCLabel18 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCLabel18";
            @__ctrl.Text = "[Kod 2]";
            @__ctrl.UIPOPKey = "ReportCode2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Row 2 editor, bound to RAPOR_KODU2. It is linked to rcldCode2 through DescriptionObjID
        /// and is the target of RCDBDistinctList2, so its ID appears in two other places.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlteCode2() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.teCode2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "teCode2";
            @__ctrl.DescriptionObjID = "rcldCode2";
            @__ctrl.UIPOPKey = "ReportCode2";
            @__ctrl.DataField = "RAPOR_KODU2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Row 2 distinct list. TargetControlID "teCode2" must match the editor's ID; size and
        /// loading text match every other list in this group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Extender.RCDBDistinctList __BuildControlRCDBDistinctList2() {
            Dorlevel.WEB.UI.Extender.RCDBDistinctList @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Extender.RCDBDistinctList();
            this.RCDBDistinctList2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCDBDistinctList2";
            @__ctrl.TargetControlID = "teCode2";
            @__ctrl.LoadingDescription = "Bekleyiniz...";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(145D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row 2 description control, bound to CLC_KOD2ACIKLAMA. Its ID "rcldCode2" is the value
        /// teCode2 uses for DescriptionObjID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlrcldCode2() {
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.rcldCode2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcldCode2";
            @__ctrl.DataField = "CLC_KOD2ACIKLAMA";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row 3 caption label with text "[Kod 3]". UIPOPKey "ReportCode3" is shared with teCode3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel19() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RCLabel19 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCLabel19";
            @__ctrl.Text = "[Kod 3]";
            @__ctrl.UIPOPKey = "ReportCode3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Row 3 editor, bound to RAPOR_KODU3. Through DescriptionObjID it points to rcldCode3, and
        /// RCDBDistinctList3 targets it by the ID "teCode3".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlteCode3() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.teCode3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "teCode3";
            @__ctrl.DescriptionObjID = "rcldCode3";
            @__ctrl.UIPOPKey = "ReportCode3";
            @__ctrl.DataField = "RAPOR_KODU3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Row 3 distinct list attached to teCode3. The size and loading text are identical to the
        /// other lists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Extender.RCDBDistinctList __BuildControlRCDBDistinctList3() {
            Dorlevel.WEB.UI.Extender.RCDBDistinctList @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Extender.RCDBDistinctList();
            this.RCDBDistinctList3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCDBDistinctList3";
            @__ctrl.TargetControlID = "teCode3";
            @__ctrl.LoadingDescription = "Bekleyiniz...";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(145D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row 3 description control, bound to CLC_KOD3ACIKLAMA and referenced by teCode3 under the
        /// ID "rcldCode3".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlrcldCode3() {
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.rcldCode3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcldCode3";
            @__ctrl.DataField = "CLC_KOD3ACIKLAMA";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row 4 caption label with text "[Kod 4]". UIPOPKey "ReportCode4" matches teCode4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel20() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RCLabel20 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCLabel20";
            @__ctrl.Text = "[Kod 4]";
            @__ctrl.UIPOPKey = "ReportCode4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Row 4 editor, bound to RAPOR_KODU4. Its description control is rcldCode4, and it is the
        /// target of RCDBDistinctList4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlteCode4() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.teCode4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "teCode4";
            @__ctrl.DescriptionObjID = "rcldCode4";
            @__ctrl.UIPOPKey = "ReportCode4";
            @__ctrl.DataField = "RAPOR_KODU4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Row 4 distinct list attached by ID to teCode4, with the same fixed size as the other
        /// lists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Extender.RCDBDistinctList __BuildControlRCDBDistinctList4() {
            Dorlevel.WEB.UI.Extender.RCDBDistinctList @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Extender.RCDBDistinctList();
            this.RCDBDistinctList4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCDBDistinctList4";
            @__ctrl.TargetControlID = "teCode4";
            @__ctrl.LoadingDescription = "Bekleyiniz...";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(145D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row 4 description control, bound to CLC_KOD4ACIKLAMA and found by teCode4 through the ID
        /// "rcldCode4".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlrcldCode4() {
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.rcldCode4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcldCode4";
            @__ctrl.DataField = "CLC_KOD4ACIKLAMA";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row 5 caption label with text "[Kod 5]". UIPOPKey "ReportCode5" matches teCode5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel21() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RCLabel21 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCLabel21";
            @__ctrl.Text = "[Kod 5]";
            @__ctrl.UIPOPKey = "ReportCode5";
            return @__ctrl;
        }
        
        /// <summary>
        /// Row 5 editor, bound to RAPOR_KODU5. It links to rcldCode5 and is targeted by
        /// RCDBDistinctList5; this is the last editor in the group's table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlteCode5() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.teCode5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "teCode5";
            @__ctrl.DescriptionObjID = "rcldCode5";
            @__ctrl.UIPOPKey = "ReportCode5";
            @__ctrl.DataField = "RAPOR_KODU5";
            return @__ctrl;
        }
        
        /// <summary>
        /// Row 5 distinct list attached to teCode5, configured exactly like the lists of rows 1 to
        /// 4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Extender.RCDBDistinctList __BuildControlRCDBDistinctList5() {
            Dorlevel.WEB.UI.Extender.RCDBDistinctList @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Extender.RCDBDistinctList();
            this.RCDBDistinctList5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCDBDistinctList5";
            @__ctrl.TargetControlID = "teCode5";
            @__ctrl.LoadingDescription = "Bekleyiniz...";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(145D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row 5 description control, bound to CLC_KOD5ACIKLAMA and referenced by teCode5 as
        /// "rcldCode5".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlrcldCode5() {
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.rcldCode5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcldCode5";
            @__ctrl.DataField = "CLC_KOD5ACIKLAMA";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body that fills the container passed in. It adds literal HTML and built
        /// controls to the container one by one through IParserAccessor.AddParsedSubObject, and the
        /// controls render in the order they are added. Each table row has three cells: the label,
        /// the editor followed by its distinct list, and the description. For example, the second
        /// row gets RCLabel17, then teCode1 and RCDBDistinctList1, then rcldCode1. Every call to
        /// this method builds a new set of controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control41(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    <table style=""width: 100%"">
                                        <tr>
                                            <td>
                                                "));
            // The group code row's label comes from __BuildControlRCLabel16 and fills the first
            // cell.
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.__BuildControlRCLabel16();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td style=""width: 100px"">
                                                "));
            // Only this first row gives the editor cell a fixed width of 100px; the editor cells
            // of the later rows set no width of their own.
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl2 = this.__BuildControlteGroupCode();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                "));
            // The distinct list is added after its target editor, inside the same cell.
            Dorlevel.WEB.UI.Extender.RCDBDistinctList @__ctrl3 = this.__BuildControlrcdisGroupCode();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td style=""padding-left: 10px;"">
                                                "));
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl4 = this.__BuildControlrcldGroupCode();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                "));
            // Starts the row for report code 1. The same label, editor, list and description
            // sequence repeats for codes 2 to 5 below.
            Dorlevel.WEB.UI.RCLabel @__ctrl5 = this.__BuildControlRCLabel17();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl6 = this.__BuildControlteCode1();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                "));
            Dorlevel.WEB.UI.Extender.RCDBDistinctList @__ctrl7 = this.__BuildControlRCDBDistinctList1();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td style=""padding-left: 10px;"">
                                                "));
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl8 = this.__BuildControlrcldCode1();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                "));
            // Row for report code 2.
            Dorlevel.WEB.UI.RCLabel @__ctrl9 = this.__BuildControlRCLabel18();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl10 = this.__BuildControlteCode2();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                "));
            Dorlevel.WEB.UI.Extender.RCDBDistinctList @__ctrl11 = this.__BuildControlRCDBDistinctList2();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td style=""padding-left: 10px;"">
                                                "));
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl12 = this.__BuildControlrcldCode2();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                <tr>
                                            <td>
                                                "));
            // Row for report code 3, starting with its caption label.
            Dorlevel.WEB.UI.RCLabel @__ctrl13 = this.__BuildControlRCLabel19();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl14 = this.__BuildControlteCode3();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                "));
            Dorlevel.WEB.UI.Extender.RCDBDistinctList @__ctrl15 = this.__BuildControlRCDBDistinctList3();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td style=""padding-left: 10px;"">
                                                "));
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl16 = this.__BuildControlrcldCode3();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                "));
            // Row for report code 4.
            Dorlevel.WEB.UI.RCLabel @__ctrl17 = this.__BuildControlRCLabel20();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl18 = this.__BuildControlteCode4();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                "));
            Dorlevel.WEB.UI.Extender.RCDBDistinctList @__ctrl19 = this.__BuildControlRCDBDistinctList4();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td style=""padding-left: 10px;"">
                                                "));
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl20 = this.__BuildControlrcldCode4();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                "));
            // Row for report code 5, the last row before the table is closed.
            Dorlevel.WEB.UI.RCLabel @__ctrl21 = this.__BuildControlRCLabel21();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl22 = this.__BuildControlteCode5();
            @__parser.AddParsedSubObject(@__ctrl22);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                "));
            Dorlevel.WEB.UI.Extender.RCDBDistinctList @__ctrl23 = this.__BuildControlRCDBDistinctList5();
            @__parser.AddParsedSubObject(@__ctrl23);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td style=""padding-left: 10px;"">
                                                "));
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl24 = this.__BuildControlrcldCode5();
            @__parser.AddParsedSubObject(@__ctrl24);
            // Closes the last row and the table. This literal is the final child added to the
            // container.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                    </table>
                                "));
        }
        
        /// <summary>
        /// Builds nothing itself. It stores a CompiledTemplateBuilder wrapping
        /// __BuildControl__control41 in the panel's InnerTemplate, so the report-code table is
        /// created only when the panel instantiates that template. If the template is instantiated
        /// more than once, each run reassigns fields such as teCode1 and rcldCode5, and they refer
        /// to the latest instances.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control40(Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            __ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control41));
        }
        
        /// <summary>
        /// Creates the dgARC group box around the report-code table. After setting its caption,
        /// description and icon, it passes DescriptionCellStyle to __BuildControl__control39 and
        /// InnerPanel to __BuildControl__control40. The second call is what makes the table the
        /// group's body. Unlike the controls inside the template, this builder sets no
        /// TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.DGroup __BuildControldgARC() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.dgARC = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgARC";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.GroupCaption = "[Rapor Kodları]";
            @__ctrl.Description = "Basic Information";
            @__ctrl.ImageURL = "~/NImages/Customer/cari_rapor_kodlari_32.png";
            // Lets __BuildControl__control39 configure the style object the group already exposes,
            // instead of replacing it.
            this.__BuildControl__control39(@__ctrl.DescriptionCellStyle);
            // From this point, the inner panel builds its content from __BuildControl__control41.
            this.__BuildControl__control40(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the vAC view captioned "Temel Bilgiler" and fills it with two groups: dgAC
        /// first, then dgARC. The whitespace literals between them only keep the markup spacing.
        /// Swapping the two add calls would swap the order in which the groups render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCPagePartView __BuildControlvAC() {
            Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCPagePartView();
            this.vAC = @__ctrl;
            @__ctrl.ID = "vAC";
            @__ctrl.Caption = "Temel Bilgiler";
            // Children are attached through IParserAccessor, the same route
            // __BuildControl__control41 uses for its table.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.Common.DGroup @__ctrl1 = this.__BuildControldgAC();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.Common.DGroup @__ctrl2 = this.__BuildControldgARC();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets a 150 pixel width on the TableItemStyle it receives, the same width that
        /// __BuildControl__control48 gives its cell through an inline style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control42(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Creates the country code caption label. Only its ID and UIPOPKey "CountryCode" are set
        /// here, and no Text is assigned. The key is the same one teCountryCode carries.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControllblCountryCode() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblCountryCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCountryCode";
            @__ctrl.UIPOPKey = "CountryCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds an HTML td element and sets "width: 150px" as a raw style attribute. It places
        /// lblCountryCode inside between two whitespace literals and returns the cell for its
        /// caller to add to a row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control48() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 150px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.__BuildControllblCountryCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the country code editor, bound to ULKE_KODU and 140 pixels wide.
        /// DescriptionObjID "rcldCountryName" must equal the ID set in
        /// __BuildControlrcldCountryName for the editor to reach its description.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlteCountryCode() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.teCountryCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "teCountryCode";
            @__ctrl.DataField = "ULKE_KODU";
            @__ctrl.DescriptionObjID = "rcldCountryName";
            @__ctrl.UIPOPKey = "CountryCode";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(140D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the country name description control, bound to CLC_ULKEADI and 140 pixels wide
        /// to match the editor. Its "enabled" value is written through
        /// IAttributeAccessor.SetAttribute rather than through a typed property, so it is set as a
        /// named attribute with the string "false".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlrcldCountryName() {
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.rcldCountryName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcldCountryName";
            @__ctrl.UIPOPKey = "CountryName";
            @__ctrl.DataField = "CLC_ULKEADI";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("enabled", "false");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(140D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
    }
}
