namespace ASP
{

/// <summary>
/// The compiled class of ~/NUserControls/NPTemelSet/Inventory/ItemPriceQuantityInfo.ascx: the hidden item
/// code, the language bag and four groups of InfoDisplay values (in/out, last prices, customer and
/// seller orders), as its markup lays them out.
/// </summary>
[global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
public class nusercontrols_nptemelset_inventory_itempricequantityinfo_ascx : global::NUserControls_NPTemelSet_Inventory_ItemPriceQuantityInfo {

    private static bool @__initialized;

    [global::System.Diagnostics.DebuggerNonUserCode()]
    public nusercontrols_nptemelset_inventory_itempricequantityinfo_ascx() {
        this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Inventory/ItemPriceQuantityInfo.ascx";
        if ((@__initialized == false)) {
            @__initialized = true;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.HiddenField __BuildControlhfItemCode() {
        global::System.Web.UI.WebControls.HiddenField @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
        this.hfItemCode = @__ctrl;
        @__ctrl.ID = "hfItemCode";
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControlLangBag() {
        global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
        this.LangBag = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "LangBag";
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::ASP.nusercontrols_npcommon_infodisplay_ascx __BuildControlucItemInQuantity() {
        global::ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl;
        @__ctrl = new global::ASP.nusercontrols_npcommon_infodisplay_ascx();
        this.ucItemInQuantity = @__ctrl;
        @__ctrl.InitializeAsUserControl(this.Page);
        @__ctrl.ID = "ucItemInQuantity";
        @__ctrl.CaptionStyle = "width: 120px; padding: 5px";
        @__ctrl.ValueStyle = "width: 120px; padding: 5px; text-align: right";
        @__ctrl.DisplayType = global::NUserControls_NPCommon_InfoDisplay.DisplayTypes.Horizontal;
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::ASP.nusercontrols_npcommon_infodisplay_ascx __BuildControlucItemOutQuantity() {
        global::ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl;
        @__ctrl = new global::ASP.nusercontrols_npcommon_infodisplay_ascx();
        this.ucItemOutQuantity = @__ctrl;
        @__ctrl.InitializeAsUserControl(this.Page);
        @__ctrl.ID = "ucItemOutQuantity";
        @__ctrl.CaptionStyle = "width: 120px; padding: 5px";
        @__ctrl.ValueStyle = "width: 120px; padding: 5px; text-align: right";
        @__ctrl.DisplayType = global::NUserControls_NPCommon_InfoDisplay.DisplayTypes.Horizontal;
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::ASP.nusercontrols_npcommon_infodisplay_ascx __BuildControlucItemBalanceQuantity() {
        global::ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl;
        @__ctrl = new global::ASP.nusercontrols_npcommon_infodisplay_ascx();
        this.ucItemBalanceQuantity = @__ctrl;
        @__ctrl.InitializeAsUserControl(this.Page);
        @__ctrl.ID = "ucItemBalanceQuantity";
        @__ctrl.CaptionStyle = "width: 120px; padding: 5px";
        @__ctrl.ValueStyle = "width: 120px; padding: 5px; text-align: right";
        @__ctrl.DisplayType = global::NUserControls_NPCommon_InfoDisplay.DisplayTypes.Horizontal;
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::ASP.nusercontrols_npcommon_infodisplay_ascx __BuildControlucItemInAmount() {
        global::ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl;
        @__ctrl = new global::ASP.nusercontrols_npcommon_infodisplay_ascx();
        this.ucItemInAmount = @__ctrl;
        @__ctrl.InitializeAsUserControl(this.Page);
        @__ctrl.ID = "ucItemInAmount";
        @__ctrl.CaptionStyle = "width: 120px; padding: 5px";
        @__ctrl.ValueStyle = "width: 120px; padding: 5px; text-align: right";
        @__ctrl.DisplayType = global::NUserControls_NPCommon_InfoDisplay.DisplayTypes.Horizontal;
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::ASP.nusercontrols_npcommon_infodisplay_ascx __BuildControlucItemOutAmount() {
        global::ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl;
        @__ctrl = new global::ASP.nusercontrols_npcommon_infodisplay_ascx();
        this.ucItemOutAmount = @__ctrl;
        @__ctrl.InitializeAsUserControl(this.Page);
        @__ctrl.ID = "ucItemOutAmount";
        @__ctrl.CaptionStyle = "width: 120px; padding: 5px";
        @__ctrl.ValueStyle = "width: 120px; padding: 5px; text-align: right";
        @__ctrl.DisplayType = global::NUserControls_NPCommon_InfoDisplay.DisplayTypes.Horizontal;
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControlrcdgInOutInfoInner(global::System.Web.UI.Control @__ctrl) {
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <table cellpadding=\"0\" cellspacing=\"0\">\r\n                            <tr>\r\n                                <td style=\"padding: 3px;\">\r\n                                    "));
        @__parser.AddParsedSubObject(this.__BuildControlucItemInQuantity());
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td style=\"padding: 3px;\">\r\n                                    "));
        @__parser.AddParsedSubObject(this.__BuildControlucItemOutQuantity());
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td style=\"padding: 3px;\">\r\n                                    "));
        @__parser.AddParsedSubObject(this.__BuildControlucItemBalanceQuantity());
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td style=\"padding: 3px;\">\r\n                                    "));
        @__parser.AddParsedSubObject(this.__BuildControlucItemInAmount());
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td style=\"padding: 3px;\">\r\n                                    "));
        @__parser.AddParsedSubObject(this.__BuildControlucItemOutAmount());
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    "));
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::Dorlevel.WEB.UI.Common.DGroup __BuildControlrcdgInOutInfo() {
        global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
        this.rcdgInOutInfo = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcdgInOutInfo";
        @__ctrl.GroupCaption = "[Giriş/Çıkış Bilgileri]";
        @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
        @__ctrl.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlrcdgInOutInfoInner));
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::ASP.nusercontrols_npcommon_infodisplay_ascx __BuildControlucNetPrice() {
        global::ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl;
        @__ctrl = new global::ASP.nusercontrols_npcommon_infodisplay_ascx();
        this.ucNetPrice = @__ctrl;
        @__ctrl.InitializeAsUserControl(this.Page);
        @__ctrl.ID = "ucNetPrice";
        @__ctrl.CaptionStyle = "width: 120px; padding: 5px";
        @__ctrl.ValueStyle = "width: 120px; padding: 5px; text-align: right";
        @__ctrl.DisplayType = global::NUserControls_NPCommon_InfoDisplay.DisplayTypes.Horizontal;
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::ASP.nusercontrols_npcommon_infodisplay_ascx __BuildControlucLastGrossPrice() {
        global::ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl;
        @__ctrl = new global::ASP.nusercontrols_npcommon_infodisplay_ascx();
        this.ucLastGrossPrice = @__ctrl;
        @__ctrl.InitializeAsUserControl(this.Page);
        @__ctrl.ID = "ucLastGrossPrice";
        @__ctrl.CaptionStyle = "width: 120px; padding: 5px";
        @__ctrl.ValueStyle = "width: 120px; padding: 5px; text-align: right";
        @__ctrl.DisplayType = global::NUserControls_NPCommon_InfoDisplay.DisplayTypes.Horizontal;
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::ASP.nusercontrols_npcommon_infodisplay_ascx __BuildControlucQuantityOnWay() {
        global::ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl;
        @__ctrl = new global::ASP.nusercontrols_npcommon_infodisplay_ascx();
        this.ucQuantityOnWay = @__ctrl;
        @__ctrl.InitializeAsUserControl(this.Page);
        @__ctrl.ID = "ucQuantityOnWay";
        @__ctrl.CaptionStyle = "width: 120px; padding: 5px";
        @__ctrl.ValueStyle = "width: 120px; padding: 5px; text-align: right";
        @__ctrl.DisplayType = global::NUserControls_NPCommon_InfoDisplay.DisplayTypes.Horizontal;
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::ASP.nusercontrols_npcommon_infodisplay_ascx __BuildControlucUnitCost() {
        global::ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl;
        @__ctrl = new global::ASP.nusercontrols_npcommon_infodisplay_ascx();
        this.ucUnitCost = @__ctrl;
        @__ctrl.InitializeAsUserControl(this.Page);
        @__ctrl.ID = "ucUnitCost";
        @__ctrl.CaptionStyle = "width: 120px; padding: 5px";
        @__ctrl.ValueStyle = "width: 120px; padding: 5px; text-align: right";
        @__ctrl.DisplayType = global::NUserControls_NPCommon_InfoDisplay.DisplayTypes.Horizontal;
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::ASP.nusercontrols_npcommon_infodisplay_ascx __BuildControlucFXUnitCost() {
        global::ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl;
        @__ctrl = new global::ASP.nusercontrols_npcommon_infodisplay_ascx();
        this.ucFXUnitCost = @__ctrl;
        @__ctrl.InitializeAsUserControl(this.Page);
        @__ctrl.ID = "ucFXUnitCost";
        @__ctrl.CaptionStyle = "width: 120px; padding: 5px";
        @__ctrl.ValueStyle = "width: 120px; padding: 5px; text-align: right";
        @__ctrl.DisplayType = global::NUserControls_NPCommon_InfoDisplay.DisplayTypes.Horizontal;
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControlrcdgCurrentPriceInfoInner(global::System.Web.UI.Control @__ctrl) {
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <table cellpadding=\"0\" cellspacing=\"0\">\r\n                            <tr>\r\n                                <td style=\"padding: 3px;\">\r\n                                    "));
        @__parser.AddParsedSubObject(this.__BuildControlucNetPrice());
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td style=\"padding: 3px;\">\r\n                                    "));
        @__parser.AddParsedSubObject(this.__BuildControlucLastGrossPrice());
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td style=\"padding: 3px;\">\r\n                                    "));
        @__parser.AddParsedSubObject(this.__BuildControlucQuantityOnWay());
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td style=\"padding: 3px;\">\r\n                                    "));
        @__parser.AddParsedSubObject(this.__BuildControlucUnitCost());
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td style=\"padding: 3px;\">\r\n                                    "));
        @__parser.AddParsedSubObject(this.__BuildControlucFXUnitCost());
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    "));
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::Dorlevel.WEB.UI.Common.DGroup __BuildControlrcdgCurrentPriceInfo() {
        global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
        this.rcdgCurrentPriceInfo = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcdgCurrentPriceInfo";
        @__ctrl.GroupCaption = "[Son Fiyat Bilgileri]";
        @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
        @__ctrl.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlrcdgCurrentPriceInfoInner));
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::ASP.nusercontrols_npcommon_infodisplay_ascx __BuildControlucReservedItem() {
        global::ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl;
        @__ctrl = new global::ASP.nusercontrols_npcommon_infodisplay_ascx();
        this.ucReservedItem = @__ctrl;
        @__ctrl.InitializeAsUserControl(this.Page);
        @__ctrl.ID = "ucReservedItem";
        @__ctrl.CaptionStyle = "width: 120px; padding: 5px";
        @__ctrl.ValueStyle = "width: 120px; padding: 5px; text-align: right";
        @__ctrl.DisplayType = global::NUserControls_NPCommon_InfoDisplay.DisplayTypes.Horizontal;
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::ASP.nusercontrols_npcommon_infodisplay_ascx __BuildControlucTotalOrder() {
        global::ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl;
        @__ctrl = new global::ASP.nusercontrols_npcommon_infodisplay_ascx();
        this.ucTotalOrder = @__ctrl;
        @__ctrl.InitializeAsUserControl(this.Page);
        @__ctrl.ID = "ucTotalOrder";
        @__ctrl.CaptionStyle = "width: 120px; padding: 5px";
        @__ctrl.ValueStyle = "width: 120px; padding: 5px; text-align: right";
        @__ctrl.DisplayType = global::NUserControls_NPCommon_InfoDisplay.DisplayTypes.Horizontal;
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::ASP.nusercontrols_npcommon_infodisplay_ascx __BuildControlucTotalDelivery() {
        global::ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl;
        @__ctrl = new global::ASP.nusercontrols_npcommon_infodisplay_ascx();
        this.ucTotalDelivery = @__ctrl;
        @__ctrl.InitializeAsUserControl(this.Page);
        @__ctrl.ID = "ucTotalDelivery";
        @__ctrl.CaptionStyle = "width: 120px; padding: 5px";
        @__ctrl.ValueStyle = "width: 120px; padding: 5px; text-align: right";
        @__ctrl.DisplayType = global::NUserControls_NPCommon_InfoDisplay.DisplayTypes.Horizontal;
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::ASP.nusercontrols_npcommon_infodisplay_ascx __BuildControlucOrderBalance() {
        global::ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl;
        @__ctrl = new global::ASP.nusercontrols_npcommon_infodisplay_ascx();
        this.ucOrderBalance = @__ctrl;
        @__ctrl.InitializeAsUserControl(this.Page);
        @__ctrl.ID = "ucOrderBalance";
        @__ctrl.CaptionStyle = "width: 120px; padding: 5px";
        @__ctrl.ValueStyle = "width: 120px; padding: 5px; text-align: right";
        @__ctrl.DisplayType = global::NUserControls_NPCommon_InfoDisplay.DisplayTypes.Horizontal;
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControlrcdgCustomerInner(global::System.Web.UI.Control @__ctrl) {
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <table cellpadding=\"0\" cellspacing=\"0\">\r\n                            <tr>\r\n                                <td style=\"padding: 3px;\">\r\n                                    "));
        @__parser.AddParsedSubObject(this.__BuildControlucReservedItem());
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td style=\"padding: 3px;\">\r\n                                    "));
        @__parser.AddParsedSubObject(this.__BuildControlucTotalOrder());
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td style=\"padding: 3px;\">\r\n                                    "));
        @__parser.AddParsedSubObject(this.__BuildControlucTotalDelivery());
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td style=\"padding: 3px;\">\r\n                                    "));
        @__parser.AddParsedSubObject(this.__BuildControlucOrderBalance());
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    "));
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::Dorlevel.WEB.UI.Common.DGroup __BuildControlrcdgCustomer() {
        global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
        this.rcdgCustomer = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcdgCustomer";
        @__ctrl.GroupCaption = "[Giriş/Çıkış Bilgileri]";
        @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
        @__ctrl.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlrcdgCustomerInner));
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::ASP.nusercontrols_npcommon_infodisplay_ascx __BuildControlucSellerTotalOrder() {
        global::ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl;
        @__ctrl = new global::ASP.nusercontrols_npcommon_infodisplay_ascx();
        this.ucSellerTotalOrder = @__ctrl;
        @__ctrl.InitializeAsUserControl(this.Page);
        @__ctrl.ID = "ucSellerTotalOrder";
        @__ctrl.CaptionStyle = "width: 120px; padding: 5px";
        @__ctrl.ValueStyle = "width: 120px; padding: 5px; text-align: right";
        @__ctrl.DisplayType = global::NUserControls_NPCommon_InfoDisplay.DisplayTypes.Horizontal;
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::ASP.nusercontrols_npcommon_infodisplay_ascx __BuildControlucSellerTotalDelivery() {
        global::ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl;
        @__ctrl = new global::ASP.nusercontrols_npcommon_infodisplay_ascx();
        this.ucSellerTotalDelivery = @__ctrl;
        @__ctrl.InitializeAsUserControl(this.Page);
        @__ctrl.ID = "ucSellerTotalDelivery";
        @__ctrl.CaptionStyle = "width: 120px; padding: 5px";
        @__ctrl.ValueStyle = "width: 120px; padding: 5px; text-align: right";
        @__ctrl.DisplayType = global::NUserControls_NPCommon_InfoDisplay.DisplayTypes.Horizontal;
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::ASP.nusercontrols_npcommon_infodisplay_ascx __BuildControlucSellerOrderBalance() {
        global::ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl;
        @__ctrl = new global::ASP.nusercontrols_npcommon_infodisplay_ascx();
        this.ucSellerOrderBalance = @__ctrl;
        @__ctrl.InitializeAsUserControl(this.Page);
        @__ctrl.ID = "ucSellerOrderBalance";
        @__ctrl.CaptionStyle = "width: 120px; padding: 5px";
        @__ctrl.ValueStyle = "width: 120px; padding: 5px; text-align: right";
        @__ctrl.DisplayType = global::NUserControls_NPCommon_InfoDisplay.DisplayTypes.Horizontal;
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControlrcdgSellerInner(global::System.Web.UI.Control @__ctrl) {
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <table cellpadding=\"0\" cellspacing=\"0\">\r\n                            <tr>\r\n                                <td style=\"padding: 3px;\">\r\n                                    "));
        @__parser.AddParsedSubObject(this.__BuildControlucSellerTotalOrder());
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td style=\"padding: 3px;\">\r\n                                    "));
        @__parser.AddParsedSubObject(this.__BuildControlucSellerTotalDelivery());
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td style=\"padding: 3px;\">\r\n                                    "));
        @__parser.AddParsedSubObject(this.__BuildControlucSellerOrderBalance());
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    "));
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::Dorlevel.WEB.UI.Common.DGroup __BuildControlrcdgSeller() {
        global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
        this.rcdgSeller = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rcdgSeller";
        @__ctrl.GroupCaption = "[Son Fiyat Bilgileri]";
        @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
        @__ctrl.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlrcdgSellerInner));
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControlTree(global::ASP.nusercontrols_nptemelset_inventory_itempricequantityinfo_ascx @__ctrl) {
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(this.__BuildControlhfItemCode());
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        @__parser.AddParsedSubObject(this.__BuildControlLangBag());
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table cellpadding=\"0\" cellspacing=\"5\" width=\"100%\">\r\n    <tr>\r\n        <td style=\"width: 50%\" valign=\"top\">\r\n            "));
        @__parser.AddParsedSubObject(this.__BuildControlrcdgInOutInfo());
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td style=\"width: 50%\" valign=\"top\">\r\n            "));
        @__parser.AddParsedSubObject(this.__BuildControlrcdgCurrentPriceInfo());
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td style=\"width: 50%\" valign=\"top\">\r\n            "));
        @__parser.AddParsedSubObject(this.__BuildControlrcdgCustomer());
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td style=\"width: 50%\" valign=\"top\">\r\n            "));
        @__parser.AddParsedSubObject(this.__BuildControlrcdgSeller());
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    protected override void FrameworkInitialize() {
        base.FrameworkInitialize();
        this.__BuildControlTree(this);
    }
}
}
