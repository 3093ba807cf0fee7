/*
 * A web user control that shows one customer account's details, such as tax fields, address,
 * phones, email and website, and keeps the shown account code in view state. A code arrives
 * through DoSetData, Consume or the data source's change event. DoNavigate then moves the bound
 * data source to that code, or to the first record when no code is held. DoGetData hands the same
 * code back under the customer-code key. OnLoad sets the code and description field names before
 * the base load and hooks the change event after it.
 */
using System;
using System.Collections;
using System.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.WebForms;
using Dorlevel.POPS.Core.Customer;

/// <summary>
///  İş ortağı çerçeveden çağrılabilen bir kullanıcı kontrolüdür.
/// </summary>
[BWFModule(5)]
[BWFCommonProgram]
public class NUserControls_NPTemelSet_Customer_AccountInfo : RCInfoUserControl<CaSabitExtendUI, CaSabitExtendPOPS>, IConsume, ICodeDefinition
{
    protected LanguageBagExtender RcLangBag;
    protected RCDBLabel lblVD;
    protected RCDBLabel lblVN;
    protected RCDBLabel lblGP;
    protected RCDBLabel lblR1;
    protected RCDBLabel lblR2;
    protected RCDBLabel lblR3;
    protected RCDBLabel lblR4;
    protected RCDBLabel lblR5;
    protected Panel pnlInfo;
    protected Image imageAddress;
    protected RCDBLabel lblCurrentAddress;
    protected RCDBLabel lblCurrentDistrict;
    protected RCDBLabel lblCustomerProvince;
    protected Image imagePhone;
    protected RCDBLabel lblCustomerPhone;
    protected Image imagePhone2;
    protected RCDBLabel RCDBLabel1;
    protected Image imagePhone3;
    protected RCDBLabel RCDBLabel2;
    protected Image imageMail;
    protected HyperLink hylnkEmail;
    protected Image image1;
    protected HyperLink hylnkWebSite;
    protected RCLabel RCComplaintCodeLbl;
    protected RCDBLabel RCComplaintCodetxt;
    protected HtmlTableRow CompCodeRow;
    protected Panel PnlAccInfoDetail;

    /// <summary>
    /// Kept in ViewState, so the shown code survives postbacks, and DoNavigate can return to the
    /// same account.
    /// </summary>
    public string ActiveAccountCode
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "ActiveAccountCode"); }
        set { ViewState["ActiveAccountCode"] = value; }
    }

    void ActiveDataSource_OnDataChange(RCDataState currentState, DataTable dataTable)
    {

        // Only the Normal state refreshes the code and links, and it reads row 0, so the table
        // must hold at least one row here.
        if (currentState == RCDataState.Normal)
        {
            //Görüntülenen id yi tutuyoruz
            ActiveAccountCode = dataTable.Rows[0]["CARI_KOD"].ToString();
            //Email Bağlantısı oluştu
            hylnkEmail.NavigateUrl = "mailto:" + dataTable.Rows[0]["EMAIL"].ToString();
            hylnkEmail.Text = dataTable.Rows[0]["EMAIL"].ToString();

            //Websitesi bağlantısı oluştu
            hylnkWebSite.NavigateUrl = dataTable.Rows[0]["WEB"].ToString();
            hylnkWebSite.Text = dataTable.Rows[0]["WEB"].ToString();



        }
    }

    /// <summary>
    /// One key is offered, and DoGetData answers only for this same key.
    /// </summary>
    protected override string[] InnerDoGetKeys()
    {
        string[] keys = {
            DualDataKeys.Core.Customer.CustomerCode
                       };
        return keys;
    }

    protected override object DoGetData(string dataKey)
    {
        // The match ignores case, and any other key returns an empty string, not null.
        if (dataKey.Equals(DualDataKeys.Core.Customer.CustomerCode, StringComparison.InvariantCultureIgnoreCase))
            return ActiveAccountCode;
        return string.Empty;
    }

    protected override void DoSetData(params object[] partData)
    {
        #region Null Check
        // The base handling runs before the array check and before the first element is read.
        base.DoSetData(partData);
        RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), "Object data array is not valid.");
        #endregion
        // Only the first element is used, turned into text with ToString.
        ActiveAccountCode = partData[0].ToString();

    }

    protected override void DoNavigate()
    {

        // With no code held, as on a first show, the data source moves to its first record;
        // otherwise it goes to the stored code.
        if (RCCoreLib.NotAssigned(ActiveAccountCode))
        {
            ActiveDataSource.Navigate(DBNavigation.First);

        }
        else
        {
            Navigate(ActiveAccountCode);
        }
    }

    protected override void OnLoad(EventArgs e)
    {
        // The field names and pop key are set before base.OnLoad, so they are in place while it
        // runs.
        CodeDataField = "CARI_KOD";
        CodeDescDataField = "CARI_ISIM";
        PopKey = "CustomerCode";
        CodeImageURL = "~/NImages/Customer/musteri_hesap_kaydi_16.png";

        base.OnLoad(e);
        // Subscribed on every load, since event handlers do not carry over from one request to the
        // next.
        ActiveDataSource.OnDataChange += ActiveDataSource_OnDataChange;
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        // The contact icons get their tooltips from language resources, so they follow the current
        // language.
        RcLangBag.AddControlPropRes(imageMail, new LanguageResource(42, 132), "ToolTip");
        RcLangBag.AddControlPropRes(imagePhone, new LanguageResource(5, 2483), "ToolTip");
        RcLangBag.AddControlPropRes(imagePhone2, new LanguageResource(4348), "ToolTip");
        RcLangBag.AddControlPropRes(imagePhone3, new LanguageResource(5, 2484), "ToolTip");
        RcLangBag.AddControlPropRes(imageAddress, new LanguageResource(5, 308), "ToolTip");

    }

    protected override Panel GetDetailContainerPanel()
    {
        return PnlAccInfoDetail;
    }

    protected override bool DoCheckCode(string code)
    {
        // The existence check goes to the UI object's business object, as in the other info controls; its
        // result must be a bool.
        return (bool)InvokeBll(UIObject.BusinessObjectTypeName, "CodeExist", code);
    }

    protected override string GetCodeInfoToolTip()
    {
        // Builds eight "tooltip : text" lines, one per label, each ending with CR, the last one
        // included.
        return lblVD.ToolTip + " : " + lblVD.Text + RCConstants.CR +
               lblVN.ToolTip + " : " + lblVN.Text + RCConstants.CR +
               lblGP.ToolTip + " : " + lblGP.Text + RCConstants.CR +
               lblR1.ToolTip + " : " + lblR1.Text + RCConstants.CR +
               lblR2.ToolTip + " : " + lblR2.Text + RCConstants.CR +
               lblR3.ToolTip + " : " + lblR3.Text + RCConstants.CR +
               lblR4.ToolTip + " : " + lblR4.Text + RCConstants.CR +
               lblR5.ToolTip + " : " + lblR5.Text + RCConstants.CR;
    }

    /// <summary>
    /// Dışarıdan Gönderilen Datayı Kullanıcı Kontrole Pasla
    /// </summary>
    /// <param name="ht">Gönderilen Hashtable</param>
    public void Consume(Hashtable ht)
    {
        // Skipped when DoNotConsume is set or the table is null. Otherwise the customer code is
        // read and the control moves to it at once.
        if (!DoNotConsume && RCCoreLib.Assigned(ht))
        {
            ActiveAccountCode = ht[DualDataKeys.Core.Customer.CustomerCode].ToString();
            DoNavigate();
        }
    }
}
