/*
 * A receipt-type input control built on ReceiptBaseInputControl, whose overrides mostly pass work
 * to the base class or do very little. Loading and session cleanup go through the base lifecycle.
 * Binding sets bActualDataBind before calling DataBind. GetFormDataToPOP copies nothing from the
 * fields into the POP object and reports success. The only step before saving is
 * CheckPlasiyerAndProje. The revision of POPRef is written onto the control as an HTML attribute.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Dorlevel.WEB.UI;
using Dorlevel.SM.Types;
using Dorlevel.Core.Cash.POPS.Cash;
using Dorlevel.Core.Cash.DAL.Cash.DAO;
using Dorlevel.Core.Cash;
using Dorlevel.Core.CWConsVariables;

public partial class NUserControls_NPTemelSet_Cash_ReceiptTypeControls_CekSen : ReceiptBaseInputControl
{
    #region. Field declarations for UI .
    /// <summary>
    /// ASP.NET fills these protected fields with the markup's server controls whose IDs match, so
    /// each name must stay in step with the markup.
    /// </summary>
    protected LanguageBagExtender LangBag;
    protected NPTemelSet_Cash_ReceiptTypeControls_InnerControls_CekSenInfo ucCekSenInfo;
    protected RCLabel rclbCode;
    protected Dorlevel.WEB.UI.Editors.RCDBCodeEdit rcteCode;
    protected System.Web.UI.WebControls.Image imgValidSC;
    protected Panel pnlCekSen;
    protected System.Web.UI.HtmlControls.HtmlTableCell tdInverse;
    protected System.Web.UI.HtmlControls.HtmlTableCell tdCekSenInfo;
    protected System.Web.UI.WebControls.Label lbDuzeltme;
    protected System.Web.UI.HtmlControls.HtmlTableCell tdValidSC;
    protected NPTemelSet_Cash_CashFxInputPanel fxPnl;
    protected Dorlevel.WEB.UI.Container.RCHtmlTableRow trFxPnl;
    protected Panel pnlFis;
    protected RCLabel rclbFisNo;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rcteFisNo;
    protected Dorlevel.WEB.UI.Container.RCHtmlTableRow rchtr1;
    protected RCLabel rclbTutar;
    protected Dorlevel.WEB.UI.Editors.RCNumericEdit rcneTutar;
    protected RCLabel rclbDovtut;
    protected Dorlevel.WEB.UI.Editors.RCNumericEdit rcneDovtut;
    protected RCLabel rclbKurFarki;
    protected Dorlevel.WEB.UI.Editors.RCNumericEdit rcneKurFarki;
    protected Dorlevel.WEB.UI.Container.RCHtmlTableRow rchtrKurFarki;
    protected RCLabel rclbPlasiyer;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rctePlasiyer;
    protected Dorlevel.WEB.UI.Common.RCLookUpDesc rcldPlasiyer;
    protected Dorlevel.WEB.UI.Container.RCHtmlTableRow rchtr2;
    protected RCLabel rclbProje;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rcteProje;
    protected Dorlevel.WEB.UI.Common.RCLookUpDesc rcldProje;
    protected Dorlevel.WEB.UI.Container.RCHtmlTableRow rchtr3;
    protected RCLabel rclbKasaAcik;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rcteKasaAcik;
    #endregion . Field declarations for UI .

    protected override void Page_Load(object sender, EventArgs e)
    {
        // Nothing specific to this control runs on load.
        base.Page_Load(sender, e);
    }

    public override void CheckUpdateableFormInstance()
    {
        // POPRef must already be set, because its Revision is read and written out as a string
        // attribute.
        Attributes.Add(CSConstantVariables.HTML_IN_ATTRIBUTE_REVISION, this.POPRef.Revision.ToString());
    }

    protected override void CleanSessionData()
    {
        // Only the base cleanup runs, since this control keeps no session data of its own.
        base.CleanSessionData();
    }
    /// <summary>
    /// Left empty, so this control restores nothing from session.
    /// </summary>
    protected override void LoadSessionData()
    {
    }

    protected override void DataBindFormData()//Verilerin control üzerine aktarılması.
    {
        // The flag is set before DataBind, so it already reads true while binding runs.
        this.bActualDataBind = true;
        DataBind();
    }

    public override bool GetFormDataToPOP()
    {
        // No control value is read, so callers always see this step as successful.
        return true;
    }

    /// <summary>
    /// This method checks no entry field itself and relies only on CheckPlasiyerAndProje.
    /// </summary>
    public override void PreparePOPToSave()//Kaydetmeden önceki son işlemler: NetOpenX' e göndermek için hazırlanması
    {
        //eğer plasiyer ve proje kodu girilmemişse default' lar kaydedilmeli
        CheckPlasiyerAndProje();
    }
}
