/*
 * Builds the filter descriptors for a budget tracking report on top of IFDOfBudgetReportBasePOPS,
 * whose own initializer runs first. DoInit then adds nine keyed entries, each with a label
 * resource. Most entries are check-box lists that carry a required validator. Five of those
 * validators are tied to the "FilterGroup" name and one has no group. Two plain entries carry no
 * validation, and one entry is set to show amounts.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Core.Data;
using static Dorlevel.Catalog.Catalogs.LookUp;
using Dorlevel;
using Dorlevel.Data;


namespace Dorlevel.POPS.Core.Budget
{
    /// <summary>
    /// Bütçe Takip Raporu Filtre ifadesi sınıfı  
    /// </summary>

    public class IFDOfBudgetReportPOPS : IFDOfBudgetReportBasePOPS<IFDOfBudgetReport> // kalıcı filtre için DT_Filter gerektiğinden IFilterDataTransfer i inheritlememiz şart!!! 
    {
        protected override void DoInit()
        {
            // Runs the base initializer before any entry here is added, so the base's entries are
            // registered first.
            base.DoInit();

            // pop larımızı oluşturarak filtremizde güzelce gözüksünler 
            NECOPOPForDAL RCP_TypesPOP = new NECOPOPForDAL();
            RCP_TypesPOP.LanguageResource = new LanguageResource(45, 522); //RCP_Types
            // The required check-box validator is tagged "FilterGroup". This is the same group
            // name as ProviderDataTypes, TermIds, FilterTypes and DataProviders, so their checks
            // belong to one named group.
            RCP_TypesPOP.ValidationList.Add(new POPValidationData(new PopRequiredCheckBoxListValidator(), "FilterGroup")); //has to check
            this.Add("ProviderTypes", RCP_TypesPOP);

            NECOPOPForDAL RCP_DataTypesPOP = new NECOPOPForDAL();
            RCP_DataTypesPOP.LanguageResource = new LanguageResource(45, 523); //RCP_DataTypes
            RCP_DataTypesPOP.ValidationList.Add(new POPValidationData(new PopRequiredCheckBoxListValidator(), "FilterGroup")); //has to check
            this.Add("ProviderDataTypes", RCP_DataTypesPOP);

            NECOPOPForDAL BudTermIdsPOP = new NECOPOPForDAL();
            BudTermIdsPOP.LanguageResource = new LanguageResource(45, 302); // bütçe takvimleri dosya adı budget_terms.ppx dosyasındaki budget_term_id alanı ile ilgili
            BudTermIdsPOP.ValidationList.Add(new POPValidationData(new PopRequiredCheckBoxListValidator(), "FilterGroup")); //has to check
            this.Add("TermIds", BudTermIdsPOP);

            NECOPOPForDAL BTRDetailedPOP = new NECOPOPForDAL();
            // This entry gets no validator, so an empty value raises nothing from this class.
            BTRDetailedPOP.LanguageResource = new LanguageResource(12, 809); // detaylı göster
            this.Add("Detailed", BTRDetailedPOP);

            NECOPOPForDAL RCP_FilterTypesPOP = new NECOPOPForDAL();
            // This reuses resource pair (45, 522) from ProviderTypes, so two keys carry the same
            // label resource.
            RCP_FilterTypesPOP.LanguageResource = new LanguageResource(45, 522); //RCP_Types
            RCP_FilterTypesPOP.ValidationList.Add(new POPValidationData(new PopRequiredCheckBoxListValidator(), "FilterGroup"));
            this.Add("FilterTypes", RCP_FilterTypesPOP);

            NECOPOPForDAL RCP_DataProviderPOP = new NECOPOPForDAL();
            // This shares resource pair (45, 523) with ProviderDataTypes and DataTypes, giving
            // three keys the same label resource.
            RCP_DataProviderPOP.LanguageResource = new LanguageResource(45, 523); //RCP_DataTypes
            RCP_DataProviderPOP.ValidationList.Add(new POPValidationData(new PopRequiredCheckBoxListValidator(), "FilterGroup")); //has to check
            this.Add("DataProviders", RCP_DataProviderPOP);

            NECOPOPForDAL RCP_DataTypesPOP1 = new NECOPOPForDAL();
            RCP_DataTypesPOP1.LanguageResource = new LanguageResource(45, 523); //RCP_DataTypes
            // This validator is built without the "FilterGroup" name, unlike every other required
            // check-box list here, so it sits outside that group.
            RCP_DataTypesPOP1.ValidationList.Add(new POPValidationData(new PopRequiredCheckBoxListValidator())); //has to check
            this.Add("DataTypes", RCP_DataTypesPOP1);

            NECOPOPForDAL RCP_IsPercentDeviationPOP = new NECOPOPForDAL();
            // Like Detailed, this has a label and no validator.
            RCP_IsPercentDeviationPOP.LanguageResource = new LanguageResource(45, 526); //IsPercentDeviation
            this.Add("IsPercentDeviation", RCP_IsPercentDeviationPOP);

            NECOPOPForDAL PrintRatioPOP = new NECOPOPForDAL();
            PrintRatioPOP.LanguageResource = new LanguageResource(45, 594); //Hane Sayısı	PrintRatio
            // Only PrintRatio sets an NDSType here, and it uses Amount; every other entry keeps
            // the default.
            PrintRatioPOP.NDSType = NDSType.Amount;
            this.Add("PrintRatio", PrintRatioPOP);

        }
    }

}
