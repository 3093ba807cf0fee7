/*
 * Configures the input fields of the date-interval aging summary report on top of the full chain
 * of customer filter, project options, aging fields and interval settings. DoInit runs that chain
 * through base.DoInit and then adds seven keys. They cover printing the salesman code, two
 * customer descriptions, the address and the previous total, plus a begin and end date, with
 * indices from 22 to 34.
 */
namespace Dorlevel.POPS.Core.Customer.Reports
{
    using Dorlevel;
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.DAL.Core.Customer.Reports;
    using Dorlevel.POPS.Core.Customer.Reports.Common;
    using Dorlevel.Packages;

    public class IFDOfCustomerDateIntervalAgingSummaryReportPOPS : CustomerAgingWithIntervalsCommonPOPS<IFDOfDateIntervalAgingSummaryReportID>
    {
        protected override void DoInit()
        {
            base.DoInit();
            NECOPOPForInput pInput1 = null;
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0x465);
            pInput1.OrderIndex = 0x16;
            // PrintSalesManCode is the only dynamic field this class adds, so it is the only one
            // given a package render entry.
            pInput1.IsDynamicComponent = true;
            pInput1.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            base.Add("PrintSalesManCode", pInput1);
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0x4e6);
            pInput1.OrderIndex = 0x1c;
            base.Add("PrintCustDesc2", pInput1);
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0x4e7);
            pInput1.OrderIndex = 30;
            base.Add("PrintCustDesc3", pInput1);
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0x504);
            pInput1.OrderIndex = 0x1f;
            base.Add("PrintCustomerAddress", pInput1);
            pInput1 = new NECOPOPForInput();
            // BeginDate and EndDate reuse the list report's label resources, but unlike in the
            // list report, BeginDate has no required validator here.
            pInput1.LanguageResource = new LanguageResource(5, 0x214);
            pInput1.OrderIndex = 0x20;
            base.Add("BeginDate", pInput1);
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0x215);
            pInput1.OrderIndex = 0x21;
            base.Add("EndDate", pInput1);
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0x243);
            pInput1.OrderIndex = 0x22;
            base.Add("PrintPrevTotal", pInput1);
        }
    }
}
