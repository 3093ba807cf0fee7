/*
 * Marks CTS base data as the sales provider. GetProviderType always returns
 * ProviderInfoType.SalesCTS.
 */
using System;

namespace Dorlevel.DAL.Core.Budget
{
    [Serializable]
    public class CTSSalesInfoDAL : CTSBaseInfoDAL, IProviderInfo
    {
        #region IProviderInfo Members

        public ProviderInfoType GetProviderType()
        {
            return ProviderInfoType.SalesCTS;
        }

        #endregion
    }
}
