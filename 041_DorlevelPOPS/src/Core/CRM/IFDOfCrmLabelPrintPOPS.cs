/*
 * Defines the filter inputs for CRM label printing by extending TSFilterPOPS over
 * IFDOfCrmLabelPrint. DoInit first lets the base register its own filter entries. It then adds
 * input entries for customer and project ranges, customer grouping codes, location and a series of
 * print options, each keyed by the name it is stored under. Some inputs attach a POPForLookUp on a
 * catalog; the rest carry only a language resource.
 */
using Dorlevel.Core;
using Dorlevel.Catalog;
using System.Data.SqlClient;
using Dorlevel.DAL;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Common;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.POPS.Core.CRM
{
    public class IFDOfCrmLabelPrintPOPS : TSFilterPOPS<IFDOfCrmLabelPrint>
    {
        protected override void DoInit()
        {
            // This call comes before any Add, so the base filter entries exist first and the
            // entries below are added after them.
            base.DoInit();

            // SubCustomerCode and TopCustomerCode share language resource (42, 600) and the
            // customer master catalog. They differ only in the column name given to the lookup,
            // which matches each key.
            var subCustomerCode = new NECOPOPForInput(15)
            {
                LanguageResource = new LanguageResource(42, 600),
                LookUps =
                    {
                        new POPForLookUp(Catalogs.LookUp.Core.Customer.CUSTOMER_MASTER_INFO, "SubCustomerCode"),
                    }
            };
            this.Add("SubCustomerCode", subCustomerCode);

            var topCustomerCode = new NECOPOPForInput(15)
            {
                LanguageResource = new LanguageResource(42, 600),
                LookUps =
                    {
                        new POPForLookUp(Catalogs.LookUp.Core.Customer.CUSTOMER_MASTER_INFO, "TopCustomerCode"),
                    }
            };
            this.Add("TopCustomerCode", topCustomerCode);

            // ReportType has no lookup and uses the parameterless constructor, unlike the code
            // inputs around it.
            var reportType = new NECOPOPForInput()
            {
                LanguageResource = new LanguageResource(42, 601),
            };
            this.Add("ReportType", reportType);

            // The three customer grouping inputs each pass 8 to the constructor, where the
            // customer and project code inputs pass 15. Each grouping input looks up its own
            // customer catalog.
            var group = new NECOPOPForInput(8)
            {
                LanguageResource = new LanguageResource(42, 446),
                LookUps =
                    {
                        new POPForLookUp(Catalogs.LookUp.Core.Customer.CUSTOMER_GROUP_CODE, "GroupCode"),
                    }
            };
            this.Add("GroupCode", group);

            var code1 = new NECOPOPForInput(8)
            {
                LanguageResource = new LanguageResource(42, 447),
                LookUps =
                    {
                        new POPForLookUp(Catalogs.LookUp.Core.Customer.CUSTOMER_CUSTOMER_CODE_1, "Code_1"),
                    }
            };
            this.Add("Code_1", code1);

            var code2 = new NECOPOPForInput(8)
            {
                LanguageResource = new LanguageResource(42, 448),
                LookUps =
                    {
                        new POPForLookUp(Catalogs.LookUp.Core.Customer.CUSTOMER_CUSTOMER_CODE_2, "Code_2"),
                    }
            };
            this.Add("Code_2", code2);

            // City and Town take no lookup, so nothing here ties their values to a catalog.
            var city = new NECOPOPForInput(15)
            {
                LanguageResource = new LanguageResource(42, 456)
            };
            this.Add("City", city);

            var town = new NECOPOPForInput(15)
            {
                LanguageResource = new LanguageResource(42, 457)
            };
            this.Add("Town", town);

            // ShowCurrentBranchTransaction and ProjectCodeSubtotal are option inputs with no
            // lookup.
            var showCurrentBranchTransaction = new NECOPOPForInput()
            {
                LanguageResource = new LanguageResource(42, 611)
            };
            this.Add("ShowCurrentBranchTransaction", showCurrentBranchTransaction);

            var projectCodeSubtotal = new NECOPOPForInput()
            {
                LanguageResource = new LanguageResource(42, 612)
            };
            this.Add("ProjectCodeSubtotal", projectCodeSubtotal);

            // Both project inputs reuse resource (42, 613) and the accounting project code
            // catalog, and both name the lookup column ProjectCode rather than their own key.
            var subProjectCode = new NECOPOPForInput(15)
            {
                LanguageResource = new LanguageResource(42, 613),
                LookUps =
                    {
                        new POPForLookUp(Catalogs.LookUp.Core.Accounting.ACC_PROJECT_CODE, "ProjectCode"),
                    }
            };
            this.Add("SubProjectCode", subProjectCode);

            var topProjectCode = new NECOPOPForInput(15)
            {
                LanguageResource = new LanguageResource(42, 613),
                LookUps =
                    {
                        new POPForLookUp(Catalogs.LookUp.Core.Accounting.ACC_PROJECT_CODE, "ProjectCode"),
                    }
            };
            this.Add("TopProjectCode", topProjectCode);

            // From here to the end, each entry is a parameterless input carrying only a language
            // resource numbered between 614 and 622. Caption is the exception and uses 32.
            var labelType = new NECOPOPForInput()
            {
                LanguageResource = new LanguageResource(42, 614)
            };
            this.Add("LabelType", labelType);

            var caption = new NECOPOPForInput()
            {
                LanguageResource = new LanguageResource(42, 32)
            };
            this.Add("Caption", caption);

            var printCustomerCode = new NECOPOPForInput()
            {
                LanguageResource = new LanguageResource(42, 616)
            };
            this.Add("PrintCustomerCode", printCustomerCode);

            var printCustomerDescription_1 = new NECOPOPForInput()
            {
                LanguageResource = new LanguageResource(42, 617)
            };
            this.Add("PrintCustomerDescription_1", printCustomerDescription_1);

            var printCustomerDescription_2 = new NECOPOPForInput()
            {
                LanguageResource = new LanguageResource(42, 618)
            };
            this.Add("PrintCustomerDescription_2", printCustomerDescription_2);

            var printTelephone = new NECOPOPForInput()
            {
                LanguageResource = new LanguageResource(42, 619)
            };
            this.Add("PrintTelephone", printTelephone);

            var printTaxOffice = new NECOPOPForInput()
            {
                LanguageResource = new LanguageResource(42, 620)
            };
            this.Add("PrintTaxOffice", printTaxOffice);

            var subInvoiceDate = new NECOPOPForInput()
            {
                LanguageResource = new LanguageResource(42, 621)
            };
            this.Add("SubInvoiceDate", subInvoiceDate);

            var copyLabelCount = new NECOPOPForInput()
            {
                LanguageResource = new LanguageResource(42, 622)
            };
            // Unlike CRMCustomerSelectionPOPS, none of these inputs carries a ValidationList
            // entry.
            this.Add("CopyLabelCount", copyLabelCount);
        }
    }
}
