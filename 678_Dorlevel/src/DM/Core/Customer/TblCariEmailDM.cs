/*
 * Data module for TblCariEmailDAL rows; it validates with TblCariEmailValidator and checks whether
 * a row exists for a customer code and e-mail key.
 */
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Customer;

namespace Dorlevel.DM.Core.Customer
{
    public class TblCariEmailDM : WFDM<TblCariEmailDAL>
    {

        public bool RecordExist(string customerCode, string email)
        {
            // True when the primary key lookup returns a non-empty set.
            return !fillByPKValues(customerCode, email).IsEmpty;
        }

        protected override DALBaseValidation<TblCariEmailDAL> GetDALValidationInstance()
        {
            return new TblCariEmailValidator<TblCariEmailDAL>();
        }

    }
}
