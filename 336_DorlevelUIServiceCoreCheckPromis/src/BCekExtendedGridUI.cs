/*
 * Defines an extended check and note grid by naming its data model, giving a caption resource and
 * yielding grid columns from the inherited NECOPOPS lookup. The columns follow a fixed order, and
 * project and salesman columns are included only when both the render factory and a system
 * parameter allow them.
 */
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.POPS.Core.CheckPromissoryNotes;


namespace Dorlevel.UIService.Core.CheckPromissoryNotes
{
    /// <summary>
    /// Representing a factory object for manipulating UIBCekExtendedPOPS
    /// </summary>
    public class BCekExtendedGridUI : CekSenExtendedGridUI<UIBCekExtendedPOPS>
    {

        /// <summary>
        /// Get business object type name.
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get
            {
                return Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.UIBCEKExtendedDM;
            }
        }

        /// <summary>
        /// Representing a caption
        /// </summary>
        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(10, 527);

            }
        }

        /// <summary>
        /// Get the GridColumns.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // Columns are yielded lazily in display order, so the order of these statements is
                // the grid's column order, and the checks below are rerun on every enumeration.
                yield return NECOPOPS["ReturnCheck"];
                yield return NECOPOPS["CheckPayment"];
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
                yield return NECOPOPS["SerialNo"];
                yield return NECOPOPS["ArrangedAt"];
                yield return NECOPOPS["BankAccountNo"];
                yield return NECOPOPS["IBANNo"];

                // Both conditions must hold. Because && short-circuits, Parameters is read only
                // when ApplyRenderList returns true. If the render check passes but "Core.Project"
                // is false, neither project column is yielded.
                if (POPRenderFactory.ApplyRenderList(this, NECOPOPS["ProjectCode"]) && (bool)Parameters["Core.Project"])
                {
                    yield return NECOPOPS["ProjectCode"];
                    yield return NECOPOPS["ProjectDescription"];
                }

                // Same pattern: the salesman code and description pair appears only when rendering
                // applies and "Core.SalesmanSystem" is true.
                if (POPRenderFactory.ApplyRenderList(this, NECOPOPS["SalesmanCode"]) && (bool)Parameters["Core.SalesmanSystem"])
                {
                    yield return NECOPOPS["SalesmanCode"];
                    yield return NECOPOPS["SalesManDescription"];
                }

                // Yielded on every enumeration, always last, after any optional pairs.
                yield return NECOPOPS["InternalStatus"];
            }
        }
    }
}
