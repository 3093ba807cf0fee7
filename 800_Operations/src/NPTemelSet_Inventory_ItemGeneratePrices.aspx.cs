/*
 * An ASP.NET page that collects item filter criteria and price-generation options, then on OK
 * passes them to UIObject.GeneratePrices and shows a localized success or failure message in a
 * modal inside updGenPrice. On first load, OnLoad calls the two change handlers directly so the
 * purchase price type list and the segment checkbox start in a state that matches the initial
 * control values. DoAddManualLanguageResource registers localized texts for the radio items and
 * result messages. DoAfterLanguageBagReady then caches the two result messages in ViewState so
 * they are still available on later postbacks. OnPreRender sets the captions of the two page-part
 * views on every request.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Container;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.UIService.Core.Inventory.Operations;
using Dorlevel.POPS.Core.Inventory.Operations;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Inventory.Operations;

[BWFProgramAttribute(242)]
[BWFModuleAttribute(4)]
public class NPTemelSet_Inventory_ItemGeneratePrices : RCUIBusinessPage<ItemGeneratePricesUI, ItemGeneratePricesPOPS>
{
    protected LanguageBagExtender langBag;
    protected RCLabel rclbItemCode;
    protected RCTextEdit rcteItemCode;
    protected RCLabel rclbGrpCode;
    protected RCTextEdit rcteGrpCode;
    protected RCLabel rclbCode1;
    protected RCTextEdit rcteCode1;
    protected RCLabel rclbCode2;
    protected RCTextEdit rcteCode2;
    protected RCLabel rclbCode3;
    protected RCTextEdit rcteCode3;
    protected RCLabel rclbCode4;
    protected RCTextEdit rcteCode4;
    protected RCLabel rclbCode5;
    protected RCTextEdit rcteCode5;
    protected RCLabel rclbListVariants;
    protected RCCheckBox rcchbListVariants;
    protected RCHtmlTableRow rcTrListJustVariantItems;
    protected RCLabel rclbVariantCode;
    protected RCTextEdit rcteVariantCode;
    protected RCHtmlTableRow rcTrVariantCode;
    protected HtmlTable tblStokGrp;
    protected DGroup rcdgInvCommonFilter;
    protected RCPagePartView pv1;
    protected RCLabel rcLblPriceType;
    protected RCRadioButtonList rcrblPriceType;
    protected RCCheckBox rcchbIncludeSegment;
    protected RCLabel rclbIncludeSegment;
    protected RCCheckBox rcchbIncludeWHTransfer;
    protected RCLabel rclbIncludeWHTransfer;
    protected RCHtmlTableRow rctrIncludeWHTransfer;
    protected RCCheckBox rcchbIncludeWayBills;
    protected RCLabel rclbIncludeWayBills;
    protected RCCheckBox rcchbIncludeReturns;
    protected RCLabel rclbIncludeReturns;
    protected RCCheckBox rcchbIncludeOpeningTrans;
    protected RCLabel rclbIncludeOpeningTrans;
    protected RCCheckBox rcchbUpdPurcPrice;
    protected RCLabel rclbUpdPurcPrice;
    protected RCRadioButtonList rcrblPurchasePriceType;
    protected DGroup rcdgInvGenPriceFilter;
    protected RCPagePartView pv2;
    protected RCPagePartViewer ppv;
    protected Infragistics.WebUI.WebDataInput.WebImageButton btnOK;
    protected UpdatePanel updGenPrice;

    /// <summary>
    /// Hides the variant-only rows when the Core.VariantConfigurationSystem parameter is false;
    /// that parameter can be read here only because DoAddParameterKeyList registers its key.
    /// </summary>
    protected override void DoDrawDynamicControl(Dorlevel.Core.UI.DrawDynamicControlArgs args)
    {
        base.DoDrawDynamicControl(args);

        // The parameter is read only when the base call left the control visible, so it can hide a
        // control but never show one the base already hid.
        if (args.Visible)
            switch (args.WebComponentUIKey)
            {
                case "ListJustVariantItems":
                case "VariantCode":
                    // The cast assumes the parameter value is a boxed bool.
                    args.Visible = (bool)Parameters["Core.VariantConfigurationSystem"];
                    break;
            }
    }

    /// <summary>
    /// Sayfa ilk yüklendiginde 1 kere çalisacak alanlar tanimlandi
    /// </summary>
    protected override void OnLoad(System.EventArgs e)
    {
        base.OnLoad(e);
        if (!IsPostBack)
        {
            // Null sender and event args are enough here because neither handler reads its
            // arguments.
            rcchbUpdPurcPrice_CheckedChanged(null, null);
            rcrblPriceType_SelectedIndexChanged(null, null);
        }

    }
    /// <summary>
    /// Shows the purchase price type choices only while updating purchase prices is checked.
    /// </summary>
    protected void rcchbUpdPurcPrice_CheckedChanged(object sender, EventArgs e)
    {
        rcrblPurchasePriceType.Visible = rcchbUpdPurcPrice.Checked;
    }
    protected void rcrblPriceType_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The segment option is adjusted only when it is visible, and it is enabled only for the
        // third price type (index 2, captioned by lr_LastPurchaseAndDate).
        if (rcchbIncludeSegment.Visible)
            rcchbIncludeSegment.Enabled = rcrblPriceType.SelectedIndex == 2;
    }
    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }

    /// <summary>
    /// Registers the key so that Parameters["Core.VariantConfigurationSystem"] resolves in
    /// DoDrawDynamicControl.
    /// </summary>
    protected override void DoAddParameterKeyList(List<string> list)
    {
        base.DoAddParameterKeyList(list);

        list.Add("Core.VariantConfigurationSystem");
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();

        langBag.AddControlPropRes(Page as RCPage, new Dorlevel.Core.LanguageResource(4, 243), "ContainerCaption");
        // Item positions matter because btnOK_Click casts SelectedIndex straight to
        // GeneratePriceType and PurchasePriceType, so each item's text must describe the enum
        // value at the same index.
        langBag.AddObjectPropRes(rcrblPriceType.Items[0], lr_LastPurcPrice, "Text");
        langBag.AddObjectPropRes(rcrblPriceType.Items[1], lr_MaxPurcPrice, "Text");
        langBag.AddObjectPropRes(rcrblPriceType.Items[2], lr_LastPurchaseAndDate, "Text");

        langBag.AddObjectPropRes(rcrblPurchasePriceType.Items[0], lr_FirstPurcPrice, "Text");
        langBag.AddObjectPropRes(rcrblPurchasePriceType.Items[1], lr_SecPurcPrice, "Text");
        langBag.AddObjectPropRes(rcrblPurchasePriceType.Items[2], lr_ThirdPurcPrice, "Text");
        langBag.AddObjectPropRes(rcrblPurchasePriceType.Items[3], lr_FourthPurcPrice, "Text");

        // The result messages are grouped under "Captions" and registered by code rather than by
        // control.
        var msgGrp = langBag.AddGroup("Captions");
        msgGrp.AddCodeRes("OppCompleted", lr_OperationCompleted);
        msgGrp.AddCodeRes("OppFailed", lr_OperationFailed);
    }

    protected override void DoAfterLanguageBagReady()
    {
        base.DoAfterLanguageBagReady();

        // The captions are stored in ViewState through the properties below, so btnOK_Click can
        // read them on a postback.
        LangOperationCompleted = LanguageBagExtender.GetCaption(lr_OperationCompleted);
        LangOperationFailed = LanguageBagExtender.GetCaption(lr_OperationFailed);
    }

    /// <summary>
    /// Backed by ViewState; returns an empty string if DoAfterLanguageBagReady has not yet stored a
    /// value.
    /// </summary>
    string LangOperationFailed
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangOperationFailed", ""); }
        set { ViewState["LangOperationFailed"] = value; }
    }
    string LangOperationCompleted
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangOperationCompleted", ""); }
        set { ViewState["LangOperationCompleted"] = value; }
    }
    protected void btnOK_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        // All filter texts except the variant code are trimmed before being passed on; the variant
        // code text is passed exactly as entered.
        var filterInput = new ItemGenericFilter(
            rcteItemCode.Text.Trim(), rcteGrpCode.Text.Trim(),
            rcteCode1.Text.Trim(), rcteCode2.Text.Trim(), rcteCode3.Text.Trim(), rcteCode4.Text.Trim(), rcteCode5.Text.Trim(),
            rcchbListVariants.Checked, rcteVariantCode.Text);

        // Each dropdown index is cast straight to an enum, so with the third price type and the
        // first purchase option selected, the call receives GeneratePriceType value 2 and
        // PurchasePriceType value 0; the boolean result picks which cached message is shown.
        if (UIObject.GeneratePrices((GeneratePriceType)rcrblPriceType.SelectedIndex,
            rcchbUpdPurcPrice.Checked, (PurchasePriceType)rcrblPurchasePriceType.SelectedIndex, filterInput,
            rcchbIncludeOpeningTrans.Checked, rcchbIncludeWHTransfer.Checked, rcchbIncludeWayBills.Checked, rcchbIncludeReturns.Checked, rcchbIncludeSegment.Checked))
            WebModal.ShowInfo(updGenPrice.ContentTemplateContainer, "", LangOperationCompleted);
        else
            WebModal.ShowInfo(updGenPrice.ContentTemplateContainer, "", LangOperationFailed);

        // After every run the viewer switches back to its first view, the one whose caption comes
        // from lr_PreQuery.
        ppv.SetActiveView(0);
    }
  
    protected override void OnPreRender(System.EventArgs e)
    {
        base.OnPreRender(e);

        // This array is replaced by the result of GetResources, so its initial size has no effect.
        string[] caps = new string[2];

        Dorlevel.Database.LogonDetail ld = LogonDetail;
        List<Dorlevel.Core.LanguageResource> resCodes = new List<Dorlevel.Core.LanguageResource>();
        resCodes.Add(lr_PreQuery);
        resCodes.Add(lr_ComConstraints);

        // Captions come back in request order, so caps[0] belongs to lr_PreQuery and caps[1] to
        // lr_ComConstraints.
        caps = Dorlevel.Core.LanguageContext.GetResources(ld, resCodes);

        (ppv.PagePartViews.Views[0] as RCPagePartView).Caption = caps[0];
        (ppv.PagePartViews.Views[1] as RCPagePartView).Caption = caps[1];
    }

    /// <summary>
    /// Texts for the three rcrblPriceType items, listed in item order.
    /// </summary>
    private readonly Dorlevel.Core.LanguageResource lr_LastPurcPrice = new Dorlevel.Core.LanguageResource(Dorlevel.Core.ModuleLanguages.Inventory, 914);
    private readonly Dorlevel.Core.LanguageResource lr_MaxPurcPrice = new Dorlevel.Core.LanguageResource(Dorlevel.Core.ModuleLanguages.Inventory, 915);
    private readonly Dorlevel.Core.LanguageResource lr_LastPurchaseAndDate = new Dorlevel.Core.LanguageResource(Dorlevel.Core.ModuleLanguages.Inventory, 916);

    /// <summary>
    /// Texts for the four rcrblPurchasePriceType items, listed in item order.
    /// </summary>
    private readonly Dorlevel.Core.LanguageResource lr_FirstPurcPrice = new Dorlevel.Core.LanguageResource(Dorlevel.Core.ModuleLanguages.Inventory, 310);
    private readonly Dorlevel.Core.LanguageResource lr_SecPurcPrice = new Dorlevel.Core.LanguageResource(Dorlevel.Core.ModuleLanguages.Inventory, 311);
    private readonly Dorlevel.Core.LanguageResource lr_ThirdPurcPrice = new Dorlevel.Core.LanguageResource(Dorlevel.Core.ModuleLanguages.Inventory, 312);
    private readonly Dorlevel.Core.LanguageResource lr_FourthPurcPrice = new Dorlevel.Core.LanguageResource(Dorlevel.Core.ModuleLanguages.Inventory, 313);

    /// <summary>
    /// Captions for the two page-part views, set in OnPreRender.
    /// </summary>
    private readonly Dorlevel.Core.LanguageResource lr_PreQuery = new Dorlevel.Core.LanguageResource(Dorlevel.Core.ModuleLanguages.Inventory, 992);
    private readonly Dorlevel.Core.LanguageResource lr_ComConstraints = new Dorlevel.Core.LanguageResource(Dorlevel.Core.ModuleLanguages.Inventory, 1136);

    /// <summary>
    /// Messages shown after GeneratePrices succeeds or fails.
    /// </summary>
    private readonly Dorlevel.Core.LanguageResource lr_OperationCompleted = new Dorlevel.Core.LanguageResource(Dorlevel.Core.ModuleLanguages.Inventory, 1440);
    private readonly Dorlevel.Core.LanguageResource lr_OperationFailed = new Dorlevel.Core.LanguageResource(Dorlevel.Core.ModuleLanguages.Inventory, 2193);
}
