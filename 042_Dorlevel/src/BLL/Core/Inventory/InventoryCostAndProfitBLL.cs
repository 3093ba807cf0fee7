/*
 * Runs three stock cost and profit calculations through the STOKXBLL.STOKXBusinessClass COM object
 * and copies each result into contract lists. DoLIFOFIFO, DoProfitability and DoFreeCost all
 * follow the same path. Each opens the COM wrapper and builds a FrBridgeGlobal from
 * LogonDetail.currentLogonDetail. It passes that bridge and the caller's IFD input to the matching
 * COM method, casts the reply to DALArrayList and maps each element into a new contract item field
 * by field. No state is kept between calls, and every exception is handed to RCCoreLib.RaiseErr.
 */
using System;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.DAL.Core.Inventory.Reports;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.NECO;
using Dorlevel.Forerunner;


namespace Dorlevel.BLL.Core.Inventory
{
	/// <summary>
	/// Stok maliyet ve kar marji raporu sinifi
	/// </summary>
	public class InventoryCostAndProfitBLL : DRAVEVIA
	{
		/// <summary>Maliyet Hesaplama Seçeneklerince LIFO FIFO hesabi yaptirilir</summary>
		public InventoryLIFOFIFOInfoListContract DoLIFOFIFO(IFDOfInventoryFifoLifo IFData, LifoFifo OpType)
		{
			// Ret is created before the try block so that there is always a list to return. If
			// RaiseErr returns instead of throwing, the caller gets whatever items were added
			// before the failure.
			InventoryLIFOFIFOInfoListContract Ret = new InventoryLIFOFIFOInfoListContract();

			try
			{
				// The COM wrapper is opened first and the bridge second, so they are disposed in
				// reverse order. Both are released even when the COM call or the mapping throws.
				using (RCCOMObject<STOKXBLL.STOKXBusinessClass> comObj = new RCCOMObject<STOKXBLL.STOKXBusinessClass>())
				{
					using (FrBridgeGlobal commonObject = new FrBridgeGlobal(LogonDetail.currentLogonDetail))
					{
						// COM proxy fonksiyon çaðrimi gerçekleþtiriliyor!
						DALArrayList resArr = (DALArrayList)comObj.COMObj.DoLIFOFIFO(commonObject, IFData, ((int)OpType));

						// The foreach casts every element of the reply to InventoryLIFOFIFOInfo,
						// and an element of another type throws inside the try. OpType reaches the
						// COM call as its integer value. For example, a reply with 2 stock rows,
						// the first holding 3 InventoryInfoList rows, gives Ret.Items 2 items, and
						// the first has 3 list items.
						foreach (InventoryLIFOFIFOInfo stok in resArr)
						{
							InventoryLIFOFIFOInfoContract item = new InventoryLIFOFIFOInfoContract
							{
								InventoryCode = stok.InventoryCode,
								InventoryName = stok.InventoryName,
								InventoryUnit = stok.InventoryUnit,
								Balance = stok.Balance,
								Day = stok.Day,
								CostingAmount = stok.CostingAmount
							};

							// The per-transaction rows are copied one by one into
							// item.InventoryInfoList.Items. That list is not created here; the
							// code writes into whatever the new contract already holds.
							foreach (InventoryInfoDAL row in stok.InventoryInfoList)
							{
								InventoryInfoDALContract listItem = new InventoryInfoDALContract();
								listItem.Date = row.Date;
								listItem.Quantity = row.Quantity;
								listItem.Price = row.Price;
								listItem.Amount = row.Amount;
								listItem.Day = row.Day;

								item.InventoryInfoList.Items.Add(listItem);
							}

							// The extra totals are written into item.InventoryOthers.Value, which
							// this method also does not create. A field added to the COM-side
							// totals only appears in the contract once a matching line is added
							// here.
							item.InventoryOthers.Value.CBakiye = stok.InventoryOthers.CBakiye;
							item.InventoryOthers.Value.Cikis = stok.InventoryOthers.Cikis;
							item.InventoryOthers.Value.CurMiktarsizMalToplam = stok.InventoryOthers.CurMiktarsizMalToplam;
							item.InventoryOthers.Value.DIngMaliyet = stok.InventoryOthers.DIngMaliyet;
							item.InventoryOthers.Value.Giris = stok.InventoryOthers.Giris;
							item.InventoryOthers.Value.GunTop = stok.InventoryOthers.GunTop;
							item.InventoryOthers.Value.Inm = stok.InventoryOthers.Inm;
							item.InventoryOthers.Value.Kummal = stok.InventoryOthers.Kummal;
							item.InventoryOthers.Value.MBakiye = stok.InventoryOthers.MBakiye;
							item.InventoryOthers.Value.Mik = stok.InventoryOthers.Mik;
							item.InventoryOthers.Value.MiktarsizMalToplam = stok.InventoryOthers.MiktarsizMalToplam;
							item.InventoryOthers.Value.Out = stok.InventoryOthers.Out;
							item.InventoryOthers.Value.Toplam = stok.InventoryOthers.Toplam;
							item.InventoryOthers.Value.ToplamIng = stok.InventoryOthers.ToplamIng;
							item.InventoryOthers.Value.UretMik = stok.InventoryOthers.UretMik;

							// The item is added only after its nested list and totals are filled.
							// A failure partway through a row therefore leaves that row out of
							// Ret.
							Ret.Items.Add(item);
						}
					}
				}
			}
			catch (Exception E)
			{
				// The error is raised with this instance, the RCException type for this class, the
				// original message and the original exception as the inner error.
				RCCoreLib.RaiseErr(this, typeof(RCException<InventoryCostAndProfitBLL>), E.Message, E);
			}

			return Ret;
		}

		/// <summary>
		/// Follows the same COM path as DoLIFOFIFO but with no operation type. It maps flat
		/// profitability rows with no nested list.
		/// </summary>
		public InventoryProfitabilityInfoListContract DoProfitability(IFDOfInventoryProfitabilityReport IFData)
		{
			InventoryProfitabilityInfoListContract Ret = new InventoryProfitabilityInfoListContract();

			try
			{
				using (RCCOMObject<STOKXBLL.STOKXBusinessClass> comObj = new RCCOMObject<STOKXBLL.STOKXBusinessClass>())
				{
					using (FrBridgeGlobal commonObject = new FrBridgeGlobal(LogonDetail.currentLogonDetail))
					{
						// COM proxy fonksiyon çaðrimi gerçekleþtiriliyor!
						DALArrayList resArr = (DALArrayList)comObj.COMObj.DoProfitability(commonObject, IFData);
						// Each reply element is cast to InventoryProfitabilityInfo, and its sales,
						// return, cost and profit fields are copied unchanged; no value is
						// recomputed here.
						foreach (InventoryProfitabilityInfo stok in resArr)
						{
							InventoryProfitabilityInfoContract item = new InventoryProfitabilityInfoContract
							{
								InventoryCode = stok.InventoryCode,
								InventoryName = stok.InventoryName,
								InventoryUnit = stok.InventoryUnit,
								GrossSalesAmount = stok.GrossSalesAmount,
								GrossSalesQuantity = stok.GrossSalesQuantity,
								Discount = stok.Discount,
								NetSalesAmount = stok.NetSalesAmount,
								SalesReturnAmount = stok.SalesReturnAmount,
								SalesReturnQuantity = stok.SalesReturnQuantity,
								SalesActualAmount = stok.SalesActualAmount,
								SalesActualQuantity = stok.SalesActualQuantity,
								CostOfGoodsSold = stok.CostOfGoodsSold,
								Profit = stok.Profit,
								ProfitPercent = stok.ProfitPercent,
								ProfitCostPercent = stok.ProfitCostPercent,
							};
							Ret.Items.Add(item);
						}

					}
				}
			}
			catch (Exception E)
			{
				RCCoreLib.RaiseErr(this, typeof(RCException<InventoryCostAndProfitBLL>), E.Message, E);
			}

			return Ret;
		}
		/// <summary>
		/// Follows the same COM path for the free cost warehouse report. It copies opening,
		/// received, issued, balance, day and returned figures per stock row.
		/// </summary>
		public InventoryFreeCostInfoListContract DoFreeCost(IFDOfFreeCostWarehouseReport IFData)
		{
			InventoryFreeCostInfoListContract Ret = new InventoryFreeCostInfoListContract();

			try
			{
				using (RCCOMObject<STOKXBLL.STOKXBusinessClass> comObj = new RCCOMObject<STOKXBLL.STOKXBusinessClass>())
				{
					using (FrBridgeGlobal commonObject = new FrBridgeGlobal(LogonDetail.currentLogonDetail))
					{
						// COM proxy fonksiyon çaðrimi gerçekleþtiriliyor!
						DALArrayList resArr = (DALArrayList)comObj.COMObj.DoFreeCost(commonObject, IFData);
						// An empty reply leaves Ret with no items, and the method returns it
						// without raising anything.
						foreach (InventoryFreeCostInfo stok in resArr)
						{
							InventoryFreeCostInfoContract item = new InventoryFreeCostInfoContract()
							{
								InventoryCode = stok.InventoryCode,
								InventoryName = stok.InventoryName,
								InventoryUnit = stok.InventoryUnit,
								OpeningQuantity = stok.OpeningQuantity,
								OpeningAmount = stok.OpeningAmount,
								ReceivedQuantity = stok.ReceivedQuantity,
								ReceivedAmount = stok.ReceivedAmount,
								IssuedQuantity = stok.IssuedQuantity,
								IssuedAmount = stok.IssuedAmount,
								DiffQuantity = stok.DiffQuantity,
								BalanceQuantity = stok.BalanceQuantity,
								BalanceAmount = stok.BalanceAmount,
								UnitPrice = stok.UnitPrice,
								ReceivedDay = stok.ReceivedDay,
								IssuedDay = stok.IssuedDay,
								OnHandDay = stok.OnHandDay,
								ActualAmount = stok.ActualAmount,
								ReturnedReceivedQuantity = stok.ReturnedReceivedQuantity,
								ReturnedReceivedAmount = stok.ReturnedReceivedAmount,
								ReturnedIssuedQuantity = stok.ReturnedIssuedQuantity,
								ReturnedIssuedAmount = stok.ReturnedIssuedAmount
							};
							Ret.Items.Add(item);
						}

					}
				}
			}
			catch (Exception E)
			{
				RCCoreLib.RaiseErr(this, typeof(RCException<InventoryCostAndProfitBLL>), E.Message, E);
			}

			return Ret;
		}
	}
}
