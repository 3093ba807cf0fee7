using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;

namespace Dorlevel.POPS.Common
{
	/// <summary>
	/// Filtreleme ekranları için kulanılan POP sınıfıdır.
	/// </summary>
	/// <seealso cref="Dorlevel.Core.UI.NECOPOPS"/>
	public class FilterPOPS<ftFilterInputData> : InputPOPS<ftFilterInputData> where ftFilterInputData : FilterInputData
	{
		/// <summary>
		/// gtInput altındaki tüm giriş ve filtreleme ekranlarına aitt POP'larıdır.
		/// </summary>
		public FilterPOPS():base()
		{
		}

		/// <summary>
		/// Every filter screen gets these four output option sets as nested POPS.
		/// </summary>
		protected override void DoInit()
		{
			// InputPOPS adds no fields, and the call keeps the chain intact.
			base.DoInit();
			this.Add("Printer", new FIDPrinterPOPS());
			this.Add("File", new FIDFilePOPS());
			this.Add("Scale", new FIDScalePOPS());
			this.Add("Report", new FIDReportPOPS());
		}
	}
}
