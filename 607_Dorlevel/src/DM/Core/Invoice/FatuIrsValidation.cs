/*
 * Validation for any DAL derived from TBLFatuIrsDAL. It adds nothing to DALBaseValidation and is
 * the validator FatuIrsDM returns.
 */
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.BLL.Core.Invoice.Common;
using System.Dynamic;

namespace Dorlevel.DM.Core.Invoice
{
    public class FatuIrsValidation<gtDAL> : DALBaseValidation<gtDAL>
        where gtDAL : TBLFatuIrsDAL
    {

    }
}
