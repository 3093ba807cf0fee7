/*
 * Marks CTS base data as the finance provider. GetProviderType always returns
 * ProviderInfoType.FinanceCTS.
 */
using System;

namespace Dorlevel.DAL.Core.Budget
{
    [Serializable]
    public class CTSFinanceInfoDAL : CTSBaseInfoDAL, IProviderInfo
    {
        #region IProviderInfo Members

        public ProviderInfoType GetProviderType()
        {
            return ProviderInfoType.FinanceCTS;
        }

        #endregion
    }
}
