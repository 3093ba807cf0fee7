/*
 * Holds the validation rules for invoice records, which give each new record defaults, and the
 * invoice data manager over TBLFatuIrsDAL.
 */
namespace Dorlevel.DM.Core.Invoice
{
    using System;
    using Dorlevel.Database.DAL;
    using Dorlevel.Database.SQLQuery;
    using Dorlevel.DAL.Core.Invoice;

    public class FatuIrsValidation : Dorlevel.Database.DAL.DALBaseValidation<FatuIrsDAL>
    {
        protected override void DoAfterNewRecord(FatuIrsDAL persistObject)
        {
            base.DoAfterNewRecord(persistObject);
            // The base handler runs first, so these two defaults override anything it set.
            // DateTime.Today carries no time part.
            persistObject.Date = DateTime.Today;
            persistObject.EntityId = 2; //satis
        }

        /// <summary>
        /// Only defers to the base class. No invoice-specific check runs before posting.
        /// </summary>
        protected override void DoBeforePost(FatuIrsDAL dalObject)
        {
            base.DoBeforePost(dalObject);
        }
    }

    public class FatuIrsDM : FatuIrsBaseDM<TBLFatuIrsDAL>
    {}
}
