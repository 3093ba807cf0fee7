/*
 * Implements the loan receipt type of a cash-entry form. When the master-info child control
 * reports a completed entry, VadelereBol splits the loan amount into monthly instalments and the
 * result is bound to the transaction-list child. On save in new-record mode, DoGetValuesFromEditor
 * walks that list and, through LoanCashEntryBuilder, adds one cash record per instalment to a
 * single KasaDAL, which it stores in rowValues under the loan data key. The remaining overrides
 * report to the base class the receipt type, the customer ledger code and language resources, and
 * reset the master info for new records.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.Cash;
using Dorlevel.WEB.WebForms.Core;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Cash;
using Dorlevel.UIService.Core.Cash;
using Dorlevel.POPS.Core.Cash;
using Dorlevel.DAL.Core;
using Dorlevel.UIService.Core;
using Dorlevel.POPS.Core;
using Dorlevel;
using Dorlevel.Core;
using System.Data.SqlClient;
using Dorlevel.Database.DAL;

[global::Dorlevel.WEB.UI.BWFProgram(2)]
[global::Dorlevel.WEB.UI.BWFModule(6)]
public class NUserControls_NPTemelSet_Cash_ReceiptTypeControls_Loan : global::Dorlevel.WEB.WebForms.Core.Cash.CashReceiptTypeBaseControl<KasaKrediEkrUI, KasaKrediEkrPOPS>
{
	
	/// <summary>
	/// Carries the state AddCashRecord needs; all three fields must be set before AddCashRecord is
	/// handed to WhileNotEOF.
	/// </summary>
	private sealed class LoanCashEntryBuilder
	{
		public global::Dorlevel.DAL.Core.Cash.IDOfLoanMasterInfo masterInfo;

		public global::Dorlevel.DAL.Core.Cash.KasaDAL kasaDal;

		public global::NUserControls_NPTemelSet_Cash_ReceiptTypeControls_Loan owner;

		public void AddCashRecord(global::Dorlevel.Database.DAL.NECODALRoot dalObject)
		{
			// The callback receives a NECODALRoot and casts it to LoanTransactionDAL to read the
			// current instalment.
			LoanTransactionDAL transaction = (LoanTransactionDAL)(object)dalObject;
			// Example: payment number 3 is padded to "03", giving "<description> <due date>
			// <customer code>T03"; payment 12 stays "12".
			string description = string.Format("{0} {1} {2}T{3}", masterInfo.Description, transaction.DueDate.ToShortDateString(), masterInfo.CustomerCode, transaction.PaymentNo.ToString().PadLeft(2, '0'));
			// Every call starts a new record on the same kasaDal, so N instalments yield N cash
			// records in one object.
			kasaDal.StartNewRecord();
			kasaDal.CashMasterCode = owner.CashCode;
			kasaDal.VoucherNo = "KREDI";
			kasaDal.IO = new DBIO(owner.InputOutput).ObjectValue;
			kasaDal.Type = new DBCashReceiptType(owner.GetCashReceiptType()).ObjectValue;
			kasaDal.Description = description;
			kasaDal.CreditCardNo = masterInfo.CreditCardNo;
			kasaDal.CustomerLedgerCode = new DBCariMuh(CariMuh.Cari).ObjectValue;
			kasaDal.Code = masterInfo.CustomerCode;
			kasaDal.SalesmanCode = masterInfo.SalesmanCode;
			kasaDal.ProjectCode = masterInfo.ProjectCode;
			kasaDal.UserID = (short)owner.LogonDetail.UserId;
			// Time is taken at each call, while every record shares the form's CashDate.
			kasaDal.Time = DateTime.Now.ToLongTimeString();
			kasaDal.Date = owner.CashDate;
			kasaDal.Amount = transaction.Amount;
			// Each instalment gets its own custom-info record carrying the due date without its
			// time part, attached to the cash record before that record is committed.
			KasaKrediCustomInfoDAL customInfo = new KasaKrediCustomInfoDAL();
			customInfo.StartNewRecord();
			customInfo.DueDate = transaction.DueDate.Date;
			customInfo.CreditDescription = masterInfo.Description;
			customInfo.CommitNewRecord();
			kasaDal.CustomInfo = customInfo;
			kasaDal.CommitNewRecord();
		}
	}
	
	/// <summary>
	/// These fields are assigned by the build methods of the ASP subclass before DoFormLoad runs.
	/// </summary>
	protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBag;
	
	protected global::ASP.nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_loanmasterinfo_ascx ucLoanMasInf;
	
	protected global::ASP.nusercontrols_nptemelset_cash_receipttypecontrols_innercontrols_loantransactionlist_ascx ucLoanTraInf;
	
	protected global::System.Web.UI.WebControls.Panel pnlTaksit;
	
	
	protected global::System.Web.Profile.DefaultProfile Profile
	{
		get
		{
			return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
		}
	}
	
	
	protected global::ASP.global_asax ApplicationInstance
	{
		get
		{
			return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
		}
	}
	
	protected override void DoAddManualLanguageResource(object sender, EventArgs e)
	{
		base.DoAddManualLanguageResource(sender, e);
		// Replaces the literal GroupingText given to pnlTaksit at build time with a language
		// resource.
		this.LangBag.AddControlPropRes(this.pnlTaksit, new LanguageResource(0x06, 0x049D), "GroupingText");
	}
	
	protected override global::Dorlevel.DAL.Core.Cash.CashReceiptType DoGetCashReceiptType()
	{
		return global::Dorlevel.DAL.Core.Cash.CashReceiptType.Loan;
	}
	
	protected override void DoFormLoad(object sender, EventArgs e)
	{
		base.DoFormLoad(sender, e);
		(ucLoanMasInf as NUserControls_NPTemelSet_Cash_ReceiptTypeControls_InnerControls_LoanMasterInfo).OnoLoanMasterInfoEntryCompleted += this.ucLoanMasInf_OnoLoanMasterInfoEntryCompleted;
		(ucLoanTraInf as NUserControls_NPTemelSet_Cash_ReceiptTypeControls_InnerControls_LoanTransactionList).OnLoanTransactionEntryCompleted += this.ucLoanTraInf_OnLoanTransactionEntryCompleted;
		(ucLoanMasInf as NUserControls_NPTemelSet_Cash_ReceiptTypeControls_InnerControls_LoanMasterInfo).OnGetCashDate += this.ucLoanMasInf_OnGetCashDate;
	}
	
	/// <summary>
	/// Lets the master-info control read the form's cash date without holding a reference to this
	/// form.
	/// </summary>
	private DateTime ucLoanMasInf_OnGetCashDate()
	{
		return base.CashDate;
	}
	
	private void ucLoanTraInf_OnLoanTransactionEntryCompleted(LoanTransactionEntryResultEventArgs args)
	{
		LoanTransactionDAL loanTransactionList = args.LoanTransactionList;
	}
	
	private void ucLoanMasInf_OnoLoanMasterInfoEntryCompleted(LoanMasterInfoEntryResultEventArgs args)
	{
		IDOfLoanMasterInfo loanMasterInfo = args.LoanMasterInfo;
		// A fresh list is built on each completed master entry, so the binding below replaces
		// whatever instalments were shown before.
		LoanTransactionDAL loanTransactionDAL = new LoanTransactionDAL();
		
		global::NUserControls_NPTemelSet_Cash_ReceiptTypeControls_Loan.VadelereBol( loanMasterInfo,  loanTransactionDAL);
		((global::NUserControls_NPTemelSet_Cash_ReceiptTypeControls_InnerControls_LoanTransactionList)(this.ucLoanTraInf)).BindData(loanTransactionDAL);
	}
	
	
	/// <summary>
	/// Example: Amount 1000, NumOfDues 3 gives 333.33… for payments 1 and 2, and payment 3 gets
	/// 1000 minus their accumulated sum, so the parts add back to the amount. With NumOfDues 0 or
	/// less, the loop never runs and no records are added.
	/// </summary>
	private static void VadelereBol(global::Dorlevel.DAL.Core.Cash.IDOfLoanMasterInfo dalObject, global::Dorlevel.DAL.Core.Cash.LoanTransactionDAL traDalObject)
	{
		double num = 0d;
		double num1 = dalObject.Amount / (double)dalObject.NumOfDues;
		for (int i = 0; i < dalObject.NumOfDues; i++)
		{
			traDalObject.StartNewRecord();
			traDalObject.PaymentNo = i + 1;
			// Due dates are the master date plus 0, 1, 2… months; AddMonths clamps to month end,
			// so Jan 31 plus one month gives the last day of February.
			traDalObject.DueDate = dalObject.Date.AddMonths(i);
			if (i != dalObject.NumOfDues - 1)
			{
				traDalObject.Amount = num1;
			}
			else
			{
				// The last instalment takes the remainder, which absorbs any floating-point
				// rounding left by the equal shares.
				traDalObject.Amount = dalObject.Amount - num;
			}
			traDalObject.CommitNewRecord();
			// Accumulated after assignment, so on the last pass num holds the sum of all earlier
			// instalments only.
			num += num1;
		}
	}
	
	protected override bool DoCustomInsert()
	{
		return true;
	}
	
	protected override void DoGetValuesFromEditor(Hashtable rowValues)
	{
		base.DoGetValuesFromEditor(rowValues);
		// Only new records produce loan cash entries; in edit mode nothing is added under the loan
		// key.
		if (base.NewRecordMode)
		{
			global::NUserControls_NPTemelSet_Cash_ReceiptTypeControls_Loan.LoanCashEntryBuilder builder = new global::NUserControls_NPTemelSet_Cash_ReceiptTypeControls_Loan.LoanCashEntryBuilder();
			builder.owner = this;
			builder.masterInfo = ((global::NUserControls_NPTemelSet_Cash_ReceiptTypeControls_InnerControls_LoanMasterInfo)(this.ucLoanMasInf)).LoanMasterInfo;
			
			LoanTransactionDAL loanTransactionList = ((global::NUserControls_NPTemelSet_Cash_ReceiptTypeControls_InnerControls_LoanTransactionList)(this.ucLoanTraInf)).LoanTransactionList;
			
			builder.kasaDal = new Dorlevel.DAL.Core.Cash.KasaDAL();
			
			// WhileNotEOF is handed AddCashRecord, which builds one cash record from each
			// transaction row it receives.
			loanTransactionList.WhileNotEOF(new Dorlevel.Database.DAL.NECODALEventType(builder.AddCashRecord));
			// Hashtable.Add throws if the loan data key is already present in rowValues.
			rowValues.Add(Dorlevel.WEB.WebForms.Core.Cash.CashDataFields.Loan.DATAFIELD_LOANDATA, builder.kasaDal);
		}
	}
	
	protected override global::Dorlevel.DAL.Core.Cash.CariMuh DoGetCustomerLegderCode()
	{
		// Matches the CariMuh.Cari ledger code that AddCashRecord writes on each cash record.
		return global::Dorlevel.DAL.Core.Cash.CariMuh.Cari;
	}
	
	protected override void DoSetValuesToEditor(Hashtable rowValues)
	{
		base.DoSetValuesToEditor(rowValues);
		if (base.NewRecordMode)
		{
			((global::NUserControls_NPTemelSet_Cash_ReceiptTypeControls_InnerControls_LoanMasterInfo)(this.ucLoanMasInf)).NewRecordMode();
		}
	}
}
