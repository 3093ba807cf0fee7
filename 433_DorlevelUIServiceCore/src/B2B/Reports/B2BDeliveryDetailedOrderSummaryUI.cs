/*
 * Report form for the B2B delivery-detailed order summary, built on B2BFilterUI with its own
 * property set and filter definition. Besides its object name and caption, it offers one helper
 * that asks the order BLL for a filter on order numbers.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.UIService.Core.B2B.Common;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.Catalog;
using Dorlevel.POPS.Core.B2B.Reports;
using Dorlevel.Database.SQLQuery;
namespace Dorlevel.UIService.Core.B2B.Reports
{
	public class B2BDeliveryDetailedOrderSummaryUI : Dorlevel.UIService.Core.B2B.Common.B2BFilterUI<Dorlevel.POPS.Core.B2B.Reports.B2BDeliveryDetailedOrderSummaryPOPS, Dorlevel.DAL.Core.B2B.Reports.IFDOfDeliveryDetailedOrderSummary>
	{
		public override string BusinessObjectTypeName
		{
			get
			{
				return Dorlevel.Catalog.Catalogs.IDM.Core.B2B.DELIVERY_DETAILED_ORDER_SUMMARY;
			}
		}

		public override Dorlevel.Core.LanguageResource Caption
		{
			get
			{
				return new Dorlevel.Core.LanguageResource(44, 1279);
			}
		}

		/// <summary>
		/// Calls ORDER_BLL rather than this form's own object, passing the order type as the only
		/// argument. The direct cast passes a null result through, but throws if the BLL returns
		/// another type.
		/// </summary>
		public Dorlevel.Database.SQLQuery.SQLAndGroup GetFilteredOrderNoByOrderType(Dorlevel.DAL.Core.B2B.Reports.OrderType orderType)
		{
			return (Dorlevel.Database.SQLQuery.SQLAndGroup)base.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetFilteredOrderNoByOrderType", new object[]
			{
				orderType
			});
		}
	}
}
