/*
 * Reads the B2B parameter table by branch and key or by a list of keys, and serves all its rows as
 * a module parameter cached under a key from the current logon. Login names are split on '@'. A
 * name with one '@' is checked as a B2B user against the customer code after the '@'. A name
 * without one is checked as an internal user whose stored name has no '@'. User data, password
 * changes and hint changes go through a COM login object that is given a bridge built from the
 * logon detail. Informing messages are filtered by permission and, for SQL messages, by their
 * result row count.
 */
using System;
using System.Linq;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DM.Core.Customer;
using Dorlevel.DM.Core.UserManagement;
using Dorlevel.DM.Core.B2B;
using Dorlevel.Forerunner;
using Dorlevel.NECO;
using Dorlevel.Packages;
using Dorlevel.Security;
using Dorlevel.BLL.Core.Login;
using Dorlevel.DAL.Core.B2B;
using Dorlevel.DAL.Core.B2B.Login;
using Dorlevel.DAL.Core.UserManagement;
using Dorlevel.DAL.Common.UserManagement;
using Dorlevel.DAL.Common;
using Informing = Dorlevel.DAL.Core.B2B.Informing;

namespace Dorlevel.DM.Core.B2B
{
    public abstract class PrgENetPrmBaseDM<D> : NECODMRoot<D> where D : TblPrgENetPrmDAL
    {
        /// <summary>
        /// The primary key is the pair (BranchCode, Key), and a record exists when the filled DAL
        /// is not empty.
        /// </summary>
        public bool RecordExist(short BranchCode, string Key)
        {
            return !fillByPKValues(new object[] { BranchCode, Key }).IsEmpty;
        }

        public D GetRecord(short BranchCode, string Key)
        {
            return fillByPKValues(new object[] { BranchCode, Key });
        }

        public D GetRecords()
        {
            // The table name comes from the NECODALClassAttribute on D or on a base class. Without
            // that attribute no query is built and default(D), which is null, is returned.
            object[] attributes = typeof(D).GetCustomAttributes(typeof(NECODALClassAttribute), true);
            if (attributes.NotAssigned())
                return default(D);

            string tableName = (attributes[0] as NECODALClassAttribute).PTableName;
            string sql = "SELECT * FROM " + tableName;
            return FillBySql(sql);
        }

        public D GetRecordsByKeys(string[] Keys)
        {
            object[] attributes = typeof(D).GetCustomAttributes(typeof(NECODALClassAttribute), true);
            if (attributes.NotAssigned())
                return default(D);

            string tableName = (attributes[0] as NECODALClassAttribute).PTableName;
            string sql = "SELECT * FROM " + tableName + " WHERE ";
            sql += "ANAHTAR IN ( ";
            // Each key becomes a quoted literal, with single quotes doubled and null taken as
            // empty, and the literals are joined by commas. For example, {"A", "O'B"} gives
            // ANAHTAR IN ( 'A','O''B' ).
            for (int i = 0; i < Keys.Length; i++)
            {
                sql = sql + "'" + (Keys[i] ?? string.Empty).Replace("'", "''") + "'";
                if (i < Keys.Length - 1)
                    sql += ",";
            }
            sql += " )";
            return FillBySql(sql);
        }
    }

    public class PrgENetPrmDM : PrgENetPrmBaseDM<PrgENetPrmDAL>, IModulParameterCache
    {
        public NECODALRoot GetModuleParameter()
        {
            // The result holds all rows of the parameter table. When it is not a valid DAL, a new
            // DAL from NewDal is returned in its place.
            PrgENetPrmDAL parameters = GetRecords();
            if (!NECODALRootHelper.IsValidDAL(parameters))
                return NewDal();

            return parameters;
        }

        public string GetModuleCacheKey()
        {
            // The key is taken from the current logon detail, not from any logon passed by a
            // caller.
            return LogonDetail.currentLogonDetail.PackageSegmentInformationKey;
        }
    }
}

namespace Dorlevel.BLL.Core.B2B.Common
{
    public class B2BUserManagementBLL : DRAVEVIA
    {
        public bool ValidateUser(LogonDetail logonDetail, string EDorlevelUserName)
        {
            #region Parameter Check
            // More than one '@' rejects the name before a client database session is opened. For
            // example, "a@b@c" splits into three parts and gives false.
            if (EDorlevelUserName.Contains('@'))
            {
                string[] arr = EDorlevelUserName.Split('@');
                if (arr.Length > 2)
                    return false;
            }
            #endregion
            using (ClientDBSession clientDbSession = ClientDBSession.CheckClientDBSession(logonDetail, true))
            {
                #region Validations

                // With exactly one '@', "user@C001" checks core user "user" with "C001" as the
                // customer code, and also passes the whole name on.
                if (EDorlevelUserName.Contains('@'))
                {
                    string CoreUserName = "";
                    string DomainName = "";
                    string[] arr = EDorlevelUserName.Split('@');
                    CoreUserName = arr[0];
                    DomainName = arr[1];
                    // Domain yazıldıysa B2B kullanicidir
                    return IsB2BUserExist(logonDetail, CoreUserName, DomainName, EDorlevelUserName);
                }
                else
                {
                    // Sadece kullanici adi yazilmışsa Core kullanicidir
                    return IsInternalUser(logonDetail, EDorlevelUserName);
                }
                #endregion

            }
        }

        public bool HasHintQuestionAndAnswer(LogonDetail logonDetail, string CoreUserName)
        {
            // True when the COM lookup returns a B2BUDAL. A null result, or a result of another
            // type, gives false.
            return GetB2BUserInfo(logonDetail, CoreUserName) != null;
        }

        public B2BUDAL GetB2BUserInfo(LogonDetail logonDetail, string UserName)
        {
            using (ClientDBSession clientDbSession = ClientDBSession.CheckClientDBSession(logonDetail, true))
            {
                using (RCCOMObject<B2BXBLL.B2BLoginClass> Obj = new RCCOMObject<B2BXBLL.B2BLoginClass>())
                {
                    using (FrBridgeGlobal bridgeObj = new FrBridgeGlobal(logonDetail))
                    {
                        return Obj.COMObj.GetUserInfo(bridgeObj, UserName) as B2BUDAL;
                    }
                }
            }
        }

        /// <summary>
        /// Demands update permission on program 5 of module 0 in the TEMELSET package before the
        /// COM object changes the password using the old hint answer.
        /// </summary>
        [DorlevelPackSecurityAttribute(System.Security.Permissions.SecurityAction.Demand, Package = PackageType.TEMELSET, ModuleId = 0, ProgramId = 5, SecurityItems = DorlevelPackSecurityItem.Update)]
        public ChangePasswordInfoDAL ChangePassword(LogonDetail logonDetail, string oldAnswer, B2BUDAL B2BUserInfo)
        {
            using (ClientDBSession clientDbSession = ClientDBSession.CheckClientDBSession(logonDetail, true))
            {
                using (RCCOMObject<B2BXBLL.B2BLoginClass> Obj = new RCCOMObject<B2BXBLL.B2BLoginClass>())
                {
                    using (FrBridgeGlobal bridgeObj = new FrBridgeGlobal(true, logonDetail))
                    {
                        return Obj.COMObj.ChangePassword(bridgeObj, oldAnswer, B2BUserInfo) as ChangePasswordInfoDAL;
                    }
                }
            }
        }

        /// <summary>
        /// Carries the same permission demand as ChangePassword. The COM result is cast to
        /// ChangePasswordInfoDAL, so a result of any other type comes back as null.
        /// </summary>
        [DorlevelPackSecurityAttribute(System.Security.Permissions.SecurityAction.Demand, Package = PackageType.TEMELSET, ModuleId = 0, ProgramId = 5, SecurityItems = DorlevelPackSecurityItem.Update)]
        public ChangePasswordInfoDAL ChangeQuestionAnswer(LogonDetail logonDetail, string oldPassword, string newPassword, string confirmPassword, string hintQuestion, string hintAnswer)
        {
            using (ClientDBSession clientDbSession = ClientDBSession.CheckClientDBSession(logonDetail, true))
            {
                using (RCCOMObject<B2BXBLL.B2BLoginClass> Obj = new RCCOMObject<B2BXBLL.B2BLoginClass>())
                {
                    using (FrBridgeGlobal bridgeObj = new FrBridgeGlobal(true, logonDetail))
                    {
                        return Obj.COMObj.ChangeQuestionAnswer(bridgeObj, oldPassword, newPassword, confirmPassword, hintQuestion, hintAnswer) as ChangePasswordInfoDAL;
                    }
                }
            }
        }

        /// <summary>
        /// Girilen bilgiye gore B2B kullanicisi var mi diye bakar
        /// </summary>
        private bool IsB2BUserExist(LogonDetail logonDetail, string CoreUserName, string CustomerCode, string EDorlevelUserName)
        {
            // Both the customer code and the core user must exist before the B2B record is read.
            if (IsCustomerExist(CustomerCode) && IsUserExist(logonDetail, CoreUserName))
            {
                B2BUDAL B2BUserInfo = GetB2BUserInfo(logonDetail, CoreUserName);
                if (B2BUserInfo != null)
                {
                    using (ClientDBSession clientDbSession = ClientDBSession.CheckClientDBSession(logonDetail, true))
                    {
                        using (KullanPDM kullanPDM = new KullanPDM())
                        {
                            // The user record is keyed by the package segment value and the B2B
                            // user id.
                            var kullanpDAL = kullanPDM.fillByPKValues((short)logonDetail.PackageSegmentValue, (short)B2BUserInfo.UserId);
                            if (kullanpDAL != null)
                            {
                                // The stored name and surname must equal the whole entered name
                                // after trimming, compared in upper case. For example, " user@C001
                                // " matches a stored "USER@C001".
                                return kullanpDAL.NameSurname.Trim().ToUpper().Equals(EDorlevelUserName.Trim().ToUpper());
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Girilen bilgiye gore Core kullanicisi var mi diye bakar
        /// </summary>
        private bool IsUserExist(LogonDetail logonDetail, string UserName)
        {
            using (CoreLoginBLL coreLoginBll = new CoreLoginBLL())
            {
                // A fixed password string is passed, so only an InvalidUser result means the user
                // is missing. Any other result, including a failed password, counts as the user
                // existing.
                if (coreLoginBll.CheckLogin(logonDetail, UserName, "???").Result == LoginResult.InvalidUser)
                    return false;
                else
                    return true;
            }
        }

        private bool IsCustomerExist(string CustomerCode)
        {
            using (CaSabitDM caSabitDM = new CaSabitDM())
            {
                return caSabitDM.CodeExist(CustomerCode);
            }
        }

        private bool IsInternalUser(LogonDetail logonDetail, string UserName)
        {
            B2BUDAL B2BUserDAL = null;
            using (RCCOMObject<B2BXBLL.B2BLoginClass> Obj = new RCCOMObject<B2BXBLL.B2BLoginClass>())
            {
                using (FrBridgeGlobal bridgeObj = new FrBridgeGlobal(true, logonDetail))
                {
                    B2BUserDAL = Obj.COMObj.GetUserInfo(bridgeObj, UserName) as B2BUDAL;
                }
            }

            if (B2BUserDAL != null)
            {
                KullanPDAL KullanPDAL = null;

                using (KullanPDM KullanDM = new KullanPDM())
                {
                    KullanPDAL = KullanDM.ValidateUsers(new short[] { (short)B2BUserDAL.UserId });
                }

                if (KullanPDAL != null)
                {
                    // A user counts as internal only when its stored name has no '@'. Missing B2B
                    // info or a missing user record gives false.
                    return !KullanPDAL.NameSurname.Contains("@");
                }
            }
            return false;
        }
    }

    public class B2BPortalBLL : DRAVEVIA
    {
        /// <summary>
        /// COM Nesnesi aracılığı ile Informing ekranında tanımlanan bilgilendirme mesajlarını alan metod
        /// </summary>
        /// <returns>Tanımlı olan tüm mesaj bilgilerini DALArrayList türünde geri döner</returns>
        private static DALArrayList GetAllMessages()
        {
            using (RCCOMObject<B2BXBLL.B2BXBusinessClass> Obj = new RCCOMObject<B2BXBLL.B2BXBusinessClass>())
            {
                using (FrBridgeGlobal fb = new FrBridgeGlobal(true, LogonDetail.currentLogonDetail))
                {
                    return (Obj.COMObj.GetInformationList(fb)) as DALArrayList;
                }
            }
        }

        /// <summary>
        /// Verilen parametrelerde GetInformationList methodunda dönen Informing bilgilerinden yetkili kullanıcı 
        /// veya firmaya ait olanları InformingMessageList tipinde dönen metod.
        /// </summary>
        public static Informing.InformingMessageList GetPermittedMessages()
        {
            DALArrayList alMessages = GetAllMessages();

            // With no message list the caller gets null, not an empty list.
            if (alMessages.NotAssigned())
                return null;

            Informing.InformingMessageList informingMessageList = new Informing.InformingMessageList();

            foreach (Informing.IDOfInforming message in alMessages)
            {
                // Messages whose user type is None go to everyone. Other messages pass only when
                // the permission check for their user type and user filter succeeds.
                if (message.UserType == EnetUserType.None || B2BCommonBLL.CheckPermission(message.UserType, message.UserFilter))
                {
                    if (message.MessageType == Informing.MessageType.SQLMessage)
                        try
                        {
                            message.Data = B2BCommonBLL.GetDataTableBySql(message.Result);
                        }
                        catch (Exception ex)
                        {
                            // A SQL error only leaves the message without data, so it is still
                            // listed. Any other exception is rethrown.
                            if (ex is System.Data.SqlClient.SqlException)
                                message.Data = null;
                            else
                                throw;
                        }
                    else
                        message.Data = null;

                    // A message is kept when it has no data, when MaxRecCount is 0, or when its
                    // row count is below MaxRecCount. With MaxRecCount 5, a message with 4 rows is
                    // kept and one with 5 rows is dropped.
                    if (message.Data.NotAssigned() || (message.Data.Assigned() && (message.MaxRecCount == 0 || message.Data.Rows.Count < message.MaxRecCount)))
                        informingMessageList.Add(message);
                }

            }

            return informingMessageList;
        }
    }
}
