/*
 * Reads and writes logon-detail rows grouped under a ParentId, and keeps the key fields unique
 * within each parent. The query methods filter on PARENTID, CHECKPASSWORD or RECORDID through a
 * SelectQueryBuilder and return a DAL that works as a cursor, with RecordCount, EOF and MoveNext.
 * Each write path sends UserName through SetUserName, so a row flagged CheckPassword is stored
 * with an empty user name. CanInsert and CanUpdate scan the parent's rows with IsEqual. The UI
 * manager's DoSetColumnRTMExpression reads texts that DoBeginSetColumnRTMExpression must already
 * have loaded into values.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Common;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;


namespace Dorlevel.DM.Common
{
    /// <summary>
    /// Each override only calls its base method, so validation works exactly as DALBaseValidation
    /// does; these are the points where row-specific checks can be added.
    /// </summary>
    public class NVSLogonDetailsValidation : DALBaseValidation<TblNVSLogonDetailsDAL>
    {
        #region Protected Methods
        protected override void DoAfterNewRecord(TblNVSLogonDetailsDAL persistObject)
        {
            base.DoAfterNewRecord(persistObject);
        }

        protected override void DoBeforeUpdate(TblNVSLogonDetailsDAL persistObject)
        {
            base.DoBeforeUpdate(persistObject);
        }

        protected override void DoBeforeInsert(TblNVSLogonDetailsDAL persistObject)
        {
            base.DoBeforeInsert(persistObject);
        }
        #endregion
    }

    /// <summary>
    /// Adds no members; it lets the table manager and the UI manager share WFDM behaviour while
    /// their DAL types are kept to TblNVSLogonDetailsDAL or a subclass of it.
    /// </summary>
    public class NVSLogonDetailsBaseDM<gtDAL> : WFDM<gtDAL> where gtDAL : TblNVSLogonDetailsDAL
    {
    }

    public class NVSLogonDetailsDM : NVSLogonDetailsBaseDM<TblNVSLogonDetailsDAL>
    {
        #region Private Methods
        /// <summary>
        /// Veritabanına gönderilecek doğru UserName değerini döndürür.
        /// </summary>
        /// <param name="dal"></param>
        private string SetUserName(TblNVSLogonDetailsDAL dal)
        {
            // A row marked CheckPassword keeps no user name; for example, UserName "abc" with
            // CheckPassword true is written as an empty string.
            if (dal.CheckPassword)
                return string.Empty;

            return dal.UserName;
        }

        /// <summary>
        /// Kayıtların eşitliğini kontrol eder.
        /// </summary>
        private bool IsEqual(TblNVSLogonDetailsDAL dal1, TblNVSLogonDetailsDAL dal2)
        {
            // Both rows must be assigned. Only ParentId, DbName, InternalPackType, SegmentValue
            // and EntityValue are compared, so two rows that differ only in UserName,
            // CheckPassword or RecordId count as duplicates.
            return RCCoreLib.Assigned(dal1) &&
                   RCCoreLib.Assigned(dal2) &&
                   dal1.ParentId == dal2.ParentId &&
                   dal1.DbName == dal2.DbName &&
                   dal1.InternalPackType == dal2.InternalPackType &&
                   dal1.SegmentValue == dal2.SegmentValue &&
                   dal1.EntityValue == dal2.EntityValue;
        }
        #endregion

        #region Protected Methods
        protected override DALBaseValidation<TblNVSLogonDetailsDAL> GetDALValidationInstance()
        {
            return new NVSLogonDetailsValidation();
        }
        #endregion

        #region Public Methods
        #region Get Methods

        /// <summary>
        /// Cari seçili olan kaydın kayıt numarasını döndürür, eğer kayıt yoksa ya da kayıt seçiliyken CheckPassword true değilse -1 döndürür.
        /// </summary>
        public int GetCheckPasswordRecordId(int ParentId)
        {
            // -1 comes back only when the query result is not assigned; otherwise this is the
            // RecordId of the cursor's current row.
            TblNVSLogonDetailsDAL dal = GetCheckPasswordRecord(ParentId);

            if (!RCCoreLib.Assigned(dal))
                return -1;

            return dal.RecordId;
        }

        /// <summary>
        /// Cari seçili kayıt getirir.
        /// </summary>
        /// <returns></returns>
        public TblNVSLogonDetailsDAL GetCheckPasswordRecord(int ParentId)
        {
            using (SelectQueryBuilder builder = GetNewSelectQueryBuilder(true))
            {
                // The AND group requires both conditions. If several rows of the parent carry
                // CHECKPASSWORD true, the DAL holds all of them and callers read its current row.
                SQLAndGroup filter = new SQLAndGroup();

                filter.Filters.Add(new SQLCondition("PARENTID", SQLOperator.Equal, ParentId));
                filter.Filters.Add(new SQLCondition("CHECKPASSWORD", SQLOperator.Equal, true));

                builder.AddFilter(filter);

                return this.FillBySelectQueryBuilder(builder);
            }
        }

        public bool IsCheckPassword(int ParentId, int RecordId)
        {
            // When the parent has no flagged row the comparison is made against -1, so the result
            // is true only if RecordId is also -1.
            return GetCheckPasswordRecordId(ParentId) == RecordId;
        }

        /// <summary>
        /// Login satırlarını getirir.
        /// </summary>
        public TblNVSLogonDetailsDAL GetLogonDetails(int ParentId)
        {
            using (SelectQueryBuilder builder = GetNewSelectQueryBuilder(true))
            {
                builder.AddFilter(new SQLCondition("PARENTID", SQLOperator.Equal, ParentId));

                return this.FillBySelectQueryBuilder(builder);
            }
        }

        public TblNVSLogonDetailsDAL GetOtherLogonDetails(int ParentId)
        {
            using (SelectQueryBuilder builder = GetNewSelectQueryBuilder(true))
            {
                SQLAndGroup filter = new SQLAndGroup();

                filter.Filters.Add(new SQLCondition("PARENTID", SQLOperator.Equal, ParentId));
                // This is the complement of GetCheckPasswordRecord: the rows of the same parent
                // whose CHECKPASSWORD is false.
                filter.Filters.Add(new SQLCondition("CHECKPASSWORD", SQLOperator.Equal, false));                

                builder.AddFilter(filter);

                return this.FillBySelectQueryBuilder(builder);
            }
        }

        /// <summary>
        /// Kayıt numarası verilen login satırını getirir.
        /// </summary>
        public TblNVSLogonDetailsDAL GetSingleLogonDetail(int RecordId)
        {
            using (SelectQueryBuilder builder = GetNewSelectQueryBuilder(true))
            {
                builder.AddFilter(new SQLCondition("RECORDID", SQLOperator.Equal, RecordId));

                return this.FillBySelectQueryBuilder(builder);
            }
        }

        /// <summary>
        /// Henüz hiç login satırı yoksa true döndürür.
        /// </summary>
        public bool IsFirstLogonDetail(int ParentId)
        {
            // An unassigned result counts as having no rows, so for any ParentId this returns the
            // opposite of HasLogonDetails.
            TblNVSLogonDetailsDAL dal = GetLogonDetails(ParentId);

            if (!RCCoreLib.Assigned(dal))
                return true;

            return dal.RecordCount == 0;
        }

        /// <summary>
        /// Login satırı varsa true döndürür.
        /// </summary>
        public bool HasLogonDetails(int ParentId)
        {
            TblNVSLogonDetailsDAL dal = GetLogonDetails(ParentId);

            if (!RCCoreLib.Assigned(dal))
                return false;

            return dal.RecordCount > 0;
        }
        #endregion
        #endregion

        #region Insert/Update/Delete From Table
        /// <summary>
        /// Yeni bir login satırı ekler.
        /// </summary>
        /// <param name="dal"></param>
        public void InsertLogonDetail(TblNVSLogonDetailsDAL dal)
        {
            // The user name is normalised before the insert, so a CheckPassword row is never
            // stored with one.
            dal.UserName = SetUserName(dal);
            this.Insert(dal);
        }

        /// <summary>
        /// Verilen login satırını günceller.
        /// </summary>
        /// <param name="dal"></param>
        public void UpdateSingleLogonDetail(TblNVSLogonDetailsDAL dal)
        {
            dal.UserName = SetUserName(dal);
            this.Update(dal);
        }

        /// <summary>
        /// Kayıt numarası verilen login satırını günceller.
        /// </summary>
        public void UpdateLogonDetail(int RecordId, PackageType pt, string DbName, string EntityValue, string SegmentValue, string UserName, bool CheckPassword)
        {
            // If no row has this primary key, the method returns without doing anything and raises
            // no error.
            TblNVSLogonDetailsDAL dal = this.getsByPKValues(RecordId);

            if (dal.Found)
            {
                dal.PackType = pt;
                dal.DbName = DbName;
                dal.EntityValue = EntityValue;
                dal.SegmentValue = SegmentValue;
                dal.UserName = UserName;
                dal.CheckPassword = CheckPassword;
                // This must come after CheckPassword is assigned on the line above, because
                // SetUserName reads that flag. It overwrites the UserName set two lines earlier
                // when the flag is true.
                dal.UserName = SetUserName(dal);
                this.Update(dal);
            }
        }

        /// <summary>
        /// Kayıt numarası verilen login satırını siler.
        /// </summary>
        public void DeleteLogonDetail(int RecordId)
        {
            this.DeleteByPKValues(RecordId);
        }
        #endregion

        #region Check Methods
        /// <summary>
        /// Aynı değerlere sahip başka bir login satırı yoksa true döndürür.
        /// </summary>
        public bool IsRecordUnique(TblNVSLogonDetailsDAL dal)
        {
            // All rows of the same parent are scanned from the cursor's current position. If dal
            // is already stored, its own row matches too, so a saved row is never reported as
            // unique; CanUpdate handles that case by skipping its own RecordId.
            TblNVSLogonDetailsDAL details = GetLogonDetails(dal.ParentId);

            if (RCCoreLib.Assigned(details))
            {
                while (!details.EOF)
                {
                    if (IsEqual(details, dal))
                        return false;

                    details.MoveNext();
                }
            }

            return true;
        }

        /// <summary>
        /// Kaydın eklenip eklenemeyeceğini kontrol eder.
        /// </summary>
        public bool CanInsert(TblNVSLogonDetailsDAL dal)
        {
            // An unassigned DAL or one with no rows is rejected. Only the DAL's current row is
            // compared against the stored rows.
            if (!RCCoreLib.Assigned(dal) || dal.RecordCount <= 0)
                return false;

            return IsRecordUnique(dal);
        }

        /// <summary>
        /// Kaydın güncellenip güncellenemeyeceğini kontrol eder.
        /// </summary>
        public bool CanUpdate(TblNVSLogonDetailsDAL updatedDal)
        {
            // Both the stored version of the row and all rows of its parent are loaded before the
            // assigned checks below.
            TblNVSLogonDetailsDAL currentDal = GetSingleLogonDetail(updatedDal.RecordId);
            TblNVSLogonDetailsDAL details = GetLogonDetails(updatedDal.ParentId);

            if (RCCoreLib.Assigned(currentDal) && RCCoreLib.Assigned(updatedDal) && RCCoreLib.Assigned(details))
            {
                // If the key fields are unchanged from the stored row, the scan is skipped and the
                // update is allowed. For example, if only UserName changed, the result is true.
                if (!IsEqual(updatedDal, currentDal))
                {
                    while (!details.EOF)
                    {
                        // The row's own RecordId is skipped. For example, if record 7 changes its
                        // DbName to match record 9, the method returns false.
                        if (updatedDal.RecordId != details.RecordId && IsEqual(updatedDal, details))
                            return false;

                        details.MoveNext();
                    }
                }

                return true;
            }

            // Reached when the stored row, the updated row or the parent's row set is not
            // assigned.
            return false;
        }
        #endregion
    }

    public class UINVSLogonDetailsDM : NVSLogonDetailsBaseDM<UINVSLogonDetailsDAL>
    {
        #region Fields
        /// <summary>
        /// Filled by DoBeginSetColumnRTMExpression and indexed by position in
        /// DoSetColumnRTMExpression; it stays null until the begin hook runs.
        /// </summary>
        private string[] values;
        #endregion

        #region Runtime Expression

        /// <summary>
        /// Paket tipi ve şifre kontrolü kolonları için dil kaynaklarını yükler.
        /// </summary>
        protected override void DoBeginSetColumnRTMExpression()
        {
            // The order of these six entries fixes values[0] to values[5]: the first four serve
            // the package-type column and the last two serve the password column.
            List<LanguageResource> lresources = new List<LanguageResource>();
            lresources.Add(new LanguageResource(3898));
            lresources.Add(new LanguageResource(1510));           
            lresources.Add(new LanguageResource(1508));
            lresources.Add(new LanguageResource(3899));
            lresources.Add(new LanguageResource(1559));
            lresources.Add(new LanguageResource(1558));

            values = LanguageContext.GetResources(LogonDetail.currentLogonDetail, lresources);
        }

        protected override string DoSetColumnRTMExpression(System.Data.DataColumn dc)
        {
            //Paket tipi
            if (dc.ColumnName.Equals("PACKTYPEASSTRING", StringComparison.InvariantCultureIgnoreCase))
            {
                // PACKAGETYPE keys 1, 2, 3 and 5 map to values[0] through values[3]. Any other
                // key, such as 4, falls back to values[0].
                return RTMColumnExpressionAttribute.GetKeyValueExpression("PACKAGETYPE", new byte[] { 1, 2, 3, 5 }, new string[] { values[0], values[1], values[2], values[3] }, values[0]);
            }  
            
            if (dc.ColumnName.Equals("CHECKPASSWORDASSTRING", StringComparison.InvariantCultureIgnoreCase))
            {
                // false shows values[4] and true shows values[5]; the fallback is values[4], the
                // same text as false.
                return RTMColumnExpressionAttribute.GetKeyValueExpression("CHECKPASSWORD", new bool[] { false, true }, new string[] { values[4], values[5] }, values[4]);
            }

            // Columns other than the two handled above get the inherited expression.
            return base.DoSetColumnRTMExpression(dc);
        }        
        #endregion
    }
}
