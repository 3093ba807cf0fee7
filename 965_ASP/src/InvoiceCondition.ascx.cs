/*
 * Binds an invoice condition panel to a data source typed on InvoiceUI and InvoicePOPS. A hosting
 * container passes the invoice key through Consume, which keeps the Guid in ViewState and hands it
 * to the data source as ROPGuid. LoadUIData then navigates to that key and SaveUIData applies
 * pending edits. During form load a handler is hooked onto the data source's post-data event so
 * that a due-day value is supplied when the due-days combo is empty. The filter properties build
 * SQL conditions from the page's document type and from the document number held in a hidden
 * field, and cache them in ViewState.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.Profile;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.Invoice;
using Dorlevel.WEB.WebForms.Core.Invoice.Common;
using System.Web.UI.WebControls;
using Dorlevel.UIService.Core.Invoice;
using Dorlevel.POPS.Core.Invoice;
using System.Collections;

[Dorlevel.WEB.UI.BWFProgram(-1), Dorlevel.WEB.UI.BWFModule(1)]
public class InvoiceCondition : Dorlevel.WEB.UI.RCDataSourceUserControl<InvoiceUI, InvoicePOPS>, IConsume, ICodeDefinition
{
  /// <summary>
  /// Casts the request's profile to the strongly typed profile class, so the cast fails if the
  /// configured profile is of another type.
  /// </summary>
  protected DefaultProfile Profile
  {
    get
    {
      return (DefaultProfile)this.Context.Profile;
    }
  }

  protected ASP.global_asax ApplicationInstance
  {
    get
    {
      return (ASP.global_asax)this.Context.ApplicationInstance;
    }
  }

  protected LanguageBagExtender LangBagExt;

  /// <summary>
  /// The handler is attached after the base load, so it takes part in every later post-data build
  /// of this data source.
  /// </summary>
  protected override void DoFormLoad(object sender, EventArgs e)
  {
    base.DoFormLoad(sender, e);
    ActiveDataSource.OnGetPostDataTable += new OnGetPostDataTable(ActiveDataSource_OnGetPostDataTable);
  }

  /// <summary>
  /// When the due-days combo has no items, no value can be posted for it, so ODEMEGUNU is filled
  /// with 1 in the posted columns.
  /// </summary>
  void ActiveDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
  {
    if (rccmbDueDays.Items.Count == 0)
      AdditionalColumnsAndValues.Add("ODEMEGUNU", 1);
  }

  /// <summary>
  /// Relies on Consume having set ROPGuid first, since FindKey locates the record by that key.
  /// </summary>
  public void LoadUIData()
  {
    ActiveDataSource.Navigate(Dorlevel.Database.DBNavigation.FindKey);
  }

  public void SaveUIData()
  {
    ActiveDataSource.Navigate(Dorlevel.Database.DBNavigation.ApplyChanges);
    DataTable _dt = ActiveDataSource.DataTable;
  }

  private void DrawContent()
  {
  }

  private void SetDefaultDates()
  {
  }

  /// <summary>
  /// The hosting page must implement IInvoiceContainer; on any other page the cast yields null and
  /// reading DocumentType throws.
  /// </summary>
  private InvoiceUseType DocumentType
  {
    get
    {
      return (Page as IInvoiceContainer).DocumentType;
    }
  }


  /// <summary>
  /// Kept in a hidden field so the number travels with the posted form between requests.
  /// </summary>
  public string DocumentNumber
  {
    get
    {
      return Convert.ToString(hdnDocNo.Value);
    }
    set
    {
      hdnDocNo.Value = value;
    }
  }

  /// <summary>
  /// The filter is built on first access and then reused from ViewState, so it holds the document
  /// type and number as they were at that time.
  /// </summary>
  private SQLFilter InvoiceDocumentFilter
  {
    get
    {
      if (RCCoreLib.Assigned(ViewState["InvoiceDocumentFilter"]))
        return (SQLFilter)ViewState["InvoiceDocumentFilter"];
      else
      {
        SQLAndGroup _IDF = new SQLAndGroup();
        // GetTypeToChar turns the document type into the single value stored in the FTIRSIP
        // column.
        _IDF.Filters.Add(new SQLCondition("FTIRSIP", Dorlevel.Database.SQLQuery.SQLOperator.Equal, UIObject.GetTypeToChar(DocumentType)));
        _IDF.Filters.Add(new SQLCondition("FATIRS_NO", Dorlevel.Database.SQLQuery.SQLOperator.Equal, DocumentNumber));
        ViewState["InvoiceDocumentFilter"] = _IDF;
        return _IDF;
      }
    }
  }

  /// <summary>
  /// Same caching as InvoiceDocumentFilter, but it matches only on document type, so it covers
  /// every document of that type.
  /// </summary>
  private SQLFilter InvoiceTypeFilter
  {
    get
    {
      if (RCCoreLib.Assigned(ViewState["InvoiceTypeFilter"]))
        return (SQLFilter)ViewState["InvoiceTypeFilter"];
      else
      {
        SQLAndGroup _IDF = new SQLAndGroup();
        _IDF.Filters.Add(new SQLCondition("FTIRSIP", Dorlevel.Database.SQLQuery.SQLOperator.Equal, UIObject.GetTypeToChar(DocumentType)));
        ViewState["InvoiceTypeFilter"] = _IDF;
        return _IDF;
      }
    }
  }

  #region IConsume Members

  /// <summary>
  /// The hashtable must hold a Guid under the InvoiceGuid key; a missing entry or another type
  /// makes the unboxing cast throw.
  /// </summary>
  public void Consume(Hashtable ht)
  {
    InvoiceGuid = (Guid)ht[Dorlevel.WEB.WebForms.DualDataKeys.Core.Invoice.InvoiceGuid];
    this.ActiveDataSource.ROPGuid = InvoiceGuid.ToString();
  }

  #endregion IConsume Members

  #region ICodeDefinition Members

  /// <summary>
  /// Declares the single key that Consume reads, so a provider knows which value to pass.
  /// </summary>
  public string[] Keys
  {
    get
    {
      return new string[] { Dorlevel.WEB.WebForms.DualDataKeys.Core.Invoice.InvoiceGuid };
    }
  }

  #endregion ICodeDefinition Members

  /// <summary>
  /// Stored in ViewState so the key survives postbacks after Consume has run once.
  /// </summary>
  private Guid InvoiceGuid
  {
    get
    {
      return RCWEBCoreLib.GetValue<Guid>(ViewState, "InvoiceGuid");
    }
    set { ViewState["InvoiceGuid"] = value; }
  }



  protected System.Web.UI.WebControls.HiddenField hdnDocNo;
  protected System.Web.UI.WebControls.HiddenField hdnCustCode;
  protected Dorlevel.WEB.UI.RCLabel rclblCondCode;
  protected HtmlTableCell tdlblCondCode;
  protected Dorlevel.WEB.UI.Editors.RCTextEdit rctxtCondCode;
  protected HtmlTableCell tdtxtCondCode;
  protected HtmlTableRow trCondCode;
  protected Dorlevel.WEB.UI.RCLabel rclblDueDays;
  protected HtmlTableCell tdlblDueDays;
  protected Dorlevel.WEB.UI.Editors.RCComboBox rccmbDueDays;
  protected HtmlTableCell tdtxtDueDays;
  protected HtmlTableRow trDueDays;
  protected Dorlevel.WEB.UI.RCLabel rclblCondDate;
  protected HtmlTableCell tdlblCondDate;
  protected Dorlevel.WEB.UI.Editors.RCDateTimeEdit rcdtCondDate;
  protected HtmlTableCell tdtxtCondDate;
  protected HtmlTableRow trCondDate;
  protected Dorlevel.WEB.UI.RCLabel rclblPriDate;
  protected HtmlTableCell tdlblPriData;
  protected Dorlevel.WEB.UI.Editors.RCDateTimeEdit rcdtPriDate;
  protected HtmlTableCell tdtxtPriDate;
  protected HtmlTableRow trPriceDate;
  protected Dorlevel.WEB.UI.RCLabel rclblPayCode;
  protected HtmlTableCell tdlblPayCode;
  protected Dorlevel.WEB.UI.Editors.RCTextEdit rctxtPayCode;
  protected HtmlTableCell tdtxtPayCode;
  protected HtmlTableRow trPaymentCode;
  protected HtmlTable table;
  protected Dorlevel.WEB.UI.Common.DGroup DGCI;
}
