/*
 * Shared CRM services: e-mail notifications, CRM user and manager address lookups, customer code
 * renaming, sequential code generation, the sales forecast query text, a per-user display flag,
 * and single-record lookups. Every notification overload funnels into one of two private senders.
 * Those senders do nothing unless a To or CC list has entries, fill in a default sender, build an
 * HTML body and send synchronously or asynchronously. Address lookups produce the RCMailAddress
 * lists the senders take, and ChangeCustomerCode chains them after a stored procedure. Sequential
 * codes and the forecast query both depend on the CRM module parameters, read through the page BLL
 * service before anything else runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Security.Principal;
using System.Data.OleDb;
using System.Security.Permissions;

using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Common;
using Dorlevel.BLL.Common;
using Dorlevel.WCF.WFDMService;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DM.Core.CRM;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.Database.RCDBConnection;
using Dorlevel.Packages;
using Dorlevel.Database.RCCommand;
using Dorlevel.Forerunner;
using Dorlevel.DM.Core.Customer;
using Dorlevel.Proxy.NTF;
using Dorlevel.DAL.EMail;
using Dorlevel.DAL.Core;
using	Dorlevel.Database.RCReader;
using Dorlevel.BLL.Core;
using Dorlevel.Catalog;
using Dorlevel.DM.Core;
using System.ServiceModel;
using Dorlevel.DAL.Common;
using Dorlevel.WCF;
using Dorlevel.NECO;
using Dorlevel.Renderer;
using static Dorlevel.Catalog.Catalogs;

namespace Dorlevel.BLL.Core.CRM
{
    /// <summary>
    /// Module ile ilgili bütün ortak fonksiyonlar bu class icerisinde tutulur.
    /// </summary>
    /// <remarks>
    /// Bu class icerinde module ile ilgili bütün ortak kullanilan fonksiyonlar bulunur.
    /// Module ile ilgili her DAL katmanindaki class icindeki fonksiyonlar bu class
    /// icerisinde enkapsule edilmelidir.
    /// </remarks>
    public class CRMCommonBLL : Dorlevel.NECO.DRAVEVIA
    {
        /// <summary>
        /// Serves as both the registry key name and the value name inside it, so the getter and
        /// setter below must keep using the same constant for each.
        /// </summary>
        private const string CUS_SELECT_SEARCHEDITOR_DISPLAYMODE = "CustomerSelectSearcEditDisplayMode";
        #region "ErrorMessage"
        /// <summary>
        /// HTML-ready error texts built from language resources, so the text follows the current UI
        /// language.
        /// </summary>
        public static class ErrorMessage
        {
            /// <summary>
            /// Joins two resource lines with a break and ends with two breaks, so further text can
            /// be appended directly after it.
            /// </summary>
            public static string MarketingActTypeNotFound()
            {
                return LanguageContext.GetResource(new LanguageResource(42, 2605)) + "<br>"
                     + LanguageContext.GetResource(new LanguageResource(42, 2606)) + "<br><br>";
                
            }
            /// <summary>
            /// Varolan aktivite kullaicisi için BY(Bilgi verilecek) kullanicisi bulunmadi ise
            /// </summary>
            public static string CRMUserNotFound()
            {
                // Same layout as MarketingActTypeNotFound: two resource lines, then a blank line
                // made of two breaks.
                return LanguageContext.GetResource(new LanguageResource(42, 932)) + "<br>"
                    + LanguageContext.GetResource(new LanguageResource(42, 2602)) + "<br><br>";
            }
        }

        #endregion "ErrorMessage"

        #region "SimpleSQLDM"

        /// <summary>
        /// Minimal data module that runs raw SQL on the connection inherited from NECOBasicDM. It
        /// is used only by the two public wrappers at the end of this class, which create and
        /// dispose one instance per call.
        /// </summary>
        private class SimpleSQLDM : NECOBasicDM
        {
            
          
            public DataTable GetSQLDataTable(string sql)
            {

                // Fill comes from the base data module and returns the whole result set as a
                // DataTable.
                return Fill(sql);
            }

            /// <summary>
            /// Returns the affected row count reported by the provider. The command is disposed
            /// here, but the connection belongs to the data module.
            /// </summary>
            public int ExecuteNonQuery(string sql)
            {
                using (IDbCommand oDBCommand = DBConnection.CreateCommand())
                {
                    oDBCommand.CommandText = sql;
                    return oDBCommand.ExecuteNonQuery();
                }

            }

            
        }
        #endregion

        #region "DoEmailNotification"

        /// <summary>
        /// Renders a UI form for a DAL record as the HTML body. When neither To nor CC holds an
        /// address, it returns without sending and without raising an error. A null FromAddress is
        /// replaced by a fixed default sender. The async flag only chooses SendEmailByAsync over
        /// SendEmailBySync on the notification service channel.
        /// </summary>
        private static void InternalDoEmailNotification(bool async, int ModuleId, int ProgramId,
            NECODALRoot DalObject, string UIObjectName, RCMailAddress FromAddress, List<RCMailAddress> ToAddress,
            List<RCMailAddress> CcAddress, string Subject, LanguageResource captionResource)
        {
            // An assigned but empty list counts as no recipients, so To=[] with CC=null sends
            // nothing.
            if ((RCCoreLib.Assigned(ToAddress) && ToAddress.Count > 0)|| (RCCoreLib.Assigned(CcAddress) && CcAddress.Count > 0))
            {
                // The notification service factory lives only for this one message and is disposed
                // when the using block ends.
                using (RCNTFServiceFactory NTFSRV = RCNTFServiceFactory.NewFactory())
                {
                    RCMailMessage oMessage = new RCMailMessage();
                    oMessage.Subject = Subject;
                    oMessage.From = RCCoreLib.Assigned(FromAddress) ? FromAddress : new RCMailAddress("crm-notify@mailer.example", "RedCode CRM");

                    // Each list is checked again, because the guard above passes when only one of
                    // the two lists holds addresses.
                    if (RCCoreLib.Assigned(ToAddress))
                    {
                        oMessage.To.AddRange(ToAddress);
                    }

                    if (RCCoreLib.Assigned(CcAddress))
                    {
                        oMessage.CC.AddRange(CcAddress);
                    }

                    // Module and program ids become the NPSData that tells the renderer which
                    // program's layout to use.
                    NPSData npsData = new NPSData(ModuleId, ProgramId);
                    // The UI object is created from its type name. If the created type is not a
                    // BaseNECOUI, the "as" cast hands null to the renderer.
                    BaseNECOUI myUIObject = TypeCaching.CreateInstance(UIObjectName) as BaseNECOUI;
                    // With a caption resource the renderer receives explicit caption text. Without
                    // one it uses the form's own captions.
                    if (RCCoreLib.Assigned(captionResource))
                    {
                        oMessage.Body = RenderFactory.GetHTML(LogonDetail.currentLogonDetail, npsData, DalObject, myUIObject, captionResource);
                    }
                    else
                    {
                        oMessage.Body = RenderFactory.GetHTML(LogonDetail.currentLogonDetail, npsData, DalObject, myUIObject);
                    }
                    oMessage.IsHTML = true;

                    if (async)
                    {
                        NTFSRV.Channel.SendEmailByAsync(LogonDetail.currentLogonDetail, oMessage);
                    }
                    else
                    {
                        NTFSRV.Channel.SendEmailBySync(LogonDetail.currentLogonDetail, oMessage);
                    }
                }
            }
        }

        /// <summary>
        /// Template variant of the sender above: the body comes from an HTML template type filled
        /// with the Hashtable values, not from a rendered form. The recipient guard, default sender
        /// and async switch work the same way.
        /// </summary>
        private static void InternalDoEmailNotification(bool async, string htmlTemplateType, Hashtable ht, RCMailAddress FromAddress, List<RCMailAddress> ToAddress, List<RCMailAddress> CcAddress, string Subject )
        {
            if ((RCCoreLib.Assigned(ToAddress) && ToAddress.Count > 0) || (RCCoreLib.Assigned(CcAddress) && CcAddress.Count > 0))
           
            {
                using (RCNTFServiceFactory NTFSRV = RCNTFServiceFactory.NewFactory())
                {
                    RCMailMessage oMessage = new RCMailMessage();
                    oMessage.Subject = Subject;
                    oMessage.From = RCCoreLib.Assigned(FromAddress) ? FromAddress : new RCMailAddress("crm-notify@mailer.example", "RedCode CRM");

                    if (RCCoreLib.Assigned(ToAddress))
                    {
                        oMessage.To.AddRange(ToAddress);
                    }

                    if (RCCoreLib.Assigned(CcAddress))
                    {
                        oMessage.CC.AddRange(CcAddress);
                    }

                    // The keys in ht must match the placeholders the chosen template type expects.
                    oMessage.Body = HtmlTemplateRenderer.PrepareHtmlContent(LogonDetail.currentLogonDetail, htmlTemplateType, ht);
                    oMessage.IsHTML = true;

                    if (async)
                    {
                        NTFSRV.Channel.SendEmailByAsync(LogonDetail.currentLogonDetail, oMessage);
                    }
                    else
                    {
                        NTFSRV.Channel.SendEmailBySync(LogonDetail.currentLogonDetail, oMessage);
                    }
                }
            }
        }


        /// <summary>
        /// Html içeriğini From, To, CC vb bilgilendirilmiş olarak e-posta ile gönderir.
        /// </summary>
        public static void DoEmailNotification(int ModuleId, int ProgramId,
            NECODALRoot DalObject, string UIObjectName, RCMailAddress FromAddress, List<RCMailAddress> ToAddress,
            List<RCMailAddress> CcAddress, string Subject)
        {
            // Synchronous send with an explicit sender and the form's own captions.
            InternalDoEmailNotification(false, ModuleId, ProgramId, DalObject, UIObjectName, FromAddress, ToAddress, CcAddress, Subject, null);
        }

        //Aktivitenin mail atarken lang sadece form dillerine göre design edilmis kaldigi icin
        public static void DoEmailNotification(int ModuleId, int ProgramId, NECODALRoot DalObject, 
            string UIObjectName, RCMailAddress FromAddress, List<RCMailAddress> ToAddress, List<RCMailAddress> CcAddress, string Subject, LanguageResource captionResource)
        {
            // Synchronous send with a caption resource, which sets the language used for the
            // rendered captions.
            InternalDoEmailNotification(false, ModuleId, ProgramId, DalObject, UIObjectName, FromAddress, ToAddress, CcAddress, Subject, captionResource);
        }
        /// <summary>
        /// Html içeriğini From, To, CC vb bilgilendirilmiş olarak e-posta ile gönderir.
        /// </summary>
        public static void DoEmailNotification(int ModuleId, int ProgramId,
            NECODALRoot DalObject, string UIObjectName, List<RCMailAddress> ToAddress,
            List<RCMailAddress> CcAddress, string Subject)
        {
            // Synchronous send; the null sender makes the private method use its default From
            // address.
            InternalDoEmailNotification(false, ModuleId, ProgramId, DalObject, UIObjectName, null, ToAddress, CcAddress, Subject, null);
        }

        public static void DoEmailNotification(int ModuleId, int ProgramId, NECODALRoot DalObject, 
            string UIObjectName, List<RCMailAddress> ToAddress, List<RCMailAddress> CcAddress, string Subject, LanguageResource captionResource)
        {
            // Synchronous send with the default sender and a caption resource.
            InternalDoEmailNotification(false, ModuleId, ProgramId, DalObject, UIObjectName, null, ToAddress, CcAddress, Subject, captionResource);
        }

        /// <summary>
        /// Same as the synchronous overloads, except the message is handed to SendEmailByAsync.
        /// </summary>
        public static void DoEmailNotificationAsync(int ModuleId, int ProgramId,
            NECODALRoot DalObject, string UIObjectName, RCMailAddress FromAddress, List<RCMailAddress> ToAddress,
            List<RCMailAddress> CcAddress, string Subject)
        {
            InternalDoEmailNotification(true, ModuleId, ProgramId, DalObject, UIObjectName, FromAddress, ToAddress, CcAddress, Subject, null);
        }

        //Aktivitenin mail atarken lang sadece form dillerine göre design edilmis kaldigi icin
        public static void DoEmailNotificationAsync(int ModuleId, int ProgramId, NECODALRoot DalObject, string UIObjectName, RCMailAddress FromAddress, List<RCMailAddress> ToAddress, List<RCMailAddress> CcAddress, string Subject, LanguageResource captionResource)
        {
            // Asynchronous send with an explicit sender and a caption resource.
            InternalDoEmailNotification(true, ModuleId, ProgramId, DalObject, UIObjectName, FromAddress, ToAddress, CcAddress, Subject, captionResource);
        }

        public static void DoEmailNotificationAsync(int ModuleId, int ProgramId, 
            NECODALRoot DalObject, string UIObjectName, List<RCMailAddress> ToAddress, 
            List<RCMailAddress> CcAddress, string Subject)
        {
            // Asynchronous send with the default sender and the form's captions.
            InternalDoEmailNotification(true, ModuleId, ProgramId, DalObject, UIObjectName, null, ToAddress, CcAddress, Subject, null);
        }

        //Aktivitenin mail atarken lang sadece form dillerine göre design edilmis kaldigi icin
        public static void DoEmailNotificationAsync(int ModuleId, int ProgramId, NECODALRoot DalObject, string UIObjectName, List<RCMailAddress> ToAddress, List<RCMailAddress> CcAddress, string Subject, LanguageResource captionResource)
        {
            // Asynchronous send with the default sender and a caption resource.
            InternalDoEmailNotification(true, ModuleId, ProgramId, DalObject, UIObjectName, null, ToAddress, CcAddress, Subject, captionResource);
        }

        /// <summary>
        /// Only the template-based path is exposed, and only asynchronously, always with the
        /// default sender.
        /// </summary>
        public static void DoEmailNotificationAsync(string htmlTemplateType, Hashtable ht, List<RCMailAddress> ToAddress, List<RCMailAddress> CcAddress, string Subject)
        {
            InternalDoEmailNotification(true, htmlTemplateType, ht, null, ToAddress, CcAddress, Subject);
        }
        #endregion

        #region CrmUserEmail

        /// <summary>
        /// Verilen CRM kullanıcı kodlarının e-posta adreslerini döndürür.
        /// </summary>
        public List<RCMailAddress> GetMailAddresses(ArrayList crmUserCodeList)
        {

            // Stays null when the input list is null, so callers receive null rather than an empty
            // list in that case.
            List<RCMailAddress> ba = null;

            if (RCCoreLib.Assigned(crmUserCodeList))
            {
                ba = new List<RCMailAddress>();
                // Each element is cast to string by the foreach, so a non-string element throws
                // InvalidCastException.
                foreach (string usercode in crmUserCodeList)
                {
                    // A new data module is created and disposed for each user code. Users with no
                    // e-mail are skipped, so the result can hold fewer entries than the input.
                    using (CRMKullanpDM dm = new CRMKullanpDM())
                    {
                        string email = dm.GetCrmUserEmail(usercode);
                        if (RCCoreLib.Assigned(email))
                        {
                            ba.Add(new RCMailAddress(email, string.Empty));
                        }
                    }
                }
            }
            // With input ["A","B"] where only A has an e-mail, the result is one address with an
            // empty display name.
            return ba;
        }

        /// <summary>
        /// VERİLEN KULLANICI KODUNUN EMAIL BILGISINI RCMAILADDRESS TIPINDE DÖNDÜRÜR
        /// </summary>
        public static RCMailAddress GetMailAddress(string CrmUserCode)
        {
            // Returns null when the user has no e-mail, so callers must check before adding it to
            // a recipient list.
            RCMailAddress res = null;
            using (CRMKullanpDM dm = new CRMKullanpDM())
            {
                string email = dm.GetCrmUserEmail(CrmUserCode);
                if (RCCoreLib.Assigned(email))
                {
                    res = new RCMailAddress(email, "");
                }
            }
            return res;
        }

        /// <summary>
        /// verilen crm kullanıcısının yöneticilerinin emaillerini döner.
        /// </summary>
        public static List<RCMailAddress> GetManagersAddresses(string crmUserCode, Dorlevel.DAL.Core.CRM.EmailConstraintType emailConstraintType, Dorlevel.DAL.Core.CRM.EmailInfoTypeForSubUsers emailInfoTypeForSubUsers)
        {
            // The list is never null; it is empty when the database function returns no rows.
            List<RCMailAddress> r = new List<RCMailAddress>();
            using (IDbConnection con = RCDBConnUtils.GetDefaultRCDBConnection())
            {
                using (IRCDBCommand cmd = con.CreateCommand() as IRCDBCommand)
                {
                    // Selects from the NSF_CRMYONETICILERIBUL table-valued function. Its name and
                    // call syntax are adapted to the database by RCDBCoreLib, and its three
                    // arguments are bound parameters, not inlined values.
                    cmd.CommandText = @"SELECT * FROM " +
                        RCDBCoreLib.GetDBFunctionCall(RCDBCoreLib.GetDBFunctionName("NSF_CRMYONETICILERIBUL") + "(" + RCDBCoreLib.GetParam("KULKOD") + ", " + RCDBCoreLib.GetParam("EPOSTAKISITTIPI") + ", " + RCDBCoreLib.GetParam("BILGILENDIRMEDEGER") + " )");
                    cmd.AddParameter("KULKOD", DbType.AnsiString, crmUserCode);
                    // Both enums are sent as Int16 values, so their underlying values must fit in
                    // a short.
                    cmd.AddParameter("EPOSTAKISITTIPI", DbType.Int16, (short)emailConstraintType);
                    cmd.AddParameter("BILGILENDIRMEDEGER", DbType.Int16, (short)emailInfoTypeForSubUsers);
                    using (RCDBReader dr = cmd.ExecuteReader() as RCDBReader)
                    {
                        while (dr.Read())
                        {
                            // Each row becomes one address: EMAIL as the address and ISIMSOYAD as
                            // the display name.
                            r.Add(new RCMailAddress(dr.GetDBFieldByColName("EMAIL").AsDBString, dr.GetDBFieldByColName("ISIMSOYAD").AsDBString));
                        }
                    }
                }
            }
            return r;
        }


        #endregion

        #region Cari Kodu Değiştirme

        /// <summary>
        /// VERİLEN CARI KODUNU, DİĞER VERİLEN CARI KODA DEĞİŞTİRİR.
        /// </summary>
        [Dorlevel.Packages.DorlevelPackSecurity(SecurityAction.Demand, Package = Dorlevel.Packages.PackageType.TEMELSET, ModuleId = 5, ProgramId = 36, SecurityItems = Dorlevel.Packages.DorlevelPackSecurityItem.Update)]
        public void ChangeCustomerCode(string sourceCode, string targetCode)
        {
            // The users to notify are read while the records still carry sourceCode, before the
            // stored procedure below runs.
            ArrayList emailUsers = new ArrayList();
            using (CRMKullanpDM dmKullanp = new CRMKullanpDM())
            {
                emailUsers = dmKullanp.GetCRMUsersFromSourceCode(sourceCode);
            }
            using (IDbConnection con = RCDBConnUtils.GetDefaultRCDBConnection())
            {
                using (IDbCommand csc = con.CreateCommand())
                {

                   // The same command object is used through two interfaces: IDbCommand for type
                   // and text, IRCDBCommand for the typed AddParameter helper.
                   IRCDBCommand rCDBCommand = csc as IRCDBCommand;

                    csc.CommandType = CommandType.StoredProcedure;
                    csc.CommandText = "NSP_CARIKODU_CHANGE";
                    rCDBCommand.AddParameter("ESKIKOD", DbType.AnsiString, sourceCode);
                    rCDBCommand.AddParameter("YENIKOD", DbType.AnsiString, targetCode);
                    // The SILINSIN flag is passed as the fixed value "E"; its handling belongs to
                    // the stored procedure.
                    rCDBCommand.AddParameter("SILINSIN", DbType.AnsiString, "E");

                    // NSP_CARIKODU_CHANGE does the actual rename in the database; the code here
                    // only supplies the old and new codes.
                    rCDBCommand.ExecuteNonQuery();
                }
            }
            using (TumCasabitDM dmcusto = new TumCasabitDM())
            {
                TumCasabitDAL daCusto = new TumCasabitDAL();
                // The customer is reloaded under targetCode, so the mail renders the record after
                // the change. The instance created on the line above is replaced.
                daCusto=dmcusto.GetCustomer(targetCode);
                //  Aşagidaki kod parçasi ,  CRM kullanicilarina email atar.
                  DoEmailNotification(5, 36, daCusto, Dorlevel.Catalog.Catalogs.UIService.Core.Customer.CASABITUI, GetMailAddresses(emailUsers), null, "Cari Kodu Değişikliği : " + sourceCode);
            }

        }


        #endregion
        #region "GetIncrementalField"

        /// <summary>
        /// Uses the logon of the current context; the WithLD variant lets callers supply another
        /// logon.
        /// </summary>
        public string GetNextIncrementalField(CRMIncrementalField FieldType, string CustomerCode)
        {
            return GetNextIncrementalFieldWithLD(FieldType, CustomerCode, LogonDetail.currentLogonDetail);
        }

        /// <summary>
        /// Produces the next code for a CRM record type. First it reads the CRM module parameters
        /// to find whether that type uses sequential codes and what its serial start value is. Then
        /// it lets the CRMXBLL COM business class generate the code. Returns an empty string when
        /// the parameters cannot be read as CRMParamDal, or when the COM call returns null.
        /// </summary>
        public string GetNextIncrementalFieldWithLD(CRMIncrementalField FieldType, string CustomerCode, LogonDetail ld)
        {
            CRMParamDal DALForm = null;
            using (RCServiceFactory<Dorlevel.WCF.WFDMService.IPageBLLManager> srv = Dorlevel.WCF.WFDMService.BllServiceFactory.CreateInstance<Dorlevel.WCF.WFDMService.IPageBLLManager>())
            {
                // The module parameter is requested once to test it and again to read it. If the
                // object is not a CRMParamDal, the "as" cast leaves DALForm null and the method
                // returns an empty string.
                if (RCCoreLib.Assigned(srv.Channel.GetModuleParameter(ld, Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_PARAM)))
                {
                    DALForm = srv.Channel.GetModuleParameter(ld, Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_PARAM) as CRMParamDal;
                }
            }
            if (RCCoreLib.Assigned(DALForm))
            {
                bool isSequential = false;
                string serialstartValue = string.Empty;
                // Each case reads its own sequential flag and serial start value from the
                // parameters. It also passes RCCoreLib.Assert a message that names the parameter
                // screen and the setting to enable. A field type with no case keeps isSequential
                // false and an empty start value.
                switch (FieldType)
                {
                    case CRMIncrementalField.Complaint:
                        // These flags are cast to bool, so a null value in the parameter record
                        // would throw here.
                        isSequential = (bool)DALForm.SequentialComplaintCodes;
                        RCCoreLib.Assert(isSequential == false, "Şikayet kodları ardışık gitsin parametresi açık olmadığı için otomatik kod üretilememektedir." +
                            "<br>CRM -> Kayıt -> Parametre Kayıtları -> Genel Parametreler -> Şikayet Parametreleri ekranında 'Şikayet Kodları Ardışık Gitsin'" +
                            " parametresini işaretlemeniz gerekmektedir.");
                        serialstartValue = DALForm.SequenceSerialStartValueForComplaint;
                        break;
                    case CRMIncrementalField.ComplaintActivity:
                        isSequential = (bool)DALForm.SequentialActivityCodesForComplaint;
                        RCCoreLib.Assert(isSequential == false, "Şikayet aktivite kodları ardışık gitsin parametresi açık olmadığı için otomatik kod üretilememektedir." +
                            "<br>CRM -> Kayıt -> Parametre Kayıtları -> Genel Parametreler -> Şikayet Parametreleri ekranında 'Aktivite Kodları Ardışık Gitsin'" +
                            " parametresini işaretlemeniz gerekmektedir.");
                        serialstartValue = DALForm.ActivityCodesShowsSequenceStartValueForComplaint;
                        break;
                    case CRMIncrementalField.SaleActivity:
                        isSequential = (bool)DALForm.SequentialSalesActCodes;
                        RCCoreLib.Assert(isSequential == false, "Satış aktivite kodları ardışık gitsin parametresi açık olmadığı için otomatik kod üretilememektedir." +
                            "<br>CRM -> Kayıt -> Parametre Kayıtları -> Genel Parametreler ekranında 'Sat.Akt. Kodları Ardışık Gitsin'" +
                            " parametresini işaretlemeniz gerekmektedir.");
                        serialstartValue = DALForm.SalesActivitySerialStartVal;
                        break;
                    case CRMIncrementalField.MarketingActivity:
                        isSequential = (bool)DALForm.SequentialMarketingActivityCodes;
                        RCCoreLib.Assert(isSequential == false, "Pazarlama aktivite kodları ardışık gitsin parametresi açık olmadığı için otomatik kod üretilememektedir." +
                            "<br>CRM -> Kayıt -> Parametre Kayıtları -> Genel Parametreler ekranında 'Paz.Akt. Kodları Ardışık Gitsin'" +
                            " parametresini işaretlemeniz gerekmektedir.");
                        serialstartValue = DALForm.MarketingSerialStartVal;
                        break;
                    case CRMIncrementalField.Customer:
                        isSequential = (bool)DALForm.SequentialCustomerCodes;
                        RCCoreLib.Assert(isSequential == false, "Müşteri kodları ardışık gitsin parametresi açık olmadığı için otomatik kod üretilememektedir." +
                            "<br>CRM -> Kayıt -> Parametre Kayıtları -> Genel Parametreler ekranında 'Cari Kodları Ardışık Gitsin'" +
                            " parametresini işaretlemeniz gerekmektedir.");
                        serialstartValue = DALForm.CustomerSerialStartVal;
                        break;
                    case CRMIncrementalField.Candidate:
                        isSequential = (bool)DALForm.SequentialCandidateCodes;
                        RCCoreLib.Assert(isSequential == false, "Aday kodları ardışık gitsin parametresi açık olmadığı için otomatik kod üretilememektedir." +
                            "<br>CRM -> Kayıt -> Parametre Kayıtları -> Genel Parametreler ekranında 'Aday Kodları Ardışık Gitsin'" +
                            " parametresini işaretlemeniz gerekmektedir.");
                        serialstartValue = DALForm.LeadSerialStartVal;
                        break;
                    case CRMIncrementalField.Opportunitiy:
                        isSequential = (bool)DALForm.SequentialOpportunityCodes;
                        RCCoreLib.Assert(isSequential == false, "Fırsat kodları ardışık gitsin parametresi açık olmadığı için otomatik kod üretilememektedir." +
                            "<br>CRM -> Kayıt -> Parametre Kayıtları -> Genel Parametreler ekranında 'Fırsat Kodları Ardışık Gitsin'" +
                            " parametresini işaretlemeniz gerekmektedir.");
                        serialstartValue = DALForm.OpportunitySerialStartVal;
                        break;
                }

                // Both the COM wrapper and the bridge built from the logon are disposed in reverse
                // order once the value is returned.
                using (RCCOMObject<CRMXBLL.CRMXBusinessClass> businessClass = new RCCOMObject<CRMXBLL.CRMXBusinessClass>())
                {
                    using (Dorlevel.Forerunner.FrBridgeGlobal fr = new Dorlevel.Forerunner.FrBridgeGlobal(ld))
                    {
                        // The field type travels to the COM side as its integer value, so enum
                        // values must stay in line with what GetIncrementalField expects.
                        object data = businessClass.COMObj.GetIncrementalField(fr, (int)FieldType, isSequential, serialstartValue,
                            CustomerCode);
                        return RCCoreLib.Assigned(data) ? data.ToString() : string.Empty;
                    }
                }
            }
            return string.Empty;

        }
        #endregion "GetIncrementalField"

        #region CRMMonForeCastSQL


        /// <summary>
        /// Builds, without running it, the SQL that sets weighted and plain opportunity forecasts
        /// against realized invoice sales, grouped by a product key. The caller must bind UCODE
        /// (the user list for NSF_KULLIST2TABLE), BDATE and EDATE (the invoice date range) and
        /// PCODE (the PLA_KODU filter).
        /// </summary>
        public string CRMMonForeCastSQL()
        {
            CRMParamDal DALForm = null;
            using (RCServiceFactory<Dorlevel.WCF.WFDMService.IPageBLLManager> srv = Dorlevel.WCF.WFDMService.BllServiceFactory.CreateInstance<Dorlevel.WCF.WFDMService.IPageBLLManager>())
            {
                // Unlike GetNextIncrementalFieldWithLD, the result is not checked, so every
                // DALForm access below assumes the parameters were returned.
                DALForm = srv.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_PARAM) as CRMParamDal;
            }

            StringBuilder sb = new StringBuilder();
            bool fxPrice = false;
            using (FrBridgeGlobal fr = new FrBridgeGlobal())
            {
                // The FX path applies only when the system-wide FX setting is on, the CRM
                // parameters follow FX, and FXType is not zero.
                fxPrice = ((RCFRBridge.IGV)fr.RCBasisClass).FXSystem &&
                    DALForm.FXFollow == YesNo.Yes && DALForm.FXType != 0;
            }


            // For value-based targets with FX, the forecast is grouped by GRUP_KOD from the
            // opportunity product-group table. For example, SATISDEGER 1000 with OLASILIK 40 adds
            // 1000 to SATDEG and 400 to AGRSATDEG.
            if (fxPrice && DALForm.AmountBaseTarget == YesNo.No)
            {
                sb.Append("SELECT SATIS.GRUP_KOD,SATIS.AGIRLIKLISATISDEGERI AGRSATDEG ,SATIS.SATISDEGERI SATDEG,GERCEK.GERCEKLESEN GERCEKLESEN " +
                    "FROM (SELECT CRMFIRSATURUNGRUP.GRUP_KOD,SUM(CRMFIRSATURUNGRUP.SATISDEGER* " +
                    "CRMFIRSAT.OLASILIK/100) AGIRLIKLISATISDEGERI," +
                    "SUM(CRMFIRSATURUNGRUP.SATISDEGER) SATISDEGERI  " +
                    "FROM TBLCRMFIRSATURUNGRUP CRMFIRSATURUNGRUP " +
                    "INNER JOIN TBLCRMFIRSAT  CRMFIRSAT" +
                    " ON (CRMFIRSATURUNGRUP.FIRSATKOD = CRMFIRSAT.FIRSATKOD) WHERE CRMFIRSAT.CRMKULKOD IN " +
                    "(SELECT CRMKULKOD FROM " + RCDBCoreLib.GetDBFunctionCall(RCDBCoreLib.GetDBFunctionName("NSF_KULLIST2TABLE") + "(" + RCDBCoreLib.GetParam("UCODE") + ")") + ")" +
                    "GROUP BY CRMFIRSATURUNGRUP.GRUP_KOD) SATIS ");
            }
            else
            {
                // Otherwise the forecast comes from opportunity product lines, grouped by the
                // TBLSTSABIT column that CRMProductTypeField picks for ProductBaseTargetType.
                sb.Append("SELECT SATIS."
                   + CRMConstResource.CRMProductTypeField[DALForm.ProductBaseTargetType] + ","
                   + "SATIS.AGIRLIKLISATISDEGERI AGRSATDEG,");
                sb.Append("SATIS.SATISDEGERI  SATDEG,GERCEK.GERCEKLESEN GERCEKLESEN FROM ( "
                   + "SELECT TBLSTSABIT." + CRMConstResource.CRMProductTypeField[DALForm.ProductBaseTargetType] + ",");
                // Quantity-based targets sum MIKTAR. With MIKTAR 10 and OLASILIK 50, SATDEG is 10
                // and AGRSATDEG is 5.
                if (DALForm.AmountBaseTarget == YesNo.Yes)
                {
                    sb.Append(@"SUM( CRMFIRSATURUN.MIKTAR*CRMFIRSAT.OLASILIK/100) AGIRLIKLISATISDEGERI," +
                        "SUM(CRMFIRSATURUN.MIKTAR) SATISDEGERI  FROM TBLCRMFIRSATURUN CRMFIRSATURUN ");
                }
                else
                {
                    // Value-based targets sum MIKTAR*FIYAT. With MIKTAR 10, FIYAT 20 and OLASILIK
                    // 50, SATDEG is 200 and AGRSATDEG is 100.
                    sb.Append("SUM( CRMFIRSATURUN.MIKTAR*CRMFIRSATURUN.FIYAT*CRMFIRSAT.OLASILIK/100) AGIRLIKLISATISDEGERI," +
                        "SUM(CRMFIRSATURUN.MIKTAR*CRMFIRSATURUN.FIYAT) SATISDEGERI  FROM TBLCRMFIRSATURUN CRMFIRSATURUN ");
                }

                sb.Append("INNER JOIN TBLSTSABIT ON (CRMFIRSATURUN.STOK_KODU = TBLSTSABIT.STOK_KODU) " +
                    "INNER JOIN TBLCRMFIRSAT  CRMFIRSAT ON (CRMFIRSATURUN.FIRSATKOD = CRMFIRSAT.FIRSATKOD) " +
                    "WHERE CRMFIRSAT.CRMKULKOD IN " +
                    "(SELECT CRMKULKOD FROM " + RCDBCoreLib.GetDBFunctionCall(RCDBCoreLib.GetDBFunctionName("NSF_KULLIST2TABLE") + "(" + RCDBCoreLib.GetParam("UCODE") + ")") + ")" +
                    " GROUP BY TBLSTSABIT." + CRMConstResource.CRMProductTypeField[DALForm.ProductBaseTargetType] + ") SATIS ");
            }

            // The realized side is a LEFT OUTER JOIN, so forecast groups with no invoice movement
            // still appear, with a null GERCEKLESEN.
            sb.Append(@"LEFT OUTER JOIN(");
            if (DALForm.AmountBaseTarget == YesNo.Yes)
            {
                // Realized quantity; rows whose invoice TIPI is 6 are subtracted instead of added.
                sb.Append(@"SELECT TBLSTSABIT." + CRMConstResource.CRMProductTypeField[DALForm.ProductBaseTargetType] + ", " +
                    "SUM(CASE WHEN FATIRS.TIPI=6 THEN -1*STHAR_GCMIK ELSE STHAR_GCMIK END) GERCEKLESEN ");
            }
            else
            {
                // Realized value uses STHAR_GCMIK*STHAR_NF, with the same sign rule for TIPI 6.
                sb.Append("SELECT TBLSTSABIT."
                             + CRMConstResource.CRMProductTypeField[DALForm.ProductBaseTargetType] + ",SUM(CASE WHEN FATIRS.TIPI=6 THEN -1*STHAR_GCMIK*STHAR_NF ELSE" +
                             " STHAR_GCMIK*STHAR_NF END) GERCEKLESEN ");
            }

            // Invoice movements are limited to TIPI 1 through 6, the bound date range and PCODE.
            // They are matched to the movement lines by document number, type, branch and customer
            // code before grouping by the product key.
            sb.Append(@"FROM TBLSTHAR INNER JOIN (SELECT * FROM TBLFATUIRS FATUIRS WHERE (FATUIRS.TIPI BETWEEN 1 AND  6) AND " +
                "(TARIH >= " + RCDBCoreLib.GetParam("BDATE") + " AND TARIH <= " + RCDBCoreLib.GetParam("EDATE") + " ) AND (PLA_KODU = " + RCDBCoreLib.GetParam("PCODE") + " ) ) FATIRS ON (FISNO = FATIRS.FATIRS_NO AND " +
                "STHAR_FTIRSIP = FATIRS.FTIRSIP AND TBLSTHAR.SUBE_KODU = FATIRS.SUBE_KODU AND STHAR_ACIKLAMA = FATIRS.CARI_KODU)" +
                "INNER JOIN TBLSTSABIT ON (TBLSTHAR.STOK_KODU = TBLSTSABIT.STOK_KODU) " +
                "GROUP BY TBLSTSABIT." + CRMConstResource.CRMProductTypeField[DALForm.ProductBaseTargetType]);

            // The join key must match how SATIS was grouped: GRUP_KOD on the FX path, otherwise
            // the same product-type column on both sides.
            if (fxPrice && DALForm.AmountBaseTarget == YesNo.No)
            {
                sb.Append(") GERCEK ON (SATIS.GRUP_KOD = GERCEK." + CRMConstResource.CRMProductTypeField[DALForm.ProductBaseTargetType] + ")");
            }
            else
            {
                sb.Append(") GERCEK ON (SATIS." + CRMConstResource.CRMProductTypeField[DALForm.ProductBaseTargetType] + " = GERCEK." + CRMConstResource.CRMProductTypeField[DALForm.ProductBaseTargetType] + ")");
            }
            return sb.ToString();
        }

        #endregion "CRMMonForeCastSQL"

        #region Customer Select Search Editor

        /// <summary>
        /// Cari Seç ekranındaki Arama seçeneklerinin gözükme modunu kayıt defterinden boolean olarak okur. AÇIK veya KAPALI
        /// Default Value => Kapalı
        /// </summary>
        public bool GetCustoSelectSearchEditExpanded()
        {
            // The registry store needs a client database session for the current logon, which is
            // opened or checked here and disposed after the read.
            using (ClientDBSession.CheckClientDBSession(LogonDetail.currentLogonDetail, true))
            {
                using (DorlevelRegistryBLL reg = new DorlevelRegistryBLL(true))
                {
                    // Opening with create set to true means the first read for a user does not
                    // fail on a missing key.
                    reg.OpenKey(CUS_SELECT_SEARCHEDITOR_DISPLAYMODE, true); // this will create key if it isn't exist.
                    bool ret = reg.ReadBoolean(CUS_SELECT_SEARCHEDITOR_DISPLAYMODE);
                    reg.CloseKey();
                    return ret;
                }
            }
        }

        /// <summary>
        /// Cari Seç ekranındaki Arama seçeneklerinin gözükme modunu kayıt defterine boolean olarak yazar. AÇIK veya KAPALI
        /// </summary>
        public void SetCustoSelectSearchEditExpanded(bool expanded)
        {
            // Same session and key handling as the getter, so both methods work on the same key
            // and value name.
            using (ClientDBSession.CheckClientDBSession(LogonDetail.currentLogonDetail, true))
            {
                using (DorlevelRegistryBLL reg = new DorlevelRegistryBLL(true))
                {
                    reg.OpenKey(CUS_SELECT_SEARCHEDITOR_DISPLAYMODE, true);
                    reg.WriteBoolean(CUS_SELECT_SEARCHEDITOR_DISPLAYMODE, expanded);
                    reg.CloseKey();
                }
            }
        }
        #endregion

        /// <summary>
        /// Looks up one customer record by its primary key, the customer code.
        /// </summary>
        public UICaSabitDAL DoGetCustomerInfo(string customerCode)
        {
            using (UICaSabitDM dm = new UICaSabitDM())
            {
                return dm.fillByPKValues(new object[] { customerCode });
            }
        }

        /// <summary>
        /// A positive contactNumber selects that exact contact record. Zero or a negative value
        /// falls back to the last contact stored for the customer code.
        /// </summary>
        public MusteriIrtibatDAL DoGetContactInfo(int contactNumber, string customerCode)
        {
            using (MusteriIrtibatDM dm = new MusteriIrtibatDM())
            {
                if (contactNumber > 0) //0 dan buyuk ise, kurulan web servicede, sayfada secilmiş bir kisi bulunmaktadir manasinda
                {
                    return dm.GetContactByRecordId(contactNumber);
                }
                else
                {
                    dm.Filters = new SQLCondition("CARI_KOD", SQLOperator.Equal, customerCode);
                    // The filter is set on the data module, so getLast returns the last matching
                    // row for that customer.
                    return dm.getLast();
                }
            }
        }

        /// <summary>
        /// Looks up one lead record by its lead code, used as the primary key.
        /// </summary>
        public UICrmAdayDAL DoGetLeadInfo(string leadCode)
        {
            using (UICRMAdayDM dm = new UICRMAdayDM())
            {
                return dm.fillByPKValues(new object[] { leadCode });
            }
        }

        /// <summary>
        /// Looks up one opportunity record by its opportunity code, used as the primary key.
        /// </summary>
        public UICrmFirsatDAL DoGetOppInfo(string oppCode)
        {
            using (UICRMFirsatDM dm = new UICRMFirsatDM())
            {
                return dm.fillByPKValues(new object[] { oppCode });
            }
        }

        /// <summary>
        /// Runs the given SQL text as is through a short-lived SimpleSQLDM and returns the full
        /// result as a DataTable.
        /// </summary>
        public DataTable GetSQLDataTable(string sql)
        {
            using (SimpleSQLDM dm = new CRMCommonBLL.SimpleSQLDM())
            {
                return dm.GetSQLDataTable(sql);
            }
        }

        /// <summary>
        /// Runs the given SQL text as is and returns the affected row count. Each call uses its own
        /// data module instance.
        /// </summary>
        public int ExecuteNonQuery(string sql)
        {
            using (SimpleSQLDM dm = new CRMCommonBLL.SimpleSQLDM())
            {
                return dm.ExecuteNonQuery(sql);
            }
        }
    }
}
