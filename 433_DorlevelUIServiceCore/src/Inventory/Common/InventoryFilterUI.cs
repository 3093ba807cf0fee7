/*
 * Provides a shared filter setup for inventory filter screens. Common filters and common ordering
 * are switched on, and the selectable filter fields are taken by name from the pops of the object
 * that DoGetFilterUIObject returns. The fields are yielded lazily in a fixed order, so each
 * enumeration of DoGetFilterPOPS creates a new filter object and looks every name up again.
 * Derived classes fix the POPS and input-data types through the two type parameters.
 */
using System.Collections.Generic;

using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Catalog;
using Dorlevel.UIService.Core.Common;
using Dorlevel.POPS.Core.Common;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.UIService.Core.Inventory.Common
{
	/// <summary>
	/// The constraints tie the two type arguments together. The POPS type must be a TSFilterPOPS
	/// over the same input-data type, and that type must derive from TSInputFilterData.
	/// </summary>
	public abstract class InventoryFilterUI<gtInventoryFilterPOPS, gtInventoryFilterInputData> : TSFilterUI<gtInventoryFilterPOPS, gtInventoryFilterInputData>
		where gtInventoryFilterPOPS : TSFilterPOPS<gtInventoryFilterInputData>
		where gtInventoryFilterInputData : TSInputFilterData
	{
		/// <summary>
		/// Returning a constant true turns common filtering on for every subclass unless a subclass
		/// overrides this again.
		/// </summary>
		protected override bool DoGetAllowCommonFilter()
		{
			return true;
		}

		/// <summary>
		/// Common ordering is enabled in the same unconditional way as common filtering.
		/// </summary>
		protected override bool DoGetAllowCommonOrder()
		{
			return true;
		}

		/// <summary>
		/// A new StokAnaUI is created on every call and never cached. Callers such as
		/// DoGetFilterPOPS therefore each work on their own instance.
		/// </summary>
		protected override BaseNECOUI DoGetFilterUIObject()
		{
			return new StokAnaUI();
		}

		/// <summary>
		/// As an iterator, this method runs nothing until the sequence is enumerated. It then
		/// performs one name lookup per item, so a name the pops collection cannot resolve surfaces
		/// only when that position is reached.
		/// </summary>
		protected override IEnumerable<NECOPOP> DoGetFilterPOPS()
		{
			// Calling through this virtual method means that a subclass override of
			// DoGetFilterUIObject also changes where the field names below are looked up.
			NECOPOPS businessObjectPops =
				this.DoGetFilterUIObject().BaseTypeNECOPops;

			// Each item's position in this sequence is its position in the resulting field list,
			// so moving a line reorders the fields.
			yield return businessObjectPops["CODE"];
			yield return businessObjectPops["INVENTORY_BRANCHCODE"];
			yield return businessObjectPops["MANUFACTURER_CODE"];
			yield return businessObjectPops["INVENTORY_DEPOTCODE"];
			yield return businessObjectPops["NAME"];
			yield return businessObjectPops["INGNAME"];
			yield return businessObjectPops["GROUP_CODE"];
			yield return businessObjectPops["CODE_1"];
			yield return businessObjectPops["CODE_2"];
			yield return businessObjectPops["CODE_3"];
			yield return businessObjectPops["CODE_4"];
			yield return businessObjectPops["CODE_5"];
			yield return businessObjectPops["SUPPLIER_CODE"];
			// The three scale fields are yielded consecutively, SCALE_BR1 through SCALE_BR3.
			yield return businessObjectPops["SCALE_BR1"];
			yield return businessObjectPops["SCALE_BR2"];
			yield return businessObjectPops["SCALE_BR3"];
			yield return businessObjectPops["BALANCE"];
			yield return businessObjectPops["SUM_INPUT_QUANTITY"];
			yield return businessObjectPops["SUM_INPUT_AMOUNT"];
			yield return businessObjectPops["SUM_OUTPUT_QUANTITY"];
			yield return businessObjectPops["SUM_OUTPUT_AMOUNT"];
			yield return businessObjectPops["INPUTOUTPUT"];
			yield return businessObjectPops["INPUTOUTPUTAMOUNT"];
			yield return businessObjectPops["FIKTIF_MAM"];
			yield return businessObjectPops["SALE_EXC_TYPE"];
			yield return businessObjectPops["ACC_DETAILCODE"];
			yield return businessObjectPops["KDV_RATE"];
			yield return businessObjectPops["FAMILY"];
			yield return businessObjectPops["MGRUP"];
			// Four sale-price fields follow in numeric order. The buying-price fields further down
			// keep the same one-to-four pattern.
			yield return businessObjectPops["SALE_PRICE1"];
			yield return businessObjectPops["SALE_PRICE2"];
			yield return businessObjectPops["SALE_PRICE3"];
			yield return businessObjectPops["SALE_PRICE4"];
			// The keys must match the pops names exactly, including the mixed spellings
			// NUMERATOR_1 and DENOMINATOR_1 beside NUMERATOR2 and DENOMINATOR2.
			yield return businessObjectPops["NUMERATOR_1"];
			yield return businessObjectPops["DENOMINATOR_1"];
			yield return businessObjectPops["NUMERATOR2"];
			yield return businessObjectPops["DENOMINATOR2"];
			yield return businessObjectPops["CUST_SUM_ORDER"];
			yield return businessObjectPops["CUST_SUM_DELIVERY"];
			yield return businessObjectPops["SEL_SUM_DELIVERY"];
			yield return businessObjectPops["SEL_SUM_ORDER"];
			yield return businessObjectPops["MINIMAL_INVENTORY"];
			yield return businessObjectPops["MAXIMAL_INVENTORY"];
			yield return businessObjectPops["LAST_IN_BR_PRICE"];
			yield return businessObjectPops["LAST_IN_NET_PRICE"];
			yield return businessObjectPops["DEPOT_CODE"];
			yield return businessObjectPops["PROMOTION_CODE"];
			yield return businessObjectPops["PRICE_UNIT"];
			yield return businessObjectPops["BUYING_KDV_CODE"];
			yield return businessObjectPops["EXC_BUYING_PRICE"];
			yield return businessObjectPops["EXC_SELLING_PRICE"];
			yield return businessObjectPops["BUYING_PRICE1"];
			yield return businessObjectPops["BUYING_PRICE2"];
			yield return businessObjectPops["BUYING_PRICE3"];
			yield return businessObjectPops["BUYING_PRICE4"];
			yield return businessObjectPops["COST_AMOUNT"];
			yield return businessObjectPops["ISPRODUCT"];
			yield return businessObjectPops["ISCOMPONENT"];
			yield return businessObjectPops["FORMULA_SUM"];
			yield return businessObjectPops["ENSURING_DURATION"];
			yield return businessObjectPops["USAGE_QUANTITY"];
			yield return businessObjectPops["RISK_DURATION"];
			yield return businessObjectPops["TIME_UNIT"];
			yield return businessObjectPops["EXC_COST_PRICE"];
			yield return businessObjectPops["UNIT_GRAVITY"];
			yield return businessObjectPops["TRANSPORT_AMOUNT"];
			yield return businessObjectPops["BUYING_EXC_TYPE"];
			yield return businessObjectPops["PRODUCT_SCALE_UNT"];
			yield return businessObjectPops["UPDATE_CODE"];
			yield return businessObjectPops["MAX_DISCOUNT"];
			yield return businessObjectPops["PHARMACY_PROFIT"];
			yield return businessObjectPops["QUANTITY"];
			yield return businessObjectPops["GIFT_ITEM"];
			yield return businessObjectPops["VAT_DEDUCTION_RATE"];
			yield return businessObjectPops["LOCK"];
			yield return businessObjectPops["PREVIOUS_CODE"];
			yield return businessObjectPops["NEXT_CODE"];
			// The three barcode fields are kept together so they appear side by side in the list.
			yield return businessObjectPops["BARCODE1"];
			yield return businessObjectPops["BARCODE2"];
			yield return businessObjectPops["BARCODE3"];
			yield return businessObjectPops["LOT_SIZE"];
			yield return businessObjectPops["MIN_ORD_QUANTITY"];
			yield return businessObjectPops["ORDER_POLICY"];
			yield return businessObjectPops["COMPONENT_OPTION_CODE"];
			yield return businessObjectPops["ORD_VER_COST"];
			yield return businessObjectPops["ELDE_BUL_COST"];
			yield return businessObjectPops["YEAR_TAH_USAGE_QUANTITY"];
			yield return businessObjectPops["EKON_ORD_QUANTITY"];
			yield return businessObjectPops["OLD_BOM"];
			yield return businessObjectPops["OTOBOM"];
			yield return businessObjectPops["ALFCODE"];
			yield return businessObjectPops["SAFCODE"];
			yield return businessObjectPops["CODETYPE"];
			// The serial fields form one contiguous block, from INPUT_SERIAL to SERIAL_START.
			yield return businessObjectPops["INPUT_SERIAL"];
			yield return businessObjectPops["OUTPUT_SERIAL"];
			yield return businessObjectPops["SERIAL_BALANCE"];
			yield return businessObjectPops["SERIAL_QUANTITY"];
			yield return businessObjectPops["SERIAL_INP_OT"];
			yield return businessObjectPops["SERIAL_OUT_OT"];
			yield return businessObjectPops["SERIAL_START"];
			yield return businessObjectPops["PRICECODE"];
			yield return businessObjectPops["PRICESEQ"];
			yield return businessObjectPops["CUSTOMSTARIFFCODE"];
			yield return businessObjectPops["ABCCODE"];
			yield return businessObjectPops["PERFORMANCECODE"];
			yield return businessObjectPops["SELLERORDLOCK"];
			yield return businessObjectPops["CUSTORDLOCK"];
			yield return businessObjectPops["LOCKSALESORDERS"];
			yield return businessObjectPops["SALESLOCK"];
			yield return businessObjectPops["WIDTH"];
			yield return businessObjectPops["LENGTH"];
			yield return businessObjectPops["HEIGHT"];
			yield return businessObjectPops["ORDLIMITAPPLIES"];
			yield return businessObjectPops["LASTINVENTORYCODE"];
			// USER1N to USER8N are yielded first, then USER1S to USER8S, giving sixteen user
			// fields in two runs of eight.
			yield return businessObjectPops["USER1N"];
			yield return businessObjectPops["USER2N"];
			yield return businessObjectPops["USER3N"];
			yield return businessObjectPops["USER4N"];
			yield return businessObjectPops["USER5N"];
			yield return businessObjectPops["USER6N"];
			yield return businessObjectPops["USER7N"];
			yield return businessObjectPops["USER8N"];
			yield return businessObjectPops["USER1S"];
			yield return businessObjectPops["USER2S"];
			yield return businessObjectPops["USER3S"];
			yield return businessObjectPops["USER4S"];
			yield return businessObjectPops["USER5S"];
			yield return businessObjectPops["USER6S"];
			yield return businessObjectPops["USER7S"];
			yield return businessObjectPops["USER8S"];
			yield return businessObjectPops["UNIT_COST"];
			yield return businessObjectPops["CURUNIT_COST"];
			// BS1 and BS2 are each immediately followed by their own numerator and denominator
			// fields.
			yield return businessObjectPops["BS1"];
			yield return businessObjectPops["BS1NUMERATOR"];
			yield return businessObjectPops["BS1DENOMINATOR"];
			yield return businessObjectPops["BS2"];
			yield return businessObjectPops["BS2NUMERATOR"];
			yield return businessObjectPops["BS2DENOMINATOR"];
			// CONFIGURATION is the last field yielded, so the sequence ends after it and any new
			// field added below it goes to the end of the list.
			yield return businessObjectPops["CONFIGURATION"];
		}
	}
}
