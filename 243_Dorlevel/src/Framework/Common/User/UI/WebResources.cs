// Language id table: no language table ships with the repo, so the ids are the numbers the callers give
// (or that other callers use for the same field and module); members the callers only name are numbered
// in order from 1.
namespace Dorlevel.Framework.Common.User.UI
{
    /// <summary>
    /// Resource ids of language resources (second LanguageResource argument).
    /// </summary>
    public enum WebResources
    {
        Revolve_Tax = 1,
        Revolve_Tax_Value = 2,
        Revolve_Balance_Cash_Account = 3,
        Revolve_Balance_Debit_Account = 4,
        Revolve_Balance_Credit_Account = 5,
        Revolve_Tax_Debit_Account = 6,
        Revolve_Tax_Debit_Account_Rate = 7,
        Revolve_Tax_Credit_Account = 8,
        Revolve_Tax_Credit_Account_Rate = 9,
        BudgetDebitPaymentPlanCode = 10,
        BudgetCreditPaymentPlanCode = 11,
        Repo_Interest_Rate = 12,
        Reverse_Repo_Interest_Rate = 13,
        Project_Code = 14,
        Account_Code = 503,
        Internal_Account_Kind = 15,
        Account_Name = 16,
        Account_Name_Foreign_Language = 17,
        Account_Group = 537,
        Measurement_Unit = 18,
        Internal_Account_Type = 19,
        Internal_Working_Type = 20,
        Internal_Excluded_Branch_Definition = 21,
        FxType = 533,
        Calculate_Type = 22,
        Character5 = 23,
        Character6 = 24,
        Effect_Account_CCI = 25,
        Question_Group_Code = 515,
        Question_Group_Definition = 30,
        Image_Button_Text_Open_Record = 26,
        Answer_Code = 27,
        Answer = 28,
        Answer_Weight = 1153,
        Status = 29,
        Title = 31,
        Body = 32,
        Send = 33,
        Type = 34,
        Category = 35,
        Reading_Date = 36,
        Dictionary = 37
    }
}
