using Dorlevel.Core.Classes;

namespace Dorlevel.DAL.Core.Customer.Reports.Common
{
    /// <summary>
    /// Cari, Proje, Opsiyon ID tipi kodlara sahip olan raporlar için 
    /// </summary>
    public class CommCustWithProjOptID : CommonCustomerInputData
    {
    }

}
