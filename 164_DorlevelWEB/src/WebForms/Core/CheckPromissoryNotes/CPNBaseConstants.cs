/*
 * Button ID strings in three groups: portfolio status filters ending with btnAll, issued slip
 * filters, and received slip filters. Code can compare a button ID against these constants instead
 * of repeating the literals.
 */
namespace Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes
{
    public static class CPNBaseConstants
    {
        public const string BTN_INPORTFOLIO_ONES = "btnInPortfolio";
        public const string BTN_ISSUED_ONES = "btnIssued";
        public const string BTN_ISSUEDFORCOLLECTION_ONES = "btnIssuedForCollection";
        public const string BTN_ISSUEDFORGUARANTEE_ONES = "btnIssuedForGuarantee";
        public const string BTN_RETURNED_ONES = "btnReturned";
        public const string BTN_ALL = "btnAll";

        /// <summary>
        /// The issued slip group has three filters: all, completed and uncompleted.
        /// </summary>
        public const string BTN_ALL_ISSUED_SLIPS = "btnAllIssuedSlips";
        public const string BTN_COMPLETED_ISSUED_SLIPS = "btnCompletedIssuedSlips";
        public const string BTN_UNCOMPLETED_ISSUED_SLIPS = "btnUnCompletedIssuedSlips";

        /// <summary>
        /// The received slip group has the same three filters as the issued group.
        /// </summary>
        public const string BTN_ALL_RECEIVED_SLIPS = "btnAllReceivedSlips";
        public const string BTN_COMPLETED_RECEIVED_SLIPS = "btnCompletedReceivedSlips";
        public const string BTN_UNCOMPLETED_RECEIVED_SLIPS = "btnUnCompletedReceivedSlips";
    }
}
