/*
 * Extends the invoice grid mapping UIFatuIrsDAL with four extra columns in slots 200 to 203. Each
 * column is read and written by index through the base helpers. The class attribute lists slots 1,
 * 2, 3 and 202.
 */
using System;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.Packages;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.CRM
{
	/// <summary>
	/// Crm Fatura veri erişim sınıfı.
	/// </summary>
	[Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "CRMFATUIRS", "CRMFATUIRS", new int[] { 1, 2, 3, 202 })]
	public class UICRMFatuIrsDAL: UIFatuIrsDAL
	{
		// Starting at 200 keeps these slots clear of slot 100, which UIFatuIrsDAL uses for
		// TYPEASSTRING.
		[NECODALProperty(200, "CARI_ISIM")]
		public string CustomerName
		{
			get
			{
				return GetFieldStringValue(200);
			}
			set
			{
				SetFieldValue(200, value);
			}
		}

		[NECODALProperty(201, "DOVIZ_ISIM")]
		public string FXName
		{
			get
			{
				return GetFieldStringValue(201);
			}
			set
			{
				SetFieldValue(201, value);
			}
		}

		[NECODALProperty(202, "CRMKULKOD")]
		public string CRMCustomerCode
		{
			get
			{
				return GetFieldStringValue(202);
			}
			set
			{
				SetFieldValue(202, value);
			}
		}

		[NECODALProperty(203, "TESLIMCARI_ISIM")]
		public string DeliveryCurrentAccountDescription
		{
			get
			{
				return GetFieldStringValue(203);
			}
			set
			{
				SetFieldValue(203, value);
			}
		}
	}
}
