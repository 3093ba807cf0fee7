/*
 * Runs a CRM customer page that lets the user move between a customer grid part, a customer info
 * part and an extra info settings part, carrying the selected customer code between them.
 * DoBindLocalActions first calls SetCustomerInfo to decide whether the RCCustomerInfo control
 * shows, then offers different action buttons for each case. Each action method activates a part
 * and passes it GetActionData, which reads CustomerCode from the active part or falls back to a
 * value kept in ViewState. That value is stored by PartManager_OnDPartActivate, which DoFormLoad
 * subscribes, when the user moves to the map viewer. OnPreRender also registers Google search
 * client script.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

using Dorlevel.Core.UI.Actions;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.WebForms.Core;
using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.WEB.WebForms.Core.CRM.Common;
using Dorlevel.Core.UI;
using System.Web.UI;
using System.Web.UI.WebControls;



[BWFProgramAttribute(79)]
[BWFModuleAttribute(42)]
public partial class CRMMyCustomer : CRMBusinessPage
{

    #region CSharp Yardımcı Enum tanımları

    /// <summary>
    /// Cari bilgisi operasyonu yapıldığında, hangi tip operasyon yapıldığını belirtmek için verilen değerler
    /// </summary>
    private enum CustomerOperationType
    {
        cotNew,    //yeni cari yapısı operasyonu
        cotUpdate, //cari değiştir operasyonu
        cotNone    //Bilgilendirme amaçlı kullanıldı. Herhangi bir işlem için kullanılmadı.
    }
    #endregion

    /// <summary>
    /// These two captions are set as the Caption of the info and extra info parts in
    /// DoAddManualLanguageResource.
    /// </summary>
    private readonly LanguageResource dpMyCustomerInfoCap = new LanguageResource(42, 1951);//Müşterim
    private readonly LanguageResource dpMyCustomerExtraInfoCap = new LanguageResource(42, 1954);//Müşterim Ek Bilgiler Ayarları

    #region CSharp Yardımcı Helper Metotları

    /// <summary>
    /// Cari bilgilerinde yapılacak olan operasyonun türünü bulmak için kullanılan yardımcı metot. Yapılan operasyonun türü hakkında bilgi döner.
    /// </summary>
    /// <returns>Yapılan operasyonun türünü döner.</returns>
    private CustomerOperationType GetCurrentCustOperation()
    {
        // Returns cotNone unconditionally, and SetCustomerInfo only hides the info control for
        // cotNew.
        return CustomerOperationType.cotNone;
    }
    #endregion

    #region Actions Bind and Refresh

    /// <summary>
    /// Ekran üzerinde cari bilgisi gösterilip gösterilmeyeceği ayarlanır. 
    /// </summary>
    private void SetCustomerInfo()
    {
        // All five conditions must hold. For example, on the grid, map viewer or error part the
        // control is hidden even when a customer code is present.
        RCCustomerInfo.Visible = GetCurrentCustOperation() != CustomerOperationType.cotNew
            && PartManager.ActiveDPartID != DPTumCaSabitGrid.DPartID
            && PartManager.ActiveDPartID != "PageMapViewer"
            && PartManager.ActiveDPartID != "ErrorMsg"
            && RCCoreLib.Assigned(PartManager.ActiveDPartControl.GetData("CustomerCode"));

        if (RCCustomerInfo.Visible)
        {
            // The code is read from the DPMyCustomerInfo part found by ID, not from the active
            // part that was tested above.
            string customerCode = (string)PartManager.FindDPart(DPMyCustomerInfo.ID).GetData("CustomerCode");

            this.RCCustomerInfo.CustomerCode = customerCode;
        }
    }

    /// <summary>
    /// Local actionu oluşturmaya yarar.
    /// </summary>
    /// <param name="ActionList">Actiolist tipi Sayfa üzerinde kullanılan actionlistir.</param>
    /// <param name="DPartID">Actionun açacağı partın ID si</param>
    /// <param name="FunctionName">Actionun çağıracağı metodun adı</param>
    /// <param name="DescLR">Actionun düğmesinin açıklaması.</param>
    private void AddActionData(List<UIAction> ActionList, string DPartID, string FunctionName, LanguageResource DescLR)
    {
        // Adds no button for the part that is already active, or for a part whose display
        // condition fails.
        if (PartManager.ActiveDPartID != DPartID &&
            PartManager.CheckDisplayCondition(DPartID))
        {
            // FunctionName is the method the action calls, so it must match one of the public
            // action methods below.
            ActionList.Add(new UILocalAction(new UIActionData(FunctionName)
            {
                Description = DescLR
            }));
        }
    }

    private object fActivationDataBackup
    {
        // ViewState keeps the backup across postbacks, and an unassigned value comes back as null.
        get { return RCCoreLib.Assigned(ViewState["ActivationDataBackup"]) ? ViewState["ActivationDataBackup"] : null; }
        set { ViewState["ActivationDataBackup"] = value; }
    }

    /// <summary>
    /// Aktif parttaki cari kodunu, yoksa saklanmış son değeri döner
    /// </summary>   
    private object GetActionData()
    {
        object actionData = null;

        // When the active part, such as the map viewer, has no customer code, the value saved
        // before leaving for the map is used instead.
        if (RCCoreLib.NotAssigned(PartManager.ActiveDPartControl.GetData("CustomerCode")))
            actionData = fActivationDataBackup;

        else
            actionData = PartManager.ActiveDPartControl.GetData("CustomerCode");

        return actionData;
    }
    #endregion

    #region Event Metotları


    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // This subscription lets the page save the selected customer before the map viewer
        // replaces the active part.
        PartManager.OnDPartActivate += new OnDPartActivate(PartManager_OnDPartActivate);
    }

    /// <summary>
    /// Part lar değiştiğinde ekran üzerinde kaydedilmiş bazı alanları saklamak gerekli, bunu PartManager_OnDPartActivate içerisinde yapıyoruz.
    /// </summary>
    /// <param name="dPartID">Değişilen DPartID.</param>
    private void PartManager_OnDPartActivate(string dPartID)
    {
        if (PartManager.BrowsedDParts.Count > 0)
        {
            // This last history entry is compared with the newly activated ID to detect a move
            // into the map viewer from another part.
            DPartHistoryItem partItem = PartManager.BrowsedDParts[PartManager.BrowsedDParts.Count - 1];

            //Map View a gidince o anda seçili itemini kaybetmemek için bu değeri sakladık.
            if (partItem.PartId != "PageMapViewer" &&
                dPartID == "PageMapViewer")
                fActivationDataBackup = RCCoreLib.Assigned(partItem.PartData) ? partItem.PartData[0] : null;
        }
    }


    #endregion

    #region Override Metotları

    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }

    protected override IEnumerable<UIAction> DoBindLocalActions()
    {
        UIActionData Action = null;

        // The base actions are copied first so this page's actions come after them.
        List<UIAction> actions = new List<UIAction>(base.DoBindLocalActions());
        // Must run before the Visible test below, because it sets RCCustomerInfo.Visible.
        SetCustomerInfo();


        // The grid action is offered in both branches unless the grid is already active.
        AddActionData(actions, DPTumCaSabitGrid.DPartID, "ViewCustomers", new LanguageResource(42, 1599));

        if (!RCCustomerInfo.Visible)
        {
            // When the info control is hidden, the return button appears only if a current or
            // backed-up customer code exists.
            if (RCCoreLib.Assigned(GetActionData()))
            {
                Action = new UIActionData("ShowLastSelectedCustomer")
                {
                    Description = new LanguageResource(42, 1932),
                    CausesValidation = false
                };

                actions.Add(new UILocalAction(Action));
            }
        }
        else
        {
            // Uses the same resource, 42/1951, as dpMyCustomerInfoCap.
            AddActionData(actions, DPMyCustomerInfo.DPartID, "ViewMyCustomer", new LanguageResource(42, 1951));
            AddActionData(actions, DPMyCustExtInfStngs.DPartID, "ViewMyCustomerExtraInfoSettings", new LanguageResource(42, 1954));
        }

        return actions;
    }

    #endregion

    #region Actions Metotları

    public void ViewCustomers()
    {
        // The target part receives the current or backed-up customer code as a single element, and
        // that element may be null.
        PartManager.ActivateDPart(DPTumCaSabitGrid.DPartID, new object[] { GetActionData() });
    }

    public void ShowLastSelectedCustomer()
    {
        // Behaves like ViewMyCustomer. The separate name gives it its own button, which does not
        // cause validation.
        ViewMyCustomer();
    }

    public void ViewMyCustomer()
    {
        PartManager.ActivateDPart(DPMyCustomerInfo.DPartID, new object[] { GetActionData() });
    }

    public void ViewMyCustomerExtraInfoSettings()
    {
        PartManager.ActivateDPart(DPMyCustExtInfStngs.DPartID, new object[] { GetActionData() });
    }
    #endregion

    #region Page Action Event

    /// <summary>
    /// Local Action methodları eklemek için anasayfadaki geliştiricinin kullanlabilmesi için yazılmıştır.
    /// </summary>
    /// <param name="actions"></param>
    public void GetPageActions(List<UIAction> actions)
    {
        // Lets a host page append this page's local actions to its own list.
        actions.AddRange(BindLocalActions());
    }
    #endregion

    #region Eklenince Çıkan/Sonra Düzenlenen Metotlar

    /// <summary>
    /// Ekran üzerindeki açıklamayı verir
    /// </summary>
    /// <returns></returns>
    protected override string DoGetContainerCaption()
    {
        // The caption comes from the info part, whose Caption is set from dpMyCustomerInfoCap.
        return DPMyCustomerInfo.Caption;
    }

    protected override void DoAfterLanguageBagReady()
    {
        base.DoAfterLanguageBagReady();
    }

    #endregion

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();

        // The grid caption uses resource 42/1599, the same one as the ViewCustomers button.
        RcLangExt.AddControlPropRes(DPTumCaSabitGrid, new LanguageResource(42, 1599), "Caption");
        RcLangExt.AddObjectPropRes(DPMyCustomerInfo, dpMyCustomerInfoCap, "Caption");
        RcLangExt.AddObjectPropRes(DPMyCustExtInfStngs, dpMyCustomerExtraInfoCap, "Caption");
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        // Loads the Google API loader before the inline block below, which calls google.load.
        ScriptManager.RegisterClientScriptInclude(this, GetType(), "apiScript", "http://www.google.com/jsapi");
        StringBuilder script = new StringBuilder();
        #region Script
        // The script builds a search control with web, image, blog and news searchers once the API
        // loads. onGoogleClick draws it in tabbed mode into the element with the given ID and runs
        // a search for the given text.
        script.AppendLine("var searchControl;     ");
        script.AppendLine("google.load('search', '1');");
        script.AppendLine("function OnLoad() ");
        script.AppendLine("{");
        script.AppendLine("    var options = new google.search.SearcherOptions();");
        script.AppendLine("    options.setExpandMode(google.search.SearchControl.EXPAND_MODE_OPEN);");
        script.AppendLine("    searchControl = new google.search.SearchControl();");
        script.AppendLine("    var siteSearch = new google.search.WebSearch();");
        script.AppendLine("    searchControl.addSearcher(siteSearch, options);");
        script.AppendLine("    var imageSearch = new google.search.ImageSearch();");
        script.AppendLine("    searchControl.addSearcher(imageSearch, options);");
        script.AppendLine("    var blogSearch = new google.search.BlogSearch();");
        script.AppendLine("    searchControl.addSearcher(blogSearch, options);");
        script.AppendLine("    var newsSearch = new google.search.NewsSearch();");
        script.AppendLine("    searchControl.addSearcher(newsSearch, options);");
        script.AppendLine("}");
        script.AppendLine("function onGoogleClick(ControlId, ControlText) ");
        script.AppendLine("{");
        script.AppendLine("    var drawOptions = new google.search.DrawOptions();");
        script.AppendLine("    drawOptions.setDrawMode(google.search.SearchControl.DRAW_MODE_TABBED); ");
        script.AppendLine("    searchControl.draw(document.getElementById(ControlId), drawOptions);");
        script.AppendLine("    searchControl.execute(ControlText);");
        script.AppendLine("}");
        script.AppendLine("google.setOnLoadCallback(OnLoad);");
        #endregion

        // The key "sb" together with the page type identifies the block. The true argument wraps
        // it in script tags.
        ScriptManager.RegisterClientScriptBlock(this, GetType(), "sb", script.ToString(), true);
    }

    protected override void DoAddParameterKeyList(List<string> list)
    {
        base.DoAddParameterKeyList(list);

        // Adds the Common.Currency key to the parameter key list after the base keys.
        list.Add("Common.Currency");
    }
}
