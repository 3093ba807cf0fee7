/*
 * Edits the header of a sales or purchase invoice or waybill, and drives the line-item part
 * liteIte and the totals part liteTot on the same page. Working state lives in three places: view
 * state (flags, captions, the working-copy GUID), hidden fields (document number, customer code),
 * and the data source's server-side copy, which ActiveDataSource.ROPGuid identifies. Typing a
 * document number or customer code either loads a stored document by key or starts a new record.
 * Committing always runs Save, then liteIte.Save, then the container page's NetliteSave or
 * NetliteCalculate. After each commit or failure, the GUID is cleared in both the view state and
 * the data source.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using System.Web;
using System.Web.UI;

using Dorlevel.WEB;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.UIService.Core.Invoice;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.Core;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.WebForms.Core.Invoice.Common;
using Infragistics.WebUI.WebDataInput;

[BWFProgram(-1)]
[BWFModule(1)]
public partial class InvoiceLiteMaster : RCDataUserControl<InvoiceUI, InvoicePOPS>, IProduce, ICodeDefinition, IInvoiceMaster, IInvoiceSave, IInvoiceLoad, IDataProcess, IDualDataProcess, IPostBackEventHandler
{
  #region | Fields |

  /// <summary>
  /// Resource handles registered in DoAddManualLanguageResource. DoAfterLanguageBagReady copies
  /// their resolved captions into the view-state properties below.
  /// </summary>
  private readonly LanguageResource langDocNumber = new LanguageResource(1, 2315);
  private readonly LanguageResource langChangedAs = new LanguageResource(1, 1564);
  private readonly LanguageResource langCustCode = new LanguageResource(1, 943);
  private readonly LanguageResource langWaybill = new LanguageResource(1, 3011);
  private readonly LanguageResource langInvoiced = new LanguageResource(1, 3155);
  private readonly LanguageResource notComplete = new LanguageResource(1, 3366);
  private readonly LanguageResource lrConfirm = new LanguageResource(190);
  private readonly LanguageResource lrActualDate = new LanguageResource(1, 3383);

  /// <summary>
  /// Postback arguments for the yes and no buttons of the actual-date question. RaisePostBackEvent
  /// acts only on the allow argument, so answering no leaves both dates unchanged.
  /// </summary>
  private const string ALLOWINVOICEACTUALDATE = "$ALLOWACTUALDATE$";
  private const string CANCELINVOICEACTUALDATE = "$CANCELACTUALDATE$";

  /// <summary>
  /// Per-request flag read by GetIsMessagePanelVisible. It is not persisted, so every request
  /// starts with false. Save sets it, LoadDocumentByPK clears it after its internal save, and
  /// SetData sets it only when a message was written.
  /// </summary>
  private bool fShowMessage;

  #endregion | Fields |

  #region | Properties |

  /// <summary>
  /// Caption properties kept in view state so they survive postbacks. Each getter returns an empty
  /// string until DoAfterLanguageBagReady has filled it.
  /// </summary>
  private string CapConfirm
  {
    get { return RCWEBCoreLib.GetValue<string>(ViewState, "CapConfirm", string.Empty); }
    set { ViewState["CapConfirm"] = value; }
  }

  private string CapActualDate
  {
    get { return RCWEBCoreLib.GetValue<string>(ViewState, "CapActualDate", string.Empty); }
    set { ViewState["CapActualDate"] = value; }
  }

  private string NotComplete
  {
    get { return RCWEBCoreLib.GetValue<string>(ViewState, "NotComplete", string.Empty); }
    set { ViewState["NotComplete"] = value; }
  }

  private string LangDocNumber
  {
    get { return RCWEBCoreLib.GetValue<string>(ViewState, "langDocNumber", string.Empty); }
    set { ViewState["langDocNumber"] = value; }
  }

  private string LangChangedAs
  {
    get { return RCWEBCoreLib.GetValue<string>(ViewState, "langChangedAs", string.Empty); }
    set { ViewState["langChangedAs"] = value; }
  }

  private string LangCustCode
  {
    get { return RCWEBCoreLib.GetValue<string>(ViewState, "langCustCode", string.Empty); }
    set { ViewState["langCustCode"] = value; }
  }

  private string LangWaybill
  {
    get { return RCWEBCoreLib.GetValue<string>(ViewState, "langWaybill", string.Empty); }
    set { ViewState["langWaybill"] = value; }
  }

  private string LangInvoiced
  {
    get { return RCWEBCoreLib.GetValue<string>(ViewState, "langInvoiced", string.Empty); }
    set { ViewState["langInvoiced"] = value; }
  }

  /// <summary>
  /// The setter also pushes the value into liteIte (add items at the end, complete-document mode),
  /// while the getter reads only view state and defaults to false. OnPreRender uses this flag to
  /// lock the number and customer code fields and to allow delete.
  /// </summary>
  private bool IsCompleteDocument
  {
    get
    {
      return RCWEBCoreLib.GetValue<bool>(ViewState, "IsCompleteDocument", false);
    }
    set
    {
      liteIte.SetAddItemAtLast = value;
      liteIte.IsCompleteDocument = value;
      ViewState["IsCompleteDocument"] = value;
    }
  }

  /// <summary>
  /// Set when a template has been loaded. rctxtDocNumber_ValueChange then keeps the loaded content
  /// instead of navigating to a new record when the typed number is not found.
  /// </summary>
  private bool IsTemplate
  {
    get
    {
      return RCWEBCoreLib.GetValue<bool>(ViewState, "IsTemplate", false);
    }
    set
    {
      ViewState["IsTemplate"] = value;
    }
  }

  /// <summary>
  /// The hosting page must be an RCBusinessPage. Otherwise the `as` cast yields null and reading
  /// ProgramId throws NullReferenceException.
  /// </summary>
  private int PageProgramId
  {
    get
    {
      return (Page as RCBusinessPage).ProgramId;
    }
  }

  /// <summary>
  /// Cache key for the data source's working copy: the container page's business key, module id and
  /// program id joined by underscores. For example, key "X", module 1 and program 5 give "X_1_5".
  /// </summary>
  private string InvoiceBusinessKey
  {
    get
    {
      return
        (Page as InvoiceContainerPage).BusinessKey
        + "_"
        + ModuleId
        + "_"
        + PageProgramId;
    }
  }

  /// <summary>
  /// Key under which templates are persisted. It includes the user information key, so each user,
  /// module and program combination gets its own key.
  /// </summary>
  private string TemplateBusinessKey
  {
    get
    {
      return "TEMPLATEINVOICE_"
             + this.LogonDetail.UserInformationKey
             + "_"
             + ModuleId
             + "_"
             + PageProgramId;
    }
  }

  private InvoiceUseType DocumentType
  {
    get
    {
      return InvoiceWebHelper.GetPageDocumentType(this);
    }
  }

  /// <summary>
  /// Stored in a hidden field rather than view state, so the value is posted with the form.
  /// </summary>
  private string DocumentNumber
  {
    get
    {
      return hdnDocNo.Value;
    }
    set
    {
      hdnDocNo.Value = value;
    }
  }

  /// <summary>
  /// Built on first use and then cached in view state. It restricts the data source and the number
  /// lookup to rows whose FTIRSIP equals the character code of the page's document type.
  /// </summary>
  private SQLFilter InvoiceTypeFilter
  {
    get
    {
      if (RCCoreLib.Assigned(ViewState["InvoiceTypeFilter"]))
        return (SQLFilter)ViewState["InvoiceTypeFilter"];

      SQLAndGroup f = new SQLAndGroup();
      f.Filters.Add(new SQLCondition("FTIRSIP", SQLOperator.Equal, UIObject.GetTypeToChar(this.DocumentType)));

      ViewState["InvoiceTypeFilter"] = f;

      return f;
    }
  }

  /// <summary>
  /// GUID of the server-side working copy, where empty means none. Every change here is mirrored
  /// into ActiveDataSource.ROPGuid so that both stay equal.
  /// </summary>
  private string ActiveInvoiceGuid
  {
    get
    {
      return RCWEBCoreLib.GetValue<string>(ViewState, "fInvoiceGuid", string.Empty);
    }
    set
    {
      ViewState["fInvoiceGuid"] = value;
    }
  }

  private string ActiveInvoiceCustCode
  {
    get
    {
      return hdnCustCode.Value;
    }
    set
    {
      hdnCustCode.Value = value;
    }
  }

  /// <summary>
  /// Shows or hides the trSave row in OnPreRender. It becomes true once a stored document or
  /// template is loaded, or once lines are posted on an existing record.
  /// </summary>
  private bool EnableApplyChanges
  {
    get
    {
      return RCWEBCoreLib.GetValue<bool>(ViewState, "fEnableApplyChanges", false);
    }
    set
    {
      ViewState["fEnableApplyChanges"] = value;
    }
  }

  /// <summary>
  /// IsWaybill and IsPurchase recompute from the page document type on every read, so they hold no
  /// state.
  /// </summary>
  private bool IsWaybill
  {
    get
    {
      return RCCoreLib.isInList(
        InvoiceWebHelper.GetPageDocumentType(this),
        InvoiceUseType.iutSaleWayBill,
        InvoiceUseType.iutPurchaseWayBill);
    }
  }

  private bool IsPurchase
  {
    get
    {
      return RCCoreLib.isInList(
        InvoiceWebHelper.GetPageDocumentType(this),
        InvoiceUseType.iutPurchaseInvoice,
        InvoiceUseType.iutPurchaseWayBill);
    }
  }

  #endregion | Properties |

  #region | Private Methods |

  /// <summary>
  /// Passes this control to RCWEBCoreLib.Produce as the producer. Produce() below supplies the
  /// working-copy GUID under the key listed in Keys.
  /// </summary>
  private void RaiseProduceEvent()
  {
    RCWEBCoreLib.Produce(this, this);
  }

  private string GetNextDocNumber()
  {
    return UIObject.GetNextDocNumber(this.LogonDetail, this.DocumentType);
  }

  /// <summary>
  /// Callers compare the result with "DocumentNotFoundForGivenInfo" to detect that no document has
  /// this number. Convert.ToInt16 throws OverflowException if the segment value falls outside the
  /// Int16 range.
  /// </summary>
  private string GetCustomerCodeOfDocument()
  {
    return
      UIObject.GetCustomerCodeOfDocument(
        Convert.ToInt16(this.LogonDetail.PackageSegmentValue),
        this.DocumentType,
        this.DocumentNumber);
  }

  /// <summary>
  /// Returns true only for a non-empty code that matches a customer record, and only then updates
  /// ActiveInvoiceCustCode. An empty code unbinds the totals and shows the not-found text. An
  /// unknown code does the same and also clears the customer code on the lines. A found customer
  /// fills the name and descriptions, showing each description row only when it has text, then
  /// binds the totals and recalculates the lines.
  /// </summary>
  private bool UpdateCustomerCodeDescription(string custCode)
  {
    bool custCodeExists = false;

    bool c = !RCCoreLib.NotAssigned(custCode);

    if (!c)
    {
      liteTot.SetCustCodeBoundValues(null);

      ClearCustomerDescription(false);
    }
    else
    {
      TblCaSabitDAL tc = UIObject.GetCustomer(custCode);

      // Reuses c: it now means the lookup returned an empty record.
      c = tc.IsEmpty;

      if (!c)
      {
        ActiveInvoiceCustCode = custCode;

        txtCustName.Text = tc.CustomerName;
        tdInvalidCust.Visible = false;
        txtCustDesc1.Text = tc.Description1;
        trCustName.Visible = true;
        trCustDesc1.Visible = RCCoreLib.Assigned(tc.Description1);
        txtCustDesc2.Text = tc.Description2;
        trCustDesc2.Visible = RCCoreLib.Assigned(tc.Description2);
        txtCustDesc3.Text = tc.Description3;
        trCustDesc3.Visible = RCCoreLib.Assigned(tc.Description3);

        liteTot.SetCustCodeBoundValues(tc);

        liteIte.SetCustomerCode(custCode);

        liteIte.RefreshTotals();

        custCodeExists = true;
      }
      else
      {
        liteTot.SetCustCodeBoundValues(null);

        liteIte.SetCustomerCode(string.Empty);

        ClearCustomerDescription(false);
      }
    }

    return custCodeExists;
  }

  /// <summary>
  /// With newRecord true, the name is blanked and the name row and invalid marker are hidden. With
  /// false, the name row shows the fixed not-found text. The three description rows are cleared and
  /// hidden in both cases.
  /// </summary>
  private void ClearCustomerDescription(bool newRecord)
  {
    txtCustName.Text = newRecord ? string.Empty : "Cari bulunamadı!";

    tdInvalidCust.Visible = !newRecord;

    trCustName.Visible = !newRecord;

    txtCustDesc1.Text = txtCustDesc2.Text = txtCustDesc3.Text = string.Empty;
    trCustDesc1.Visible = trCustDesc2.Visible = trCustDesc3.Visible = false;
  }

  /// <summary>
  /// Rebuilt each time the action band asks for actions. Each action id matches a public method in
  /// the BusinessMethods region. Validation is off for every action, so each works even while the
  /// header fails validation.
  /// </summary>
  private IEnumerable<UIAction> GetInnerActions()
  {
    List<UIAction> actions = new List<UIAction>();

    // View index 0 is the invoice view; any other index is the template list, which offers only
    // the way back.
    bool c = mv.ActiveViewIndex == 0;

    if (c)
    {
      UIActionData ad = new UIActionData("MyInvoiceTemplates");
      ad.Description = IsWaybill ? new StringCaptionResource("İrsaliye Şablonlarım") : new StringCaptionResource("Fatura Şablonlarım");
      ad.CausesValidation = false;

      actions.Add(new UILocalAction(ad));

      // The number change, customer change and copy actions are offered only for a stored document
      // in update state; waybills also get the invoicing action.
      c = ActiveDataSource.DataState == RCDataState.Update && this.IsCompleteDocument;

      if (c)
      {
        UIActionData fatNoDegistir = new UIActionData("DocumentNumberChange");
        fatNoDegistir.Description = new LanguageResource(1, 1671);
        fatNoDegistir.CausesValidation = false;

        actions.Add(new UILocalAction(fatNoDegistir));

        UIActionData cariKodDegistir = new UIActionData("CustomerCodeChange");
        cariKodDegistir.Description = new LanguageResource(1, 1672);
        cariKodDegistir.CausesValidation = false;

        actions.Add(new UILocalAction(cariKodDegistir));

        UIActionData kopyalaAd = new UIActionData("Copy");
        kopyalaAd.Description = new LanguageResource(28);
        kopyalaAd.CausesValidation = false;

        actions.Add(new UILocalAction(kopyalaAd));
        if (this.IsWaybill)
        {
          UIActionData irsFatura = new UIActionData("WaybillInvoicing");
          irsFatura.Description = new LanguageResource(1, 1298);
          irsFatura.CausesValidation = false;

          actions.Add(new UILocalAction(irsFatura));
        }
      }
    }
    else
    {
      UIActionData dInvoices = new UIActionData("BackToInvoice");
      dInvoices.Description = IsWaybill ? new StringCaptionResource("İrsaliyeye Geri Dön") : new StringCaptionResource("Faturaya Geri Dön");
      dInvoices.CausesValidation = false;

      actions.Add(new UILocalAction(dInvoices));
    }

    return actions;
  }

  /// <summary>
  /// Maps the document type to its code-link key, or to the print key when forPrint is true. Any
  /// unlisted type falls back to the sales invoice keys.
  /// </summary>
  private string GetReturnTypeCodeKey(bool forPrint)
  {
    string keyTo = string.Empty;

    switch (DocumentType)
    {
      case InvoiceUseType.iutSaleInvoice:
        keyTo = forPrint ? Code.Core.Invoice.SALES_INVOICE_PRINT_CODE : Code.Core.Invoice.SALES_INVOICE_CODE;
        break;
      case InvoiceUseType.iutPurchaseInvoice:
        keyTo = forPrint ? Code.Core.Invoice.PURCHASE_INVOICE_PRINT_CODE : Code.Core.Invoice.PURCHASE_INVOICE_CODE;
        break;
      case InvoiceUseType.iutSaleWayBill:
        keyTo = forPrint ? Code.Core.Invoice.SALES_WAYBILL_PRINT_CODE : Code.Core.Invoice.SALES_WAYBILL_CODE;
        break;
      case InvoiceUseType.iutPurchaseWayBill:
        keyTo = forPrint ? Code.Core.Invoice.PURCHASE_WAYBILL_PRINT_CODE : Code.Core.Invoice.PURCHASE_WAYBILL_CODE;
        break;
      default:
        keyTo = forPrint ? Code.Core.Invoice.SALES_INVOICE_PRINT_CODE : Code.Core.Invoice.SALES_INVOICE_CODE;
        break;
    }

    return keyTo;
  }

  /// <summary>
  /// Shows an alert naming the number the document was actually saved under, then optionally
  /// navigates on the client. This lets the alert appear before leaving, which a server-side
  /// Response.Redirect would skip. The script is registered through ScriptManager, so it also runs
  /// after a partial postback.
  /// </summary>
  private void ShowDocNumberObligatoryChangedScript(string docNumber, string redirect)
  {
    string js = "alert('" + LangDocNumber + " " + docNumber + " " + LangChangedAs + "');";

    if (RCCoreLib.Assigned(redirect))
      js += "window.location.href = '" + redirect + "';";

    System.Web.UI.ScriptManager.RegisterStartupScript(this, typeof(Page), "ObligatoryChangeScript", js, true);
  }

  /// <summary>
  /// Reads the first row of the data table, so a row must already be loaded. KDV_DAHILMI "E" checks
  /// the VAT box, matching what OnGetPostDataTable writes. For purchases, a TIPI of 4 or 5 sets
  /// return mode. A KOD1 that is not a number gives 1, and an unparsable D_YEDEK10 gives today.
  /// </summary>
  private void LoadDocument()
  {
    chkIncVat.Checked =
      (ActiveDataSource.DataTable.Rows[0]["KDV_DAHILMI"].ToString() == "E") ? true : false;

    if (this.IsPurchase)
    {
      liteIte.IsReturnInvoice = RCCoreLib.isInList(
        Convert.ToByte(ActiveDataSource.DataTable.Rows[0]["TIPI"]),
        4,
        5);
    }

    int specialCode1;

    specialCode1 =
      Int32.TryParse(ActiveDataSource.DataTable.Rows[0]["KOD1"].ToString(), out specialCode1) ? specialCode1 : 1;

    liteIte.SpecialCode1 = specialCode1;

    DateTime rDat;

    liteIte.ReservedDate10 = DateTime.TryParse(ActiveDataSource.DataTable.Rows[0]["D_YEDEK10"].ToString(), out rDat) ? rDat : DateTime.Today.Date;
  }

  /// <summary>
  /// Used after Load has positioned the data source on the working copy. The lines are then loaded
  /// by that GUID, and the totals by the header table.
  /// </summary>
  private void LoadDocumentByGuid()
  {
    LoadDocument();

    liteIte.LoadByGuid(ActiveInvoiceGuid);

    liteTot.LoadUIData(ActiveDataSource.DataTable);
  }

  /// <summary>
  /// Used for stored documents. It clears the GUID first, so the data source is no longer bound to
  /// a previous working copy. It then loads lines by type, number and customer, and applies header
  /// and line state through Save and liteIte.Save. Finally it resets fShowMessage, so this internal
  /// save shows no message panel.
  /// </summary>
  private void LoadDocumentByPK(string type, string docNo, string custCode)
  {
    LoadDocument();

    ActiveInvoiceGuid = string.Empty;

    ActiveDataSource.ROPGuid = ActiveInvoiceGuid;

    liteIte.LoadByPK(type, docNo, custCode);

    liteTot.LoadUIData(ActiveDataSource.DataTable);

    Save();

    liteIte.Save();

    fShowMessage = false;
  }
  #endregion | Private Methods |

  #region | Parent Form Events |

  /// <summary>
  /// An empty number, or a number for which no document exists, starts a new record. Otherwise the
  /// stored document is loaded. Focus moves to the customer code only when a number was present.
  /// </summary>
  protected override void DoActivationDataBind()
  {
    base.DoActivationDataBind();

    bool c = RCCoreLib.NotAssigned(DocumentNumber);

    if (c)
      ActiveDataSource.Navigate(DBNavigation.New);
    else
    {
      string custCode = GetCustomerCodeOfDocument();

      c = !custCode.Equals("DocumentNotFoundForGivenInfo");

      if (!c)
      {
        ActiveDataSource.Navigate(DBNavigation.New);
      }
      else
      {
        LoadExistingDocument(DocumentNumber, custCode);
      }

      txtCustCode.Focus();
    }
  }

  /// <summary>
  /// The footer navigator is hidden and updating through either navigator is off, so changes are
  /// committed through the persist buttons. The template table caption depends on whether the page
  /// shows invoices or waybills.
  /// </summary>
  protected override void DoFormCreate(object sender, EventArgs e)
  {
    base.DoFormCreate(sender, e);

    FooterNavigator.Visible = false;
    Navigator.AllowUpdate = FooterNavigator.AllowUpdate = false;

    tempInvoice.TableCaption =
      RCCoreLib.isInList(
        this.DocumentType,
        InvoiceUseType.iutSaleInvoice,
        InvoiceUseType.iutPurchaseInvoice) ? "Kayıtlı Fatura Şablonları" : "Kayıtlı İrsaliye Şablonları";
  }

  /// <summary>
  /// Registers a client function that cancels the click when the 'InvMasterVal' group fails
  /// validation. It is attached to the four buttons only where no click handler is set yet, so an
  /// existing handler is kept.
  /// </summary>
  protected override void OnPreRender(EventArgs e)
  {
    base.OnPreRender(e);

    ScriptManager.RegisterClientScriptBlock(this,
                                                              typeof(Page),
                                                              "ValidateGroupOnClick",
                                                              @"function ValidateGroupOnClick(sender, e){if(!Page_ClientValidate('InvMasterVal'))e.Cancel=true;}",
                                                              true);

    if (btnPersist.ClientSideEvents.Click == string.Empty)
      btnPersist.ClientSideEvents.Click = "ValidateGroupOnClick";

    if (btnPersistAndPrint.ClientSideEvents.Click == string.Empty)
      btnPersistAndPrint.ClientSideEvents.Click = "ValidateGroupOnClick";

    if (btnPrint.ClientSideEvents.Click == string.Empty)
      btnPrint.ClientSideEvents.Click = "ValidateGroupOnClick";

    if (btnSaveTemplate.ClientSideEvents.Click == string.Empty)
      btnSaveTemplate.ClientSideEvents.Click = "ValidateGroupOnClick";

    this.trSave.Visible = this.EnableApplyChanges;

    // A stored document keeps its number and customer code fixed here; those are changed through
    // the dedicated actions instead.
    this.txtCustCode.Enabled = rctxtDocNumber.Enabled = !this.IsCompleteDocument;

    this.FooterNavigator.AllowDelete = this.Navigator.AllowDelete = this.IsCompleteDocument;
  }

  /// <summary>
  /// Messages are rendered inside pnlTop.
  /// </summary>
  protected override ControlCollection DoGetShowMessageControlCollection()
  {
    return pnlTop.Controls;
  }

  /// <summary>
  /// Handlers are wired again on every load. The filter, data model, processor type, cache key and
  /// cache duration are set before any handler can navigate the data source.
  /// </summary>
  protected override void DoFormLoad(object sender, EventArgs e)
  {
    base.DoFormLoad(sender, e);

    this.rctxtDocNumber.OnLookUpFilter += rctxtDocNumber_OnLookUpFilter;
    ActiveDataSource.Filters = this.InvoiceTypeFilter;
    rctxtDocNumber.ValueChange += rctxtDocNumber_ValueChange;

    ActiveDataSource.DMTypeName = DM.Core.Invoice.INVOICE_EDM;
    ActiveDataSource.DALProcessorTypeName = BLL.Core.Invoice.INVOICE_PROCESSOR;
    ActiveDataSource.ROPBusinessKey = InvoiceBusinessKey;
    // 60 minutes, stored as 3600 seconds.
    ActiveDataSource.ROPCacheDuration = (int)TimeSpan.FromMinutes(60).TotalSeconds;

    ActiveDataSource.AfterUpdateOperation = AfterUpdateOpr.RefreshCurrent;
    ActiveDataSource.AfterInsertOperation = AfterInsertOpr.RefreshCurrent;
    // No action after delete, because Navigator_OnAfterNavigate redirects after a delete.
    ActiveDataSource.AfterDeleteOperation = AfterDeleteOpr.DoNothing;

    ActiveDataSource.OnAfterDataChange += ActiveDataSource_OnAfterDataChange;
    ActiveDataSource.OnBeforeInvoke += ActiveDataSource_OnBeforeInvoke;
    ActiveDataSource.OnCollectActiveMembers += ActiveDataSource_OnCollectActiveMembers;
    ActiveDataSource.OnGetPostDataTable += ActiveDataSource_OnGetPostDataTable;

    rcdtOrderDate.DateCompleted += rcdtOrderDate_DateCompleted;
    rcdtOrderDate.ValueChanged += rcdtOrderDate_ValueChanged;

    rctxtReqDelDate.DateCompleted += rctxtReqDelDate_DateCompleted;

    liteIte.OnPost += liteIte_OnPost;
    liteIte.OnPostMaster += liteIte_OnPostMaster;

    txtCustCode.ValueChange += txtCustCode_ValueChange;

    liteTot.OnGettingInvoiceDate += liteTot_OnGettingInvoiceDate;
    liteTot.OnGettingClientID += liteTot_OnGettingClientID;

    this.cmbCode1.SelectedIndexChanged += cmbCode1_SelectedIndexChanged;
    this.btnPersist.Click += btnPersist_Click;
    this.btnSaveTemplate.Click += btnSaveTemplate_Click;
    this.btnPersistAndPrint.Click += btnPersistAndPrint_Click;
    this.btnPrint.Click += btnPrint_Click;
    this.rccmbType.SelectedIndexChanged += rccmbType_SelectedIndexChanged;

    actBand.OnGetActions += actBand_OnGetActions;

    tempInvoice.PersistentBusinessKey = this.TemplateBusinessKey;
    tempInvoice.OnLoadPersistentObject += tempInvoice_OnLoadPersistentObject;

    Navigator.OnAfterNavigate += Navigator_OnAfterNavigate;
    Navigator.OnBeforeNavigate += Navigator_OnBeforeNavigate;
  }

  /// <summary>
  /// When UIObject.CheckInvoiceActualDateSpecialParam returns true, the order date is copied at
  /// once. Otherwise a yes/no modal asks first. The yes button posts back with
  /// ALLOWINVOICEACTUALDATE, and RaisePostBackEvent then performs the copy.
  /// </summary>
  void rcdtOrderDate_ValueChanged(object sender, Infragistics.WebUI.WebSchedule.WebDateChooser.WebDateChooserEventArgs e)
  {
    if (UIObject.CheckInvoiceActualDateSpecialParam())
    {
      UpdateInvoiceActualDate();
    }
    else
    {
      WebModal.ShowQuestion(
        u.ContentTemplateContainer,
        CapConfirm,
        string.Format("{0} {1}", this.rclblReqDelDate.Text, CapActualDate),
        new System.Web.UI.WebControls.Button() { ID = "btnOk", Text = "Evet" },
        new System.Web.UI.WebControls.Button() { ID = "btnCancel", Text = "Hayır" },
        this.Page.ClientScript.GetPostBackEventReference(this, ALLOWINVOICEACTUALDATE),
        this.Page.ClientScript.GetPostBackEventReference(this, CANCELINVOICEACTUALDATE));
    }
  }

  /// <summary>
  /// Copies the order date into the requested delivery date, then into liteIte.ReservedDate10 using
  /// the date part only. If the delivery field is still empty, the previous ReservedDate10 is kept.
  /// Finally the reserved date column is refreshed on the lines.
  /// </summary>
  void UpdateInvoiceActualDate()
  {
    this.rctxtReqDelDate.SetValue(rcdtOrderDate.Value);

    liteIte.ReservedDate10 = RCCoreLib.Assigned(rctxtReqDelDate.Value) ? Convert.ToDateTime(rctxtReqDelDate.Value).Date : liteIte.ReservedDate10;

    liteIte.RefreshReservedDate10ColumnValues();
  }

  /// <summary>
  /// For a document not yet stored, saves header and lines and recalculates the working copy. Its
  /// GUID is then passed as a fifth entry, so the print page reads that copy. A stored document is
  /// located by segment, type, number and customer code alone, under integer keys 0 to 3.
  /// </summary>
  protected void btnPrint_Click(object sender, ButtonEventArgs e)
  {
    try
    {
      string returnTypeCodeKeyName = GetReturnTypeCodeKey(true);

      string invGuid = string.Empty;

      if (!this.IsCompleteDocument)
      {
        Save();
        liteIte.Save();

        (Page as InvoiceContainerPage).NetliteCalculate(this.ActiveInvoiceGuid);

        invGuid = this.ActiveInvoiceGuid;
      }

      Hashtable dictMain = new Hashtable(1);

      Hashtable dictDet;

      if (RCCoreLib.Assigned(invGuid))
      {
        dictDet = new Hashtable(5);

        dictDet[4] = invGuid;
      }
      else dictDet = new Hashtable(4);

      dictDet[0] = this.LogonDetail.PackageSegmentValue.ToString();
      dictDet[1] = this.DocumentType;
      dictDet[2] = this.DocumentNumber;
      dictDet[3] = ActiveInvoiceCustCode;

      dictMain[returnTypeCodeKeyName] = dictDet;

      Response.Redirect(ResolveUrl(CodeLinkPageFactory.GetNavigateURLForFindRecord(returnTypeCodeKeyName, LogonDetail, dictMain)));
    }
    catch (Exception exc)
    {
      // On any failure the working copy reference is dropped and the error is shown with message,
      // inner exception and stack trace.
      ActiveInvoiceGuid = string.Empty;
      ActiveDataSource.ROPGuid = ActiveInvoiceGuid;

      ActiveDPartManager.ActivateDPart("ErrorMsg", WebMessageType.Error,
                                       NotComplete,
                                       exc.Message + exc.InnerException + exc.StackTrace);
    }
  }

  /// <summary>
  /// NetliteSave commits the working copy, with true meaning a new document, and returns the stored
  /// invoice. The print lookup then uses that invoice's number and customer id, because the stored
  /// number may differ from the typed one; if it does, the alert script announces it before
  /// redirecting.
  /// </summary>
  protected void btnPersistAndPrint_Click(object sender, ButtonEventArgs e)
  {
    try
    {
      Save();
      liteIte.Save();

      InvoiceEDAL invoice = (Page as InvoiceContainerPage).NetliteSave(!IsCompleteDocument, ActiveInvoiceGuid);

      ActiveInvoiceGuid = string.Empty;
      ActiveDataSource.ROPGuid = ActiveInvoiceGuid;

      string returnTypeCodeKeyName = GetReturnTypeCodeKey(true);

      Hashtable dictMain = new Hashtable(1);

      Hashtable dictDet = new Hashtable(4);
      dictDet[0] = this.LogonDetail.PackageSegmentValue.ToString();
      dictDet[1] = this.DocumentType;
      dictDet[2] = invoice.DocumentNumber;
      dictDet[3] = invoice.CustomerId;

      dictMain[returnTypeCodeKeyName] = dictDet;

      string redirect = ResolveUrl(CodeLinkPageFactory.GetNavigateURLForFindRecord(returnTypeCodeKeyName, LogonDetail, dictMain));

      if (invoice.DocumentNumber != DocumentNumber)
        ShowDocNumberObligatoryChangedScript(invoice.DocumentNumber, redirect);
      else
        Response.Redirect(redirect);
    }
    catch (Exception exc)
    {
      ActiveInvoiceGuid = string.Empty;
      ActiveDataSource.ROPGuid = ActiveInvoiceGuid;

      ActiveDPartManager.ActivateDPart("ErrorMsg", WebMessageType.Error,
                                       NotComplete,
                                       exc.Message + exc.InnerException + exc.StackTrace);
    }
  }

  /// <summary>
  /// Before moving to another record, the current working copy is removed from the container page
  /// and the GUID is cleared. This stops the next record from reusing it.
  /// </summary>
  protected void Navigator_OnBeforeNavigate(DBNavigation navigationType)
  {
    switch (navigationType)
    {
      case DBNavigation.First:
      case DBNavigation.Prior:
      case DBNavigation.Next:
      case DBNavigation.Last:
        if (RCCoreLib.Assigned(ActiveInvoiceGuid))
        {
          (Page as InvoiceContainerPage).ClearInvoice(new Guid(ActiveInvoiceGuid));
          ActiveInvoiceGuid = string.Empty;
          ActiveDataSource.ROPGuid = ActiveInvoiceGuid;
        }

        break;
    }
  }

  /// <summary>
  /// After a delete, the stored document and its working copy are removed and the browser goes to a
  /// new-record page. After moving to another record, the row now current is treated as a stored
  /// document and loaded by its type, number and customer code.
  /// </summary>
  protected void Navigator_OnAfterNavigate(DBNavigation navigationType)
  {
    switch (navigationType)
    {
      case DBNavigation.Delete:
        (Page as InvoiceContainerPage).Delete(this.DocumentType, this.DocumentNumber, ActiveInvoiceCustCode);

        (Page as InvoiceContainerPage).ClearInvoice(new Guid(ActiveInvoiceGuid));

        Response.Redirect(ResolveUrl(CodeLinkPageFactory.GetNavigateURLForNewRecord(GetReturnTypeCodeKey(false))));

        break;
      case DBNavigation.First:
      case DBNavigation.Prior:
      case DBNavigation.Next:
      case DBNavigation.Last:
        EnableApplyChanges = true;

        IsCompleteDocument = true;
        IsTemplate = false;

        // The customer is resolved first because LoadDocumentByPK reads ActiveInvoiceCustCode,
        // which UpdateCustomerCodeDescription sets on success.
        UpdateCustomerCodeDescription(ActiveDataSource.DataTable.Rows[0]["CARI_KODU"].ToString());

        LoadDocumentByPK(
          ActiveDataSource.DataTable.Rows[0]["FTIRSIP"].ToString(),
          ActiveDataSource.DataTable.Rows[0]["FATIRS_NO"].ToString(),
          this.ActiveInvoiceCustCode);

        break;
    }
  }

  protected void ActiveDataSource_OnAfterNavigate(RCDataSource dataSource, NavigationEventArgs eventArgs)
  {
  }

  #endregion | Parent Form Events |

  #region | Liteline Events |

  /// <summary>
  /// Called by the line part; applies header changes, then returns the working copy's GUID to it.
  /// </summary>
  protected string liteIte_OnPostMaster(bool postMas)
  {
    Save();

    return ActiveInvoiceGuid;
  }

  #endregion | Liteline Events |

  #region | Templatine Form Events |

  /// <summary>
  /// Saves the working copy as a template under the entered description, then clears the GUID. It
  /// then reloads the same path; AbsolutePath drops the query string.
  /// </summary>
  protected void btnSaveTemplate_Click(object sender, ButtonEventArgs e)
  {
    (Page as IInvoiceContainer).SaveAsTemplate(txtTempDesc.Text, PageProgramId, ActiveInvoiceGuid);

    ActiveInvoiceGuid = string.Empty;
    ActiveDataSource.ROPGuid = ActiveInvoiceGuid;

    base.Response.Redirect(base.Request.Url.AbsolutePath);
  }

  /// <summary>
  /// Reads the stored template by id and creates a new working copy from it under the page business
  /// key. The returned object's string form becomes the working GUID. Load then shows that copy as
  /// an unsaved document. A fresh number is assigned and the customer code is blanked so one must
  /// be entered. Finally the invoice view is shown.
  /// </summary>
  protected void tempInvoice_OnLoadPersistentObject(Guid objectID)
  {
    var fromObj =
      base.InvokeBll(
        BLL.Core.Invoice.INVOICE_BLL,
        "GetInvoiceEDALFromGuid",
        objectID) as InvoiceEDAL;

    var retObj =
      base.InvokeBll(
        BLL.Core.Invoice.INVOICE_BLL,
        "CreateNewInvoiceProcessor",
        (Page as InvoiceContainerPage).BusinessKey,
        fromObj,
        PageProgramId);

    ActiveInvoiceGuid = retObj.ToString();

    Load();

    DocumentNumber = GetNextDocNumber();

    rctxtDocNumber.Text = DocumentNumber;
    txtCustCode.Text = string.Empty;

    IsTemplate = true;

    mv.SetActiveView(vI);
  }

  #endregion | Templatine Form Events |

  #region | FilterBanding Events |

  #region | Methods |

  /// <summary>
  /// The band passes its list, and the actions for the current view and state are appended to it.
  /// </summary>
  protected void actBand_OnGetActions(List<UIAction> actions)
  {
    actions.AddRange(GetInnerActions());
  }

  #endregion | Methods |

  #endregion | FilterBanding Events |

  #region | Parent Elements Events |

  #region | Comboboxes |

  /// <summary>
  /// Return mode is set only on purchase pages and only for items 3 and 4. Items 0 and 2 set cash
  /// on the totals part; every other item clears it. Totals are recalculated afterwards.
  /// </summary>
  protected void rccmbType_SelectedIndexChanged(object sender, EventArgs e)
  {
    liteIte.IsReturnInvoice = this.IsPurchase
      && RCCoreLib.isInList(
        this.rccmbType.SelectedIndex,
        3,
        4);

    if (rccmbType.SelectedIndex == 0 || rccmbType.SelectedIndex == 2)
    {
      liteTot.DoSetCash();
    }
    else
    {
      liteTot.DoClearCash();
    }

    liteIte.RefreshTotals();

    cmbCode1.Focus();
  }

  #endregion | Comboboxes |

  #region | Buttons |

  /// <summary>
  /// Same commit sequence as persist-and-print, but it then goes to a new-record page for the same
  /// document type instead of the print page.
  /// </summary>
  protected void btnPersist_Click(object sender, ButtonEventArgs e)
  {
    try
    {
      Save();
      liteIte.Save();

      InvoiceEDAL invoice = (Page as InvoiceContainerPage).NetliteSave(!IsCompleteDocument, ActiveInvoiceGuid);

      ActiveInvoiceGuid = string.Empty;
      ActiveDataSource.ROPGuid = ActiveInvoiceGuid;

      string returnTypeCodeKeyName = GetReturnTypeCodeKey(false);

      string redirect = ResolveUrl(CodeLinkPageFactory.GetNavigateURLForNewRecord(returnTypeCodeKeyName));

      if (invoice.DocumentNumber != DocumentNumber)
        ShowDocNumberObligatoryChangedScript(invoice.DocumentNumber, redirect);
      else
        Response.Redirect(redirect);
    }
    catch (Exception exc)
    {
      ActiveInvoiceGuid = string.Empty;
      ActiveDataSource.ROPGuid = ActiveInvoiceGuid;

      ActiveDPartManager.ActivateDPart("ErrorMsg", WebMessageType.Error,
                                       NotComplete,
                                       exc.Message + exc.InnerException + exc.StackTrace);
    }
  }
  #endregion | Buttons |

  #region | DropDown Locators |

  /// <summary>
  /// The base class asks this to decide whether to show the message panel; it reads the per-request
  /// flag.
  /// </summary>
  protected override bool GetIsMessagePanelVisible()
  {
    return fShowMessage;
  }

  #endregion | DropDown Locators |

  #region | Text Boxes |

  /// <summary>
  /// Sets the line part's special code from the combo value, then recalculates totals.
  /// Convert.ToInt32 throws FormatException if the value is not an integer string.
  /// </summary>
  protected void cmbCode1_SelectedIndexChanged(object sender, EventArgs e)
  {
    liteIte.SpecialCode1 = Convert.ToInt32((sender as RCComboBox).SelectedValue);

    liteIte.RefreshTotals();

    this.txtCode2.Focus();
  }

  #endregion | Text Boxes |

  #endregion | Parent Elements Events |

  #region | Liteline Totals Events |

  /// <summary>
  /// Only the invoice date key, compared case-insensitively, maps to a client id: the date
  /// chooser's id with "_input" appended. Any other key gets an empty string.
  /// </summary>
  protected string liteTot_OnGettingClientID(string key)
  {
    if (key.Equals(Dorlevel.WEB.WebForms.DualDataKeys.Core.Invoice.InvoiceDate, StringComparison.InvariantCultureIgnoreCase))
      return rcdtOrderDate.ClientID + "_input";
    else
      return string.Empty;
  }

  /// <summary>
  /// Convert.ToDateTime returns DateTime.MinValue when the chooser value is null.
  /// </summary>
  protected DateTime liteTot_OnGettingInvoiceDate()
  {
    return Convert.ToDateTime(rcdtOrderDate.GetValue());
  }
  #endregion | Liteline Totals Events |

  #region | Basic Component's Events |

  /// <summary>
  /// On insert, resets everything for a new document. That means a fresh number, a blank customer,
  /// the first code1 item, no GUID, cleared flags, emptied line and totals parts, and the invoice
  /// view. On update, adopts the data source's GUID and publishes it through the produce mechanism.
  /// </summary>
  protected void ActiveDataSource_OnAfterDataChange(RCDataState currentState, System.Data.DataTable dataTable)
  {
    if (currentState == RCDataState.Insert)
    {
      DocumentNumber = GetNextDocNumber();
      rctxtDocNumber.Text = DocumentNumber;

      ClearCustomerDescription(true);

      cmbCode1.SelectedIndex = 0;

      ActiveInvoiceGuid = string.Empty;
      ActiveDataSource.ROPGuid = ActiveInvoiceGuid;

      EnableApplyChanges = false;
      IsCompleteDocument = false;

      liteIte.DoEmpty();
      liteTot.DoEmpty();

      this.mv.SetActiveView(vI);

      rctxtDocNumber.Focus();

      IsTemplate = false;
    }
    else if (currentState == RCDataState.Update)
    {
      ActiveInvoiceGuid = ActiveDataSource.ROPGuid;

      RaiseProduceEvent();
    }
  }

  /// <summary>
  /// On sales pages the code is only looked up: focus moves to the order date if it exists,
  /// otherwise it stays on the code. On purchase pages the typed number plus this code is first
  /// checked against stored documents, and a match loads that document instead.
  /// </summary>
  protected void txtCustCode_ValueChange(object sender, ValueChangeEventArgs e)
  {
    if (!IsPurchase)
    {
      if (UpdateCustomerCodeDescription(e.Value.ToString()))
        System.Web.UI.ScriptManager.GetCurrent(Page).SetFocus(rcdtOrderDate);
      else
        txtCustCode.Focus();
    }
    else
    {
      DocumentNumber = rctxtDocNumber.Text;

      bool c = UIObject.InvoiceCodeValidation(this.DocumentType, DocumentNumber, e.Value.ToString());

      if (c)
      {
        LoadExistingDocument(DocumentNumber, e.Value.ToString());
      }
      else
      {
        if (UpdateCustomerCodeDescription(e.Value.ToString()))
          System.Web.UI.ScriptManager.GetCurrent(Page).SetFocus(rcdtOrderDate);
        else
          txtCustCode.Focus();
      }
    }
  }

  /// <summary>
  /// Raised after lines are posted. During insert nothing happens. Otherwise the working copy is
  /// recalculated, the totals are reloaded from its header and item tables, and applying changes is
  /// enabled.
  /// </summary>
  protected void liteIte_OnPost(string ropGuid)
  {
    try
    {
      if (ActiveDataSource.DataState != RCDataState.Insert)
      {
        InvoiceEDAL invoice = (Page as InvoiceContainerPage).NetliteCalculate(this.ActiveInvoiceGuid);

        liteTot.LoadUIData(invoice.GetInternalDataTable(), invoice.Items.GetInternalDataTable());

        EnableApplyChanges = true;
      }
    }
    catch (Exception exc)
    {
      ActiveInvoiceGuid = string.Empty;
      ActiveDataSource.ROPGuid = ActiveInvoiceGuid;

      ActiveDPartManager.ActivateDPart("ErrorMsg", WebMessageType.Error,
                                       NotComplete,
                                       exc.Message + exc.InnerException + exc.StackTrace);
    }
  }

  /// <summary>
  /// Returns client script that copies the delivery date input's text into the line part's hidden
  /// reserved-date field.
  /// </summary>
  protected string rctxtReqDelDate_DateCompleted()
  {
    return "$get('" + liteIte.ClientIDOfHdnReservedDate10 + "').value = $get('" + rctxtReqDelDate.ClientID + "_input').value;";
  }

  /// <summary>
  /// Returns client script that calls dcDateAdd with the order date input and the ids of the totals
  /// part's term and due date fields.
  /// </summary>
  protected string rcdtOrderDate_DateCompleted()
  {
    return "dcDateAdd('d','" + rcdtOrderDate.ClientID + "_input','" +
                  liteTot.ClientIDOfTerm + "', '" + liteTot.ClientIDOfDueDate + "'); ";
  }

  /// <summary>
  /// Asks the data source to also collect the "UISTHAR" member.
  /// </summary>
  protected void ActiveDataSource_OnCollectActiveMembers(List<string> memberList)
  {
    memberList.Add("UISTHAR");
  }

  /// <summary>
  /// Adds fixed parameters to every invoke: an empty member name, and null parent key and members.
  /// Hashtable.Add throws ArgumentException if any of these keys is already present.
  /// </summary>
  protected void ActiveDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
  {
    allParams.Add("MemberName", "");
    allParams.Add("ParentKey", null);
    allParams.Add("_Members", null);
  }

  /// <summary>
  /// On sales pages the number alone is enough to find the customer. An unknown number keeps the
  /// form as it is during insert or when a template is loaded; otherwise it navigates to a new
  /// record. On purchase pages a document is loaded only when a customer code is already set and
  /// the number-plus-code pair exists.
  /// </summary>
  protected void rctxtDocNumber_ValueChange(object sender, ValueChangeEventArgs e)
  {
    this.DocumentNumber = (sender as RCDBCodeEdit).Value.ToString();
    string custCode;

    if (!IsPurchase)
    {
      custCode = GetCustomerCodeOfDocument();

      bool c = custCode.Equals("DocumentNotFoundForGivenInfo");

      if (c)
      {
        c = ((ActiveDataSource.DataState == RCDataState.Insert) || (this.IsTemplate));

        if (!c)
        {
          ActiveDataSource.Navigate(DBNavigation.New);
        }
      }
      else
      {
        LoadExistingDocument(DocumentNumber, custCode);
      }
    }
    else
    {
      bool c = RCCoreLib.Assigned(this.ActiveInvoiceCustCode);

      if (c)
      {
        c = UIObject.InvoiceCodeValidation(this.DocumentType, DocumentNumber, ActiveInvoiceCustCode);

        if (c)
        {
          LoadExistingDocument(DocumentNumber, ActiveInvoiceCustCode);
        }
      }
    }

    txtCustCode.Focus();
  }

  /// <summary>
  /// The order matters. Flags are set and the GUID is cleared before the data source navigates to
  /// the key (type character, number, customer). The customer is shown next, and LoadDocumentByPK
  /// then loads and saves the lines.
  /// </summary>
  private void LoadExistingDocument(string docNumber, string custCode)
  {
    IsCompleteDocument = true;

    EnableApplyChanges = true;

    IsTemplate = false;

    char type = UIObject.GetTypeToChar(this.DocumentType);

    ActiveInvoiceGuid = string.Empty;

    ActiveDataSource.ROPGuid = ActiveInvoiceGuid;

    ActiveDataSource.Navigate(DBNavigation.Current, new object[] { type, docNumber, custCode });

    UpdateCustomerCodeDescription(custCode);

    LoadDocumentByPK(Convert.ToString(type), docNumber, custCode);
  }

  /// <summary>
  /// Number lookups use the same type filter as the data source, so only documents of this page's
  /// type are offered.
  /// </summary>
  protected void rctxtDocNumber_OnLookUpFilter(LookUpFilterEventArgs args)
  {
    args.Filter = InvoiceTypeFilter;
  }

  /// <summary>
  /// Adds the columns the data source posts along with the header. These are today's date in
  /// SIPARIS_TEST, the type character in FTIRSIP, and KDV_DAHILMI as "E" or "H", matching what
  /// LoadDocument reads. The totals part then adds its own columns.
  /// </summary>
  protected void ActiveDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
  {
    AdditionalColumnsAndValues.Add("SIPARIS_TEST", DateTime.Today);
    AdditionalColumnsAndValues.Add("FTIRSIP", UIObject.GetTypeToChar(DocumentType));
    AdditionalColumnsAndValues.Add("KDV_DAHILMI", chkIncVat.Checked ? "E" : "H");
    liteTot.GetAdditionalColumnsAndValues(AdditionalColumnsAndValues);
  }

  #endregion | Basic Component's Events |

  #region | Language |

  /// <summary>
  /// Registers captions for the type combo's first five items, so the combo must have at least five
  /// or indexing throws. The "Langs" group exposes the message captions under short codes.
  /// </summary>
  protected override void DoAddManualLanguageResource(object sender, EventArgs e)
  {
    base.DoAddManualLanguageResource(sender, e);

    LanguageBag.AddObjectPropRes(rccmbType.Items[0], new LanguageResource(1, 538), "Text");
    LanguageBag.AddObjectPropRes(rccmbType.Items[1], new LanguageResource(1, 539), "Text");
    LanguageBag.AddObjectPropRes(rccmbType.Items[2], new LanguageResource(1, 540), "Text");
    LanguageBag.AddObjectPropRes(rccmbType.Items[3], new LanguageResource(1, 541), "Text");
    LanguageBag.AddObjectPropRes(rccmbType.Items[4], new LanguageResource(1, 542), "Text");

    LangGrp lgrp = LangBagExt.AddGroup("Langs");

    lgrp.AddCodeRes("LCA", langChangedAs);
    lgrp.AddCodeRes("LCC", langCustCode);
    lgrp.AddCodeRes("LDN", langDocNumber);
    lgrp.AddCodeRes("LW", langWaybill);
    lgrp.AddCodeRes("LI", langInvoiced);
    lgrp.AddCodeRes("NComp", notComplete);
    lgrp.AddCodeRes("CConfirm", lrConfirm);
    lgrp.AddCodeRes("CActDt", lrActualDate);
  }

  /// <summary>
  /// Copies the resolved captions into view state, so later postbacks can build alerts and messages
  /// from them.
  /// </summary>
  protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
  {
    base.DoAfterLanguageBagReady(sender, e);

    LangChangedAs = LanguageBagExtender.GetCaption(langChangedAs);
    LangCustCode = LanguageBagExtender.GetCaption(langCustCode);
    LangDocNumber = LanguageBagExtender.GetCaption(langDocNumber);
    LangWaybill = LanguageBagExtender.GetCaption(langWaybill);
    LangInvoiced = LanguageBagExtender.GetCaption(langInvoiced);

    NotComplete = LanguageBagExtender.GetCaption(notComplete);
    CapConfirm = LanguageBagExtender.GetCaption(lrConfirm);
    CapActualDate = LanguageBagExtender.GetCaption(lrActualDate);
  }

  #endregion | Language |

  /// <summary>
  /// Forces the four listed fields visible even when the base logic hides them; other fields keep
  /// the base decision.
  /// </summary>
  protected override void DoDrawDynamicControl(Dorlevel.Core.UI.DrawDynamicControlArgs args)
  {
    base.DoDrawDynamicControl(args);

    if (!args.Visible)
    {
      switch (args.POPObject.POPKey)
      {
        case "SpecialCode1":
        case "SpecialCode2":
        case "Description":
        case "IncludeVAT":
          args.Visible = true;
          break;
      }
    }
  }
  #region | BusinessMethods |

  /// <summary>
  /// The four methods that open dialog parts pass a one-letter part key with the current number and
  /// customer code.
  /// </summary>
  public void BackToInvoice()
  {
    mv.SetActiveView(vI);
  }

  public void MyInvoiceTemplates()
  {
    mv.SetActiveView(vT);
  }

  public void DocumentNumberChange()
  {
    ActiveDPartManager.ActivateDPart("d", DocumentNumber, ActiveInvoiceCustCode);
  }

  public void CustomerCodeChange()
  {
    ActiveDPartManager.ActivateDPart("c", DocumentNumber, ActiveInvoiceCustCode);
  }

  public void Copy()
  {
    ActiveDPartManager.ActivateDPart("y", DocumentNumber, ActiveInvoiceCustCode);
  }

  public void WaybillInvoicing()
  {
    ActiveDPartManager.ActivateDPart("i", DocumentNumber, ActiveInvoiceCustCode);
  }

  #endregion | BusinessMethods |

  #region | IProduce |
  /// <summary>
  /// Returns the working-copy GUID, which may be empty, under the InvoiceGuid key. Keys lists that
  /// same key.
  /// </summary>
  public Hashtable Produce()
  {
    Hashtable ht = new Hashtable();
    ht.Add(Dorlevel.WEB.WebForms.DualDataKeys.Core.Invoice.InvoiceGuid, ActiveInvoiceGuid);

    return ht;
  }

  #endregion | IProduce |

  #region | ICodeDefinition |

  public string[] Keys
  {
    get { return new string[] { Dorlevel.WEB.WebForms.DualDataKeys.Core.Invoice.InvoiceGuid }; }
  }

  #endregion | ICodeDefinition |

  #region | IInvoiceMaster |

  /// <summary>
  /// Marks messages for display and applies header changes. Every caller in this class then calls
  /// liteIte.Save.
  /// </summary>
  public void Save()
  {
    fShowMessage = true;

    ActiveDataSource.Navigate(DBNavigation.ApplyChanges);
  }

  /// <summary>
  /// Reopens the working copy named by ActiveInvoiceGuid as an unsaved document. ROPGuid is set
  /// before navigating, so Navigate(Current) reads that copy, and LoadDocumentByGuid then fills the
  /// lines and totals.
  /// </summary>
  public void Load()
  {
    IsCompleteDocument = false;

    EnableApplyChanges = true;

    ActiveDataSource.ROPGuid = ActiveInvoiceGuid;

    ActiveDataSource.Navigate(DBNavigation.Current);

    LoadDocumentByGuid();
  }

  /// <summary>
  /// Resets to a new record, then clears the number and customer code fields.
  /// </summary>
  public void Refresh()
  {
    IsTemplate = false;

    EnableApplyChanges = false;

    IsCompleteDocument = false;

    ActiveDataSource.Navigate(DBNavigation.New);

    DocumentNumber = string.Empty;
    ActiveInvoiceCustCode = string.Empty;
  }

  public void Load(string guid)
  {
    ActiveInvoiceGuid = guid;

    Load();
  }

  /// <summary>
  /// partData[0] is the document number and partData[1] the customer code. An array that fails
  /// ValidArray clears both. Each non-empty message property writes one message, built from the
  /// cached captions. For example, DocNumberChangeMsg "A1" gives LangDocNumber, " A1 " and
  /// LangChangedAs. fShowMessage ends true only if at least one message was written.
  /// </summary>
  public void SetData(params object[] partData)
  {
    bool wasAnyMessage = false;

    if (RCCoreLib.ValidArray(partData))
    {
      if (partData.Length == 0)
        DocumentNumber = string.Empty;

      if (partData.Length > 0)
        DocumentNumber = partData[0].ToString();

      if (partData.Length > 1)
        ActiveInvoiceCustCode = partData[1].ToString();
    }
    else
    {
      DocumentNumber = string.Empty;
      ActiveInvoiceCustCode = string.Empty;
    }

    if (RCCoreLib.Assigned(DocNumberChangeMsg))
    {
      wasAnyMessage = true;

      base.WriteMessage(MsgType, LangDocNumber + " " + DocNumberChangeMsg + " " + LangChangedAs);
    }

    if (RCCoreLib.Assigned(CustCodeChangeMsg))
    {
      wasAnyMessage = true;

      base.WriteMessage(MsgType, LangCustCode + " " + CustCodeChangeMsg + " " + LangChangedAs);
    }

    if (RCCoreLib.Assigned(CopyMsg))
    {
      wasAnyMessage = true;

      base.WriteMessage(MsgType, LangDocNumber + " " + CopyMsg + " olarak kopyalandı");
    }

    if (RCCoreLib.Assigned(WaybillInvoMsg))
    {
      wasAnyMessage = true;
      base.WriteMessage(MsgType, LangWaybill + " " + WaybillInvoMsg + LangInvoiced);
    }

    fShowMessage = wasAnyMessage;
  }

  /// <summary>
  /// Returns null for every key.
  /// </summary>
  public object GetData(string dataKey)
  {
    return null;
  }

  #region | Properties |

  /// <summary>
  /// Message properties are set by the caller before SetData. They are plain fields, not view
  /// state, so they last for one request only.
  /// </summary>
  string docNumberChangeMsg;

  public string DocNumberChangeMsg
  {
    get { return this.docNumberChangeMsg; }
    set { this.docNumberChangeMsg = value; }
  }

  WebMessageType msgType;

  public WebMessageType MsgType
  {
    get { return this.msgType; }
    set { this.msgType = value; }
  }

  string custCodeChangeMsg;

  public string CustCodeChangeMsg
  {
    get { return this.custCodeChangeMsg; }
    set { this.custCodeChangeMsg = value; }
  }

  string copyMsg;

  public string CopyMsg
  {
    get { return copyMsg; }
    set { copyMsg = value; }
  }

  string waybillInvoMsg;

  public string WaybillInvoMsg
  {
    get { return waybillInvoMsg; }
    set { waybillInvoMsg = value; }
  }

  #endregion | Properties |

  #endregion | IInvoiceMaster |
  #region | IPostBackEventHandler Members

  /// <summary>
  /// Acts only on arguments that begin with the allow marker, which triggers the date copy. Every
  /// other argument, including the cancel marker, is ignored.
  /// </summary>
  public void RaisePostBackEvent(string eventArgument)
  {
    if (eventArgument.StartsWith(ALLOWINVOICEACTUALDATE))
    {
      this.UpdateInvoiceActualDate();
    }
  }

  #endregion
}
