/*
 * Checks BSenDAL items with the payment query, with the place fixed to Giro.
 */
namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
    using Dorlevel.DAL.Common;
    using Dorlevel.DAL.Core.B2B.Reports;
    using Dorlevel.DAL.Core.CheckPromissoryNotes;

    public class CompanyPNotePaymentValidationDM : CompanyCheckPNotePaymentValidationDM<BSenDAL>
    {
        protected override PlaceType ItemPlaceType
        {
            get { return PlaceType.Giro; }
        }
    }
}
