/*
 * Reads sales activity types from the CRMSATAKTTIP table, either all of them or all except the
 * default orientation activity type. That default comes from the CRM module parameters, fetched
 * through a page service channel; when it is missing, the full list is returned instead. Single
 * types are looked up by primary key, and an existence check relies on that same lookup.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DM.Core.CRM;
using Dorlevel.Resource.Common;
using Dorlevel.WCF;
using Dorlevel.WCF.WFDMService;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Database;

namespace Dorlevel.DM.Core.CRM
{
    /// <summary>
    /// CRMSATAKTTIP tablosunu işleyen iş katmanı sınıfı
    /// </summary>
    public class CRMSATAKTTIPDM : NECODMRoot<CRMSATAKTTIPDAL>
    {
        /// <summary>
        /// Only the code and description columns are read; the trailing space lets the ORDER BY
        /// clause be appended directly.
        /// </summary>
        const string SelectSQL = "SELECT SATAKTTIPKOD,ACIKLAMA FROM CRMSATAKTTIP ";
        const string OrderSQL = " ORDER BY SATAKTTIPKOD";

        private string GetSQL()
        {
            // Gives the full, unfiltered list sorted by activity type code.
            return SelectSQL + OrderSQL;
        }

        private string GetOrientActDefaultVal()
        {
            CRMParamDal crmParamDal = null;
            // The service factory is disposed at the end of the using block, so the parameter
            // object is read out inside it and used afterwards.
            using (RCServiceFactory<IPageBLLManager> dmttf = BllServiceFactory.CreateInstance<IPageBLLManager>())
            {
                // The "as" cast yields null if the module parameter is not a CRMParamDal, and the
                // Assigned check below then treats it like a missing parameter.
                crmParamDal =
                    dmttf.Channel.GetModuleParameter(LogonDetail.currentLogonDetail,
                                                     Catalogs.DM.Core.CRM.CRM_PARAM) as CRMParamDal;
            }
            // With no parameter object, an empty string is returned; GetUsableCRMActivityTypes
            // then falls back to the unfiltered list.
            if (!RCCoreLib.Assigned(crmParamDal))
                return string.Empty;
            else
                return crmParamDal.DefaultOrientationActivityType;
        }

        public CRMSATAKTTIPDAL GetCrmActivityTypes()
        {
            using (IRCDBCommand rCmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                rCmd.CommandText = GetSQL();
                return fillByCommand(rCmd);
            }
        }

        public CRMSATAKTTIPDAL GetUsableCRMActivityTypes()
        {
            String orientA = GetOrientActDefaultVal();
            if (RCCoreLib.Assigned(orientA))
            {
                // This path builds its query with the select builder, so the ORDER BY from GetSQL
                // is not part of it.
                using (SelectQueryBuilder selqbuild = GetNewSelectQueryBuilder(false))
                {
                    // Leaves out the default orientation type; for example, a default of "X1"
                    // returns every row whose SATAKTTIPKOD is not "X1".
                    selqbuild.AddFilter(new SQLCondition("SATAKTTIPKOD",
                                                         SQLOperator.NotEqual,
                                                         orientA));

                    return FillBySelectQueryBuilder(selqbuild);
                }
            }
            else
            {
                return GetCrmActivityTypes();
            }
        }

        public CRMSATAKTTIPDAL GetCrmActivityType(String salesActivityType)
        {
            return fillByPKValues(salesActivityType);
        }

        public Boolean ControlActivityType(String salesActivityType)
        {
            var atdl = fillByPKValues(salesActivityType);
            // True when the primary-key lookup returns at least one row, meaning the code exists.
            return !atdl.IsEmpty;
        }
    }
}
