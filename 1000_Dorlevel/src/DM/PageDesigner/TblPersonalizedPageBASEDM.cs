using System;
using System.Collections.Generic;
using System.Data;
using Dorlevel.DAL.PageDesigner;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;

namespace Dorlevel.DM.PageDesigner
{
    /// <summary>
    /// Data Manager class realted to database table TBLPERSONALIZEDPAGE
    /// </summary>
    public abstract class TblPersonalizedPageBASEDM<gtPersonalizedPageDAL> : NECODMRoot<gtPersonalizedPageDAL>, IPDPersonalizedPageDM ,IPDGenericDMInterface<TblPersonalizedPageBASEDAL>, IDisposable
        where gtPersonalizedPageDAL : TblPersonalizedPageBASEDAL
    {

        #region GenericFillSaveMethods

        /// <summary>
        /// Get Personalized Page
        /// </summary>
        /// <param name="personalizedPageId">Personalized page unique id</param>
        private gtPersonalizedPageDAL GetPersonalizedPage(int personalizedPageId)
        {
            return fillByPKValues(personalizedPageId);
        }
        #endregion

        #region IPDGenericDMInterface<T>

        /// <summary>
        /// The cast throws InvalidCastException when the DAL is not a gtPersonalizedPageDAL.
        /// </summary>
        void IPDGenericDMInterface<TblPersonalizedPageBASEDAL>.Insert(TblPersonalizedPageBASEDAL pdDAL)
        {
            this.Insert((gtPersonalizedPageDAL)pdDAL);
        }

        void IPDGenericDMInterface<TblPersonalizedPageBASEDAL>.Update(TblPersonalizedPageBASEDAL pdDAL)
        {
            this.Update((gtPersonalizedPageDAL)pdDAL);
        }

        void IPDGenericDMInterface<TblPersonalizedPageBASEDAL>.Delete(TblPersonalizedPageBASEDAL pdDAL)
        {
            this.Delete((gtPersonalizedPageDAL)pdDAL);
        }

        TblPersonalizedPageBASEDAL IPDGenericDMInterface<TblPersonalizedPageBASEDAL>.Get(params object[] PKValues)
        {
            // Only the first key value is used, and it must be a boxed int; unboxing a long or a
            // decimal throws.
            return GetPersonalizedPage((int)PKValues[0]);
        }

        TblPersonalizedPageBASEDAL IPDGenericDMInterface<TblPersonalizedPageBASEDAL>.PrepareNewDAL()
        {
            return PrepareNewDAL();
        }
        #endregion
        
        /// <summary>
        /// Forwards to the DM's own Dispose.
        /// </summary>
        void IDisposable.Dispose()
        {
            Dispose();
        }

        /// <summary>
        /// Retrive standart blob data of named page
        /// </summary>
        /// <param name="Path">Path attribute of needed blob</param>
        public byte[] GetBlobByPath(string Path)
        {
            // Path is sent as a parameter, not inserted into the SQL text.
            string _sqlSelect = "SELECT WebPartBLOB FROM TBLPERSONALIZEDPAGE WHERE PATH=" + RCDBCoreLib.GetParam("PATH");
            List<BasicDBParameter> _parameters = new List<BasicDBParameter>();
            BasicDBParameter _param;
            _param = new BasicDBParameter { Name = "PATH", Value = Path, NativeType = typeof(String) };
            _parameters.Add(_param);
            DataTable _result = this.Fill(_sqlSelect, _parameters.ToArray());
            // When several rows share one path, only the first is read; with no ORDER BY, which
            // row comes first is unspecified.
            if (_result.Rows.Count > 0)
            {
                byte[] _resultData;
                // A null or non-binary value fails the cast and yields an empty array, the same
                // result as no matching row.
                try
                {
                    _resultData = (byte[])_result.Rows[0].ItemArray[0];
                }
                catch
                {
                    _resultData = new byte[0];
                }
                return _resultData;
            }
            return new byte[0];
            
        }

        /// <summary>
        /// Retrive page id of named page
        /// </summary>
        /// <param name="Path">Path attribute of search page</param>
        public int GetPageIdByPath(string Path)
        {
            string _sqlSelect = "SELECT PAGEID FROM TBLPERSONALIZEDPAGE WHERE PATH=" + RCDBCoreLib.GetParam("PATH");
            List<BasicDBParameter> _parameters = new List<BasicDBParameter>();
            BasicDBParameter _param;
            _param = new BasicDBParameter { Name = "PATH", Value = Path, NativeType = typeof(String) };
            _parameters.Add(_param);
            DataTable _result = this.Fill(_sqlSelect, _parameters.ToArray());
            if (_result.Rows.Count > 0)
            {
                // The unboxing needs the provider to return PAGEID as an int; any other numeric
                // type throws.
                return (int)_result.Rows[0].ItemArray[0];
            }
            // -1 means not found; PathExists depends on this value.
            return -1;

        }

        /// <summary>
        /// Looks for path to see it exist before insert personalized page
        /// </summary>
        /// <param name="Path">Path attribute of personalized page</param>
        public bool PathExists(string Path)
        {
            return !(this.GetPageIdByPath(Path) == -1);
        }

        /// <summary>
        /// Looks for owner hash code given personalized page
        /// </summary>
        /// <param name="HashCode">HashCode attribute of current user</param>
        /// <param name="PageId">Personalized page id</param>
        public bool IsPageOwner(int HashCode, int PageId)
        {
            // Ownership is decided by hash code equality alone.
            return GetPersonalizedPage(PageId).OwnerHashCode == HashCode;
        }

        /// <summary>
        /// Retrive list of pages created by select user
        /// </summary>
        /// <param name="OwnerHashCode">Owner usersId's hashcode</param>
        public gtPersonalizedPageDAL GetPagesCreatedBy(int OwnerHashCode)
        {
            // The query builder is disposed once the pages are filled.
            using (SelectQueryBuilder mySqb = this.GetNewSelectQueryBuilder(false))
            {
                SQLAndGroup ownerCore = new SQLAndGroup();
                ownerCore.Filters.Add(new SQLCondition("OWNERHASHCODE", SQLOperator.Equal, OwnerHashCode));
                mySqb.AddFilter(ownerCore);
                return this.FillBySelectQueryBuilder(mySqb);
            }
        }

        /// <summary>
        /// Retrive pages specified by segment value
        /// </summary>
        /// <param name="segmentValue">Personalized page services's segment value</param>
        /// <param name="userId">user idsifi that has access permission</param>
        /// <param name="userGroupId">user group idsifi that has access permission</param>
        public abstract DataTable GetPagesWithPermission(object segmentValue, Int32 userId, Int32 userGroupId);
    }
}
