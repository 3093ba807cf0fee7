/*
 * Holds the session key names and the assembly-qualified order type name used by the B2B pages,
 * plus lookups built from a logon.
 */
namespace Lorlato.Web.UI.B2B
{
    using Dorlevel.Database;
    public static class LorlatoB2BWebHelper
    {
        #region Constants
        public const string CustomerCodeParamKey = "B2BUserCustomerCodeParamKey";
        public const string CommonCustomerCodeParamKey = "CommonCustomerCodeParamKey";
        public const string LorlatoB2BOperationType = "LorlatoB2BOperationType";
        public const string LorlatoB2BBLLAssemblyFullName = "Lorlato.BLL.Core.B2B.LorlatoB2BOrderBLL, Lorlato.Core.B2B.BLL";
        #endregion
        #region Public Static Method
        public static string GetCommonCustomerCode(LogonDetail logonDetail)
        {
            // Reads the session's custom parameter stored under the common key, so it returns
            // whatever value was stored there earlier.
            return logonDetail.Session.GetCustomParam(CommonCustomerCodeParamKey);
        }
        public static string GetSplittedBusinessKey(LogonDetail ld)
        {
            // Builds a per-user key. For example, a UserInformationKey of 42 gives
            // SPLITTED_ORDER_42.
            return "SPLITTED_ORDER_" + ld.UserInformationKey;
        }
        #endregion
    }
}
