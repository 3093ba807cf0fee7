/*
 * Configures the invoice filter screen on top of the generic TSFilterUI. It turns on common
 * filtering and common ordering, names FATANAUI as the object whose properties can be filtered,
 * and picks which of those properties appear as filter fields. The class stays abstract and
 * generic, so each concrete invoice filter supplies its own POPS and input-data types while
 * inheriting this field list.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Common;
using Dorlevel.POPS.Core.Common;
using Dorlevel.UIService.Core.Common;
using System;
using System.Collections.Generic;

namespace Dorlevel.UIService.Core.Invoice.Common
{
    /// <summary>
    /// Invoice Filter Ui Class
    /// </summary>
    public abstract class InvoiceFilterUI<gtInvoiceFilterPOPS, gtInvoiceFilterInputData> : TSFilterUI<gtInvoiceFilterPOPS, gtInvoiceFilterInputData>
        where gtInvoiceFilterPOPS : TSFilterPOPS<gtInvoiceFilterInputData>
        where gtInvoiceFilterInputData : TSInputFilterData
    {
        /// <summary>
        /// Ortak Filtreleme YAPILABİLSİN Mİ?
        /// </summary>
        /// <returns></returns>
        protected override bool DoGetAllowCommonFilter()
        {
            // Returning true enables the shared filter criteria for every subclass; a subclass has
            // to override this to turn it off.
            return true;
        }

        /// <summary>
        /// Ortak Sıralama YAPILABİLSİN Mİ?
        /// </summary>
        /// <returns></returns>
        protected override bool DoGetAllowCommonOrder()
        {
            return true;
        }

        /// <summary>
        /// Filitre Ziyaretçisi Nesnesini Döndürür.
        /// </summary>
        /// <returns></returns>
        protected override BaseNECOUI DoGetFilterUIObject()
        {
            // A new FATANAUI is built on each call, and DoGetFilterPOPS calls this to get the
            // property set it picks fields from.
            return new FATANAUI();
        }

        protected override IEnumerable<NECOPOP> DoGetFilterPOPS()
        {
            // The property set is fetched once and reused for every lookup below. Because the
            // method is an iterator, neither this line nor the lookups run until a caller starts
            // enumerating.
            NECOPOPS DetailPops = this.DoGetFilterUIObject().BaseTypeNECOPops;

            // Thirty-five properties are yielded by key in this fixed sequence, so adding,
            // removing or reordering a filter field means editing this list. Each key must match a
            // property name in the set.
            yield return DetailPops["DocumentType"];
            yield return DetailPops["DocumentDescription"];
            yield return DetailPops["DocumentNumber"];
            yield return DetailPops["Date"];
            yield return DetailPops["Type"];
            yield return DetailPops["SpecialCode1"];
            yield return DetailPops["SpecialCode2"];
            yield return DetailPops["Description"];
            yield return DetailPops["PaymentDate"];
            yield return DetailPops["CurrentAccountCode"];
            yield return DetailPops["CurrentAccountDescription"];
            yield return DetailPops["CustomerGroupCode"];
            yield return DetailPops["CustomerGroupDescription"];
            yield return DetailPops["ReportCode1"];
            yield return DetailPops["ReportCode2"];
            yield return DetailPops["CustomerProvince"];
            yield return DetailPops["GrossTotal"];
            yield return DetailPops["NetTotal"];
            yield return DetailPops["FinalTotal"];
            yield return DetailPops["SalesmanCode"];
            yield return DetailPops["FXType"];
            yield return DetailPops["FxAmount"];
            yield return DetailPops["DeliveryCurrentAccountCode"];
            yield return DetailPops["LineDiscountTotal"];
            yield return DetailPops["FreeGiftDiscountTotal"];
            yield return DetailPops["GeneralDiscount1"];
            yield return DetailPops["GeneralDiscount2"];
            yield return DetailPops["GeneralDiscount3"];
            yield return DetailPops["VAT"];
            yield return DetailPops["SubInvoiceCost1"];
            yield return DetailPops["SubInvoiceCost2"];
            yield return DetailPops["IncludeVAT"];
            yield return DetailPops["Excise"];
            yield return DetailPops["ProjectCode"];
            yield return DetailPops["BatchWarehouse"];
        }
    }
}
