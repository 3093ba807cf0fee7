/*
 * Runs a scalar SQL query through DBScalar and returns the result as a string.
 */
using Dorlevel.Database;
using Dorlevel.Database.RCScalar;

namespace Dorlevel.BLL.Common
{
    public class CustomFormHelper
    {
        public string GetScalarValue(string sql)
        {
            return DBScalar.GetValue(sql).AsString;
        }
    }
}
