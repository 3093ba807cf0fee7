/*
 * Edits one cash desk master record (code, name, last closing date and amount, print options)
 * inside a data-bound web part. The code, date and new-record flag live in ViewState and are set
 * through SetData or Consume. On activation, NavigateRecord loads the record for that code, or
 * moves to the last record when in new-record mode. Typing a code that matches no desk switches
 * the form into new-record mode. OnDataChange recomputes the flag and raises OnCashInfoChanged
 * after updates, except while Consume is running. Field visibility and insert permission depend on
 * FX, accounting integration and single-cash checks from UIObject.
 */
#define TRACE

using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Infragistics.WebUI.WebDataInput;

using Dorlevel.WEB;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database;

using Dorlevel.UIService.Core.Cash;
using Dorlevel.POPS.Core.Cash;

using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UI.Editors;

using M = Dorlevel.Catalog.Catalogs.DM.Core.Cash;
using KF = Dorlevel.WEB.WebForms.DualDataKeys.Core.Cash;

[BWFModule(6)]
[BWFProgram(1)]
	
public class NUserControls_NPTemelSet_Cash_CashDefinition :
		RCDataUserControl<KasaMasEkrUI, KasaMasEkrPOPS>,
		IDataProcess, IDualDataProcess, IConsume, ICodeDefinition
{
	#region Controls
	protected LanguageBagExtender langBagEx;
	protected RCLabel rclbCashCode;
	protected RCDBCodeEdit rcceCashCode;
	protected RCLabel rclbCashName;
	protected RCTextEdit rcteCashName;
	protected HtmlTable tblCashBasics;
	protected DGroup dgMaster;
	protected RCLabel rclbLastClDt;
	protected RCDateChooser rcdcLastClDt;
	protected RCLabel rclbLastClAmnt;
	protected RCNumericEdit rcneLastClAmnt;
	protected HtmlTable tblLast;
	protected DGroup dgLastInfo;
	protected RCLabel rclbPrintType;
	protected RCRadioButtonList rcrblPrintType;
	protected RCLabel rclbPrint;
	protected RCRadioButtonList rcrblPrint;
	protected HtmlTable tblPrint;
	protected DGroup dgPrint;
	protected UpdatePanel upCashDef;
	#endregion

	/// <summary>
	/// Profile shortcut.
	/// </summary>
	protected System.Web.Profile.DefaultProfile Profile
	{
		get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
	}

	/// <summary>
	/// Application shortcut.
	/// </summary>
	protected ASP.global_asax ApplicationInstance
	{
		get { return (ASP.global_asax)Context.ApplicationInstance; }
	}

	#region Added Manual Language Resources
	/// <summary>
	/// The radio list items are bound by index, so rcrblPrintType must hold at least three items
	/// and rcrblPrint at least two when this runs.
	/// </summary>
	protected override void DoAddManualLanguageResource(object sender, System.EventArgs e)
	{
		base.DoAddManualLanguageResource (sender, e);

		LanguageBag.AddControlPropRes(dgMaster, new LanguageResource(6, 1183), "Description");
		LanguageBag.AddControlPropRes(dgMaster, new LanguageResource(1904), "GroupCaption");

		LanguageBag.AddControlPropRes(dgLastInfo, new LanguageResource(6, 1184), "Description");
		LanguageBag.AddControlPropRes(dgLastInfo, new LanguageResource(6, 1185), "GroupCaption");

		LanguageBag.AddControlPropRes(dgPrint, new LanguageResource(6, 1186), "Description");
		LanguageBag.AddControlPropRes(dgPrint, new LanguageResource(1968), "GroupCaption");

		LanguageBag.AddObjectPropRes(rcrblPrintType.Items[0], new LanguageResource(6, 1080), "Text");
		LanguageBag.AddObjectPropRes(rcrblPrintType.Items[1], new LanguageResource(6, 1081), "Text");
		LanguageBag.AddObjectPropRes(rcrblPrintType.Items[2], new LanguageResource(6, 1082), "Text");

		LanguageBag.AddObjectPropRes(rcrblPrint.Items[0], new LanguageResource(6, 306), "Text");
		LanguageBag.AddObjectPropRes(rcrblPrint.Items[1], new LanguageResource(6, 307), "Text");
	}
	#endregion

	#region Properties
	/// <summary>
	/// Kept in ViewState so it survives postbacks; it reads as an empty string until it is set.
	/// </summary>
	public string CashCode
	{
		get { return RCWEBCoreLib.GetValue<string>(ViewState, "CashCode", string.Empty); }
		set { ViewState["CashCode"] = value; }
	}

	public bool NewRecord
	{
		get { return RCWEBCoreLib.GetValue<bool>(ViewState, "NewRecord", false); }
		set { ViewState["NewRecord"] = value; }
	}

	/// <summary>
	/// When unset, the default is today's date, computed again on each read and not stored.
	/// </summary>
	public DateTime CashDate
	{
		get { return RCWEBCoreLib.GetValue<DateTime>(ViewState, "CashDate", DateTime.Now.Date); }
		set { ViewState["CashDate"] = value; }
	}
	#endregion

	#region Form Load Events
	/// <summary>
	/// Both events store their handlers in the private delegate fields at the end of the class.
	/// </summary>
	public event OnCashInfoChangedHandler OnCashInfoChanged
	{
		add { fOnCashInfoChanged += value; }
		remove { fOnCashInfoChanged -= value; }
	}

	public event Dorlevel.WEB.WebForms.Core.Cash.OnGetDPartIdHandler OnGetDPartId
	{
		add { fOnGetDPartId += value; }
		remove { fOnGetDPartId -= value; }
	}

	//  Dinamik olarak YENİ-DEGISTIR modunda görünüm kontrolü için atama gerçekleştiriliyor.
	protected override void DoDrawDynamicControl (DrawDynamicControlArgs args)
	{
		// The base call runs first, and a control it hides stays hidden. The switch below can only
		// hide more, and keys it does not list keep the base result.
		base.DoDrawDynamicControl(args);

        if (!args.Visible) return;

        switch (args.POPObject.POPKey)
        {
            case "WithFX":
                args.Visible = UIObject.IsFxSystemActive();
                break;
            case "LedgerCode":
                args.Visible = UIObject.IsAccounIntegrationActive();
                break;
            case "FXType":
                args.Visible = UIObject.IsFxSystemActive();
                break;
            case "FXConvType":
                args.Visible = UIObject.IsFxSystemActive();
                break;
            case "ExchDiffIncomeCode":
                // Exchange-difference accounts need both accounting integration and the FX system,
                // while the other FX fields need only FX.
                args.Visible = UIObject.IsAccounIntegrationActive() && UIObject.IsFxSystemActive();
                break;
            case "ExchDiffExpenseCode":
                args.Visible = UIObject.IsAccounIntegrationActive() && UIObject.IsFxSystemActive();
                break;
            case "CashLastClosedFXAmount":
                args.Visible = UIObject.IsFxSystemActive();
                break;
        }

	}

	protected override void DoFormLoad(object sender, System.EventArgs e)
	{
		base.DoFormLoad(sender, e);

        // Lookup by typed code and the new-record and event logic both hang on these two handlers.
        rcceCashCode.ValueChange += new ValueChangeHandler(rcceCashCode_ValueChange);
        this.ActiveDataSource.OnDataChange += new OnDataChange(ActiveDataSource_OnDataChange);

        this.ActiveDataSource.AfterDeleteOperation = AfterDeleteOpr.DoNothing;
        // With a single cash desk, inserts and updates stay on the saved card. Otherwise the form
        // moves to a blank new record (DoNothing).
        this.ActiveDataSource.AfterInsertOperation = UIObject.IsSingleCash() ? AfterInsertOpr.RefreshCurrent: AfterInsertOpr.DoNothing;
        this.ActiveDataSource.AfterUpdateOperation = UIObject.IsSingleCash() ? AfterUpdateOpr.RefreshCurrent: AfterUpdateOpr.DoNothing;
	}

	private void ActiveDataSource_OnDataChange(RCDataState currentState, DataTable dataTable)
	{
		// True in Insert state, or when the first row's KSMAS_KOD is missing or empty. For
		// example, an Update with a row coded K01 gives false, and an empty or null table gives
		// true.
		NewRecord = currentState == RCDataState.Insert || !(RCCoreLib.Assigned(dataTable) && dataTable.Rows.Count > 0 && RCCoreLib.Assigned(dataTable.Rows[0]["KSMAS_KOD"])
			&& RCCoreLib.Assigned(dataTable.Rows[0]["KSMAS_KOD"].ToString()));

		switch (currentState)
		{
			case RCDataState.Update:
				// Only updates raise OnCashInfoChanged, passing the row's code. The fConsuming
				// guard stops a navigation started by Consume from raising it.
				if (RCCoreLib.Assigned(dataTable) && dataTable.Rows.Count > 0)
					if (RCCoreLib.Assigned(fOnCashInfoChanged) && RCCoreLib.Assigned(dataTable.Rows[0]["KSMAS_KOD"])
						&& RCCoreLib.Assigned(dataTable.Rows[0]["KSMAS_KOD"].ToString()) && !fConsuming)
						fOnCashInfoChanged((string)dataTable.Rows[0]["KSMAS_KOD"]);
				break;
		}

		// In new-record mode the cursor goes to the code editor so the user can type the new key
		// first.
		if (NewRecord)
			rcceCashCode.Focus();
	}
	#endregion

    #region Consumer Functions

    protected override void DoActivationDataBind()
	{
		base.DoActivationDataBind();

		NavigateRecord();
	}

	private void NavigateRecord()
	{
		// An existing record is located by its code as the key. In new-record mode the code is not
		// used and the source moves to the last record.
		if (!NewRecord)
			ActiveDataSource.Navigate(DBNavigation.Current, new object[] { CashCode });
		else
			ActiveDataSource.Navigate(DBNavigation.Last);
	}


    protected override string GetIUDMTypeName()
	{
		return M.MASTERCODE_DM;
	}

	/// <summary>
	/// Expects the order code, date, then an optional new-record flag. The date is cut to its date
	/// part, and the flag defaults to false when it is absent.
	/// </summary>
	public void SetData(params object[] partData)
	{
		if (RCCoreLib.ValidArray(partData))
		{
			CashCode = partData[0] as string;
			CashDate = Convert.ToDateTime(partData[1]).Date;
			NewRecord = partData.Length > 2 ? (bool)partData[2] : false;
		}
	}
	#endregion

	#region Event Funtions
	private void rcceCashCode_ValueChange(object sender, ValueChangeEventArgs e)
	{
		// The trimmed text is the lookup key and is written back to the editor if no match is
		// found.
		string fCashCode = rcceCashCode.Text.Trim();

		ActiveDataSource.Navigate(DBNavigation.Current, new object[] { fCashCode });

		// A DataState of Inactive after navigating means no desk has the typed code, so the form
		// switches to new-record mode.
		if (ActiveDataSource.DataState == RCDataState.Inactive)
		{
			ActivateNewRecordMode();

			//  Aktif Kaydedici Uygun Yapildiktan Sonra Text Alanina Girilen Değer
			//  Set Ediliyor Bu Sayede Data Set Deki Satira Yeni Kod Atamis Oluyor
			rcceCashCode.Text = fCashCode;
		}

		// The focus moves to the name field whether or not the code matched a desk.
		rcteCashName.Focus();
	}

	protected override void OnPreRender(EventArgs e)
	{
		base.OnPreRender(e);

		// With a single cash desk, no further desks can be added from either navigator. The footer
		// navigator mirrors the main one.
		Navigator.AllowInsert = !UIObject.IsSingleCash();
		FooterNavigator.AllowInsert = Navigator.AllowInsert;
    }
    #endregion

    #region IConsume Members
    private bool fConsuming = false;

    /// <summary>
    /// Acts only when the table carries a cash code. The code is always stored, but the record is
    /// loaded only when the id returned by the OnGetDPartId handler matches the active part. That
    /// handler must be attached before Consume runs.
    /// </summary>
    public void Consume(Hashtable ht)
    {
        if (RCCoreLib.Assigned(ht) && RCCoreLib.Assigned(ht[KF.CashCode]))
        {
            CashCode = (string)ht[KF.CashCode];

            fConsuming = true;
            // The finally block clears fConsuming even if navigation throws, so later updates
            // still raise OnCashInfoChanged.
            try
            {
                if (fOnGetDPartId().Equals(ActiveDPartManager.ActiveDPartID, StringComparison.InvariantCultureIgnoreCase))
                    NavigateRecord();
            }
            finally
            {
                fConsuming = false;
            }
        }
    }

    /// <summary>
    /// The only key this part consumes, matching the one Consume reads.
    /// </summary>
    public string[] Keys
    {
        get
        {
            return new string[] { 
					KF.CashCode
				};
        }
    }

    #endregion

    #region IDualDataProcess Members

    /// <summary>
    /// Keys are compared without regard to case. An unknown key returns an empty string, not null,
    /// so callers cannot tell it apart from an empty cash code.
    /// </summary>
    public object GetData(string dataKey)
	{
		if (dataKey.Equals(Dorlevel.WEB.WebForms.DualDataKeys.Core.Cash.CashCode, StringComparison.InvariantCultureIgnoreCase))
			return CashCode;
		else if (dataKey.Equals(Dorlevel.WEB.WebForms.DualDataKeys.Core.Cash.NewCash, StringComparison.InvariantCultureIgnoreCase))
			return NewRecord;
		else if (dataKey.Equals(Dorlevel.WEB.WebForms.DualDataKeys.Core.Cash.CashDate, StringComparison.InvariantCultureIgnoreCase))
			return CashDate;
		else
			return string.Empty;
	}

	#endregion

	#region Events
	/// <summary>
	/// The backing fields for OnCashInfoChanged and OnGetDPartId. Both stay null until a handler is
	/// added.
	/// </summary>
	private OnCashInfoChangedHandler fOnCashInfoChanged = null;
	private Dorlevel.WEB.WebForms.Core.Cash.OnGetDPartIdHandler fOnGetDPartId = null;
	#endregion
}
