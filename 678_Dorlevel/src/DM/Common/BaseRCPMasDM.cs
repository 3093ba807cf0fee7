/*
 * Data manager and validation pair for BaseRCPMasDAL records. The manager supplies
 * BaseRCPMasValidation through GetDALValidationInstance, and that validation stamps new records
 * with the current user and a start time before insert. The four getters share one pattern: each
 * builds a fresh select query filtered on RECID, fills one record from it and returns a single
 * field. The other validation overrides only forward to the base.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.DM.Common;
using Dorlevel.DAL.Common.RCP;
using Dorlevel.Database.SQLQuery;


namespace Dorlevel.DM.Common
{
    public class BaseRCPMasValidation<gtDAL>
        : DALBaseValidation<gtDAL>
        where gtDAL : BaseRCPMasDAL
    {
        protected override void DoAfterNewRecord(gtDAL persistObject)
        {
            base.DoAfterNewRecord(persistObject);
        }

        protected override void DoBeforeInsert(gtDAL dalObject)
        {
            base.DoBeforeInsert(dalObject);
            // UserId is set only when RCGlobals.CheckGlobals is true; otherwise it keeps whatever
            // value the record already holds.
            if (Dorlevel.Packages.Globals.RCGlobals.CheckGlobals)
                dalObject.UserId = (int)Dorlevel.Packages.Globals.RCGlobals.Current.CurrentUser.UId;
            // StartTime is always overwritten with the local clock here, so any value set by the
            // caller before insert is replaced.
            dalObject.StartTime = DateTime.Now;
        }

        protected override void DoBeforeUpdate(gtDAL dalObject)
        {
            base.DoBeforeUpdate(dalObject);
        }

        protected override void DoBeforePost(gtDAL dalObject)
        {
            base.DoBeforePost(dalObject);
        }
    }  
  
    /// <summary>
    /// BaseRCPMas data manager nesnesini temsil eder.
    /// </summary>
    public class BaseRCPMasDM<gtDAL> : WFDM<gtDAL> where gtDAL : BaseRCPMasDAL
    {
        protected override DALBaseValidation<gtDAL> GetDALValidationInstance()
        {
            return new BaseRCPMasValidation<gtDAL>();
        }        

        public void InsertRecord(gtDAL recordDAL)
        {
            base.Insert(recordDAL);
        }


        /// <summary>
        /// Each getter creates and disposes its own query builder, so reading several fields of the
        /// same record repeats the same RECID lookup once per field.
        /// </summary>
        public string GetDescription(Guid masId)
        {
            using (SelectQueryBuilder queryBuilder = GetNewSelectQueryBuilder(false))
            {
                queryBuilder.AddFilter(new SQLCondition("RECID",
                    SQLOperator.Equal, masId));
                gtDAL dal = FillBySelectQueryBuilder(queryBuilder);
                return dal.Description;
            }
        }

        public DateTime GetStartTime(Guid masId)
        {
            using (SelectQueryBuilder queryBuilder = GetNewSelectQueryBuilder(false))
            {
                queryBuilder.AddFilter(new SQLCondition("RECID",
                    SQLOperator.Equal, masId));
                gtDAL dal = FillBySelectQueryBuilder(queryBuilder);
                return dal.StartTime;
            }
        }

        public DateTime GetStopTime(Guid masId)
        {
            using (SelectQueryBuilder queryBuilder = GetNewSelectQueryBuilder(false))
            {
                queryBuilder.AddFilter(new SQLCondition("RECID",
                    SQLOperator.Equal, masId));
                gtDAL dal = FillBySelectQueryBuilder(queryBuilder);
                return dal.StopTime;
            }
        }

        /// <summary>
        /// Returns the status in its byte form, read from StatusAsByte.
        /// </summary>
        public byte GetStatus(Guid masId)
        {
            using (SelectQueryBuilder queryBuilder = GetNewSelectQueryBuilder(false))
            {
                queryBuilder.AddFilter(new SQLCondition("RECID",
                    SQLOperator.Equal, masId));
                gtDAL dal = FillBySelectQueryBuilder(queryBuilder);
                return dal.StatusAsByte;
            }
        }
    }
}
