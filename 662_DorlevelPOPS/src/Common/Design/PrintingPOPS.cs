/*
 * Shared base for printing-design input forms: any DAL type meeting the PrintingInputData
 * constraint gets the same five printing fields from DoInit, which subclasses such as CashPOPS and
 * InvoicePOPS run first and then extend.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Common.Design;

namespace Dorlevel.POPS.Common.Design
{
    public abstract class PrintingPOPS<gtDAL> : InputPOPS<gtDAL>
        where gtDAL : PrintingInputData
    {
        /// <summary>
        /// Registers DesignType, SelectedDesign, Description, PrinterCode and PrintPreview in that
        /// order; none of them gets a lookup or a validation.
        /// </summary>
        protected override void DoInit()
        {
            NECOPOPForDAL c;

            c = new NECOPOPForDAL();
            c.LanguageResource = new Dorlevel.Core.LanguageResource(1486);
            this.Add("DesignType", c);

            c = new NECOPOPForDAL();
            c.LanguageResource = new Dorlevel.Core.LanguageResource(29, 211);
            this.Add("SelectedDesign", c);

            c = new NECOPOPForDAL();
            c.LanguageResource = new Dorlevel.Core.LanguageResource(29, 89);
            this.Add("Description", c);

            c = new NECOPOPForDAL();
            c.LanguageResource = new Dorlevel.Core.LanguageResource(29, 130);
            this.Add("PrinterCode", c);

            c = new NECOPOPForDAL();
            c.LanguageResource = new Dorlevel.Core.LanguageResource(29, 230);
            this.Add("PrintPreview", c);
        }
    }
}
