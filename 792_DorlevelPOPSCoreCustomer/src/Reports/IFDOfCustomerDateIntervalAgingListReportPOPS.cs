/*
 * Configures the input fields of the date-interval aging list report. It derives from
 * CustomerAgingCommonPOPS directly, so it inherits the filter, project, salesman and aging fields
 * but not DateIntervalList, DateIntervals, DayCountInInterval or IntrvalCount. DoInit runs the
 * inherited setup and then adds thirteen fields. They cover group codes, page breaking, a begin
 * and end date, a balance check with its currency and amount, overdue and pending-check listing,
 * and three customer descriptions.
 */
namespace Dorlevel.POPS.Core.Customer.Reports
{
    using Dorlevel;
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.DAL.Core.Customer.Reports;
    using Dorlevel.POPS.Core.Customer.Reports.Common;
    using Dorlevel.Packages;

    /// <summary>
    /// IFDOfDateIntervalAgingListReportID fills idType and therefore has to satisfy the
    /// CustomerAgingCommonInputData constraint of the parent class.
    /// </summary>
    public class IFDOfCustomerDateIntervalAgingListReportPOPS : CustomerAgingCommonPOPS<IFDOfDateIntervalAgingListReportID>
    {
        protected override void DoInit()
        {
            base.DoInit();
            NECOPOPForInput pInput1 = null;
            // After PrintGroupCodes at 0x16 (22), the Add calls follow OrderIndex upward one step
            // at a time from 0x1c (28) to 40, skipping only 29.
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0x444);
            pInput1.OrderIndex = 0x16;
            base.Add("PrintGroupCodes", pInput1);
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0x505);
            pInput1.OrderIndex = 0x1c;
            base.Add("CaharDesc", pInput1);
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0x467);
            pInput1.OrderIndex = 30;
            base.Add("PageBreakOnCustGrouping", pInput1);
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0x214);
            pInput1.OrderIndex = 0x1f;
            // BeginDate is required here, while EndDate, added last, carries no validator.
            pInput1.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            base.Add("BeginDate", pInput1);
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0x609);
            pInput1.OrderIndex = 0x20;
            pInput1.IsDynamicComponent = true;
            pInput1.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            // CheckCurrBalance, BalanceFXType and BalanceAmount are the only dynamic fields this
            // class adds, and they take consecutive indices 32 to 34.
            base.Add("CheckCurrBalance", pInput1);
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0x140);
            pInput1.OrderIndex = 0x21;
            pInput1.IsDynamicComponent = true;
            pInput1.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            // This field has the same label resource and KUR_LU lookup as the inherited FXType but
            // lacks its required validation.
            pInput1.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Common.KUR_LU, "SIRA", "ISIM"));
            base.Add("BalanceFXType", pInput1);
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0x553);
            pInput1.OrderIndex = 0x22;
            pInput1.IsDynamicComponent = true;
            pInput1.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            base.Add("BalanceAmount", pInput1);
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0x2e1);
            pInput1.OrderIndex = 0x23;
            base.Add("ListOnlyOverdued", pInput1);
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0x5fd);
            pInput1.OrderIndex = 0x24;
            base.Add("Listpendingchecks", pInput1);
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0x4ef);
            pInput1.OrderIndex = 0x25;
            // The three description fields use label resources 0x4ef, 0x4e6 and 0x4e7, and the
            // summary report reuses the last two for PrintCustDesc2 and PrintCustDesc3.
            base.Add("CustDesc1", pInput1);
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0x4e6);
            pInput1.OrderIndex = 0x26;
            base.Add("CustDesc2", pInput1);
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0x4e7);
            pInput1.OrderIndex = 0x27;
            base.Add("CustDesc3", pInput1);
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0x215);
            pInput1.OrderIndex = 40;
            base.Add("EndDate", pInput1);
        }
    }
}
