/*
 * Declares a control contract that loads and returns an IProviderInfo, resets, responds to
 * ProviderDataType changes and initialises per BudgetComponentType; each of the two enums keeps
 * None at 0 as its default value.
 */
using Dorlevel.DAL.Core.Budget;

namespace Dorlevel.UIService.Core.Budget
{
    public interface IProviderControl
    {
        void FillProviderInfo(IProviderInfo Info);
        IProviderInfo GetProviderInfo();
        void Reset();
        void DoDataTypeChange(ProviderDataType PDataType);
        void SetNDSValues(ProviderDataType PDataType);
        void InitializeControl(BudgetComponentType BComponentType);
    }

    public enum APFRegistrationType
    {
        None = 0,
        DataSource = 1,
        Values = 2,
    }

    public enum APFFilterType
    {
        None = 0,
        Actual = 1,
        Plan = 2,
        Estimation = 3,
    }
}
