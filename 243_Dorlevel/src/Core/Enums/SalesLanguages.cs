// Language id table: no language table ships with the repo, so the ids are the numbers the callers give
// (or that other callers use for the same field and module); members the callers only name are numbered
// in order from 1.
namespace Dorlevel.Core.Enums
{
    /// <summary>
    /// Resource ids of language resources (second LanguageResource argument).
    /// </summary>
    public static class SalesLanguages
    {
        public const int lsActName = 1;
        public const int lsActUser = 2;
        public const int lsPrintRecordDate = 3;
        public const int lsActivityDate = 4;
        public const int lsActType = 5;
        public const int lsCondition = 6;
        public const int lsDescripition = 7;
        public const int lsHideState = 8;
        public const int lsEditorState = 9;
        public const int lsCustomerIDs = 10;
        public const int lsTransDate = 11;
        public const int lsTransType = 12;
        public const int lsVoucherNumber = 13;
        public const int lsExplanation = 14;
        public const int lsDueDate = 15;
        public const int lsDebit = 16;
        public const int lsCredit = 17;
        public const int lsAmount = 18;
        public const int lsFXType = 19;
        public const int lsFXValue = 20;
        public const int lsSalesManCode = 21;
        public const int lsReportCode = 22;
        public const int lsProjectCode = 23;
        public const int lsActivityGroupBy = 24;
        public const int lsActivityCode = 25;
        public const int lsCustomerCode = 26;
        public const int lsRecordDate = 27;
        public const int lsCandidate = 28;
        public const int lsOpportunity = 29;
        public const int lsUserCode = 30;
        public const int lsSelectionCode = 31;
        public const int lsShowCATR = 32;
        public const int lsPrintCodeField = 33;
        public const int lsPrintLeadOppMarketingActDetails = 34;
        public const int lsPrintLeadOppSaleStage = 35;
        public const int lsPrintLeadOppOwner = 36;
        public const int lsPrintLeadOppBranch = 37;
        public const int lsPrintLeadOppUserDefinedFields = 38;
        public const int lsPrintSalesActName = 39;
        public const int lsPrintSalesActDesc = 40;
        public const int lsComplaintCode = 41;
        public const int lsComplaintStatus = 42;
        public const int lsStatusDescription = 43;
        public const int lsStatusDate = 44;
        public const int lsCustomerRepresentative = 45;
        public const int lsSubject = 46;
        public const int lsComplaintDate = 47;
    }
}
