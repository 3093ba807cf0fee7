/*
 * Runs the statement query on MSenDAL items with Giro as the only place, so PLACE2 is bound to an
 * empty string.
 */
namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
    using System.Collections.Generic;

    using Dorlevel.DAL.Common;
    using Dorlevel.DAL.Core.B2B.Reports;
    using Dorlevel.DAL.Core.CheckPromissoryNotes;

    public class SupplierProtestedPNoteValidationDM : CheckPNoteStatementValidationDM<MSenDAL>
    {
        protected override List<PlaceType> ItemPlaceType
        {
            get
            {
                return new List<PlaceType>
                { PlaceType.Giro };
            }
        }
    }
}
