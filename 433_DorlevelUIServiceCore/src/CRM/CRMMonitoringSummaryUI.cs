/*
 * Configures an input grid over CRMMonitoringSummaryPOPS whose columns are invoice properties.
 * Some columns depend on sales invoice module settings and on the Core.Project parameter, which
 * DoAddParameterKeyList registers along with Core.FXSystem. The other public methods each forward
 * one named call and its arguments through InvokeBll to a catalog entry, then cast or convert the
 * result.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.POPS.Core.CRM;

namespace Dorlevel.UIService.Core.CRM
{
    /// <summary>
    /// iş aktivitesi ozetleme
    /// </summary>
    public class CRMMonitoringSummaryUI : InputGridNECOUI<CRMMonitoringSummaryPOPS>
    {
        ///<summary>Grid'de yer alan kolonları temsil eden location - pop array i okur.</summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            // This iterator body runs lazily and afresh on each enumeration, so the module
            // parameters are fetched again every time the columns are read.
            get
            {
                yield return NECOPOPS["CRMInvoiceDAL.CustomerId"];
                yield return NECOPOPS["CRMInvoiceDAL.CustomerName"];

                SFATUPRM params_ = GetSalesInvoiceParams();
                // A null result, including one the as cast produces from another type, leaves the
                // two delivery account columns out.
                if ((params_ != null) && (params_.ALTERNATIVEDELIVERYPLACE == YesNo.Yes))
                {
                    yield return NECOPOPS["CRMInvoiceDAL.DeliveryCurrentAccount"];
                    yield return NECOPOPS["CRMInvoiceDAL.DeliveryCurrentAccountDescription"];
                }

                yield return NECOPOPS["CRMInvoiceDAL.DocumentNumber"];
                yield return NECOPOPS["CRMInvoiceDAL.Date"];
                yield return NECOPOPS["CRMInvoiceDAL.TYPEASSTRING"];
                yield return NECOPOPS["CRMInvoiceDAL.FinalTotal"];
                yield return NECOPOPS["CRMInvoiceDAL.Total"];
                yield return NECOPOPS["CRMInvoiceDAL.GeneralDiscount1"];
                yield return NECOPOPS["CRMInvoiceDAL.FreeGiftDiscount"];
                yield return NECOPOPS["CRMInvoiceDAL.VAT"];
                yield return NECOPOPS["CRMInvoiceDAL.PaymentDay"];
                yield return NECOPOPS["CRMInvoiceDAL.PaymentDate"];
                yield return NECOPOPS["CRMInvoiceDAL.IncludeVAT"];
                yield return NECOPOPS["CRMInvoiceDAL.TotalQuantity"];
                yield return NECOPOPS["CRMInvoiceDAL.VATIncludedGrossTotal"];
                yield return NECOPOPS["CRMInvoiceDAL.VATofFreeGift"];

                // The flag is a constant true, so the two FX columns are always emitted after the
                // totals.
                bool moduleFXIntegrated = true;
                if (moduleFXIntegrated)
                {
                    yield return NECOPOPS["CRMInvoiceDAL.FXName"];
                    yield return NECOPOPS["CRMInvoiceDAL.FXValue"];
                }


                // Reads the value registered under Core.Project; when it converts to true, the
                // project code becomes the last column.
                bool moduleProjectCostAccounting = Convert.ToBoolean(this.Parameters["Core.Project"]);
                if (moduleProjectCostAccounting)
                {
                    yield return NECOPOPS["CRMInvoiceDAL.ProjectCode"];
                }
            }
        }

        ///<summary>businessObject`in BusinessObjectType alanı default deger olarak gonderilmek istenirse.</summary>
        public override string BusinessObjectTypeName
        {
            get { return Dorlevel.Catalog.Catalogs.BLL.Core.CRM.CRM_MONITORINGSUMMARY; }
        }

        ///<summary>InputUIParametersMenuItems tanımlanırken kullanılır. PreferurUIParametersMenuItem ile varsa
        ///once default, sonra secilen factory'leri parametrelere ekler. Oetkinlikte kullanilacak parametreler bulunur.</summary>
        protected override void DoAddParameterKeyList(List<string> list)
        {
            // Base keys are added first, then the two keys this screen reads.
            base.DoAddParameterKeyList(list);

            list.Add("Core.FXSystem");
            list.Add("Core.Project");
        }

        ///<summary>UserInteractionControlı Caption property.</summary>
        public override LanguageResource Caption
        {
            get { return new LanguageResource(42, 13); }
        }

        ///<summary>Faaliyet özet bilgilerini doldurur</summary>
        public IDOfSummaryInfo FillDefaultSummaryInfo()
        {
            // The as cast yields null when the call returns anything other than IDOfSummaryInfo.
            return InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.CRM.CRM_MONITORINGSUMMARY, "GetDefaultSummaryInfo") as IDOfSummaryInfo;
        }

        ///<summary>Faaliyet özet bilgilerini doldurur</summary>
        public IDOfSummaryInfo FillSummaryInfo(string[] CRMUserCodes, DateTime BeginDate, DateTime EndDate)
        {
            // The arguments are passed on with the dates first and the user codes last, a
            // different order from this method's own signature.
            return InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.CRM.CRM_MONITORINGSUMMARY, "FillSummaryInfo", BeginDate, EndDate, CRMUserCodes) as IDOfSummaryInfo;
        }

        ///<summary>Gauge chart icin veri doldurur</summary>
        public IDOfSummaryGaugeInfo FillSummaryGaugeInfo(string CRMUserCode, DateTime BeginDate, DateTime EndDate)
        {
            // Passed on as begin date, end date, then the single user code; a result of another
            // type becomes null.
            return InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.CRM.CRM_MONITORINGSUMMARY, "FillSummaryGaugeInfo", BeginDate, EndDate, CRMUserCode) as IDOfSummaryGaugeInfo;
        }

        /// <summary>
        /// Döviz tipi ismini bulur
        /// </summary>
        /// <param name="FXCode"></param>
        /// <returns></returns>
        public string GetFXName(byte FXCode)
        {
            // ToString is called directly on the result, so a null result throws
            // NullReferenceException instead of returning null.
            return InvokeBll(Dorlevel.Catalog.Catalogs.DM.Common.KUR_DM, "GetFXName", FXCode).ToString();
        }

        /// <summary>
        /// Bu modülün param. bilgilerini getirir
        /// </summary>
        public SFATUPRM GetSalesInvoiceParams()
        {
            // GridColumns calls this during enumeration; a result of another type comes back as
            // null.
            return InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Invoice.INVOICE_SFATUPRM, "GetModuleParameter") as SFATUPRM;
        }

    }
}
