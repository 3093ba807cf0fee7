/*
 * Supplies the sales-activity settings for a generic CRM wizard page: the record kind, the rights
 * category and the list of columns the wizard works with. The base page calls these overrides.
 * GetMatchedColumns builds the column list from fixed code lists and from user and activity-type
 * lists fetched on each call.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.WEB.WebForms.Core.CRM.Wizard;

[Dorlevel.WEB.UI.BWFModule(42), Dorlevel.WEB.UI.BWFProgram(81)]
public partial class NPTemelSet_CRM_CRMSalesActWizard : CRMWizardPage<CRMSalesActWizardUI, CRMWizardPOPS, IDOfCRMWizard, CRMSatAktSecUI, CRMSatAktSecPOPS>
{
    /// <summary>
    /// Tells the base wizard that the records it handles are sales activities.
    /// </summary>
    protected override WizardDataType GetRecordType()
    {
        return WizardDataType.SalesActivity;
    }

    /// <summary>
    /// Selects activity rights, rather than another CRM rights category, for permission checks on
    /// this page.
    /// </summary>
    protected override CRMRightControlType GetRightControlType()
    {
        return CRMRightControlType.ActivityRight;
    }

    protected override MatchedColumns GetMatchedColumns()
    {
        // Both lists are fetched before the collection is built so their Items and Values can feed
        // the user-code and activity-type columns.
        ItemValuePair kullaniciItemValuePairs = GetCrmUsers();

        ItemValuePair aktiviteTipItemValuePairs = GetActivityTypes();

        // Each column's type is passed as a full type name string, for example
        // typeof(DateTime).ToString() gives "System.DateTime". Fixed option arrays pair labels and
        // codes by position, so "Fırsat" maps to "F".
        return new MatchedColumns()
        {
            new MatchedColumn("SATAKTKOD", typeof (string).ToString(), false, "Satış Aktivite Kodu"),
            new MatchedColumn("SATAKTISIM", typeof (string).ToString(), true, "Satış Aktivite Adı"),
            new MatchedColumn("CRMKULKOD", typeof (string).ToString(), false, "CRM Kullanıcı Kodu",kullaniciItemValuePairs.Items,kullaniciItemValuePairs.Values),
            new MatchedColumn("CARI_KOD", typeof (string).ToString(), false, "Müşteri Kodu"),
            new MatchedColumn("SATAKTTIPKOD", typeof (char).ToString(), false, "Aktivite Tipi",aktiviteTipItemValuePairs.Items,aktiviteTipItemValuePairs.Values),
            new MatchedColumn("SATAKTYAPILAN", typeof (char).ToString(), true, "Akt. Yapılan Ady/Fırs/Müşt.",new []{"Aday","Fırsat","Müşteri"}, new []{"A","F","C"}),
            new MatchedColumn("SATAKTYAPILANKOD", typeof (string).ToString(), true, "Akt. Yapılan Ady/Fırs/Müşt. Kodu"),
            new MatchedColumn("KAYITTARIH", typeof (DateTime).ToString(), true, "Kayıt Tarihi"),
            new MatchedColumn("AKTTARIH", typeof (DateTime).ToString(), true, "Aktivite Tarihi"),
            new MatchedColumn("DURUM", typeof (char).ToString(), true, "Durumu",new []{"Açık","Kapalı"}, new []{"A","K"}),
            new MatchedColumn("ACIKLAMA", typeof (string).ToString(), true, "Açıklama"),
            new MatchedColumn("GIZLI", typeof (char).ToString(), true, "Gizli",new []{"Evet","Hayır"}, new []{"E","H"}),
            new MatchedColumn("KAYITDEGTIP", typeof (char).ToString(), true, "Kayıt Düzeltme Tipi",new []{"Okuma/Yazma","Okuma"}, new []{"W","R"}),
        };
    }
}
