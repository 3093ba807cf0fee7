using System;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.Invoice
{
	/// <summary>
	/// IFDOfBatchInvoicing based on TSInputFilterData
	/// </summary>
	[Serializable]
	public class IFDOfBatchInvoicing : TSInputFilterData
	{
		/// <summary>
		/// <para xml:lang="tr">
		/// Lower Bound (Aralýk) For CurrentAccountCode
		/// </para>
		/// </summary>
		public string CurrentAccountCodeLB
		{
			// Each value is kept in the base store under a string key equal to the property name.
			// Getter and setter must use the same key, or a value that is set will not be read
			// back. The same pattern holds for every property in this class.
			[global::System.Diagnostics.DebuggerStepThrough]
			get	{				return this.GetValue<string>("CurrentAccountCodeLB");			}
			[global::System.Diagnostics.DebuggerStepThrough]
			set	{this.SetValue<string>("CurrentAccountCodeLB", value);			}
		}

		/// <summary>
		/// <para xml:lang="tr">
		/// Upper Bound (Aralýk) For CurrentAccountCode
		/// </para>
		/// </summary>
		public string CurrentAccountCodeUB
		{
			// This is the upper end of the range whose lower end is CurrentAccountCodeLB. If the
			// range is renamed, change both keys together so the pair stays matched.
			[global::System.Diagnostics.DebuggerStepThrough]
			get	{				return this.GetValue<string>("CurrentAccountCodeUB");			}
			[global::System.Diagnostics.DebuggerStepThrough]
			set	{this.SetValue<string>("CurrentAccountCodeUB", value);			}
		}

		/// <summary>
		/// <para xml:lang="tr">
		/// Lower Bound (Aralýk) For WaybillDate
		/// </para>
		/// </summary>
		public DateTime WaybillDateLB
		{
			// The type argument passed to GetValue and SetValue must match the property type. Here
			// both are DateTime, as in WaybillDateUB, so the two ends of the date range are read
			// with the same type.
			[global::System.Diagnostics.DebuggerStepThrough]
			get	{				return this.GetValue<DateTime>("WaybillDateLB");			}
			[global::System.Diagnostics.DebuggerStepThrough]
			set	{this.SetValue<DateTime>("WaybillDateLB", value);			}
		}

		/// <summary>
		/// <para xml:lang="tr">
		/// Upper Bound (Aralýk) For WaybillDate
		/// </para>
		/// </summary>
		public DateTime WaybillDateUB
		{
			[global::System.Diagnostics.DebuggerStepThrough]
			get	{				return this.GetValue<DateTime>("WaybillDateUB");			}
			[global::System.Diagnostics.DebuggerStepThrough]
			set	{this.SetValue<DateTime>("WaybillDateUB", value);			}
		}

		/// <summary>
		/// <para xml:lang="tr">
		/// Ýrsaliye Numarasýnýn Alt Sýnýrý (Aralýk)
		/// </para>
		/// </summary>
		public string WaybillCodeLB
		{
			// Waybill code bounds are kept as strings, like the account code bounds. WaybillTypeLB
			// and WaybillTypeUB, by contrast, are int.
			[global::System.Diagnostics.DebuggerStepThrough]
			get	{				return this.GetValue<string>("WaybillCodeLB");			}
			[global::System.Diagnostics.DebuggerStepThrough]
			set	{this.SetValue<string>("WaybillCodeLB", value);			}
		}

		/// <summary>
		/// <para xml:lang="tr">
		/// Upper Bound (Aralýk) For WaybillCode
		/// </para>
		/// </summary>
		public string WaybillCodeUB
		{
			[global::System.Diagnostics.DebuggerStepThrough]
			get	{				return this.GetValue<string>("WaybillCodeUB");			}
			[global::System.Diagnostics.DebuggerStepThrough]
			set	{this.SetValue<string>("WaybillCodeUB", value);			}
		}

		/// <summary>
		/// <para xml:lang="tr">
		/// Fatura Tarihi
		/// </para>
		/// </summary>
		public DateTime InvoiceDate
		{
			[global::System.Diagnostics.DebuggerStepThrough]
			get	{				return this.GetValue<DateTime>("InvoiceDate");			}
			[global::System.Diagnostics.DebuggerStepThrough]
			set	{this.SetValue<DateTime>("InvoiceDate", value);			}
		}

		/// <summary>
		/// <para xml:lang="tr">
		/// Sisteme Giriþ Tarihi
		/// </para>
		/// </summary>
		public DateTime IntegrationDate
		{
			[global::System.Diagnostics.DebuggerStepThrough]
			get	{				return this.GetValue<DateTime>("IntegrationDate");			}
			[global::System.Diagnostics.DebuggerStepThrough]
			set	{this.SetValue<DateTime>("IntegrationDate", value);			}
		}

		/// <summary>
		/// <para xml:lang="tr">
		/// Fatura No
		/// </para>
		/// </summary>
		public string InvoiceCode
		{
			[global::System.Diagnostics.DebuggerStepThrough]
			get	{				return this.GetValue<string>("InvoiceCode");			}
			[global::System.Diagnostics.DebuggerStepThrough]
			set	{this.SetValue<string>("InvoiceCode", value);			}
		}

		/// <summary>
		/// <para xml:lang="tr">
		/// Satýcý Kodu
		/// </para>
		/// </summary>
		public string SalesmanCode
		{
			[global::System.Diagnostics.DebuggerStepThrough]
			get	{				return this.GetValue<string>("SalesmanCode");			}
			[global::System.Diagnostics.DebuggerStepThrough]
			set	{this.SetValue<string>("SalesmanCode", value);			}
		}

		/// <summary>
		/// <para xml:lang="tr">
		/// Ýrsaliye Tipi For Alt Sýnýr Aralýk
		/// </para>
		/// </summary>
		public int WaybillTypeLB
		{
			// This range and WaybillTypeUB are the only int-valued bounds in this class. Changing
			// their type means changing the type argument in both accessors.
			[global::System.Diagnostics.DebuggerStepThrough]
			get	{				return this.GetValue<int>("WaybillTypeLB");			}
			[global::System.Diagnostics.DebuggerStepThrough]
			set	{this.SetValue<int>("WaybillTypeLB", value);			}
		}

		/// <summary>
		/// <para xml:lang="tr">
		/// Ýrsaliye Tipi For Üst Sýnýr Aralýk
		/// </para>
		/// </summary>
		public int WaybillTypeUB
		{
			[global::System.Diagnostics.DebuggerStepThrough]
			get	{				return this.GetValue<int>("WaybillTypeUB");			}
			[global::System.Diagnostics.DebuggerStepThrough]
			set	{this.SetValue<int>("WaybillTypeUB", value);			}
		}

		/// <summary>
		/// <para xml:lang="tr">
		/// Zorluk Kodu For Altsýnýr Aralýk
		/// </para>
		/// </summary>
		public string ConditionCodeLB
		{
			[global::System.Diagnostics.DebuggerStepThrough]
			get	{				return this.GetValue<string>("ConditionCodeLB");			}
			[global::System.Diagnostics.DebuggerStepThrough]
			set	{this.SetValue<string>("ConditionCodeLB", value);			}
		}

		/// <summary>
		/// <para xml:lang="tr">
		/// Zorluk Kodu For Üstsýnýr Aralýk
		/// </para>
		/// </summary>
		public string ConditionCodeUB
		{
			[global::System.Diagnostics.DebuggerStepThrough]
			get	{				return this.GetValue<string>("ConditionCodeUB");			}
			[global::System.Diagnostics.DebuggerStepThrough]
			set	{this.SetValue<string>("ConditionCodeUB", value);			}
		}

		/// <summary>
		/// <para xml:lang="tr">
		/// Çalýþma/Proje Kodu
		/// </para>
		/// </summary>
		public string ProjectCode
		{
			[global::System.Diagnostics.DebuggerStepThrough]
			get	{				return this.GetValue<string>("ProjectCode");			}
			[global::System.Diagnostics.DebuggerStepThrough]
			set	{this.SetValue<string>("ProjectCode", value);			}
		}

		/// <summary>
		/// <para xml:lang="tr">
		/// Özel Kod - 1
		/// </para>
		/// <para xml:lang="en">
		/// Special Code 1
		/// </para>
		/// </summary>
		public string SpecialCode1
		{
			[global::System.Diagnostics.DebuggerStepThrough]
			get	{				return this.GetValue<string>("SpecialCode1");			}
			[global::System.Diagnostics.DebuggerStepThrough]
			set	{this.SetValue<string>("SpecialCode1", value);			}
		}

		/// <summary>
		/// <para xml:lang="tr">
		/// Özel Kod - 2
		/// </para>
		/// <para xml:lang="en">
		/// SpecialCode2
		/// </para>
		/// </summary>
		public string SpecialCode2
		{
			[global::System.Diagnostics.DebuggerStepThrough]
			get	{				return this.GetValue<string>("SpecialCode2");			}
			[global::System.Diagnostics.DebuggerStepThrough]
			set	{this.SetValue<string>("SpecialCode2", value);			}
		}

		/// <summary>
		/// <para xml:lang="tr">
		/// Açýklama - genel
		/// </para>
		/// </summary>
		public string Description
		{
			[global::System.Diagnostics.DebuggerStepThrough]
			get	{				return this.GetValue<string>("Description");			}
			[global::System.Diagnostics.DebuggerStepThrough]
			set	{this.SetValue<string>("Description", value);			}
		}

		/// <summary>
		/// <para xml:lang="tr">
		/// Stoklarý Birleþtir
		/// </para>
		/// </summary>		
		public bool CombineItems
		{
			// CombineItems and CombineWaybills are stored under separate keys, so each flag is set
			// and read on its own.
			[global::System.Diagnostics.DebuggerStepThrough]
			get	{				return this.GetValue<bool>("CombineItems");			}
			[global::System.Diagnostics.DebuggerStepThrough]
			set	{this.SetValue<bool>("CombineItems", value);			}
		}

		/// <summary>
		/// <para xml:lang="tr">
		/// Ýrsaliyeleri Birleþtir
		/// </para>
		/// </summary>		
		public bool CombineWaybills
		{
			[global::System.Diagnostics.DebuggerStepThrough]
			get	{				return this.GetValue<bool>("CombineWaybills");			}
			[global::System.Diagnostics.DebuggerStepThrough]
			set	{this.SetValue<bool>("CombineWaybills", value);			}
		}

		/// <summary>
		/// Cash Code For CashWaybill
		/// </summary>
		public string CashCodeForCashWaybill
		{				
			// String and string are the same type. This key therefore uses the same type argument
			// as the other text settings, even though it is spelled differently.
			[global::System.Diagnostics.DebuggerStepThrough]
			get	{ return this.GetValue<String>("CashCodeForCashWaybill");	}
			[global::System.Diagnostics.DebuggerStepThrough]
			set	{ this.SetValue<String>("CashCodeForCashWaybill", value); }
		}

		/// <summary>
		/// Update Fx Prices
		/// </summary>		
		public bool UpdateFxPrices
		{
			[global::System.Diagnostics.DebuggerStepThrough]
			get { return this.GetValue<bool>("UpdateFxPrices"); }
			[global::System.Diagnostics.DebuggerStepThrough]
			set { this.SetValue<bool>("UpdateFxPrices", value); }
		}

		/// <summary>
		/// Invoicing Sub Total
		/// </summary>
		public InvoicingSubTotalType InvoicingSubTotal		
		{				
			// InvoicingSubTotal and Fx store their own types rather than string or bool. The
			// property type and the type argument must change together.
			[System.Diagnostics.DebuggerStepThrough]
			get	{ return GetValue<InvoicingSubTotalType>("InvoicingSubTotal"); }		
			[System.Diagnostics.DebuggerStepThrough]
			set { SetValue<InvoicingSubTotalType>("InvoicingSubTotal", value); }
		}

		/// <summary>
		/// Fx
		/// </summary>
		public InvoicingFxType Fx		
		{				
			[System.Diagnostics.DebuggerStepThrough]
			get	{ return GetValue<InvoicingFxType>("Fx"); }		
			[System.Diagnostics.DebuggerStepThrough]
			set { SetValue<InvoicingFxType>("Fx", value); }
		}

		/// <summary>
		/// <para xml:lang="tr">
		/// Farklý teslim edilmiþ mal cari hesaplarý topla
		/// </para>
		/// <para xml:lang="en">
		/// CombineWaybillsWithDifferentDeliveryCurrentAccountCodes
		/// </para>
		/// </summary>
		public bool CombineWaybillsWithDifferentDeliveryCurrentAccountCodes
		{
			// This long key is written out in full in both accessors. If it is shortened in only
			// one of them, writes and reads would go to different keys.
			[global::System.Diagnostics.DebuggerStepThrough]
			get	{				return this.GetValue<bool>("CombineWaybillsWithDifferentDeliveryCurrentAccountCodes");			}
			[global::System.Diagnostics.DebuggerStepThrough]
			set	{this.SetValue<bool>("CombineWaybillsWithDifferentDeliveryCurrentAccountCodes", value);			}
		}

		/// <summary>
		/// <para xml:lang="tr">
		/// Farklý zorluk kodu ile kaydedilmiþ irsaliyeleri topla
		/// </para>
		/// <para xml:lang="en">
		/// CombineWaybillsWithDifferentConditionCodes
		/// </para>
		/// </summary>
		public bool CombineWaybillsWithDifferentConditionCodes
		{
			[global::System.Diagnostics.DebuggerStepThrough]
			get	{				return this.GetValue<bool>("CombineWaybillsWithDifferentConditionCodes");			}
			[global::System.Diagnostics.DebuggerStepThrough]
			set	{this.SetValue<bool>("CombineWaybillsWithDifferentConditionCodes", value);			}
		}

		/// <summary>
		/// <para xml:lang="tr">
		/// Kurumlar vergisi hesapla parametresi
		/// </para>
		/// <para xml:lang="en">
		/// CalculateCorporateTax
		/// </para>
		/// </summary>
		public bool CalculateCorporateTax
		{
			[global::System.Diagnostics.DebuggerStepThrough]
			get	{				return this.GetValue<bool>("CalculateCorporateTax");			}
			[global::System.Diagnostics.DebuggerStepThrough]
			set	{this.SetValue<bool>("CalculateCorporateTax", value);			}
		}


		/// <summary>
		/// Açıklama 1
		/// </summary>
		public string Description1
		{
			// Description1 to Description8 each use their own numbered key. Description and
			// BatchDescription are separate keys again, so setting one of them does not fill
			// another.
			[global::System.Diagnostics.DebuggerStepThrough]
			get { return this.GetValue<String>("Description1"); }
			[global::System.Diagnostics.DebuggerStepThrough]
			set { this.SetValue<String>("Description1", value); }
		}

		/// <summary>
		/// Açıklama 2
		/// </summary>
		public string Description2
		{
			[global::System.Diagnostics.DebuggerStepThrough]
			get { return this.GetValue<String>("Description2"); }
			[global::System.Diagnostics.DebuggerStepThrough]
			set { this.SetValue<String>("Description2", value); }
		}

		/// <summary>
		/// Açıklama 3
		/// </summary>
		public string Description3
		{
			[global::System.Diagnostics.DebuggerStepThrough]
			get { return this.GetValue<String>("Description3"); }
			[global::System.Diagnostics.DebuggerStepThrough]
			set { this.SetValue<String>("Description3", value); }
		}

		/// <summary>
		/// Açıklama 4
		/// </summary>
		public string Description4
		{
			[global::System.Diagnostics.DebuggerStepThrough]
			get { return this.GetValue<String>("Description4"); }
			[global::System.Diagnostics.DebuggerStepThrough]
			set { this.SetValue<String>("Description4", value); }
		}

		/// <summary>
		/// Açıklama 5
		/// </summary>
		public string Description5
		{
			[global::System.Diagnostics.DebuggerStepThrough]
			get { return this.GetValue<String>("Description5"); }
			[global::System.Diagnostics.DebuggerStepThrough]
			set { this.SetValue<String>("Description5", value); }
		}

		/// <summary>
		/// Açıklama 6
		/// </summary>
		public string Description6
		{
			[global::System.Diagnostics.DebuggerStepThrough]
			get { return this.GetValue<String>("Description6"); }
			[global::System.Diagnostics.DebuggerStepThrough]
			set { this.SetValue<String>("Description6", value); }
		}

		/// <summary>
		/// Açıklama 7
		/// </summary>
		public string Description7
		{
			[global::System.Diagnostics.DebuggerStepThrough]
			get { return this.GetValue<String>("Description7"); }
			[global::System.Diagnostics.DebuggerStepThrough]
			set { this.SetValue<String>("Description7", value); }
		}

		/// <summary>
		/// Açıklama 8
		/// </summary>
		public string Description8
		{
			[global::System.Diagnostics.DebuggerStepThrough]
			get { return this.GetValue<String>("Description8"); }
			[global::System.Diagnostics.DebuggerStepThrough]
			set { this.SetValue<String>("Description8", value); }
		}

		/// <summary>
		/// Toplu Açýklama
		/// </summary>
		public string BatchDescription
		{
			[global::System.Diagnostics.DebuggerStepThrough]
			get { return this.GetValue<string>("BatchDescription"); }
			[global::System.Diagnostics.DebuggerStepThrough]
			set { this.SetValue<string>("BatchDescription", value); }
		}

		/// <summary>
		/// Araç Plaka
		/// </summary>
		public string VehicleLicencePlate
		{
			[global::System.Diagnostics.DebuggerStepThrough]
			get { return this.GetValue<String>("VehicleLicencePlate"); }
			[global::System.Diagnostics.DebuggerStepThrough]
			set { this.SetValue<String>("VehicleLicencePlate", value); }
		}
	}


	/// <summary>
	/// This class adds no members and carries every setting of IFDOfBatchInvoicing under its own
	/// type. [Serializable] is not inherited, so it must be repeated here for the type to stay
	/// serializable.
	/// </summary>
	[Serializable]
	public class IFDOfSalesWaybillBatchInvoicing : IFDOfBatchInvoicing
	{
	}


	/// <summary>
	/// IFDOfPurchaseWaybillBatchInvoicing based on IFDOfBatchInvoicing.
	/// </summary>
	[Serializable]
	public class IFDOfPurchaseWaybillBatchInvoicing : IFDOfBatchInvoicing
	{
		/// <summary>
		/// Importasyon mu?
		/// </summary>
		public Boolean Import
		{
			// Only the purchase variant has this flag. Code that holds an IFDOfBatchInvoicing must
			// cast to IFDOfPurchaseWaybillBatchInvoicing to reach it.
			[global::System.Diagnostics.DebuggerStepThrough]
			get { return this.GetValue<bool>("Import"); }
			[global::System.Diagnostics.DebuggerStepThrough]
			set { this.SetValue<bool>("Import", value); }
		}
	}
}
