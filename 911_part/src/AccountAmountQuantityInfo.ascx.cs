/*
 * Shows one account's debit, credit and balance figures for amounts and quantities in a data list,
 * with totals in the footer. A caller sets the account code through SetData. DoLoadAmountQuantity
 * or an activation data bind then runs FillData. FillData picks one of two data access classes
 * from a branch-support parameter, zeroes four running totals and binds the list. The
 * ItemDataBound handler, attached in DoFormLoad, adds twelve monthly columns from each row into
 * those totals and writes them to footer labels when the footer binds. Display strings are fetched
 * once at form creation and kept in ViewState.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dorlevel.Catalog;
using Dorlevel.Data;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Part;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.Database.DAL;
using System.Web.UI.WebControls;

	[BWFModule(12)]
	[BWFProgram(2)]
	public partial class NUserControls_NPTemelSet_Accounting_AccountAmountQuantityInfo : RCBusinessUserControl, IDataProcess, IDualDataProcess
	{
		#region Language Definitions

		/// <summary>
		/// DoFormCreate adds these resources to a list in this declaration order and reads the
		/// results back by position, so the order here has no effect but the order in that list
		/// does.
		/// </summary>
		LanguageResource LRMonths = new LanguageResource(12, 900);
		LanguageResource LRJanuary = new LanguageResource(12, 901);
		LanguageResource LRFebruary = new LanguageResource(12, 902);
		LanguageResource LRMarch = new LanguageResource(12, 903);
		LanguageResource LRApril = new LanguageResource(12, 904);
		LanguageResource LRMay = new LanguageResource(12, 905);
		LanguageResource LRJune = new LanguageResource(12, 906);
		LanguageResource LRJuly = new LanguageResource(12, 907);
		LanguageResource LRAugust = new LanguageResource(12, 908);
		LanguageResource LRSeptember = new LanguageResource(12, 909);
		LanguageResource LROctober = new LanguageResource(12, 910);
		LanguageResource LRNovember = new LanguageResource(12, 911);
		LanguageResource LRDecember = new LanguageResource(12, 912);
		LanguageResource LRDebitAmount = new LanguageResource(12, 522);
		LanguageResource LRCreditAmount = new LanguageResource(12, 523);
		LanguageResource LRBalanceAmount = new LanguageResource(12, 1305);
		LanguageResource LRDebitQuantity = new LanguageResource(12, 524);
		LanguageResource LRCreditQuantity = new LanguageResource(12, 525);
		LanguageResource LRBalanceQuantity = new LanguageResource(12, 1306);
		LanguageResource LRTotal = new LanguageResource(12, 644);
		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets ActiveAccountCode
		/// </summary>
		public string ActiveAccountCode
		{
			// The code lives in the hfAccountCode control's Value, not in a field, so every read
			// goes to that control; it is empty until SetData supplies a code.
			get { return hfAccountCode.Value; }
			set { hfAccountCode.Value = value; }
		}

		#region Language Resource

		/// <summary>
		/// Each of these properties stores its string in ViewState under its own name and reads it
		/// back through RCWEBCoreLib.GetValue; DoFormCreate sets all of them.
		/// </summary>
		public string LangResMonths
		{
			get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResMonths"); }
			set { ViewState["LangResMonths"] = value; }
		}

		public string LangResJanuary
		{
			get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResJanuary"); }
			set { ViewState["LangResJanuary"] = value; }
		}

		public string LangResFebruary
		{
			get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResFebruary"); }
			set { ViewState["LangResFebruary"] = value; }
		}

		public string LangResMarch
		{
			get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResMarch"); }
			set { ViewState["LangResMarch"] = value; }
		}

		public string LangResApril
		{
			get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResApril"); }
			set { ViewState["LangResApril"] = value; }
		}

		public string LangResMay
		{
			get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResMay"); }
			set { ViewState["LangResMay"] = value; }
		}

		public string LangResJune
		{
			get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResJune"); }
			set { ViewState["LangResJune"] = value; }
		}

		public string LangResJuly
		{
			get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResJuly"); }
			set { ViewState["LangResJuly"] = value; }
		}

		public string LangResAugust
		{
			get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResAugust"); }
			set { ViewState["LangResAugust"] = value; }
		}

		public string LangResSeptember
		{
			get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResSeptember"); }
			set { ViewState["LangResSeptember"] = value; }
		}

		public string LangResOctober
		{
			get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResOctober"); }
			set { ViewState["LangResOctober"] = value; }
		}

		public string LangResNovember
		{
			get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResNovember"); }
			set { ViewState["LangResNovember"] = value; }
		}

		public string LangResDecember
		{
			get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResDecember"); }
			set { ViewState["LangResDecember"] = value; }
		}

		public string LangResDebitAmount
		{
			get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResDebitAmount"); }
			set { ViewState["LangResDebitAmount"] = value; }
		}

		public string LangResCreditAmount
		{
			get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResCreditAmount"); }
			set { ViewState["LangResCreditAmount"] = value; }
		}

		public string LangResBalanceAmount
		{
			get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResBalanceAmount"); }
			set { ViewState["LangResBalanceAmount"] = value; }
		}

		public string LangResDebitQuantity
		{
			get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResDebitQuantity"); }
			set { ViewState["LangResDebitQuantity"] = value; }
		}

		public string LangResCreditQuantity
		{
			get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResCreditQuantity"); }
			set { ViewState["LangResCreditQuantity"] = value; }
		}

		public string LangResBalanceQuantity
		{
			get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResBalanceQuantity"); }
			set { ViewState["LangResBalanceQuantity"] = value; }
		}

		public string LangResTotal
		{
			get { return RCWEBCoreLib.GetValue<string>(ViewState, "LangResTotal"); }
			set { ViewState["LangResTotal"] = value; }
		}
		#endregion
		#endregion

		/// <summary>
		/// Performs data loading process.
		/// </summary>
		public void DoLoadAmountQuantity()
		{
			// Public entry point that runs the same load as an activation data bind.
			FillData();
		}

		/// <summary>
		/// Fills data table with default values provided by MIK table.
		/// </summary>
		public void InitializeDefaultValues()
		{
			// The result is cast with as, so anything other than a DataTable binds null; the four
			// running totals are not reset on this path.
			TblMuPlanSubeDAL _dal = new TblMuPlanSubeDAL();

			// invoke
			DataTable _table =
			InvokeBll(Catalogs.DM.Core.Accounting.TBLMUPLANSUBEDM, "GetTableWithDefaultValues", _dal) as DataTable;

			// fill grid
			dlAmountQuantityInfo.DataSource = _table;
			dlAmountQuantityInfo.DataBind();
		}

		/// <summary>
		/// Method responsible from loading AmountQuantityInfo
		/// </summary>
		private void FillData()
		{

			// When this is true, the branch-aware MuPlanSubeDAL is queried with the numeric
			// package segment value. Otherwise TblMuPlanSubeDAL is queried with -1 in that
			// argument. Both paths bind the DAL's internal table.
			bool _usePlanSube = System.Convert.ToBoolean(Parameters["Core.BranchSupportAccounting"]);
			// load data related to the account
			if (_usePlanSube)
			{
				// Convert.ToInt32 throws if the package segment value is not numeric text.
				MuPlanSubeDAL _dal =
					InvokeBll(Catalogs.DM.Core.Accounting.MUPLANSUBEDM, "GetAccountAmountQuantityInfo", ActiveAccountCode, Convert.ToInt32(LogonDetail.PackageSegmentValue)) as MuPlanSubeDAL;

				// get data table to refresh grid
				dlAmountQuantityInfo.DataSource = _dal.GetInternalDataTable();
			}
			else
			{
				TblMuPlanSubeDAL _dal =
					InvokeBll(Catalogs.DM.Core.Accounting.TBLMUPLANSUBEDM, "GetAccountAmountQuantityInfo", ActiveAccountCode,-1) as TblMuPlanSubeDAL;

				// get data table to refresh grid
				dlAmountQuantityInfo.DataSource = _dal.GetInternalDataTable();
			}
			// bind
			totalDebitAmount = 0;
			totalCreditAmount = 0;
			totalDebitQuantity = 0;
			totalCreditQuantity = 0;
			// The totals are zeroed before DataBind because ItemDataBound adds to them while the
			// bind runs and the footer reads them at its end. Without the reset, a second FillData
			// in the same request would add onto the first run's sums.
			dlAmountQuantityInfo.DataBind();
		}

		/// <summary>
		/// <c>partData</c>
		/// [0]: [string] active account code
		/// </summary>
		/// <param name="partData"></param>
		public void SetData(params object[] partData)
		{
			// The account code is cleared before element 0 is read, so a call with an empty array
			// leaves no account rather than the previous one. Element 0 is cast to string, which
			// throws if it holds another type.
			RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), "Object data array is not valid.");

			// initialize
			ActiveAccountCode =
				string.Empty;

			// set current account
			if (partData.Length > 0)
				ActiveAccountCode = (string)partData[0];
		}

		/// <summary>
		/// Only the key "AccountCode", compared ignoring case, returns the account code;
		/// "accountcode" also matches. Any other key, or an unassigned key, returns an empty
		/// string.
		/// </summary>
		public object GetData(string dataKey)
		{
			if (RCCoreLib.Assigned(dataKey))
				if (dataKey.Equals("AccountCode", StringComparison.InvariantCultureIgnoreCase))
					return ActiveAccountCode;

			return string.Empty;
		}

		/// <summary>
		/// Running sums shared by two methods: FillData zeroes them, and the ItemDataBound handler
		/// adds to them per row and reads them in the footer.
		/// </summary>
		double totalDebitAmount = 0,	totalCreditAmount = 0,	totalDebitQuantity = 0,	totalCreditQuantity = 0;

		/// <summary>
		/// NDS Decimal
		/// </summary>
		protected int NDSDecimal { get { return NDS[NDSType.Amount]; } }

		protected override void DoFormCreate(object sender, EventArgs e)
		{
			base.DoFormCreate(sender, e);

			// Add language resources
			List<LanguageResource> _resources =
			  new List<LanguageResource>();

			// The list order must match the index reads below; for example, LRDebitAmount is added
			// 14th and read back as _resourceValue[13].
			_resources.Add(LRMonths);
			_resources.Add(LRJanuary);
			_resources.Add(LRFebruary);
			_resources.Add(LRMarch);
			_resources.Add(LRApril);
			_resources.Add(LRMay);
			_resources.Add(LRJune);
			_resources.Add(LRJuly);
			_resources.Add(LRAugust);
			_resources.Add(LRSeptember);
			_resources.Add(LROctober);
			_resources.Add(LRNovember);
			_resources.Add(LRDecember);
			_resources.Add(LRDebitAmount);
			_resources.Add(LRCreditAmount);
			_resources.Add(LRBalanceAmount);
			_resources.Add(LRDebitQuantity);
			_resources.Add(LRCreditQuantity);
			_resources.Add(LRBalanceQuantity);
			_resources.Add(LRTotal);

			// Get language value from base
			string[] _resourceValue = LanguageContext.GetResources(LogonDetail,_resources);

			// Set language
			LangResMonths = _resourceValue[0];
			LangResJanuary = _resourceValue[1];
			LangResFebruary = _resourceValue[2];
			LangResMarch = _resourceValue[3];
			LangResApril = _resourceValue[4];
			LangResMay = _resourceValue[5];
			LangResJune = _resourceValue[6];
			LangResJuly = _resourceValue[7];
			LangResAugust = _resourceValue[8];
			LangResSeptember = _resourceValue[9];
			LangResOctober = _resourceValue[10];
			LangResNovember = _resourceValue[11];
			LangResDecember = _resourceValue[12];
			LangResDebitAmount = _resourceValue[13];
			LangResCreditAmount = _resourceValue[14];
			LangResBalanceAmount = _resourceValue[15];
			LangResDebitQuantity = _resourceValue[16];
			LangResCreditQuantity = _resourceValue[17];
			LangResBalanceQuantity = _resourceValue[18];
			LangResTotal = _resourceValue[19];
		}

		/// <summary>
		/// <c>DoFormLoad</c>
		/// Performs things that should occur at form load process.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void DoFormLoad(object sender, EventArgs e)
		{
			base.DoFormLoad(sender, e);

			// The handler is attached on every form load. A bind that runs before this point
			// neither adds to the totals nor fills the footer labels.
			dlAmountQuantityInfo.ItemDataBound +=
				new DataListItemEventHandler(dlAmountQuantityInfo_ItemDataBound);
		}

		protected void dlAmountQuantityInfo_ItemDataBound(object sender, DataListItemEventArgs e)
		{
			
			// Item and alternating rows add to the totals, the footer writes them out, and every
			// other item type is ignored.
			switch (e.Item.ItemType)
			{
				case ListItemType.Item:
				case ListItemType.AlternatingItem:
					// Builds column names for months 1 to 12, such as BOAY_TUT1 through
					// BOAY_TUT12. Each cell must convert to double. For example, a row with
					// BOAY_TUT1 = 100, ALAY_TUT1 = 40 and every other month 0 adds 100 to the
					// debit amount and 40 to the credit amount.
					for (int i = 1; i <= 12; i++)
					{
						totalDebitAmount    += Convert.ToDouble(((DataRowView)e.Item.DataItem).Row["BOAY_TUT" + i]);
						totalCreditAmount   += Convert.ToDouble(((DataRowView)e.Item.DataItem).Row["ALAY_TUT" + i]);
						totalDebitQuantity  += Convert.ToDouble(((DataRowView)e.Item.DataItem).Row["BOAY_MIK" + i]);
						totalCreditQuantity += Convert.ToDouble(((DataRowView)e.Item.DataItem).Row["ALAY_MIK" + i]);
					}
					break;
				// The footer binds after every data row, so the totals are complete by the time it
				// is reached.
				case ListItemType.Footer:
					//region for totaldebitamount
					RCDBNumberLabel _amount = (RCDBNumberLabel)e.Item.FindControl("rcnlbDebitAmount");
					_amount.SetValue(GetDoubleValueAsAmountString(totalDebitAmount));
					//region for totalcreditamount
					_amount = (RCDBNumberLabel)e.Item.FindControl("rcnlbCreditAmount");
					_amount.SetValue(GetDoubleValueAsAmountString(totalCreditAmount));
					//region for balanceamount
					_amount = (RCDBNumberLabel)e.Item.FindControl("rcnlbBalanceAmount");
					// The balance is debit minus credit: 100 debit and 40 credit show 60, and it
					// goes negative when credit is larger.
					_amount.SetValue(GetDoubleValueAsAmountString(totalDebitAmount - totalCreditAmount));
					//region for totaldebitquantity
					_amount = (RCDBNumberLabel)e.Item.FindControl("rcnlbDebitQuantity");
					_amount.SetValue(GetDoubleValueAsAmountString(totalDebitQuantity));
					//region for totalcreditquantity
					_amount = (RCDBNumberLabel)e.Item.FindControl("rcnlbCreditQuantity");
					_amount.SetValue(GetDoubleValueAsAmountString(totalCreditQuantity));
					//region for totalquantityamount
					_amount = (RCDBNumberLabel)e.Item.FindControl("rcnlbBalanceQuantity");
					// The quantity balance is worked out the same way, total debit quantity minus
					// total credit quantity.
					_amount.SetValue(GetDoubleValueAsAmountString(totalDebitQuantity - totalCreditQuantity));
					break;
			}
		}

		protected override void DoActivationDataBind()
		{
			base.DoActivationDataBind();

			// Reloads the current account's figures whenever the control's activation data bind
			// runs.
			FillData();
		}

		protected override void DoAddManualLanguageResource(object sender, EventArgs e)
		{
			// Adds nothing of its own and only runs the base behaviour.
			base.DoAddManualLanguageResource(sender, e);
		}

		/// <summary>
		/// Gets the amount double value as currency string based on account currency.
		/// </summary>
		/// <param name="o">The object.</param>
		/// <returns>String ifade.</returns>
		protected string GetDoubleValueAsAmountString(object o)
		{
			double _value =
				Convert.ToDouble((o is DBNull) ? 0 : o);

			return
				PrintHelper.Print(_value, NDS, NDSType.Amount);
		}

		/// <summary>
		/// Gets the quantity double value as currency string based on account currency.
		/// </summary>
		/// <param name="o">The object.</param>
		/// <returns>String value.</returns>
		protected string GetDoubleValueAsQuantityString(object o)
		{
			// Same conversion as the amount version, but printed with the NDS setting for the
			// Quantity type.
			double _value =
				Convert.ToDouble((o is DBNull) ? 0 : o);

			return
				PrintHelper.Print(_value, NDS, NDSType.Quantity);
		}
	}
