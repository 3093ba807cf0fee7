/*
 * Carries the inputs for a CRM quotation as a keyed bag inherited from NECOInputData, not as
 * fields. Each getter calls GetValue<T> and each setter calls SetValue<T> with a string key equal
 * to the property's own name.
 */
using System;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// Input data class for CRM quotations.
    /// </summary>
    [Serializable]
    public class IDOfCRMQuotation : NECOInputData
    {
		#region "Fields"

		/// <summary>
		/// The key string must match between getter and setter. A misspelling in one of them would
		/// store under one key and read from another, with no compile error.
		/// </summary>
		public string CandidateCode
		{
			get
			{
				return GetValue<string>("CandidateCode");
			}
			set
			{
				SetValue<string>("CandidateCode", value);
			}
		}
		public string OpportunityCode
		{
			get
			{
				return GetValue<string>("OpportunityCode");
			}
			set
			{
				SetValue<string>("OpportunityCode", value);
			}
		}
		public string QuotationNo
		{
			get
			{
				return GetValue<string>("QuotationNo");
			}
			set
			{
				SetValue<string>("QuotationNo", value);
			}
		}
		public string Type
		{
			get
			{
				return GetValue<string>("Type");
			}
			set
			{
				SetValue<string>("Type", value);
			}
		}
		public DateTime QuotationDate
		{
			get
			{
				return GetValue<DateTime>("QuotationDate");
			}
			set
			{
				SetValue<DateTime>("QuotationDate", value);
			}
		}
		public string WarehouseCode
		{
			get
			{
				return GetValue<string>("WarehouseCode");
			}
			set
			{
				SetValue<string>("WarehouseCode", value);
			}
		}
		#endregion

		#region Constructor
		/// <summary>
		/// Class Constructor.
		/// </summary>
		public IDOfCRMQuotation()
		{
		}
		#endregion
    }
}
