/*
 * Defines the filter inputs for the inventory FifoLifo report on top of the base inventory filter
 * entries. These are an optional measurement unit and three dates, of which the lower, upper and
 * base dates are all marked required. Each entry is a new NECOPOPForInput registered by property
 * name through Add.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Inventory.Reports;
using Dorlevel.POPS.Core.Inventory.Reports.Common;
using Dorlevel.Packages;

namespace Dorlevel.POPS.Core.Inventory.Reports
{
    public class IFDOfInventoryFifoLifoPOPS
          : CommonInventoryFilterPOPS<IFDOfInventoryFifoLifo>
    {
        protected override void DoInit()
        {
            base.DoInit();
            NECOPOPForInput pop = null;

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 757);
            Add("MeasurementUnit", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 733);
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            Add("LowerDate", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 733);
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            Add("UpperDate", pop);

            // BaseDate takes its label from resource group 5 rather than group 4, which every
            // other entry in this method uses.
            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(5, 499);
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            Add("BaseDate", pop);
        }
    }
}
