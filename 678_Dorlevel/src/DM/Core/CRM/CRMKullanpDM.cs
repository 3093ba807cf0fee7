/*
 * Queries on the CRM user table. Several methods run single-value SQL through IRCDBCommand with
 * named parameters. They return the director code by user number or by CRM user code (both limited
 * to the current DB segment), the CRM user code itself, the user number, and the e-mail joined
 * from KULLANP. Other methods load a user row by primary key to read its name, an orientation
 * flag, or the lead, opportunity and activity mail-constraint bit masks. Most scalar queries catch
 * exceptions, raise them as RCException<CRMKullanpDM>, and then return a default; GetCrmUserEmail
 * has no handler.
 */
using System.Collections.Generic;
using System.Data;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Packages.Globals;

namespace Dorlevel.DM.Core.CRM
{
    public class CRMKullanpDM : NECODMRoot<CrmKullanpDAL>
    {

        public string GetCRMDirectorCode(int UserID)
        {
            using (IRCDBCommand rc = DBConnection.CreateCommand() as IRCDBCommand)
            {
                // SUBE_KODU is bound to the current DB segment value, so only this segment's row
                // for the user is read.
                rc.CommandText = "SELECT YONETICIKOD FROM CRMKULLANP WHERE KULLANICI_NO = " + RCDBCoreLib.GetParam("USRNO") + " AND SUBE_KODU = " + RCDBCoreLib.GetParam("SUBEKODU");
                rc.AddParameter("USRNO", DbType.Int32, UserID);
                rc.AddParameter("SUBEKODU", DbType.Int32, RCGlobals.Current.CurrentDB.DBSegmentValue);
                try
                {
                    return rc.ExecuteScalarByDBField().AsString;
                }
                catch (System.Exception e)
                {
                    // The original message is passed on. The empty-string return is reached only
                    // if RaiseErr returns.
                    RCCoreLib.RaiseErr(this, typeof(RCException<CRMKullanpDM>), e.Message);
                    return string.Empty;
                }
            }


        }

        public string GetCRMDirectorCodeByUserCode(string CrmUserCode)
        {
            using (IRCDBCommand rc = DBConnection.CreateCommand() as IRCDBCommand)
            {
                // Same query as GetCRMDirectorCode, matched on CRMKULKOD instead of the user
                // number.
                rc.CommandText = "SELECT YONETICIKOD FROM CRMKULLANP WHERE CRMKULKOD = " + RCDBCoreLib.GetParam("USRCODE") + " AND SUBE_KODU = " + RCDBCoreLib.GetParam("SUBEKODU");
                rc.AddParameter("USRCODE", DbType.AnsiString, CrmUserCode);
                rc.AddParameter("SUBEKODU", DbType.Int32, RCGlobals.Current.CurrentDB.DBSegmentValue);
                try
                {
                    return rc.ExecuteScalarByDBField().AsString;
                }
                catch (System.Exception e)
                {
                    RCCoreLib.RaiseErr(this, typeof(RCException<CRMKullanpDM>), e.Message);
                    return string.Empty;
                }
            }

        }

        public string GetSalesManCode(string CRMUserCode)
        {
            using (IRCDBCommand rc = DBConnection.CreateCommand() as IRCDBCommand)
            {
                // Selects the very column it filters on, with no segment filter. The result equals
                // the input when a matching row exists.
                rc.CommandText = "SELECT CRMKULKOD FROM CRMKULLANP WHERE CRMKULKOD = " + RCDBCoreLib.GetParam("USRCODE");
                rc.AddParameter("USRCODE", DbType.AnsiString, CRMUserCode);
                try
                {
                    return rc.ExecuteScalarByDBField().AsString;
                }
                catch (System.Exception e)
                {
                    RCCoreLib.RaiseErr(this, typeof(RCException<CRMKullanpDM>), e.Message);
                    return string.Empty;
                }
            }
        }

        public string ControlCrmUserCodeAndReturnName(string crmUserCode)
        {
            var result = fillByPKValues(crmUserCode);

            if (!result.IsEmpty)
                return result.UserName;

            // An unknown code gives null, not an empty string.
            return null;
        }


        public int GetUserCodeFromCrmUserCode(string crmUserCode)
        {
            using (IRCDBCommand rc = DBConnection.CreateCommand() as IRCDBCommand)
            {
                rc.CommandText = "SELECT KULLANICI_NO FROM CRMKULLANP WHERE CRMKULKOD = " + RCDBCoreLib.GetParam("USRCODE");
                rc.AddParameter("USRCODE", DbType.AnsiString, crmUserCode);
                try
                {
                    return rc.ExecuteScalarByDBField().AsInteger;
                }
                catch (System.Exception e)
                {
                    RCCoreLib.RaiseErr(this, typeof(RCException<CRMKullanpDM>), e.Message);
                    // Returns 0 if RaiseErr returns.
                    return 0;
                }
            }
        }


        public string GetCrmUserEmail(string crmUserCode)
        {
            using (IRCDBCommand rc = DBConnection.CreateCommand() as IRCDBCommand)
            {
                // KULLANP is joined on both SUBE_KODU and KULLANICI_NO, so the e-mail comes from
                // the user record with the same branch and number.
                rc.CommandText = "SELECT EMAIL FROM KULLANP KUL " +
                    "JOIN CRMKULLANP CRM " +
                    "ON ( KUL.SUBE_KODU = CRM.SUBE_KODU AND KUL.KULLANICI_NO = CRM.KULLANICI_NO ) " +
                    "WHERE CRM.CRMKULKOD = " + RCDBCoreLib.GetParam("CCODE");

                rc.AddParameter("CCODE", DbType.AnsiString, crmUserCode);

                // There is no catch here, so query errors reach the caller.
                return rc.ExecuteScalarByDBField().AsString;
            }
        }


        /// <summary>
        /// Kullanıcının ADAY/FIRSAT tablolarından o Firmanın Kayıt Sahibi olup olmadığını kontrol eder.
        /// </summary>
        /// <param name="sourceCode"></param>
        public System.Collections.ArrayList GetCRMUsersFromSourceCode(string sourceCode)
        {
            // Collects the distinct CRMKULKOD values that appear in TBLCRMADAY or TBLCRMFIRSAT for
            // the given CARI_KOD and also exist in TBLCRMKULLANP.
            System.Collections.ArrayList list = new System.Collections.ArrayList();
            System.Text.StringBuilder sBuilder = new System.Text.StringBuilder();
            sBuilder.AppendLine("SELECT DISTINCT CRMKULKOD FROM TBLCRMKULLANP" +
            " WHERE  CRMKULKOD IN( " +
            "SELECT DISTINCT CRMKULKOD FROM TBLCRMADAY WHERE CARI_KOD = " + RCDBCoreLib.GetParam("CARIKOD") +
            " UNION ALL " +
            " SELECT DISTINCT CRMKULKOD FROM TBLCRMFIRSAT WHERE CARI_KOD = " + RCDBCoreLib.GetParam("CARIKOD") + ")");

            var para = new List<BasicDBParameter>();
            // One CARIKOD parameter fills both placeholders in the query.
            para.Add(new BasicDBParameter { Name = "CARIKOD", Value = sourceCode, NativeType = typeof(string) });

            var dt = Fill(sBuilder.ToString(), para.ToArray());
            // The first column of each row is added as a string. When no rows match, an empty list
            // is returned.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                list.Add(dt.Rows[i][0].ToString());
            }
            return list;
        }


        public bool IsLeadOppOrientWithoutLevelDependency(string crmUserCode)
        {
            var result = fillByPKValues(crmUserCode);

            // Returns false when no row is assigned; otherwise true only when the flag is
            // YesNo.Yes.
            if (RCCoreLib.NotAssigned(result)) return false;
            else return result.OrientationWithoutLevelDependency == YesNo.Yes;
        }


        public bool AllowSendEmailAboutLead(string crmUserCode, EmailInfoType emailInfoType)
        {
            var crmUserEntity = fillByPKValues(crmUserCode);
            // The constraint field is a bit mask tested against the info type. Example: mask 5
            // with type 4 gives 5 & 4 = 4 > 0, so true; with type 2 it gives 0, so false.
            return (crmUserEntity.LeadEmailConstraints & (int)emailInfoType) > 0;
        }


        public bool AllowSendEmailAboutOpportunity(string crmUserCode, EmailInfoType emailInfoType)
        {
            var crmUserEntity = fillByPKValues(crmUserCode);
            // Same bit test on the opportunity mask.
            return (crmUserEntity.OppEmailConstraints & (int)emailInfoType) > 0;
        }



        public bool AllowSendEmailAboutActivity(string crmUserCode, EmailInfoType emailInfoType)
        {
            var crmUserEntity = fillByPKValues(crmUserCode);
            // The activity mask is cast to int before the same bit test.
            return ((int)crmUserEntity.ActivityEmailConstraints & (int)emailInfoType) > 0;
        }


        public CrmKullanpDAL GetAllCrmUsers()
        {
            // No filter is added, so every CRM user row is returned.
            using (var sb = GetNewSelectQueryBuilder(true))
            {
                return FillBySelectQueryBuilder(sb);
            }
        }

        public CRMUsersDAL GetCurrentCRMUserInfo()
        {
            CRMUsersDAL result = null;
            // Builds a one-row CRMUsersDAL from the current CRM user info, setting only the code
            // and the name. Returns null when no info comes back.
            CrmUserGeneralInfo cdi = BLL.Core.CRM.CRMUsersBLL.ExecCurrentCRMUserNSP();

            if (RCCoreLib.Assigned(cdi))
            {
                result = new CRMUsersDAL();
                // StartNewRecord and CommitNewRecord wrap the field writes for the new row.
                result.StartNewRecord();
                result.CrmUserCode = cdi.CrmUserCode;
                result.UserName = cdi.NameSurname;
                result.CommitNewRecord();
            }

            return result;
        }
    }
}
