/*
 * Configures a generic CRM wizard page for lead records by overriding three members of its base
 * class: the record kind, the rights category and the column definitions. Each column definition
 * pairs a field name with a type name and a display label. Lookup columns also carry a list of
 * display texts and a matching list of stored values.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.WEB.UI;
using Dorlevel.UIService.Core;
using Dorlevel.POPS.Core;
using Dorlevel.DAL.Core;
using Dorlevel.WEB.WebForms.Core;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.WEB.WebForms.Core.CRM.Wizard;

[BWFModule(42)]
[BWFProgram(81)]
public partial class NPTemelSet_CRM_CRMLeadWizard : CRMWizardPage<CRMLeadWizardUI, CRMWizardPOPS, IDOfCRMWizard, CRMAdayUI, CRMAdayUIPOPS>
{
    protected override WizardDataType GetRecordType()
    {
        return WizardDataType.Lead;
    }

    protected override CRMRightControlType GetRightControlType()
    {
        return CRMRightControlType.LeadRight;
    }

    /// <summary>
    /// All four lookup lists are fetched before the collection is built. Each ItemValuePair is
    /// passed as Items then Values, which are the display texts and the stored codes, in the same
    /// order as the literal lists below.
    /// </summary>
    protected override MatchedColumns GetMatchedColumns()
    {
        ItemValuePair crmUsersItemValuePair = GetCrmUsers();
        ItemValuePair marketingActivitiesItemValuePair = GetMarketingActivities();
        ItemValuePair salesLevelsItemValuePair = GetSalesLevels();
        ItemValuePair lossCausesItemValuePair = GetLossCauses();

        // Type names are passed as Type.ToString strings, such as "System.String". The boolean
        // argument is false for the first six columns and true for the rest. OLASILIK uses one
        // literal list for both display and value, so the stored value is the shown percentage, 10
        // to 100 in steps of 10. GIZLI and KAYITDEGTIP store a single char, for example "Hayır" is
        // stored as "H".
        return new MatchedColumns
               {
                   new MatchedColumn("ADAYKOD", typeof (string).ToString(), false, "Aday Kodu"),
                   new MatchedColumn("CARI_KOD", typeof(string).ToString(), false, "Müşteri Kodu"),
                   new MatchedColumn("CRMKULKOD", typeof(string).ToString(), false, "Aday Sahibi", crmUsersItemValuePair.Items, crmUsersItemValuePair.Values),
                   new MatchedColumn("PAZAKTKOD", typeof(string).ToString(), false, "Pazarlama Aktivitesi", marketingActivitiesItemValuePair.Items, marketingActivitiesItemValuePair.Values),
                   new MatchedColumn("D_YEDEK1", typeof(DateTime).ToString(), false, "Tahmini Kapanış Tarihi"),
                   new MatchedColumn("SATASAMAKOD", typeof(Int16).ToString(), false, "Satış Aşama Kodu", salesLevelsItemValuePair.Items, salesLevelsItemValuePair.Values),
                   new MatchedColumn("KAYIPNEDENKOD", typeof(string).ToString(), true, "Kayıp Nedeni", lossCausesItemValuePair.Items, lossCausesItemValuePair.Values),
                   new MatchedColumn("KAPANISTARIHI", typeof(DateTime).ToString(), true, "Kapanış Tarihi"),
                   new MatchedColumn("OLASILIK", typeof(double).ToString(), true, "Olasılık", new[] { "10", "20", "30", "40", "50", "60", "70", "80", "90", "100" }, new[] { "10", "20", "30", "40", "50", "60", "70", "80", "90", "100" }),
                   new MatchedColumn("SATISDEGER", typeof(double).ToString(), true, "Satış Değeri"),
                   new MatchedColumn("ACIKLAMA", typeof(string).ToString(), true, "Açıklama"),
                   new MatchedColumn("DOVIZTIPI", typeof(byte).ToString(), true, "Döviz Tipi"),
                   new MatchedColumn("DOVSATISDEGER", typeof(double).ToString(), true, "Döviz Satış Değeri"),
                   new MatchedColumn("GIZLI", typeof(char).ToString(), true, "Gizli", new[] { "Evet", "Hayır" }, new[] { "E", "H" }),
                   new MatchedColumn("KAYITDEGTIP", typeof(char).ToString(), true, "Kayıt Düzeltme Tipi", new[] { "Okuma/Yazma", "Okuma" }, new[] { "W", "R" })
               };
    }
}
