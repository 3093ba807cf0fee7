// Language id table: no language table ships with the repo, so the ids are the numbers the callers give
// (or that other callers use for the same field and module); members the callers only name are numbered
// in order from 1.
namespace Dorlevel.Core
{
    /// <summary>
    /// Module (ResourceManager_*) and resource (Core_*) ids of the accounting report captions.
    /// </summary>
    public static class LR
    {
        public const int ResourceManager_Core_Accounting = 12;
        public const int Core_Accounting_Account_Code = 1;
        public const int Core_Accounting_Account_Date = 1540;
        public const int Core_Accounting_Sum_On_Voucher_Code_Grouping = 1330;
        public const int Core_Accounting_Print_Reference_Code = 2083;
        public const int Core_Accounting_Print_Reference_Description = 1331;
        public const int Core_Accounting_Print_Project_Code = 2084;
        public const int Core_Accounting_Print_Project_Description = 754;
        public const int Core_Accounting_Page_Break_On_Account_Code = 1511;
        public const int Core_Accounting_Print_Adjusted_Values = 2;
        public const int Core_Accounting_Active_In_Date_Interval = 1890;
        public const int Core_Accounting_Print_Quantity_Values = 706;
        public const int Core_Accounting_Account_Name_Type = 1368;
        public const int Core_Accounting_Include_Branches_Or_Entities = 3;
        // Module id of the complaint center captions (CRM, as the complaint controls use).
        public const int ComplaintCenterService = 42;
    }
}
