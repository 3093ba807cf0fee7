using Dorlevel.Database.DAL;
using Dorlevel.Database;
using Dorlevel.DM.Common;
using Dorlevel.Core;
using Dorlevel.DM.Core;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Exceptions;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.DM.Core.CRM
{
    /// <summary>
    ///     MusterimAyarlar Validator
    /// </summary>
    public class MusterimAyarlarValidator<gtMusterimAyarlarDAL> : DALBaseValidation<gtMusterimAyarlarDAL>
        where gtMusterimAyarlarDAL : MusterimAyarlarDAL
    {
    }
}
