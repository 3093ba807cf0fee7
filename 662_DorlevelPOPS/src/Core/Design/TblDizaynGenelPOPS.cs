/*
 * Abstract field set for the general layout and print settings of a design record; the concrete
 * DAL type comes from the subclass constructor, as DizaynGenelPOPS passes DizaynGenelDAL. DoInit
 * registers twenty field descriptors in a fixed order, each with a language resource whose first
 * id is 29, and only two of them get settings beyond that resource.
 */
using System;

using Dorlevel.Core.UI;

namespace Dorlevel.POPS.Core.Design
{   
    public abstract class TblDizaynGenelPOPS : NECOPOPS
    {
        /// <summary>
        /// designDALType is passed straight to NECOPOPS; this class does not check it.
        /// </summary>
        public TblDizaynGenelPOPS(Type designDALType)
            : base(designDALType) { }

        protected override void DoInit()
        {
            // One variable is reused: each block creates a fresh descriptor, configures it and
            // hands it to Add before the next assignment, so no two names share an instance.
            NECOPOPForDAL c;

            c = new NECOPOPForDAL();
            c.LanguageResource = new Dorlevel.Core.LanguageResource(29, 121);
            this.Add("RowCount", c);

            c = new NECOPOPForDAL();
            c.LanguageResource = new Dorlevel.Core.LanguageResource(29, 134);
            this.Add("ColCount", c);

            c = new NECOPOPForDAL();
            c.LanguageResource = new Dorlevel.Core.LanguageResource(29, 23);
            this.Add("ItemStartRowNumber", c);

            // PrinterCode here, and PrintPreview below, use the same resource pairs as the fields
            // of those names in PrintingPOPS.
            c = new NECOPOPForDAL();
            c.LanguageResource = new Dorlevel.Core.LanguageResource(29, 130);
            this.Add("PrinterCode", c);

            c = new NECOPOPForDAL();
            c.LanguageResource = new Dorlevel.Core.LanguageResource(29, 223);
            this.Add("CarryForwardExplanation", c);

            c = new NECOPOPForDAL();
            c.LanguageResource = new Dorlevel.Core.LanguageResource(29, 227);
            this.Add("NormalFontSize", c);

            c = new NECOPOPForDAL();
            c.LanguageResource = new Dorlevel.Core.LanguageResource(29, 228);
            this.Add("CondenseFontSize", c);

            // LineSpace is the only field here given a data type (Amount) and a decimal count of
            // 10; the rest keep the NECOPOPForDAL defaults.
            c = new NECOPOPForDAL();
            c.LanguageResource = new Dorlevel.Core.LanguageResource(29, 229);
            c.NDSType = Data.NDSType.Amount;
            c.Decimal = 10;
            this.Add("LineSpace", c);

            c = new NECOPOPForDAL();
            c.LanguageResource = new Dorlevel.Core.LanguageResource(29, 230);
            this.Add("PrintPreview", c);

            c = new NECOPOPForDAL();
            c.LanguageResource = new Dorlevel.Core.LanguageResource(29, 433);
            this.Add("TemplateFilePath", c);

            c = new NECOPOPForDAL();
            c.LanguageResource = new Dorlevel.Core.LanguageResource(29, 428);
            this.Add("SaveAndPrint", c);

            // DesignInfo reuses the resource pair (29, 428) given to SaveAndPrint just above.
            c = new NECOPOPForDAL();
            c.LanguageResource = new Dorlevel.Core.LanguageResource(29, 428);
            this.Add("DesignInfo", c);

            c = new NECOPOPForDAL();
            c.LanguageResource = new Dorlevel.Core.LanguageResource(29, 220);
            this.Add("MaxNumOfItems", c);

            c = new NECOPOPForDAL();
            c.LanguageResource = new Dorlevel.Core.LanguageResource(29, 123);
            this.Add("CarryForwardRowNumber", c);

            // TotalPrintedAtTheEnd is the only descriptor in this set marked IsDynamicComponent.
            c = new NECOPOPForDAL();
            c.LanguageResource = new Dorlevel.Core.LanguageResource(29, 221);
            c.IsDynamicComponent = true;
            this.Add("TotalPrintedAtTheEnd", c);

            c = new NECOPOPForDAL();
            c.LanguageResource = new Dorlevel.Core.LanguageResource(29, 125);
            this.Add("TotalStartingRow", c);

            c = new NECOPOPForDAL();
            c.LanguageResource = new Dorlevel.Core.LanguageResource(29, 131);
            this.Add("IncNumber", c);

            c = new NECOPOPForDAL();
            c.LanguageResource = new Dorlevel.Core.LanguageResource(29, 127);
            this.Add("NumberOfCopies", c);

            c = new NECOPOPForDAL();
            c.LanguageResource = new Dorlevel.Core.LanguageResource(29, 129);
            this.Add("PrinterPort", c);

            c = new NECOPOPForDAL();
            c.LanguageResource = new Dorlevel.Core.LanguageResource(29, 128);
            this.Add("PrintingMode", c);
        }
    }
}
