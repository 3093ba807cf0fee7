/*
 * Defines the columns of the CRM monitoring summary input grid over CRMFatuIrsPOPS. The list is
 * built lazily as it is enumerated. Partway through, on every enumeration, the sales invoice
 * module parameters are fetched to decide whether delivery account columns appear. The
 * Core.Project parameter decides whether ProjectCode ends the list. DoAddParameterKeyList adds
 * that key, along with Core.FXSystem, on top of the base keys.
 */
using System;
using System.Collections.Generic;
using RCInterfacesDAL = Dorlevel.DAL.Core.CRM; // Framework DAL class entity namespace..
using POPS = Dorlevel.POPS.Core.CRM;
using RCCatalogFramework = Dorlevel.Catalog;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Invoice;

namespace Dorlevel.UIService.Core.CRM
{
    public class CRMMonitoringSummaryGridUI : InputGridNECOUI<POPS.Core.CRM.CRMFatuIrsPOPS>
    {
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["CustomerId"];
                yield return NECOPOPS["CustomerName"];
                bool AllowDelivery = true;
                // Because this getter is an iterator, the fetch runs only after the caller has
                // taken the first two columns.
                SFATUPRM oSFATUPRM = GetSalesInvoiceParams();
                // Delivery columns need a result that passes RCCoreLib.Assigned and has
                // ALTERNATIVEDELIVERYPLACE set to Yes; otherwise they are skipped.
                if (RCCoreLib.Assigned(oSFATUPRM) && oSFATUPRM.ALTERNATIVEDELIVERYPLACE == DAL.Common.YesNo.Yes)
                {
                    yield return NECOPOPS["DeliveryCurrentAccount"];
                    yield return NECOPOPS["DeliveryCurrentAccountDescription"];
                }
                yield return NECOPOPS["DocumentNumber"];
                yield return NECOPOPS["Date"];
                yield return NECOPOPS["TYPEASSTRING"];
                yield return NECOPOPS["FinalTotal"];
                yield return NECOPOPS["Total"];
                yield return NECOPOPS["GeneralDiscount1"];
                yield return NECOPOPS["FreeGiftDiscount"];
                yield return NECOPOPS["VAT"];
                yield return NECOPOPS["PaymentDay"];
                yield return NECOPOPS["PaymentDate"];
                yield return NECOPOPS["IncludeVAT"];
                yield return NECOPOPS["TotalQuantity"];
                yield return NECOPOPS["VATIncludedGrossTotal"];
                yield return NECOPOPS["VATofFreeGift"];
                // AllowDelivery is set true above, so FXName and FXValue always follow
                // VATofFreeGift.
                if (AllowDelivery)
                {
                    yield return NECOPOPS["FXName"];
                    yield return NECOPOPS["FXValue"];
                }
                // Worked count: 16 fixed columns plus the two FX columns give 18; delivery adds 2
                // and Core.Project adds 1, for at most 21. A null parameter value converts to
                // false.
                if (Convert.ToBoolean(Parameters["Core.Project"]))
                    yield return NECOPOPS["ProjectCode"];
            }
        }

        #region BLL Ops

        public override string BusinessObjectTypeName
        {
            get { return RCCatalogFramework.Catalogs.BLL.Core.CRM.CRM_MONITORINGSUMMARY; }
        }

        protected override void DoAddParameterKeyList(List<string> list)
        {
            // Base keys are added first, and the two keys below are appended after them.
            base.DoAddParameterKeyList(list);

            list.Add("Core.FXSystem");
            list.Add("Core.Project");
        }

        #endregion

        public override LanguageResource Caption { get { return new LanguageResource(42, 13); } }

        public SFATUPRM GetSalesInvoiceParams()
        {
            return InvokeBll(Catalog.Catalogs.DM.Core.Invoice.INVOICE_SFATUPRM, "GetModuleParameter") as SFATUPRM;
        }
    }
}
