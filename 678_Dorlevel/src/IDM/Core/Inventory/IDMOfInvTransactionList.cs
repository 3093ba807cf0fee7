/*
 * Defines the inventory transaction list report. It supplies the report caption as a language
 * resource and sets the filter defaults: the date range spans BeginOfYear to EndOfYear from
 * DateCoreLib, and the transaction types run from TransferFromOldYear to DamageReturn. The
 * defaults also select Unit1 and turn on cost-price calculation.
 */
using Dorlevel.IDM.Inventory;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Proxy.AJMExecute;
using Dorlevel.Core.Data;
using Dorlevel.Core;


namespace Dorlevel.IDM.Core.Inventory
{
	public class IDMOfInvTransactionList : RDMOfInventoryCommon<IFDOfInvTransactionList>, IAJMExecute
	{
		protected override LanguageResource DoGetReportCaptionLangRes()
		{
			return new LanguageResource(4, 159);
		}

		/// <summary>
		/// Only the TransactionList fields below are set; any other filter values keep what they
		/// already hold.
		/// </summary>
		protected override void DoSetDefaultValues(IFDOfInvTransactionList inputData)
		{
			inputData.TransactionList.BeginDate = Dorlevel.Core.Date.DateCoreLib.BeginOfYear;
			inputData.TransactionList.EndDate = Dorlevel.Core.Date.DateCoreLib.EndOfYear;
			inputData.TransactionList.IncludeBeginType = InventoryTransactionType.TransferFromOldYear;
			inputData.TransactionList.IncludeEndType = InventoryTransactionType.DamageReturn;
			inputData.TransactionList.MeasurementUnit = MeasurementUnit.Unit1;
			inputData.TransactionList.CalculateWithCostPrice = true;
		}
	}
}
