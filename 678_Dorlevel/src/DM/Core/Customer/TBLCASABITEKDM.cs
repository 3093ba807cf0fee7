using Dorlevel.DAL.Core.Customer;
using Dorlevel.Database.DAL;

namespace Dorlevel.DM.Core.Customer
{
    /// <summary>
    /// TBLCASABITEK data manager nesnesini temsil eder.
    /// </summary>
    public class TBLCASABITEKDM : NECODMRoot<TBLCASABITEKDAL>
    {
    }
}
