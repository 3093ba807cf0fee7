/*
 * Screen-facing complaint DM built on the shared complaint base. It turns the Status column into
 * localized Open, Closed and All labels, reads a complaint by primary key, and lists screen rows
 * from CRMSKYSABITEKR filtered by state. It also returns the open complaints of one owner and
 * customer pair. The SQL text is built only from fixed fragments chosen by a switch, so no caller
 * value enters the query string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Forerunner;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Resource.Common;
using Dorlevel.BLL.Core.CRM;
using Dorlevel.DM.Core.Accounting;

namespace Dorlevel.DM.Core.CRM
{
    public class UICRMSkySabitDM : CRMSkySabitBaseDM<UICRMSkySabitDAL>
    {
        /// <summary>
        /// The list order Open, Closed, All must match the int array passed to
        /// GetKeyValueExpression.
        /// </summary>
        private List<LanguageResource> PrepareResources()
        {
            return new List<LanguageResource>
            {
                new LanguageResource(42, 184),
                new LanguageResource(42, 185),
                new LanguageResource(42, 602)
            };
        }

        protected override string DoSetColumnRTMExpression(DataColumn dc)
        {
            if (dc.ColumnName.Equals("STATUSASSTRING", StringComparison.InvariantCultureIgnoreCase))
            {
                // The labels are fetched again each time this column's expression is built.
                string[] resStr = LanguageContext.GetResources(LogonDetail.currentLogonDetail, PrepareResources());
                // A Status value not in the list falls back to resStr[2], the same label used for
                // All.
                return RTMColumnExpressionAttribute.GetKeyValueExpression("Status", new int[] { (int)ComplaintStatus.Open, (int)ComplaintStatus.Closed, (int)ComplaintStatus.All }, resStr, resStr[2]);
            }
            return base.DoSetColumnRTMExpression(dc);
        }

        public UICRMSkySabitDAL GetComplaintScrInfo(string ComplaintCode)
        {
            string[] pkValues = new string[] { ComplaintCode };
            return fillByPKValues(pkValues);
        }

        /// <summary>
        /// Musteri Sikayetleri ekranini doldurmaya yarayan Stored Procuedure ile yapilan dolumu, Buraya tasidim. - =Stored Procuedure ile yapilan fonksiyon
        /// </summary>
        /// <param name="CompState"></param>
        public UICRMSkySabitDAL GetCrmComplaintConstantScrFields(byte CompState)
        {
            // Open adds DURUMU = 'A' and Closed adds DURUMU = 'K'; All or any other byte adds no
            // WHERE, so every row is returned.
            string SQLString = "SELECT * FROM CRMSKYSABITEKR";
            switch (CompState)
            {
                case (byte)ComplaintStatus.Open:
                    SQLString += " WHERE DURUMU = 'A'";
                    break;
                case (byte)ComplaintStatus.Closed:
                    SQLString += " WHERE DURUMU = 'K'";
                    break;
                default:
                    break;
            }
            // Rows are ordered by state first, then by complaint date.
            SQLString += " ORDER BY DURUMU,SIKAYET_TARIHI";
            using (IDbCommand cmd = DBConnection.CreateCommand())
            {
                // The command text is set on the IRCDBCommand view of the command created on this
                // DM's connection.
                IRCDBCommand rCCmd = cmd as IRCDBCommand;
                rCCmd.CommandText = SQLString;
                return fillByCommand(rCCmd);
            }
        }

        /// <summary>
        /// Verilen kullanicinin ve cari hesap kodunun sikayetlerini dolduran Method
        /// </summary>
        /// <param name="ComplaintOwner">Kullanici kodu</param>
        /// <param name="CustomerCode">Cari hesap kodu</param>
        public UICRMSkySabitDAL GetSyncronizationRecords(short ComplaintOwner, string CustomerCode)
        {
            // Only open complaints ('A') are returned, and both the customer code and the owner
            // must match.
            using (SelectQueryBuilder sqb = GetNewSelectQueryBuilder(true))
            {
                SQLAndGroup root = new SQLAndGroup();

                root.Filters.Add(new SQLCondition("CARI_KOD", SQLOperator.Equal, CustomerCode));
                root.Filters.Add(new SQLCondition("SIKAYET_SAHIBI", SQLOperator.Equal, ComplaintOwner));
                root.Filters.Add(new SQLCondition("DURUMU", SQLOperator.Equal, 'A'));

                sqb.AddFilter(root);

                return FillBySelectQueryBuilder(sqb);
            }
        }

        #region User Subsidiary
        /// <summary>
        /// Returns an empty string for every complaint code.
        /// </summary>
        public string GetComplaintTracingDescription(string complaintCode)
        {
            return string.Empty;
        }
        #endregion
    }
}
