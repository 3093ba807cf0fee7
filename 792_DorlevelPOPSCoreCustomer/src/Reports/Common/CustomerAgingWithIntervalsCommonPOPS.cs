/*
 * Extends the aging inputs with interval settings: an interval count, an interval list, the
 * interval definitions and a day count per interval. DoInit first runs the aging and
 * project-option setup through base.DoInit and then adds these four keys, with indices 38, 39, 51
 * and 52.
 */
namespace Dorlevel.POPS.Core.Customer.Reports.Common
{
    using Dorlevel;
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.DAL.Core.Customer.Reports.Common;
    using Dorlevel.Packages;
    using System;
    using System.Web.UI.WebControls;

    public class CustomerAgingWithIntervalsCommonPOPS<idType> : CustomerAgingCommonPOPS<idType> where idType: CustomerAgingWithIntervalsCommonID
    {
        protected override void DoInit()
        {
            base.DoInit();
            NECOPOPForInput pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0x614);
            pInput1.OrderIndex = 0x33;
            base.Add("DateIntervalList", pInput1);
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0);
            pInput1.OrderIndex = 0x27;
            base.Add("DateIntervals", pInput1);
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0x93a);
            pInput1.OrderIndex = 0x34;
            // The bounds are passed as strings and typed as ValidationDataType.Double, so 0 to 365
            // is checked as a numeric range. A value such as 30 or 7.5 lies inside it and 400 lies
            // outside.
            pInput1.ValidationList.Add(new POPValidationData(new POPRangeValidation("0", "365", ValidationDataType.Double)));
            base.Add("DayCountInInterval", pInput1);
            pInput1 = new NECOPOPForInput();
            pInput1.LanguageResource = new LanguageResource(5, 0x613);
            pInput1.OrderIndex = 0x26;
            base.Add("IntrvalCount", pInput1);
        }
    }
}
