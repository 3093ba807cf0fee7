public partial class NUserControls_NPTemelSet_B2B_Reports_B2BBaseCustInvPurchSale
{
    /// <summary>
    /// rcLangBag control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.LanguageBagExtender rcLangBag;

    /// <summary>
    /// rclblGroupCode control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.RCLabel rclblGroupCode;

    /// <summary>
    /// rctxtGroupCodeLower control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rctxtGroupCodeLower;

    /// <summary>
    /// rctxtGroupCodeUpper control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rctxtGroupCodeUpper;

    /// <summary>
    /// rclblCode control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.RCLabel rclblCode;

    /// <summary>
    /// rctxtCode1Lower control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rctxtCode1Lower;

    /// <summary>
    /// rctxtCode1Upper control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rctxtCode1Upper;

    /// <summary>
    /// rclblCode2 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.RCLabel rclblCode2;

    /// <summary>
    /// rctxtCode2Lower control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rctxtCode2Lower;

    /// <summary>
    /// rctxtCode2Upper control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rctxtCode2Upper;

    /// <summary>
    /// rclblCode3 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.RCLabel rclblCode3;

    /// <summary>
    /// rctxtCode3Lower control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rctxtCode3Lower;

    /// <summary>
    /// rctxtCode3Upper control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rctxtCode3Upper;

    /// <summary>
    /// rclblCode4 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.RCLabel rclblCode4;

    /// <summary>
    /// rctxtCode4Lower control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rctxtCode4Lower;

    /// <summary>
    /// rctxtCode4Upper control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rctxtCode4Upper;

    /// <summary>
    /// rclblCode5 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.RCLabel rclblCode5;

    /// <summary>
    /// rctxtCode5Lower control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rctxtCode5Lower;

    /// <summary>
    /// rctxtCode5Upper control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rctxtCode5Upper;
}

namespace ASP
{


    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_b2b_reports_b2bbasecustinvpurchsale_ascx : global::NUserControls_NPTemelSet_B2B_Reports_B2BBaseCustInvPurchSale
    {
        private static bool __initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_b2b_reports_b2bbasecustinvpurchsale_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/B2B/Reports/B2BBaseCustInvPurchSale.ascx";
            if ((global::ASP.nusercontrols_nptemelset_b2b_reports_b2bbasecustinvpurchsale_ascx.__initialized == false))
            {
                global::ASP.nusercontrols_nptemelset_b2b_reports_b2bbasecustinvpurchsale_ascx.__initialized = true;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControlrcLangBag()
        {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.rcLangBag = @__ctrl;
            @__ctrl.ID = "rcLangBag";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclblGroupCode()
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclblGroupCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblGroupCode";
            @__ctrl.Text = "Grupp Kodu";
            @__ctrl.UIPOPKey = "GroupCodeLowerBound";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrctxtGroupCodeLower()
        {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtGroupCodeLower = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctxtGroupCodeLower";
            @__ctrl.UIPOPKey = "GroupCodeLowerBound";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(140D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrctxtGroupCodeUpper()
        {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtGroupCodeUpper = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctxtGroupCodeUpper";
            @__ctrl.UIPOPKey = "GroupCodeUpperBound";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(140D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclblCode()
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclblCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblCode";
            @__ctrl.Text = "Kod1";
            @__ctrl.UIPOPKey = "Code1LowerBound";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrctxtCode1Lower()
        {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtCode1Lower = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctxtCode1Lower";
            @__ctrl.UIPOPKey = "Code1LowerBound";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(140D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrctxtCode1Upper()
        {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtCode1Upper = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctxtCode1Upper";
            @__ctrl.UIPOPKey = "Code1UpperBound";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(140D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclblCode2()
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclblCode2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblCode2";
            @__ctrl.Text = "Kod2";
            @__ctrl.UIPOPKey = "Code2LowerBound";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrctxtCode2Lower()
        {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtCode2Lower = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctxtCode2Lower";
            @__ctrl.UIPOPKey = "Code2LowerBound";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(140D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrctxtCode2Upper()
        {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtCode2Upper = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctxtCode2Upper";
            @__ctrl.UIPOPKey = "Code2UpperBound";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(140D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclblCode3()
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclblCode3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblCode3";
            @__ctrl.Text = "Kod3";
            @__ctrl.UIPOPKey = "Code3LowerBound";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrctxtCode3Lower()
        {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtCode3Lower = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctxtCode3Lower";
            @__ctrl.UIPOPKey = "Code3LowerBound";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(140D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrctxtCode3Upper()
        {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtCode3Upper = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctxtCode3Upper";
            @__ctrl.UIPOPKey = "Code3UpperBound";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(140D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclblCode4()
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclblCode4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblCode4";
            @__ctrl.Text = "Kod4";
            @__ctrl.UIPOPKey = "Code4LowerBound";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrctxtCode4Lower()
        {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtCode4Lower = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctxtCode4Lower";
            @__ctrl.UIPOPKey = "Code4LowerBound";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(140D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrctxtCode4Upper()
        {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtCode4Upper = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctxtCode4Upper";
            @__ctrl.UIPOPKey = "Code4UpperBound";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(140D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclblCode5()
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclblCode5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblCode5";
            @__ctrl.Text = "Kod5";
            @__ctrl.UIPOPKey = "Code5LowerBound";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrctxtCode5Lower()
        {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtCode5Lower = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctxtCode5Lower";
            @__ctrl.UIPOPKey = "Code5LowerBound";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(140D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrctxtCode5Upper()
        {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtCode5Upper = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctxtCode5Upper";
            @__ctrl.UIPOPKey = "Code5UpperBound";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(140D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.nusercontrols_nptemelset_b2b_reports_b2bbasecustinvpurchsale_ascx __ctrl)
        {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1;
            global::Dorlevel.WEB.UI.RCLabel @__ctrl2;
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl3;
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl4;
            global::Dorlevel.WEB.UI.RCLabel @__ctrl5;
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl6;
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl7;
            global::Dorlevel.WEB.UI.RCLabel @__ctrl8;
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl9;
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl10;
            global::Dorlevel.WEB.UI.RCLabel @__ctrl11;
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl12;
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl13;
            global::Dorlevel.WEB.UI.RCLabel @__ctrl14;
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl15;
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl16;
            global::Dorlevel.WEB.UI.RCLabel @__ctrl17;
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl18;
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl19;
            @__ctrl1 = this.__BuildControlrcLangBag();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<tr align=\"left\">\r\n    <td>\r\n        "));
            @__ctrl2 = this.__BuildControlrclblGroupCode();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n    <td>\r\n        "));
            @__ctrl3 = this.__BuildControlrctxtGroupCodeLower();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n    <td>\r\n        "));
            @__ctrl4 = this.__BuildControlrctxtGroupCodeUpper();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n</tr>\r\n<tr align=\"left\">\r\n    <td>\r\n        "));
            @__ctrl5 = this.__BuildControlrclblCode();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n    <td>\r\n        "));
            @__ctrl6 = this.__BuildControlrctxtCode1Lower();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n    <td>\r\n        "));
            @__ctrl7 = this.__BuildControlrctxtCode1Upper();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n</tr>\r\n<tr align=\"left\">\r\n    <td>\r\n        "));
            @__ctrl8 = this.__BuildControlrclblCode2();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n    <td>\r\n        "));
            @__ctrl9 = this.__BuildControlrctxtCode2Lower();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n    <td>\r\n        "));
            @__ctrl10 = this.__BuildControlrctxtCode2Upper();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n</tr>\r\n<tr align=\"left\">\r\n    <td>\r\n        "));
            @__ctrl11 = this.__BuildControlrclblCode3();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n    <td>\r\n        "));
            @__ctrl12 = this.__BuildControlrctxtCode3Lower();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n    <td>\r\n        "));
            @__ctrl13 = this.__BuildControlrctxtCode3Upper();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n</tr>\r\n<tr align=\"left\">\r\n    <td>\r\n        "));
            @__ctrl14 = this.__BuildControlrclblCode4();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n    <td>\r\n        "));
            @__ctrl15 = this.__BuildControlrctxtCode4Lower();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n    <td>\r\n        "));
            @__ctrl16 = this.__BuildControlrctxtCode4Upper();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n</tr>\r\n<tr align=\"left\">\r\n    <td>\r\n        "));
            @__ctrl17 = this.__BuildControlrclblCode5();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n    <td>\r\n        "));
            @__ctrl18 = this.__BuildControlrctxtCode5Lower();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n    <td>\r\n        "));
            @__ctrl19 = this.__BuildControlrctxtCode5Upper();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n</tr>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
