/*
 * Runs only on the first, non-postback load: it checks the inventory license and shows an error if
 * it is missing, then checks the stock-entry permission, which either loads page data or sends the
 * user back to the main site. Loading collects label keys, fetches their texts in the desktop
 * language into LangBag, and builds an InvItemTransactionBC from a type resolved for the data and
 * user.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;



public partial class NUserControls_NPTemelSet_Inventory_ItemTransaction : NUserControls_Common_ContainerPageControl
{
    #region Page Methods

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (!AppData.Instance.CheckLicensed(EdisUIVersion.Version.InventoryUISys))
                NSystemResourcesL.ShowError("License_NotAuthorized_Errorl", this);
            // The permission check runs whether or not the license check showed an error.
            if (SGS.Check(SGSModules.STOK, SGSModules.STOK_GIRISI, AppData.Instance.SGSData))
                InitializePageData();
            else
                NSystemResourcesL.ReturnToMainSite(this);
        }
    }
    #endregion
    #region Methods

    #region Private Methods

    private void InitializePageData()
    {
        // The as cast gives null instead of throwing when the parameter data is another type.
        ItemTransactionData itemTransactionData = pTransactionCode.ParameterData as ItemTransactionData;

        // Keys taken from the data come first, and the nine fixed label keys are added after them.
        List<POPKeyValue> PopKeys = PopKeyHelper.GetPOPKeyValueList(itemTransactionData, "");
        PopKeys.Add(new POPKeyValue("lblDepartment"));
        PopKeys.Add(new POPKeyValue("lblCurrency"));
        PopKeys.Add(new POPKeyValue("lblBaseValue"));
        PopKeys.Add(new POPKeyValue("lblExpenseTitle"));
        PopKeys.Add(new POPKeyValue("lbltitlePriceMain"));
        PopKeys.Add(new POPKeyValue("lbltitlePriceHelper"));
        PopKeys.Add(new POPKeyValue("lblEstimatedDelivaryDate"));
        PopKeys.Add(new POPKeyValue("lblEstimatedDelivaryDateTime"));
        PopKeys.Add(new POPKeyValue("lblDeliveryAddress"));

        String Language = AppData.Instance.DesktopLanguage;
        // All keys are sent to the language service in one call rather than one request per label.
        SLangBagData[] langBagData = NNextgenService.GetInstance().GetLangDict(Language, POPKeyUtility.GetCompRcList(PopKeys.ToArray()));
        LangBag.SetLanguageBagData(langBagData);

        // ItemTransaction BC Construct
        Type BcTypeByName = BCHelper.GetBCType(itemTransactionData, AppData.Instance.AppUser);
        InvItemTransactionBC ItemTransaction = new InvItemTransactionBC(BcTypeByName);
    }
    #endregion
    #endregion
}
