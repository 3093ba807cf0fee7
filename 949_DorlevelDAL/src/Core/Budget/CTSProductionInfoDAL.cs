/*
 * Marks CTS base data as the production provider. GetProviderType always returns
 * ProviderInfoType.ProductionCTS.
 */
using System;

namespace Dorlevel.DAL.Core.Budget
{
    [Serializable]
    public class CTSProductionInfoDAL : CTSBaseInfoDAL, IProviderInfo
    {
        #region IProviderInfo Members

        public ProviderInfoType GetProviderType()
        {
            return ProviderInfoType.ProductionCTS;
        }

        #endregion
    }
}
