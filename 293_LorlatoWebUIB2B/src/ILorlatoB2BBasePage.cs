/*
 * Contract for pages that can look up the common customer code for a logon.
 */
namespace Lorlato.Web.UI.B2B
{
    using Dorlevel.Database;

    public interface ILorlatoB2BBasePage
    {
        string GetCommonCustomerCode(LogonDetail logonDetail);
    }
}
