/*
 * Serves CRM quotations to the UI. Document numbering and existence checks go to the RQ
 * TEKLIFMAS_DM object, the quotation itself goes to the BLL CRM_QUOTATION object, and the
 * remaining lookups go to the candidate, opportunity and depot objects. Results are converted with
 * Convert, which turns a null result into an empty string or false.
 */
using System;
using Dorlevel.UIService.Common;

using Dorlevel.Core.UI;
using Dorlevel.Core;
using static Dorlevel.Catalog.Catalogs.DM;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DAL.Core.RQ;
using Dorlevel.POPS.Core.RQ;
using static Dorlevel.Catalog.Catalogs.BLL;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.POPS.Core.Invoice;

namespace Dorlevel.UIService.Core.CRM
{
    public class CRMQuotationUI : NECOUI<CRMQuotationPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Dorlevel.Catalog.Catalogs.BLL.Core.CRM.CRM_QUOTATION;
            }
        }

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource((int)ModuleKind.CRM, (int)LanguageLabels.Teklif);
            }
        }

        public string GetNextQuotationNo(LogonDetail ld)
        {
            return Convert.ToString(InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.RQ.TEKLIFMAS_DM, "GetNextDocNumber", ld, InvoiceUseType.iutCustomerQuotation));
        }


        public bool CheckExistenceOfQuotation(LogonDetail ld, string quoNo)
        {
            // Convert.ToInt16 throws if PackageSegmentValue cannot be read as a value that fits in
            // a short.
            string result = Convert.ToString(InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.RQ.TEKLIFMAS_DM, "GetCustomerCodeOfDocument", Convert.ToInt16(ld.PackageSegmentValue),
                                                                               InvoiceUseType.iutCustomerQuotation,
                                                                               quoNo));
            // Only this exact sentinel means not found; any other result counts as found, so a
            // null result, which Convert.ToString turns into an empty string, returns true.
            if (!result.Equals("DocumentNotFoundForGivenInfo"))
            {
                return true;
            }

            return false;
        }

        public string DoQuotation(IDOfCRMQuotation inputData, CRMQuotationType qtype)
        {
            // Forwards with an empty QuoCodes and discards the result; both overloads return an
            // empty string whatever InvokeBll does.
            DoQuotation(inputData, qtype, string.Empty);

            return string.Empty;
        }


        public string DoQuotation(IDOfCRMQuotation inputData, CRMQuotationType qtype, string QuoCodes)
        {
            // Targets the same CRM_QUOTATION name that BusinessObjectTypeName returns.
            InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.CRM.CRM_QUOTATION, "DoQuotation", inputData, qtype, QuoCodes);

            return string.Empty;
        }


        public string CheckOrderedQuotations(LogonDetail ld, string custCode, string candOppCode, CRMQuotationType qtype)
        {
            // Unlike CheckExistenceOfQuotation, this passes the whole LogonDetail rather than only
            // its package segment.
            return Convert.ToString(InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.RQ.TEKLIFMAS_DM, "CheckOrderedCRMQuotations", ld, custCode, candOppCode, qtype));
        }

        public string GetCandidateDescription(string LeadCode)
        {
            return Convert.ToString(InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_CRMCANDIDATE, "GetCandidateDescription", LeadCode));

        }

        public string GetOpportunityDescription(string OppCode)
        {
            return Convert.ToString(InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_CRMOPPORTUNITY, "GetOpportunityDescription", OppCode));
        }


        public bool LocalWarehouseValidation(string warCode)
        {
            // A null result becomes false; a string result must read True or False, otherwise
            // Convert.ToBoolean throws.
            return Convert.ToBoolean(InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Inventory.INV_DEPO_VALIDATION, "CheckCodeIdValue", warCode));
        }

        public string GetDepotName(string warCode)
        {
            // Reads from INV_DEPOT, while LocalWarehouseValidation checks against
            // INV_DEPO_VALIDATION.
            return Convert.ToString(InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Inventory.INV_DEPOT, "GetDepotName", warCode));
        }
    }
}
