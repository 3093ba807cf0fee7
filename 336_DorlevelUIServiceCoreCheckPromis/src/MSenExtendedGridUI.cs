/*
 * Builds the column list for the UIMSenExtendedPOPS grid as a lazy sequence of property
 * descriptors, each looked up in NECOPOPS by name. Columns come out in a fixed display order. The
 * project pair and the salesman pair appear only when both a render check and a system parameter
 * allow them. Because the getter is an iterator, those checks run again each time the sequence is
 * enumerated.
 */
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.LanguageResourceSet;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.Core.UI;
using Catalogs = Dorlevel.Catalog.Catalogs;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes
{
    /// <summary>
    /// UI Service class for column layout.
    /// </summary>
    public class MSenExtendedGridUI : CekSenExtendedGridUI<UIMSenExtendedPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalogs.DM.Core.CheckPromissoryNotes.UIMSENExtendedDM;
            }
        }
        public override LanguageResource Caption
        {
            get
            {
                // This caption reads from the MNOTES table, while MSenExtendedEkrUI takes its
                // caption from CNOTES.
                return new LanguageResource(LanguageTable.MNOTES, 527); //Portföy Listesi
            }
        }

        /// <summary>
        /// The order of the yields is the order of the columns, so inserting a line shifts every
        /// later column.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["ProtestedPNote"];
                yield return NECOPOPS["ReturnPNote"];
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
                yield return NECOPOPS["ArrangedAt"];
                yield return NECOPOPS["BranchOfCheck"];
                yield return NECOPOPS["CityOfCheck"];
                yield return NECOPOPS["ProvinceOfCheck"];
                // Because && short-circuits, Core.Project is read and cast only when
                // ApplyRenderList passes. The unboxing cast throws if the stored value is null or
                // is not a bool.
                if (POPRenderFactory.ApplyRenderList(this, NECOPOPS["ProjectCode"]) && (bool)Parameters["Core.Project"])
                {
                    yield return NECOPOPS["ProjectCode"];
                    yield return NECOPOPS["ProjectDescription"];
                }
                // The same two-step gate, using Core.SalesmanSystem: the code and description
                // columns are emitted together or not at all.
                if (POPRenderFactory.ApplyRenderList(this, NECOPOPS["SalesmanCode"]) && (bool)Parameters["Core.SalesmanSystem"])
                {
                    yield return NECOPOPS["SalesmanCode"];
                    yield return NECOPOPS["SalesManDescription"];
                }
                // The two internal columns always close the list, after any optional pairs.
                yield return NECOPOPS["InternalPlaceCode"];
                yield return NECOPOPS["InternalStatus"];
            }
        }
    }
}
