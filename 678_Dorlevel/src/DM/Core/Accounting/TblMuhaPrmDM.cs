/*
 * Data manager for the accounting parameter record. It supplies MuhaPrmValidator as its validation
 * step and implements the module parameter cache. That cache returns the first parameter record,
 * or null, under a key taken from the current logon's package segment. MUHAPRMDM reads the
 * parameters and saves them alongside a general ParamDAL record. Each record is inserted when new,
 * after its owner field is filled and the new-record edit is committed, and updated otherwise.
 */
using System;

using Dorlevel.DAL;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.DM.Common;
using Dorlevel.DM.Core.Common;
using Dorlevel.BLL.Core.Common;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Forerunner;
using Dorlevel.Packages;
using Dorlevel.Packages.Globals;
using Dorlevel.Catalog;
using Dorlevel.BLL;


namespace Dorlevel.DM.Core.Accounting 
{
    public class TblMuhaPrmDM<gtDAL>: WFDM<gtDAL> , IModulParameterCache
                                   where gtDAL : TBLMUHAPRMDAL
    {


        protected override Database.DAL.DALBaseValidation<gtDAL> GetDALValidationInstance()
        {
            // Every post through this data manager is checked by the accounting validator, which
            // also resets dependent fields.
            return new MuhaPrmValidator<gtDAL>();
        }



        #region IModulParameterCache Members

        public NECODALRoot GetModuleParameter()
        {
            return this.GetParameterFirstOrNullRecord(); 
        }

        public string GetModuleCacheKey()
        {
            // Records are cached per package segment, so different segments of the same logon
            // never share a cached parameter record.
            return LogonDetail.currentLogonDetail.PackageSegmentInformationKey;
        }

        #endregion
    }





    public class MUHAPRMDM : Dorlevel.DM.Core.Accounting.TblMuhaPrmDM<Dorlevel.DAL.Core.Accounting.MUHAPRMDAL> 
    {

        public MUHAPRMDAL GetAccountingParameters()
        {

            // The query builder is disposed right after the fill, and only the returned DAL is
            // kept.
            using (SelectQueryBuilder selectQueryBuilder = GetNewSelectQueryBuilder(true))
                return FillBySelectQueryBuilder(selectQueryBuilder);
        }







        /// <summary>
        /// Uses its own MUHAPRMDM and ParamDM instances, not this one. The accounting record is
        /// saved first and the general parameter record second.
        /// </summary>
        public void SaveAccountingParameters(MUHAPRMDAL muprmDAL, ParamDAL prmDAL)
        {

            using (MUHAPRMDM muPrmDM = new MUHAPRMDM())
            using (ParamDM prmDM = new ParamDM())
            using (FrBridgeGlobal frBridgeConn = new FrBridgeGlobal(false))
            {
                                
                if (muprmDAL.InNewRecord)
                {
                    // A new record takes its entity id from the bridge, cast to IGV; if the bridge
                    // object does not implement IGV, the cast throws.
                    muprmDAL.EntityId = ((RCFRBridge.IGV)frBridgeConn.RCBasisClass).EntityCode; 
                    // The new-record edit is committed before Insert, and the same order is
                    // followed for prmDAL below.
                    muprmDAL.CommitNewRecord();
                    muPrmDM.Insert(muprmDAL);
                }
                else
                    muPrmDM.Update(muprmDAL);

                if (prmDAL.InNewRecord)
                {
                    // The branch code comes from the logon's segment value. A value that cannot be
                    // converted to a short makes Convert.ToInt16 throw before anything is inserted
                    // for this record.
                    prmDAL.BranchCode = Convert.ToInt16(LogonDetail.currentLogonDetail.PackageSegmentValue);                //ISUBE_KODU             
                    prmDAL.CommitNewRecord();
                    prmDM.Insert(prmDAL);
                }
                else
                    prmDM.Update(prmDAL);
            }
        }

    }
}
