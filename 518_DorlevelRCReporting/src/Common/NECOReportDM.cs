/*
 * Provides shared helpers for report data managers: appending WHERE or And conditions to SQL text,
 * building parenthesised lists of named parameters for IN clauses along with the matching
 * BasicDBParameter entries, and reading module settings. The list builders name parameters USER0,
 * USER1… or ID0, ID1…, so the SQL text and the parameter collection must come from the same array
 * in the same order. Each flag reader opens its own BLL service channel or Forerunner bridge,
 * reads one setting, and disposes the object before returning. StandardReportDM adds nothing to
 * the inherited helpers.
 */
#region Using Directives

using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Resource.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Dorlevel.ReportingService;
using Dorlevel.WCF;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.DAL.Core.CRM;
using RCFRBridge;
using Dorlevel.WCF.WFDMService;
using Dorlevel.Forerunner;

#endregion

namespace Dorlevel.RCReporting.Common
{
    public class NECOReportDM : NECOBasicDM
    {

        /// <summary>
        /// Returns a new list on every call holding two language resources from group 42 (entries
        /// 184 and 185), so a caller can change its copy without affecting others.
        /// </summary>
        protected List<LanguageResource> prepareStatusResources()
        {
            return new List<LanguageResource>{
                        new LanguageResource(42, 184),
                        new LanguageResource(42, 185)
                    };
        }

        /// <summary>
        /// Appends the condition to the builder in place and returns that same builder, so calls
        /// can be chained to add several conditions one after another.
        /// </summary>
        protected StringBuilder createWhereSQL(StringBuilder sbSQL, string condition)
        {
            try
            {

                // An empty or whitespace-only condition leaves the SQL unchanged; a null condition
                // throws on Trim and ends up in the catch block.
                if (condition.Trim().Equals(string.Empty))
                {
                    return sbSQL;
                }

                // The test upper-cases the text and needs WHERE after position 0. Example: "SELECT
                // * FROM T" with "A=1" becomes "SELECT * FROM T WHERE A=1", and a second call with
                // "B=2" then appends " And B=2".
                if (sbSQL.ToString().ToUpper().IndexOf("WHERE") > 0)
                {
                    return sbSQL.Append(" And " + condition);
                }
                else
                {
                    return sbSQL.Append(" WHERE " + condition);
                }
            }
            catch (Exception Ex)
            {
                RCCoreLib.RaiseErr(this, typeof(RCException<NECOReportDM>),
                    string.Format("An error has occurred while creating where {0}", condition), Ex);
                // The error is first reported through RaiseErr; if that call returns, the bare
                // throw rethrows the caught exception with its stack trace intact.
                throw;
            }
        }

        #region List

        /// <summary>
        /// Builds only the SQL text "(p0,p1,…)" from RCDBCoreLib.GetParam("USER0"),
        /// GetParam("USER1") and so on; the values must be added separately with addUserParameters
        /// using the same array.
        /// </summary>
        protected string addUsersSql(string[] userIDs)
        {
            // An empty array is reported as an error here, because the loop below would otherwise
            // produce the empty list "()".
            RCCoreLib.RaiseErrByCondition(userIDs.Length == 0, this,
                typeof(RCException<NECOReportDM>), TextResource.CantBeEmpty("User ID"));

            int i = 0;
            StringBuilder sbSql = new StringBuilder("");

            sbSql.Append("(");
            for (i = 0; i < userIDs.Length; i++)
            {
                sbSql.Append(RCDBCoreLib.GetParam("USER" + i.ToString()));
                // A comma goes only between entries, so three users give three parameters and two
                // commas.
                if (i < userIDs.Length - 1)
                {
                    sbSql.Append(",");
                }
            }
            sbSql.Append(")");

            return sbSql.ToString();
        }

        /// <summary>
        /// Adds one string parameter per user, named USER0, USER1… in array order, which matches
        /// the names placed in the SQL by addUsersSql.
        /// </summary>
        protected void addUserParameters(string[] userIDs, List<BasicDBParameter> parameters)
        {
            for (int i = 0; i < userIDs.Length; i++)
            {
                parameters.Add(new BasicDBParameter()
                {
                    Name = "USER" + i.ToString(),
                    NativeType = typeof(string),
                    Value = userIDs[i]
                });
            }
        }

        /// <summary>
        /// Unlike the user version, this builds the "(ID0,ID1,…)" text and also adds the parameters
        /// itself. Because names always restart at ID0, only one such list can be used per
        /// parameter collection.
        /// </summary>
        protected string addArraySql(object[] IDs, List<BasicDBParameter> parameters)
        {
            RCCoreLib.RaiseErrByCondition(IDs.Length == 0, this,
                typeof(RCException<NECOReportDM>), TextResource.CantBeEmpty("IDs"));

            int i = 0;
            StringBuilder sbSql = new StringBuilder("");

            sbSql.Append("(");
            for (i = 0; i < IDs.Length; i++)
            {
                sbSql.Append(RCDBCoreLib.GetParam("ID" + i.ToString()));
                if (i < IDs.Length - 1)
                {
                    sbSql.Append(",");
                }
            }
            sbSql.Append(")");

            addArrayParameters(IDs, parameters);
            return sbSql.ToString();
        }

        /// <summary>
        /// Each parameter's NativeType is taken from the element's runtime type, so a mixed array
        /// yields parameters of different types, and a null element throws on GetType.
        /// </summary>
        protected void addArrayParameters(object[] IDs, List<BasicDBParameter> parameters)
        {
            for (int i = 0; i < IDs.Length; i++)
            {
                parameters.Add(new BasicDBParameter()
                {
                    Name = "ID" + i.ToString(),
                    NativeType = IDs[i].GetType(),
                    Value = IDs[i]
                });
            }
        }

        /// <summary>
        /// Returns true only when the bridge reports FXSystem as true, the CRM parameter FXFollow
        /// is Yes, and FXType is nonzero. Any one of these failing gives false.
        /// </summary>
        public static bool isFXFollowup()
        {
            using (RCServiceFactory<WCF.WFDMService.IPageBLLManager> RCSFactory = BllServiceFactory.CreateInstance<WCF.WFDMService.IPageBLLManager>())
            {
                CRMParamDal cRMParam = RCSFactory.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_PARAM) as Dorlevel.DAL.Core.CRM.CRMParamDal;
                // The bridge is created after the CRM parameters are fetched and is disposed
                // before the service channel.
                using (Dorlevel.Forerunner.FrBridgeGlobal frBridgeGlobal = new Dorlevel.Forerunner.FrBridgeGlobal(false))
                {
                    if ((frBridgeGlobal.RCBasisClass as IGV).FXSystem == true && cRMParam.FXFollow == Dorlevel.DAL.Common.YesNo.Yes && cRMParam.FXType != 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }

        }

        /// <summary>
        /// Opens a service channel for each call and returns true only when the CRM parameter
        /// ProductBaseTarget is Yes.
        /// </summary>
        public static bool isItemBased()
        {
            using (RCServiceFactory<WCF.WFDMService.IPageBLLManager> RCSFactory = BllServiceFactory.CreateInstance<WCF.WFDMService.IPageBLLManager>())
            {
                CRMParamDal cRMParam = RCSFactory.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_PARAM) as Dorlevel.DAL.Core.CRM.CRMParamDal;
                if (cRMParam.ProductBaseTarget == Dorlevel.DAL.Common.YesNo.Yes)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Opens a service channel for each call and returns true only when the CRM parameter
        /// AmountBaseTarget is Yes.
        /// </summary>
        public static bool isQuantityBased()
        {
            using (RCServiceFactory<WCF.WFDMService.IPageBLLManager> RCSFactory = BllServiceFactory.CreateInstance<WCF.WFDMService.IPageBLLManager>())
            {
                CRMParamDal cRMParam = RCSFactory.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_PARAM) as Dorlevel.DAL.Core.CRM.CRMParamDal;
                if (cRMParam.AmountBaseTarget == Dorlevel.DAL.Common.YesNo.Yes)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Opens a service channel for each call and returns true only when the CRM parameter
        /// AmountBaseTarget is Yes.
        /// </summary>
        public static bool isAmountBaseTarget()
        {
            using (RCServiceFactory<WCF.WFDMService.IPageBLLManager> RCSFactory = BllServiceFactory.CreateInstance<WCF.WFDMService.IPageBLLManager>())
            {
                CRMParamDal cRMParam = RCSFactory.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_PARAM) as Dorlevel.DAL.Core.CRM.CRMParamDal;
                if (cRMParam.AmountBaseTarget == Dorlevel.DAL.Common.YesNo.Yes)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// This reader is an instance method. It returns true only when the CRM parameter
        /// InternalControlReturns holds the character 'E'.
        /// </summary>
        public bool isReturnedControl()
        {
            using (RCServiceFactory<WCF.WFDMService.IPageBLLManager> RCSFactory = BllServiceFactory.CreateInstance<WCF.WFDMService.IPageBLLManager>())
            {
                CRMParamDal cRMParam = RCSFactory.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_PARAM) as Dorlevel.DAL.Core.CRM.CRMParamDal;
                if (cRMParam.InternalControlReturns == 'E')
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Reads VariantConfiguratorSystem from the bridge's IGV settings without calling the BLL
        /// service.
        /// </summary>
        public static bool HasVariantConf()
        {
            using (Dorlevel.Forerunner.FrBridgeGlobal frBridgeGlobal = new Dorlevel.Forerunner.FrBridgeGlobal(false))
            {
                return (frBridgeGlobal.RCBasisClass as IGV).VariantConfiguratorSystem;
            }
        }

        /// <summary>
        /// Does the same as the object[] overload, but every parameter's NativeType is int. It
        /// shares the ID0, ID1… naming, so it cannot be combined with another array list in the
        /// same collection.
        /// </summary>
        protected string addArraySql(int[] IDs, List<BasicDBParameter> parameters)
        {
            RCCoreLib.RaiseErrByCondition(IDs.Length == 0, this,
                typeof(RCException<NECOReportDM>), TextResource.CantBeEmpty("IDs"));

            int i = 0;
            StringBuilder sbSql = new StringBuilder("");

            sbSql.Append("(");
            for (i = 0; i < IDs.Length; i++)
            {
                sbSql.Append(RCDBCoreLib.GetParam("ID" + i.ToString()));
                if (i < IDs.Length - 1)
                {
                    sbSql.Append(",");
                }
            }
            sbSql.Append(")");

            addArrayParameters(IDs, parameters);
            return sbSql.ToString();
        }

        protected void addArrayParameters(int[] IDs, List<BasicDBParameter> parameters)
        {
            for (int i = 0; i < IDs.Length; i++)
            {
                parameters.Add(new BasicDBParameter()
                {
                    Name = "ID" + i.ToString(),
                    NativeType = IDs[i].GetType(),
                    Value = IDs[i]
                });
            }
        }


        #endregion
    }

    /// <summary>
    /// Exists only as a concrete type that carries all of NECOReportDM's helpers unchanged.
    /// </summary>
    public class StandardReportDM : NECOReportDM
    {


    }
}
