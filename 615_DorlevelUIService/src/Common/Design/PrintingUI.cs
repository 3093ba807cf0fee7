/*
 * Generic base for screens that print: it ties the POPS type to a PrintingPOPS over the same input
 * data, so subclasses choose both types as a matched pair.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.POPS.Common.Design;
using Dorlevel.DAL.Common.Design;
using Dorlevel.DAL.Core.Design.Invoice;
using Dorlevel.Catalog;
using Dorlevel.DAL.Common;

namespace Dorlevel.UIService.Common.Design
{
    public abstract class PrintingUI<
        gtPrintingPOPS,
        gtPrintingInputData> :
        InputNECOUI<
        gtPrintingPOPS,
        gtPrintingInputData>

        where gtPrintingPOPS :
            PrintingPOPS<gtPrintingInputData>
        where gtPrintingInputData : PrintingInputData
    {
        protected PrintingUI()
            : base()
        { }
    }
}
