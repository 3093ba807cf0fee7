/*
 * Builds the grid definition for the generic extended grid base, bound to the UIBSENExtendedDM
 * business object and a caption from the CheckPromissoryNotes resource group. GridColumns is an
 * iterator, so each column is looked up in NECOPOPS only as the caller enumerates. Whether the
 * project and salesman column pairs appear is decided at that moment from the render list and
 * parameter flags, so the list can change between enumerations.
 */
using static Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.UIService.Core.CheckPromissoryNotes.Common;
using System.Collections.Generic;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes
{
    public class BSenExtendedGridUI : CekSenExtendedGridUI<UIBSenExtendedPOPS>
    {
        #region INECOUI Members

        public override string BusinessObjectTypeName
        {
            get { return UIBSENExtendedDM; }
        }

        #endregion

        public override LanguageResource Caption
        {
            get { return new LanguageResource(LanguageResource.CheckPromissoryNotes, 527); }
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["ReturnPNote"];
                yield return NECOPOPS["PNotePayment"];
                yield return NECOPOPS["CheckPromissoryNoteNumber"];
                yield return NECOPOPS["IssuedSlipNo"];
                yield return NECOPOPS["ActualDeb"];
                yield return NECOPOPS["StatusAsString"];
                yield return NECOPOPS["DueDate"];
                yield return NECOPOPS["PaymentDate"];
                yield return NECOPOPS["IssuedDate"];
                yield return NECOPOPS["IssuedToCode"];
                yield return NECOPOPS["IssuedToNameAsString"];
                yield return NECOPOPS["Amount"];
                yield return NECOPOPS["ReportCode"];
                yield return NECOPOPS["CustomerReportCode"];
                yield return NECOPOPS["ArrangedAt"];
                // Both tests must pass for the project pair to be added: the render factory must
                // accept ProjectCode for this UI, and the Core.Project parameter must be true.
                // Because && short-circuits, the parameter is read only when the render check
                // passes. The bool cast throws if the parameter is null or not a bool.
                if (POPRenderFactory.ApplyRenderList(this, NECOPOPS["ProjectCode"]) && (bool)Parameters["Core.Project"])
                {
                    yield return NECOPOPS["ProjectCode"];
                    yield return NECOPOPS["ProjectDescription"];
                }
                // Same two-step test as the project pair, using SalesmanCode and
                // Core.SalesmanSystem; InternalStatus is always yielded last either way.
                if (POPRenderFactory.ApplyRenderList(this, NECOPOPS["SalesmanCode"]) && (bool)Parameters["Core.SalesmanSystem"])
                {
                    yield return NECOPOPS["SalesmanCode"];
                    yield return NECOPOPS["SalesManDescription"];
                }
                yield return NECOPOPS["InternalStatus"];
            }
        }
    }
}
