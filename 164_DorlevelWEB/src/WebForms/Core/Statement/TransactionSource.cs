/*
 * Int-backed enum with two members: Bank is 0 and Supplier is 1.
 */
using System.Web;

namespace Dorlevel.WEB.WebForms.Core.Statement
{
    public enum TransactionSource:int
    {
        Bank,
        Supplier
    }
}
