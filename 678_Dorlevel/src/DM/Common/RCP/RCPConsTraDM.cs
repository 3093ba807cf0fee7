/*
 * Manages TblRCPConsTraDAL records with a validation class attached through
 * GetDALValidationInstance. Validation checks MasId and ConsId both before insert and before post.
 * The two queries filter by MASID, one also by CONSID, and return the DAL filled from the result.
 */
using System;

using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common.RCP;
using Dorlevel.Core;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Resource.Common;

namespace Dorlevel.DM.Common.RCP
{
    // RCPConsTraValidation adlı bir class'ı implement eder
    public class RCPConsTraValidation : DALBaseValidation<TblRCPConsTraDAL>
    {
        /// <summary>
        /// Shared by both hooks so that insert and post enforce the same rule. Each check pairs a
        /// not-assigned test with a CantBeEmpty message naming the field, MasId first.
        /// </summary>
        protected void CheckBeforeInsertOrUpdate(TblRCPConsTraDAL dalObject)
        {
            Assert(RCCoreLib.NotAssigned(dalObject.MasId), TextResource.CantBeEmpty("MasId"));
            Assert(RCCoreLib.NotAssigned(dalObject.ConsId), TextResource.CantBeEmpty("ConsId"));
        }

        protected override void DoBeforeInsert(TblRCPConsTraDAL dalObject)
        {
            // Base validation runs before the field checks.
            base.DoBeforeInsert(dalObject);
            CheckBeforeInsertOrUpdate(dalObject);
        }

        protected override void DoBeforePost(TblRCPConsTraDAL dalObject)
        {
            base.DoBeforePost(dalObject);
            CheckBeforeInsertOrUpdate(dalObject);
        }
    } // RCPConsTraValidation

    // RCPConsTraDM adlı bir class'ı implement eder
    public class RCPConsTraDM : WFDM<TblRCPConsTraDAL>
    {
        /// <summary>
        /// RCPConsTraValidation'ı bu data management class'ına bağlar
        /// </summary>
        protected override DALBaseValidation<TblRCPConsTraDAL> GetDALValidationInstance()
        {
            return new RCPConsTraValidation();
        }

        /// <summary>
        /// Yeni bir kayıt ekler
        /// </summary>
        public void InsertRecord(TblRCPConsTraDAL recordDAL)
        {
            Insert(recordDAL);
        }

        /// <summary>
        /// Hareketleri getirir.
        /// </summary>
        public TblRCPConsTraDAL GetServicesToStop(int ConsID, Guid MasID)
        {
            // Both filters are added to one builder, so a row must match both MASID and CONSID.
            using (SelectQueryBuilder qb = GetNewSelectQueryBuilder(false))
            {
                qb.AddFilter(new SQLCondition("MASID", SQLOperator.Equal, MasID));
                qb.AddFilter(new SQLCondition("CONSID", SQLOperator.Equal, ConsID));

                return FillBySelectQueryBuilder(qb);
            }
        }
        public TblRCPConsTraDAL GetConstraintsByMasId(Guid MasID)
        {
            using (SelectQueryBuilder qb = GetNewSelectQueryBuilder(false))
            {
                // Filters on MASID alone, so the result covers every constraint row of that
                // master.
                qb.AddFilter(new SQLCondition("MASID", SQLOperator.Equal, MasID));
                
                return FillBySelectQueryBuilder(qb);
            }
        }

    } // RCPConsTraDM
}
