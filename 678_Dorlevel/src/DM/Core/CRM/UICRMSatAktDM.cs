/*
 * Data managers for sales activity lists and the list of all sales activities. The base class
 * loads nine label texts once. It then maps the private flag, status, done flag, target type and
 * record permission codes to readable column expressions. The plain and the all-activities
 * managers differ only in their DAL type, and both check saves with CRMSatAktValidator. The sync
 * subclass reads the open activities of one customer. Its DML and workflow type hooks return null,
 * and it asks for a transaction scope.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Core;
using Dorlevel.BLL.Core.CRM;
using Dorlevel.Database;

namespace Dorlevel.DM.Core.CRM
{
    public abstract class UICRMSatAktBaseDM<gtDAL> : TBLCRMSatAktBaseDM<gtDAL> where gtDAL : UICRMSatAktBaseDAL, new()
    {
        /// <summary>
        /// Filled by DoBeginSetColumnRTMExpression in the order the resources are added. Index 4 is
        /// loaded but never read below.
        /// </summary>
        string[] values;

        protected override void DoBeginSetColumnRTMExpression()
        {
            List<LanguageResource> langResList = new List<LanguageResource>();
            langResList.Add(new LanguageResource(42, 104)); //Evet
            langResList.Add(new LanguageResource(42, 105)); //Hayır
            langResList.Add(new LanguageResource(42, 184)); //Açık
            langResList.Add(new LanguageResource(42, 185)); //Kapalı
            langResList.Add(new LanguageResource(42, 1251)); //Cari-Aday Etkileşimleri
            langResList.Add(new LanguageResource(42, 106)); //Cari
            langResList.Add(new LanguageResource(42, 107)); //Aday
            langResList.Add(new LanguageResource(42, 1314)); //Gerçekleşti
            langResList.Add(new LanguageResource(42, 1313)); //Gerçekleşmedi
            values = LanguageContext.GetResources(LogonDetail.currentLogonDetail, langResList);
        }

        protected override string DoSetColumnRTMExpression(DataColumn dc)
        {
            // Only CLC_GERCEKLESTI is matched without regard to case. The other names must match
            // exactly.
            if (dc.ColumnName.Equals("PRIVATEASSTRING"))
                return RTMColumnExpressionAttribute.GetKeyValueExpression("GIZLI", new char[] { 'E', 'H' }, new string[] { values[0], values[1] }, values[1]);//Evet, Hayır
            else if (dc.ColumnName.Equals("UPDATEDDURUM"))
                return RTMColumnExpressionAttribute.GetKeyValueExpression("DURUM", new char[] { 'A', 'K' }, new string[] { values[2], values[3] }, values[2]);//Açık, Kapalı
            else if (dc.ColumnName.Equals("CLC_GERCEKLESTI", System.StringComparison.InvariantCultureIgnoreCase))
                return RTMColumnExpressionAttribute.GetKeyValueExpression("GERCEKLESTI", new char[] { 'O', 'N' }, new string[] { values[7], values[8] }, values[8]);//Gerçekleşti,Gerçekleşmedi
            else if (dc.ColumnName.Equals("UPDATEDSATAKTYAPILAN"))
                return RTMColumnExpressionAttribute.GetKeyValueExpression("SATAKTYAPILAN", new[] { 'C', 'A', 'F' }, new string[] { values[5], values[6], new LanguageResource(42, 1986).GetResource() }, values[5]);
            else if (dc.ColumnName.Equals("UPDATEDRECORDPERMISSION")) //Okunabilir&Yazılabilir
                return RTMColumnExpressionAttribute.GetKeyValueExpression("KAYITDEGTIP", new char[] { new DBDefaultRecordCorrectionType(DefaultRecordCorrectionType.ReadOnly).ObjectValue, new DBDefaultRecordCorrectionType(DefaultRecordCorrectionType.ReadWrite).ObjectValue }, new string[] { values[2], values[3] }, values[3]);
            // Columns not named above keep the expression from the base class.
            return base.DoSetColumnRTMExpression(dc);
        }

    }
    public class UICRMSatAktDM : UICRMSatAktBaseDM<UICRMSatAktDAL>
    {
        protected override DALBaseValidation<UICRMSatAktDAL> GetDALValidationInstance()
        {
            return new CRMSatAktValidator<UICRMSatAktDAL>();
        }
    }

    public class SyncUICRMSatAktDM : UICRMSatAktDM
    {
        protected override Type GetDMLWFType()
        {
            return null;
        }

        protected override Type GetWorkflowType()
        {
            return null;
        }

        /// <summary>
        /// Returning true requests a transaction scope for this manager's operations.
        /// </summary>
        protected override bool GetTransactionScopeRequired()
        {
            return true;
        }

        /// <summary>
        /// Returns the customer's activities with DURUM 'A'. A null or empty type list leaves out
        /// the SATAKTTIPKOD filter, so every type is returned.
        /// </summary>
        public UICRMSatAktDAL GetSyncronizationRecords(string CustomerCode, string[] salesActivityTypeCodes)
        {
            using (var query = base.GetNewSelectQueryBuilder(true))
            {
                var filter1 = new SQLAndGroup();
                filter1.Filters.Add(new SQLCondition("CARI_KOD", SQLOperator.Equal, CustomerCode));
                filter1.Filters.Add(new SQLCondition("DURUM", SQLOperator.Equal, 'A'));
                if (RCCoreLib.Assigned(salesActivityTypeCodes) && salesActivityTypeCodes.Length > 0)
                    filter1.Filters.Add(new SQLInCondition("SATAKTTIPKOD", salesActivityTypeCodes));
                query.AddFilter(filter1);
                return FillBySelectQueryBuilder(query);
            }
        }
    }
}
