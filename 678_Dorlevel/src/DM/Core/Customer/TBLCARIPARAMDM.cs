/*
 * Customer parameter managers that share one validator. New records get fixed No and default type
 * values, and before each post ReservedChar4 is forced to No whenever ReservedChar3 is No.
 * CariParamDM also exposes its first parameter record for module parameter caching. The cache key
 * is the current logon's package segment information key.
 */
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.Core;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Common;

namespace Dorlevel.DM.Core.Customer
{
    public class TblCariParamDALValidation<gtDAL> : DALBaseValidation<gtDAL>
		where gtDAL: TBLCARIPARAMDAL
    {
        #region Kayıt İşlemleri

        protected override void DoBeforePost(gtDAL dalObject) 
        {
            base.DoBeforePost(dalObject);

            // Example: ReservedChar3 No with ReservedChar4 set saves ReservedChar4 as No; any
            // other ReservedChar3 keeps ReservedChar4 unchanged.
            YesNo temp = (dalObject.ReservedChar3 == YesNo.No) ? YesNo.No : dalObject.ReservedChar4;
            dalObject.ReservedChar4 = temp;
        }

        protected override void DoAfterNewRecord(gtDAL persistObject)
        {
            base.DoAfterNewRecord(persistObject);

            persistObject.Interest = 0;
            persistObject.GroupName = YesNo.No;
            persistObject.Quantity = YesNo.No;
            persistObject.ReservedChar3 = YesNo.No;
            persistObject.ReservedChar4 = YesNo.No;
            persistObject.ReservedChar1 = CustUsageType.AllCustTransactions;
            persistObject.ReservedChar2 = CustReportCodeType.CustCode;
        }

        #endregion

    }

    public abstract class TblCariParamBaseDM<gtDAL>: Dorlevel.Database.DAL.WFDM<gtDAL>
		where gtDAL: TBLCARIPARAMDAL
    {
		/// <summary>
		/// Both concrete managers below get this validator through this base class.
		/// </summary>
		protected override DALBaseValidation<gtDAL> GetDALValidationInstance()
		{
            return new TblCariParamDALValidation<gtDAL>();
		} 

    }

    public class TBLCariParamDM : TblCariParamBaseDM<TBLCARIPARAMDAL>
    { 
        
    }

    public class CariParamDM : TblCariParamBaseDM<CARIPARAMDAL>,IModulParameterCache
    {
    
         
        /// <summary>
        /// Modulun parametreleri
        /// </summary>
        public NECODALRoot GetModuleParameter()
        {
            return GetParameterFirstOrNullRecord();
        }

        public string GetModuleCacheKey()
        {
            return LogonDetail.currentLogonDetail.PackageSegmentInformationKey;
        }
    }
}
