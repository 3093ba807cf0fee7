/*
 * Backs a filter page that gathers options for turning purchase requisitions into quotation
 * requests, with three custom tabs and a 1000-pixel panel. The user builds a list of current
 * account codes (CARI_KOD and CARI_ISIM) in a table kept in ViewState across postbacks, adding
 * rows by button and removing them from the grid. Changing the requisition number or date
 * refreshes an information display through a filter string built from those two fields. Before the
 * base class runs the filter, the collected codes are copied into the filter input data; DoExecute
 * itself does no work and returns OK.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.UIService.Core.RQ;
using Dorlevel.POPS.Core.RQ;
using Dorlevel.DAL.Core.RQ;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI;
using Dorlevel.Core;
using System.Data;
using  Dorlevel.WEB.WebForms.Core.RQ.Common;


[BWFModule(40)]
[BWFProgram(10)]
public partial class PurchaseRequisitionQuotation : RQFilterWPage<RQPurchaseRequisitionQuotationUI, RQPurchaseRequisitionQuotationPOPS, IFDOfRQPurchaseRequisitionQuotation>
{
  
  protected override void DoAddManualLanguageResource()
  {
      base.DoAddManualLanguageResource();
      // The three codes custom1 to custom3 use the same resources that DoAfterLanguageBagReady
      // puts on TabCaptions 0 to 2.
      LanguageBagExtender bag = LanguageBagExtender.PrepareNewBag(this);
      LangGrp group = bag.AddGroup("tsfilter");

      group.AddCodeRes("custom1", new LanguageResource(40, 296));
      group.AddCodeRes("custom2", new LanguageResource(40, 297));
      group.AddCodeRes("custom3", new LanguageResource(40, 462));
  }

  protected override void DoAfterLanguageBagReady()
  {
      base.DoAfterLanguageBagReady();

      //Tablar oluşturuluyor..
      TabCaptions[0] = LanguageBagExtender.GetCaption(new LanguageResource(40, 296));
      TabCaptions[1] = LanguageBagExtender.GetCaption(new LanguageResource(40, 297));
      TabCaptions[2] = LanguageBagExtender.GetCaption(new LanguageResource(40, 462));
  }

  protected override Dorlevel.Core.RCOperationResult DoExecute(Dorlevel.DAL.Core.RQ.IFDOfRQPurchaseRequisitionQuotation filterInputData)
  {
      return RCOperationResult.OK;
  }


  protected override int GetVisibleCustomTabsCount()
  {
      // Matches the three captions set in DoAfterLanguageBagReady.
      return 3;
  }

  protected override System.Web.UI.WebControls.Unit GetPanelWidth()
  {
      return System.Web.UI.WebControls.Unit.Pixel(1000);
  }

  protected override bool GetIsReport()
  {
      return false;
  }

  protected override void DoActivationDataBind()
  {
      base.DoActivationDataBind();
      // Standart olarak sonraki belge numarası atanıyor başlangıçta..
      txtStaQuoNo.Text = this.UIObject.GetStartDocumentNo(LogonDetail, DocumentType);
  }

  protected override Dorlevel.DAL.Core.Invoice.InvoiceUseType GetDocumentType()
  {
      return Dorlevel.DAL.Core.Invoice.InvoiceUseType.iutPurchaseRequisition;
  }

  #region ..property & methods ..
  protected override void DoBeforeExecute(Dorlevel.DAL.Core.RQ.IFDOfRQPurchaseRequisitionQuotation filterInputData)
  {
      base.DoBeforeExecute(filterInputData);

      // With no rows, ListOfQuotationCurrentAccountCodes is left untouched rather than set to an
      // empty array.
      if (QuotationCurrentAccountCodes.Rows.Count > 0)
      {
          string[] list = new string[QuotationCurrentAccountCodes.Rows.Count];

          for (int j = 0; j < QuotationCurrentAccountCodes.Rows.Count; j++)
          {
              list[j] = Convert.ToString(QuotationCurrentAccountCodes.Rows[j]["CARI_KOD"]);
          }
          filterInputData.ListOfQuotationCurrentAccountCodes = list;
      }
  }

  private DataTable QuotationCurrentAccountCodes
  {
      get
      {
          // The table is created on first access and stored in ViewState, so the added codes
          // survive postbacks.
          if (RCCoreLib.NotAssigned(ViewState["QuotationCurrentAccountCodes"]))
              ViewState["QuotationCurrentAccountCodes"] = CreateNewQuotationCurrentAccountCodesDataTable();

          return (DataTable)ViewState["QuotationCurrentAccountCodes"];
      }
      set
      {
          ViewState["QuotationCurrentAccountCodes"] = value;
      }
  }

  private DataTable CreateNewQuotationCurrentAccountCodesDataTable()
  {
      DataTable temp = new DataTable();
      temp.Columns.Add("CARI_KOD");
      temp.Columns.Add("CARI_ISIM");

      return temp;
  }

  protected override void DoFormLoad(object sender, EventArgs e)
  {
      base.DoFormLoad(sender, e);

      // Handlers are attached on every load because event wiring is not kept between requests.
      gvQuoCurrAccCodes.RowCommand += new GridViewCommandEventHandler(gvQuoCurrAccCodes_RowCommand);
      btnAddQuoCurrAccCode.Click += new ClickHandler(btnAddQuoCurrAccCode_Click);
      txtReqNo.OnLookUpFilter += new LookUpFilterEventType(txtReqNo_OnLookUpFilter);
      //belge no
      txtReqNo.ValueChange+=new ValueChangeHandler(txtReqNo_ValueChange);
      //tarih
      dtReqDate.ValueChange += new ValueChangeHandler(dtReqDate_ValueChange);

      // The getter always yields a table, so the grid is rebound on each load and already has its
      // data source before the row command and button handlers run.
      if (RCCoreLib.Assigned(QuotationCurrentAccountCodes))
      {
          gvQuoCurrAccCodes.DataSource = QuotationCurrentAccountCodes;
          gvQuoCurrAccCodes.DataBind();
      }
  }

  private void dtReqDate_ValueChange(object sender, ValueChangeEventArgs e)
  {
      infoDisp.DoBindData(UIObject.GetInformationToBeDisplayed(DocumentType, GenerateInformationDisplayFilter()));
  }

  private void txtReqNo_ValueChange(object sender, ValueChangeEventArgs e)
  {
      infoDisp.DoBindData(UIObject.GetInformationToBeDisplayed(DocumentType, GenerateInformationDisplayFilter()));
  }

  /// <summary>
  /// Each clause starts with " AND ", so the result is meant to be appended to a larger condition.
  /// For example, a number of A'1 gives " AND FATIRS_NO LIKE '%A''1%' ", and the date is written as
  /// year, month and day in eight digits with invariant formatting.
  /// </summary>
  private string GenerateInformationDisplayFilter()
  {
      StringBuilder temp = new StringBuilder();

      if (RCCoreLib.Assigned(txtReqNo.Text))
          temp.Append(" AND FATIRS_NO LIKE '%" + txtReqNo.Text.Replace("'", "''") + "%' ");

      if (RCCoreLib.Assigned(dtReqDate.Text))
          temp.Append(" AND TARIH = '" + DateTime.Parse(dtReqDate.Text).ToString("yyyyMMdd", System.Globalization.DateTimeFormatInfo.InvariantInfo) + "' ");


      return temp.ToString();
  }
  //belge no lookup filter
  private void txtReqNo_OnLookUpFilter(LookUpFilterEventArgs args)
  {
      // The lookup for the requisition number is limited by RQTypeFilter.
      args.Filter = RQTypeFilter;
  }
  /// <summary>
  /// teklif isteyecek cari smm hesaplarının ekleme kodu..
  /// </summary>
  void btnAddQuoCurrAccCode_Click(object sender, ButtonEventArgs e)
  {
      // Only the first row of the lookup result is copied. There is no check for an existing row,
      // so adding the same code twice gives two rows.
      if (RCCoreLib.Assigned(txtQuoCurrAccCode.Text))
      {
          DataTable temp = UIObject.GetQuotationCurrentAccountInformation(txtQuoCurrAccCode.Text);
         
          if(RCCoreLib.Assigned(temp))
          {
              DataRow dr = QuotationCurrentAccountCodes.NewRow();

              dr["CARI_KOD"] = temp.Rows[0]["CARI_KOD"];
              dr["CARI_ISIM"] = temp.Rows[0]["CARI_ISIM"];

              QuotationCurrentAccountCodes.Rows.Add(dr);

              gvQuoCurrAccCodes.DataSource = QuotationCurrentAccountCodes;
              gvQuoCurrAccCodes.DataBind();
          }         
      }

      // The input is cleared and focused whether or not a row was added, ready for the next code.
      txtQuoCurrAccCode.Text = string.Empty;
      txtQuoCurrAccCode.Focus();
  }

  void gvQuoCurrAccCodes_RowCommand(object sender, GridViewCommandEventArgs e)
  {
      if (e.CommandName.Equals("ExtractCurrAccCode"))
      {
          // CommandArgument is taken as the index of the row in the table, so grid order must
          // match table order.
          QuotationCurrentAccountCodes.Rows.RemoveAt(Convert.ToInt32(e.CommandArgument));

          if (QuotationCurrentAccountCodes.Rows.Count > 0)
              gvQuoCurrAccCodes.DataSource = QuotationCurrentAccountCodes;

          gvQuoCurrAccCodes.DataBind();
      }
  }

  protected override void DoFormCreate(object sender, EventArgs e)
  {
      base.DoFormCreate(sender, e);

      // The project row is shown only when the Core.Project parameter is assigned. Its value is
      // then cast to bool.
      trProj.Visible = (RCCoreLib.Assigned(Parameters["Core.Project"])) ? ((bool)Parameters["Core.Project"]) : false;
  }
  #endregion ..overriden properties & methods ..
}
