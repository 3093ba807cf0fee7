/*
 * Declares a form class and a grid class over the same UIMCekExtendedPOPS type, and both return
 * the same catalog entry and caption, so the two views stay in step only if both are edited
 * together. The grid class adds GridColumns, a lazily built sequence that looks up each column by
 * key in NECOPOPS. It keeps the project columns and the salesman code column only when both a
 * render check and a system parameter agree.
 */
using System.Collections.Generic;
using System.Data.Common;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.Core.UI;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes
{
    public class MCekExtendedUI : CekSenExtendedUI<UIMCekExtendedPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalog.Catalogs.DM.Core.CheckPromissoryNotes.UIMCEKExtendedDM;
            }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(9, 527); }
        }
    }

    public class MCekExtendedGridUI : CekSenExtendedGridUI<UIMCekExtendedPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalog.Catalogs.DM.Core.CheckPromissoryNotes.UIMCEKExtendedDM;
            }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(9, 527); }
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            // The body runs only when enumerated, and runs anew on each enumeration, so Parameters
            // is read at that moment; the order of the yields is the column order.
            get
            {
                yield return NECOPOPS["BouncedCheck"];
                yield return NECOPOPS["ReturnCheck"];
                yield return NECOPOPS["CheckPromissoryNoteNumber"];
                yield return NECOPOPS["ReceivedSlipNo"];
                yield return NECOPOPS["IssuedSlipNo"];
                yield return NECOPOPS["PlaceCodeAsString"];
                yield return NECOPOPS["ActualDeb"];
                yield return NECOPOPS["ActualEndorserAsString"];
                yield return NECOPOPS["StatusAsString"];
                yield return NECOPOPS["ReceivedDate"];
                yield return NECOPOPS["ReceivedFrom"];
                yield return NECOPOPS["ReceivedFromNameAsString"];
                yield return NECOPOPS["DueDate"];
                yield return NECOPOPS["PaymentDate"];
                yield return NECOPOPS["IssuedDate"];
                yield return NECOPOPS["IssuedToCode"];
                yield return NECOPOPS["IssuedToNameAsString"];
                yield return NECOPOPS["Amount"];
                yield return NECOPOPS["ReportCode"];
                yield return NECOPOPS["CustomerReportCode"];
                yield return NECOPOPS["SerialNo"];
                yield return NECOPOPS["BankAccountNo"];
                yield return NECOPOPS["IBANNo"];
                yield return NECOPOPS["BankNumber"];
                yield return NECOPOPS["ArrangedAt"];
                yield return NECOPOPS["BranchOfCheck"];
                yield return NECOPOPS["CityOfCheck"];
                yield return NECOPOPS["ProvinceOfCheck"];
            
                // && short-circuits, so Core.Project is unboxed only after ApplyRenderList returns
                // true; a null or non-bool parameter throws here, in the middle of enumeration.
                if (POPRenderFactory.ApplyRenderList(this, NECOPOPS["ProjectCode"]) && (bool)Parameters["Core.Project"])
                {
                    yield return NECOPOPS["ProjectCode"];
                    yield return NECOPOPS["ProjectDescription"];
                }

                // Counting columns: 28 fixed, 2 for project, 1 here and 3 after, so both switches
                // on gives 34 and both off gives 31.
                if(POPRenderFactory.ApplyRenderList(this, NECOPOPS["SalesmanCode"]) && (bool)Parameters["Core.SalesmanSystem"])
                    yield return NECOPOPS["SalesmanCode"];

                // Yielded even when SalesmanCode above is left out.
                yield return NECOPOPS["SalesManDescription"];
                yield return NECOPOPS["InternalPlaceCode"];
                yield return NECOPOPS["InternalStatus"];
            }
        }
    }
}
