using Dorlevel.Database.DAL;
using Dorlevel.Database;
using Dorlevel.DM.Common;
using Dorlevel.Core;
using Dorlevel.DM.Core;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Core.CodeEntity;
using Dorlevel.Database.SQLQuery.Predicate;
using Dorlevel.Exceptions;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.SQLQuery.Expression;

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
