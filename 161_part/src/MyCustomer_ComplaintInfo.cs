/*
 * Renders a complaint summary for a customer info control. DrawData takes the "SKY" table from the
 * DataSet data source and passes it to WriteComplaintSummaryInfo. That method adds up KAYITSAYISI
 * for the DURUMU values 'A' and 'K', appends two caption/value rows to tblComplaintInfo, and then
 * adds a detail link for dgComplaintInfo. Caption texts are registered as language resources,
 * resolved in DoAfterLanguageBagReady and kept in ViewState, where the drawing code reads them.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.WebForms.Core.CRM.MyCustomer;

/// <summary>
///MyCustomer_ComplaintInfo Müşteri İç Bilgileri Sayfasının Şikayet Bilgileri Kullanıcı Kontrolünü içerir.
/// </summary>
public class MyCustomer_ComplaintInfo : MyCustomerInfoDataSourceControl {

    #region Protected Fields

    protected HtmlTable tblComplaintInfo;
    protected DGroup dgComplaintInfo;

    protected new System.Web.Profile.DefaultProfile Profile {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }

    protected new ASP.global_asax ApplicationInstance {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    #endregion

    #region Private Fields

    private readonly LanguageResource lrDGCaption = new LanguageResource(42, 1108);
    private readonly LanguageResource lrDGDescription = new LanguageResource(42, 1974);
    private readonly LanguageResource lrAcikSikayetSayisi = new LanguageResource(42, 1972);
    private readonly LanguageResource lrKapaliSikayetSayisi = new LanguageResource(42, 1973);

    #endregion

    #region Protected Properties

    /// <summary>
    /// Backed by ViewState, so the caption survives postbacks; when the entry is not Assigned the
    /// getter returns an empty string, which would leave the caption cell blank.
    /// </summary>
    private string capAcikSikayetSayisi {
        get { return Dorlevel.Core.RCCoreLib.Assigned(ViewState["capAcikSikayetSayisi"]) ? ViewState["capAcikSikayetSayisi"].ToString() : string.Empty; }
        set { ViewState["capAcikSikayetSayisi"] = value; }
    }

    private string capKapaliSikayetSayisi {
        get { return Dorlevel.Core.RCCoreLib.Assigned(ViewState["capKapaliSikayetSayisi"]) ? ViewState["capKapaliSikayetSayisi"].ToString() : string.Empty; }
        set { ViewState["capKapaliSikayetSayisi"] = value; }
    }

    #endregion

    #region Protected Methods

    protected override void DoAddManualLanguageResource(object sender, EventArgs e) {
        base.DoAddManualLanguageResource(sender, e);

        // Binds the group's GroupCaption and Description properties to language resources.
        RcLangBagExtender.AddObjectPropRes(dgComplaintInfo, lrDGCaption, "GroupCaption");
        RcLangBagExtender.AddObjectPropRes(dgComplaintInfo, lrDGDescription, "Description");
        // Registers both count captions as code resources under the keys "acSKY" and "kapSKY" in
        // the group "lGrp".
        LangGrp lGrp = RcLangBagExtender.AddGroup("lGrp");
        lGrp.AddCodeRes("acSKY", lrAcikSikayetSayisi);
        lGrp.AddCodeRes("kapSKY", lrKapaliSikayetSayisi);
    }

    protected override void DoAfterLanguageBagReady(object sender, EventArgs e) {
        base.DoAfterLanguageBagReady(sender, e);

        // Stores the resolved caption texts that WriteComplaintSummaryInfo later puts into the
        // caption cells.
        capAcikSikayetSayisi = LanguageBagExtender.GetCaption(lrAcikSikayetSayisi);
        capKapaliSikayetSayisi = LanguageBagExtender.GetCaption(lrKapaliSikayetSayisi);
    }

    #endregion

    #region Private Methods

    private void WriteComplaintSummaryInfo(DataTable DtComplaint) { 
        // Yetki kontrolü
        if (!DoCheckPageSecurity(tblComplaintInfo, 42, 30))
            return;

        if (!RCCoreLib.Assigned(DtComplaint))
            return;

        // A status may appear on several rows, so KAYITSAYISI is summed rather than counted: two
        // 'A' rows holding 3 and 4 give 7, and no matching rows give 0.
        DataRow[] AcikSikayetler = DtComplaint.Select("DURUMU = 'A'");
        int AcikSayisi = AcikSikayetler.Sum(r => new FRDataRow(r).FieldByName("KAYITSAYISI").AsInt32);
        DataRow[] KapaliSikayetler = DtComplaint.Select("DURUMU = 'K'");
        int KapaliSayisi = KapaliSikayetler.Sum(r => new FRDataRow(r).FieldByName("KAYITSAYISI").AsInt32);

        // Each status gets one table row holding a caption cell followed by a value cell.
        HtmlTableRow trHeader = new HtmlTableRow();
        
        HtmlTableCell tcAcHeader = new HtmlTableCell();
        tcAcHeader.Controls.Add(DoCreateInfoComponent(capAcikSikayetSayisi, InfoType.itCaption));
        trHeader.Cells.Add(tcAcHeader);

        HtmlTableCell tcAcLabel = new HtmlTableCell();
        tcAcLabel.Controls.Add(DoCreateInfoComponent(AcikSayisi, InfoType.itData));
        trHeader.Cells.Add(tcAcLabel);

        tblComplaintInfo.Rows.Add(trHeader);

        // The variable is reused for the second row after the first one has been added to the
        // table.
        trHeader = new HtmlTableRow();

        HtmlTableCell tcKpHeader = new HtmlTableCell();
        tcKpHeader.Controls.Add(DoCreateInfoComponent(capKapaliSikayetSayisi, InfoType.itCaption));
        trHeader.Cells.Add(tcKpHeader);

        HtmlTableCell tcKpLabel = new HtmlTableCell();
        tcKpLabel.Controls.Add(DoCreateInfoComponent(KapaliSayisi, InfoType.itData));
        trHeader.Cells.Add(tcKpLabel);
       
        tblComplaintInfo.Rows.Add(trHeader);        

        // The detail link goes after both summary rows and is tied to the group control through
        // its ID.
        DoAddDetailLinkComponent(tblComplaintInfo, dgComplaintInfo.ID);
    }

    #endregion

    #region Public Methods

    public override void DrawData() {
        base.DrawData();

        // Şikayet Bilgileri
        if (Dorlevel.Core.RCCoreLib.Assigned(this.DataSource)) {
            // The cast expects DataSource to be a DataSet; if there is no "SKY" table, the indexer
            // yields null and the summary method returns without adding rows.
            DataTable DtComplaint = ((DataSet)this.DataSource).Tables["SKY"];
            WriteComplaintSummaryInfo(DtComplaint);
        }
    }

    #endregion
}
