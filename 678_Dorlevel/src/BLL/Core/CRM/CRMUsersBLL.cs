/*
 * Answers CRM user questions for the business layer: who the current CRM user is, which users sit
 * under a given user, how users are labelled for display, and which SQL filters limit CRM records
 * to what the current user may see. Most methods open a CRMXBusinessClass COM wrapper and a
 * FrBridgeGlobal built from the current logon detail for a single call and dispose both straight
 * after, and the class declares no fields of its own. The current user is read either through that
 * COM object or through the RCNSP_GETCURRENTCRMUSER stored procedure. Group-sharing and
 * user-level-secrecy settings, fetched per record type from the CRM module parameters over an
 * IPageBLLManager channel, decide which user lists feed the view filters. GetHierarchicUserList
 * turns a flat user/manager list into a tree under a ROOT node and marks the branch that belongs
 * to the current user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Database;
using Dorlevel.DAL.Common;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Core;
using Dorlevel.Forerunner;
using CRMXBLL;
using System.Collections;
using System.Data;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.RCReader;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.RCDBConnection;
using Dorlevel.WCF;
using Dorlevel.WCF.WFDMService;
using Dorlevel.DM.Core.CRM;
using Dorlevel.Resource;
using Dorlevel.Resource.Common;
using Dorlevel.Catalog;

namespace Dorlevel.BLL.Core.CRM
{
    public class CRMUsersBLL: NECO.DRAVEVIA
    {
        #region private methods (utility)
        /// <summary>
        /// Splits a comma-separated list of quoted codes and strips the first and last character of
        /// each piece, so "'U1','U2'" yields ["U1", "U2"]. Every piece must be at least two
        /// characters long, because a one-character piece leaves nothing for the second Remove.
        /// </summary>
        private static string[] GetSplittedUserList(string subUserString)
        {
            string[] splittedUserList = subUserString.Split(',');
            for (int i = 0; i < splittedUserList.Length; i++)
            {
                // Drops the opening quote character; the next line drops the closing one from the
                // shortened piece.
                splittedUserList[i] = splittedUserList[i].Remove(0, 1);
                splittedUserList[i] = splittedUserList[i].Remove(splittedUserList[i].Length - 1, 1);
            }
            return splittedUserList;
        }

        /// <summary>
        /// Deletes every occurrence of each tag, trims the result and then turns adjacent quote
        /// pairs into quote-comma-quote. With the tag "&lt;t&gt;", "&lt;t&gt;'A''B'&lt;t&gt;"
        /// becomes "'A''B'" and then "'A','B'".
        /// </summary>
        private static string RemoveTag(string str, string[] removedStrList)
        {
            foreach (string removedStr in removedStrList)
            {
                // IndexOf is evaluated again after each removal, so overlapping or repeated tags
                // are all removed before the next tag is handled.
                while (str.IndexOf(removedStr) != -1)
                {
                    str = str.Remove(str.IndexOf(removedStr), removedStr.Length);
                }
            }
            str = str.Trim();
            str = str.Replace("''", "','");
            return str;
        }

        /// <summary>
        /// Builds the all-users condition in one of two ways: for a T table the COM object supplies
        /// the whole constraint text, padded with a space on each side so it can be concatenated
        /// safely; otherwise an IN clause on CRMKULKOD wraps the given string, which must already
        /// be a quoted, comma-separated list.
        /// </summary>
        private static string GetAllUserConstraint(string currentAllUserStr, bool isTTable, RCCOMObject<CRMXBusinessClass> FCrmBusiness)
        {
            if (isTTable)
            {
                string constraintStr = string.Empty;

                using (FrBridgeGlobal frGlobal = new FrBridgeGlobal(LogonDetail.currentLogonDetail))
                {
                    constraintStr = FCrmBusiness.COMObj.GetTTableAllUserStr(frGlobal);
                }

                // An unassigned COM result gives an empty string rather than the padding alone, so
                // callers can test for emptiness.
                if (RCCoreLib.Assigned(constraintStr))
                {
                    return " " + constraintStr + " ";
                }
                return string.Empty;
            }
            else
            {
                return "CRMKULKOD IN ( " + currentAllUserStr + ")";
            }
        }

        /// <summary>
        /// Same two-way choice as GetAllUserConstraint, but for the sub-users of the current CRM
        /// user; the non-T-table branch also ends with a trailing space.
        /// </summary>
        private static string GetSubUserConstraint(string currentSubUserStr, bool isTTable, RCCOMObject<CRMXBusinessClass> FCrmBusiness)
        {
            if (isTTable)
            {
                string constraintStr = string.Empty;

                using (FrBridgeGlobal frGlobal = new FrBridgeGlobal(LogonDetail.currentLogonDetail))
                {
                    constraintStr = FCrmBusiness.COMObj.GetTTableSubUserStr(frGlobal);
                }

                if (RCCoreLib.Assigned(constraintStr))
                {
                    return " " + constraintStr + " ";
                }
                return string.Empty;
            }
            else
            {
                return "CRMKULKOD IN ( " + currentSubUserStr + ") ";
            }
        }

        /// <summary>
        /// Same two-way choice as GetAllUserConstraint, but for the group users; the COM call for
        /// the T-table case takes only the bridge, so it works on the logged-on user.
        /// </summary>
        private static string GetGroupUserConstraint(string currentGrpUserStr, bool isTTable, RCCOMObject<CRMXBusinessClass> FCrmBusiness)
        {
            if (isTTable)
            {
                string constraintStr = string.Empty;

                using (FrBridgeGlobal frGlobal = new FrBridgeGlobal(LogonDetail.currentLogonDetail))
                {
                    constraintStr = FCrmBusiness.COMObj.GetTTableGroupUserStr(frGlobal);
                }

                if (RCCoreLib.Assigned(constraintStr))
                {
                    return " " + constraintStr + " ";
                }
                return string.Empty;
            }
            else
            {
                return "CRMKULKOD IN ( " + currentGrpUserStr + ") ";
            }
        }

        /// <summary>
        /// Equality condition on the customer code column CARI_KOD.
        /// </summary>
        private static SQLCondition GetCustomerFilter(string cusCode)
        {
            return new SQLCondition("CARI_KOD", SQLOperator.Equal, cusCode);
        }

        /// <summary>
        /// Leads and opportunities are restricted to records whose DURUM is "O"; for every other
        /// control type no state condition applies and null is returned, which callers must check
        /// before adding it.
        /// </summary>
        private static SQLCondition GetStateFilter(CRMRightControlType ControlType)
        {
            if (ControlType == CRMRightControlType.LeadRight || ControlType == CRMRightControlType.OpportunityRight)
            {
                return new SQLCondition("DURUM", SQLOperator.Equal, "O");
            }

            return null;
        }
        #endregion

        #region private methods
        /// <summary>
        /// Copies user name and CRM user code from each CrmUserRoot into one record of a new
        /// CRMUsersDAL, using StartNewRecord/CommitNewRecord around each copy. A null or empty list
        /// gives null, not an empty DAL.
        /// </summary>
        private static CRMUsersDAL InternalGetCRMUserDAL(DALArrayList FList)
        {
            CRMUsersDAL usersDAL = null;
            
            if(RCCoreLib.Assigned(FList) && FList.Count > 0)
            {
                usersDAL = new CRMUsersDAL();
                foreach (CrmUserRoot cruDal in FList)
                {
                    usersDAL.StartNewRecord();
                    usersDAL.UserName = cruDal.UserName;
                    usersDAL.CrmUserCode = cruDal.CrmUserCode;
                    usersDAL.CommitNewRecord();
                }
            }

            return usersDAL;
        }

        /// <summary>
        /// Fetches the CRM module parameters first because the COM call needs the opportunity
        /// group-sharing flag; if the parameters cannot be read the method returns null without
        /// calling the COM object.
        /// </summary>
        private static DALArrayList InternalGetCRMRootUsers()
        {
            using (RCCOMObject<CRMXBusinessClass> FCrmBusiness = new RCCOMObject<CRMXBusinessClass>())
            {
                CRMParamDal crmParams = null;
                using (RCServiceFactory<IPageBLLManager> pageServiceFactory = BllServiceFactory.CreateInstance<IPageBLLManager>())
                {
                    crmParams = pageServiceFactory.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Catalogs.DM.Core.CRM.CRM_PARAM) as CRMParamDal;
                }

                using (FrBridgeGlobal frGlobal = new FrBridgeGlobal(LogonDetail.currentLogonDetail))
                {
                    // The opportunity setting is used whatever record type the caller is dealing
                    // with.
                    return RCCoreLib.Assigned(crmParams) ? (DALArrayList)FCrmBusiness.COMObj.GetCRMRootUsers(frGlobal, crmParams.OpportunityGroupInfoShare == YesNo.Yes) : null;
                }
            }
        }

        /// <summary>
        /// Returns only the codes of the sub-users the COM object reports for the given user, in
        /// the order it reports them.
        /// </summary>
        private List<string> GetUserSubUsersList(RCCOMObject<CRMXBusinessClass> FCrmBusiness, string CRMUserCode)
        {
            RCCoreLib.Assert(RCCoreLib.NotAssigned(CRMUserCode), TextResource.CantBeNull("CRM user code"));

            DALArrayList SubUserList;
            using (FrBridgeGlobal frGlobal = new FrBridgeGlobal(LogonDetail.currentLogonDetail))
            {
                SubUserList = (DALArrayList)FCrmBusiness.COMObj.GetSubUsers(frGlobal, CRMUserCode);
            }
            List<string> retList = new List<string>();
            foreach (CrmUserRoot dal in SubUserList)
            {
                retList.Add(dal.CrmUserCode);
            }

            return retList;
        }

        /// <summary>
        /// Returns true when the given code is one of the group users reported by the COM object
        /// for the logged-on session, false otherwise, including when the list is empty.
        /// </summary>
        private bool InternalHidePrivateRecords(RCCOMObject<CRMXBusinessClass> FCrmBusiness, string CRMUserCode)
        {
            RCCoreLib.Assert(RCCoreLib.NotAssigned(CRMUserCode), TextResource.CantBeNull("CRM user code"));
            DALArrayList GrpUserList;

            using (FrBridgeGlobal frGlobal = new FrBridgeGlobal(LogonDetail.currentLogonDetail))
            {
                GrpUserList = (DALArrayList)FCrmBusiness.COMObj.GetGroupUsers(frGlobal);
            }

            foreach (CrmUserRoot dal in GrpUserList)
            {
                if (dal.CrmUserCode == CRMUserCode)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Each call creates a new service factory and fetches the module parameters again. Lead,
        /// opportunity and activity map to their own group-sharing flag; any other control type, or
        /// missing parameters, yields false.
        /// </summary>
        private static bool GetGroupInfoShareByControlType(CRMRightControlType rightControlType)
        {
            bool isShareGroupInfoWithSubUser = false;
            using (RCServiceFactory<IPageBLLManager> pageServiceFactory = BllServiceFactory.CreateInstance<IPageBLLManager>())
            {
                CRMParamDal crmParams = pageServiceFactory.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Catalogs.DM.Core.CRM.CRM_PARAM) as CRMParamDal;

                if (RCCoreLib.Assigned(crmParams))
                {
                    switch (rightControlType)
                    {
                        case CRMRightControlType.LeadRight:
                            isShareGroupInfoWithSubUser = crmParams.leadGroupInfoShare == YesNo.Yes;
                            break;
                        case CRMRightControlType.OpportunityRight:
                            isShareGroupInfoWithSubUser = crmParams.OpportunityGroupInfoShare == YesNo.Yes;
                            break;
                        case CRMRightControlType.ActivityRight:
                            isShareGroupInfoWithSubUser = crmParams.ActivityGroupInfoShare == YesNo.Yes;
                            break;
                    }
                }
            }

            return isShareGroupInfoWithSubUser;
        }

        /// <summary>
        /// Mirrors GetGroupInfoShareByControlType but reads the user-level secrecy flags; unknown
        /// control types and missing parameters yield false.
        /// </summary>
        private static bool GetUserLevelSecrecyByControlType(CRMRightControlType rightControlType)
        {
            bool isUserLevelSecrecy = false;
            using (RCServiceFactory<IPageBLLManager> pageServiceFactory = BllServiceFactory.CreateInstance<IPageBLLManager>())
            {
                CRMParamDal crmParams = pageServiceFactory.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Catalogs.DM.Core.CRM.CRM_PARAM) as CRMParamDal;

                if (RCCoreLib.Assigned(crmParams))
                {
                    switch (rightControlType)
                    {
                        case CRMRightControlType.LeadRight:
                            isUserLevelSecrecy = crmParams.leadUserLevelSecrecy == YesNo.Yes;
                            break;
                        case CRMRightControlType.OpportunityRight:
                            isUserLevelSecrecy = crmParams.OpportunityUserLevelSecrecy == YesNo.Yes;
                            break;
                        case CRMRightControlType.ActivityRight:
                            isUserLevelSecrecy = crmParams.ActivityUserLevelSecrecy == YesNo.Yes;
                            break;
                    }
                }
            }

            return isUserLevelSecrecy;
        }

        #endregion

        #region public methods
        /// <summary>
        /// Works like InternalGetCRMUserDAL but lets the caller pass the group-sharing flag instead
        /// of reading it from the module parameters. Returns null when the COM call gives no users.
        /// </summary>
        public static CRMUsersDAL GetCRMUsersWithGroupParam(bool InfoShare)
        {
            // This empty list is replaced by the COM result, which may be null; the Assigned check
            // below covers that case.
            DALArrayList userList = new DALArrayList();

            using (RCCOMObject<CRMXBusinessClass> FCrmBusiness = new RCCOMObject<CRMXBusinessClass>())
            {
                using (FrBridgeGlobal frGlobal = new FrBridgeGlobal(LogonDetail.currentLogonDetail))
                {
                    userList = (DALArrayList)FCrmBusiness.COMObj.GetCRMRootUsers(frGlobal, InfoShare);
                }
            }

            CRMUsersDAL usersDAL = null;

            if (RCCoreLib.Assigned(userList) && userList.Count > 0)
            {
                usersDAL = new CRMUsersDAL();
                foreach (CrmUserRoot cruDal in userList)
                {
                    usersDAL.StartNewRecord();
                    usersDAL.UserName = cruDal.UserName;
                    usersDAL.CrmUserCode = cruDal.CrmUserCode;
                    usersDAL.CommitNewRecord();
                }
            }

            return usersDAL;
        }

        /// <summary>
        /// Unlike GetCRMUsersWithGroupParam, this returns an empty list rather than null when no
        /// users come back. Each element is cast to CRMUserManagerInfo, the input expected by
        /// GetHierarchicUserList.
        /// </summary>
        public static List<CRMUserManagerInfo> GetHierarchicCRMUsersWithGroupParam(bool InfoShare)
        {
            DALArrayList userList = new DALArrayList();

            using (RCCOMObject<CRMXBusinessClass> FCrmBusiness = new RCCOMObject<CRMXBusinessClass>())
            {
                using (FrBridgeGlobal frGlobal = new FrBridgeGlobal(LogonDetail.currentLogonDetail))
                {
                    userList = (DALArrayList)FCrmBusiness.COMObj.GetCRMUserManagerInfo(frGlobal, InfoShare);
                }
            }

            List<CRMUserManagerInfo> usersList = new List<CRMUserManagerInfo>();

            if (RCCoreLib.Assigned(userList) && userList.Count > 0)
            {
                foreach (CRMUserManagerInfo cruUMDal in userList)
                {
                    usersList.Add(cruUMDal);
                }
            }

            return usersList;
        }

        /// <summary>
        /// Returns null for a null or empty code list. Otherwise loads all CRM users once and
        /// keeps, in the order of the requested codes, those that are found; unknown codes are
        /// skipped and a repeated code gives a repeated entry. Requesting ["B", "X", "A"] when only
        /// A and B exist gives [B, A].
        /// </summary>
        public List<CrmUserGeneralInfo> GetCRMUsersGeneralInfo(string[] crmUserCodeList, bool isGroupInfoShare)
        {
            if (RCCoreLib.NotAssigned(crmUserCodeList) || (crmUserCodeList.Length < 1))
            {
                return null;
            }

            DALArrayList userList = null;

            using (RCCOMObject<CRMXBusinessClass> FCrmBusiness = new RCCOMObject<CRMXBusinessClass>())
            {
                using (FrBridgeGlobal frGlobal = new FrBridgeGlobal(LogonDetail.currentLogonDetail))
                {
                    userList = (DALArrayList)FCrmBusiness.COMObj.GetCRMUsers(frGlobal, isGroupInfoShare);
                }
            }

            List<CrmUserGeneralInfo> wholeList = new List<CrmUserGeneralInfo>();
            wholeList.AddRange((userList.ToArray(typeof(CrmUserGeneralInfo)) as CrmUserGeneralInfo[]));

            List<CrmUserGeneralInfo> retList = new List<CrmUserGeneralInfo>();
            CrmUserGeneralInfo dusrInfo;
            foreach (string code in crmUserCodeList)
            {
                // Find returns the first match, so each code costs a linear scan over the full
                // user list.
                dusrInfo = wholeList.Find(val => val.CrmUserCode == code);
                if (RCCoreLib.Assigned(dusrInfo))
                {
                    retList.Add(dusrInfo);
                }
            }

            return retList;
        }

        /// <summary>
        /// Passes the COM sub-user list through as is, which may hold CrmUserRoot items, as the
        /// other callers here expect.
        /// </summary>
        public DALArrayList GetSubUsersList(string UserCode)
        {
            RCCoreLib.Assert(RCCoreLib.NotAssigned(UserCode), TextResource.CantBeNull("CRM user code"));
            using (RCCOMObject<CRMXBusinessClass> FCrmBusiness = new RCCOMObject<CRMXBusinessClass>())
            {
                using (FrBridgeGlobal frGlobal = new FrBridgeGlobal(LogonDetail.currentLogonDetail))
                {
                    return (DALArrayList)FCrmBusiness.COMObj.GetSubUsers(frGlobal, UserCode);
                }
            }
        }

        /// <summary>
        /// Like GetSubUsersList, but the COM call returns richer entries that
        /// GetSubUsersWithNamesForCurrentCrmUser reads as CrmUserGeneralInfo.
        /// </summary>
        public DALArrayList GetSubUsersInfoList(string UserCode)
        {
            RCCoreLib.Assert(RCCoreLib.NotAssigned(UserCode), TextResource.CantBeNull("CRM user code"));
            using (RCCOMObject<CRMXBusinessClass> FCrmBusiness = new RCCOMObject<CRMXBusinessClass>())
            {
                using (FrBridgeGlobal frGlobal = new FrBridgeGlobal(LogonDetail.currentLogonDetail))
                {
                    return (DALArrayList)FCrmBusiness.COMObj.GetSubUsersInfo(frGlobal, UserCode);
                }
            }
        }

        /// <summary>
        /// Maps each sub-user code of the current CRM user to its user name. The current code comes
        /// from the stored procedure, not from the COM object. Null when the sub-user list is null;
        /// Hashtable.Add throws on a repeated code.
        /// </summary>
        public Hashtable GetSubUsersForCurrentCrmUser()
        {
            Hashtable subUsersHT = null;
            DALArrayList userList = GetSubUsersList(GetCurrentUserCRMCode());

            if (RCCoreLib.Assigned(userList))
            {
                subUsersHT = new Hashtable();
                for (int i = 0; i < userList.Count; i++)
                {
                    // The "as" cast gives null for an entry that is not a CrmUserRoot, and reading
                    // its code would then throw.
                    CrmUserRoot UserDal = userList[i] as CrmUserRoot;
                    subUsersHT.Add(UserDal.CrmUserCode, UserDal.UserName);
                }
            }

            return subUsersHT;
        }

        /// <summary>
        /// Like GetSubUsersForCurrentCrmUser, but values are display labels from
        /// AddUserInfoToHashTable and entries that are not CrmUserGeneralInfo are skipped. No
        /// branch is passed, so labels carry no branch suffix.
        /// </summary>
        private Hashtable GetSubUsersWithNamesForCurrentCrmUser()
        {
            Hashtable subUsersHT = null;
            DALArrayList userList = GetSubUsersInfoList(GetCurrentUserCRMCode());

            if (RCCoreLib.Assigned(userList))
            {
                subUsersHT = new Hashtable();
                for (int i = 0; i < userList.Count; i++)
                {
                    CrmUserGeneralInfo userDal = userList[i] as CrmUserGeneralInfo;
                    if (RCCoreLib.Assigned(userDal))
                    {
                        AddUserInfoToHashTable(subUsersHT, userDal.CrmUserCode, userDal.UserName, userDal.NameSurname, userDal.IsExternal,userDal.CompanyName,"");
                    }
                }
            }

            return subUsersHT;
        }

        /// <summary>
        /// Loads CRM users with the group-sharing flag that fits the control type and maps each
        /// code to its display label. Null only when the COM call returns nothing.
        /// </summary>
        private Hashtable GetCRMUsersWithNames(CRMRightControlType rightControlType)
        {
            Hashtable usersHT = null;
            DALArrayList userList = null;

            using (RCCOMObject<CRMXBusinessClass> FCrmBusiness = new RCCOMObject<CRMXBusinessClass>())
            {
                using (FrBridgeGlobal frGlobal = new FrBridgeGlobal(LogonDetail.currentLogonDetail))
                {
                    userList = (DALArrayList)FCrmBusiness.COMObj.GetCRMUsers(frGlobal, GetGroupInfoShareByControlType(rightControlType));
                }
            }

            if (RCCoreLib.Assigned(userList))
            {
                usersHT = new Hashtable();
                for (int i = 0; i < userList.Count; i++)
                {
                    CrmUserGeneralInfo userDal = userList[i] as CrmUserGeneralInfo;
                    if (RCCoreLib.Assigned(userDal))
                    {
                        AddUserInfoToHashTable(usersHT, userDal.CrmUserCode, userDal.UserName, userDal.NameSurname, userDal.IsExternal, userDal.CompanyName, "");                        
                    }
                }
            }

            return usersHT;
        }

        /// <summary>
        /// Formats a label and adds it under the user code. External users show their company,
        /// internal users the surname text; an empty second part is left out, and a non-empty
        /// branch adds a suffix. User "U1", company "C1", branch "3" gives "U1 - C1 ( 3 )"; an
        /// internal user with empty surname and branch "3" gives "U1 ( 3 )". branchId must not be
        /// null, and a repeated code makes Hashtable.Add throw.
        /// </summary>
        private void AddUserInfoToHashTable(Hashtable userHT, string userCode, string userName, string userSurname, bool isExternal, string companyName, string branchId)
        {
            string userTxt;
            string subTxt = "";

            if (!branchId.Equals(string.Empty))
            {
                subTxt = " ( " + branchId + " )";
            }

            if (isExternal)
            {
                userTxt = string.IsNullOrEmpty(companyName) ? userName + subTxt : userName + " - " + companyName + subTxt;
                userHT.Add(userCode, userTxt);
            }
            else
            {
                userTxt = string.IsNullOrEmpty(userSurname) ? userName +subTxt : userName + " - " + userSurname + subTxt;
                userHT.Add(userCode, userTxt);
            }
        }

        /// <summary>
        /// Reads every CRM user through CRMKullanpDM, walking the DAL cursor from MoveFirst until
        /// EOF. Returns null when there are no users.
        /// </summary>
        private Hashtable GetAllCrmUsersWithNames()
        {
            Hashtable allCrmUsersHT = null;

            using (CRMKullanpDM crmUserDm = new CRMKullanpDM())
            {
                CrmKullanpDAL crmUserDAL = crmUserDm.GetAllCrmUsers();

                if (RCCoreLib.Assigned(crmUserDAL) && !crmUserDAL.IsEmpty)
                {
                    allCrmUsersHT = new Hashtable();
                    crmUserDAL.MoveFirst();
                    while (!crmUserDAL.EOF)
                    {
                        // The surname is passed as empty, so internal users show only their user
                        // name and branch. External users are those whose ExtraSalesOrg is "E".
                        AddUserInfoToHashTable(allCrmUsersHT, crmUserDAL.CrmUserCode, crmUserDAL.UserName, "", crmUserDAL.ExtraSalesOrg == "E", crmUserDAL.CompanyName, crmUserDAL.BranchId.ToString());
                        
                        // Without this step the EOF loop would never end.
                        crmUserDAL.MoveNext();
                    }
                }
            }

            return allCrmUsersHT;
        }

        /// <summary>
        /// Asks the data layer whether the user has the flag that lifts the user-level restriction
        /// for leads and opportunities; GetCrmUsers uses it to pick the unfiltered user list.
        /// </summary>
        private bool IsLeadOppOrientWithoutLevelDependency(string crmUserCode)
        {
            bool isLeadOppOrientWithoutLevelDependency = false;

            using (CRMKullanpDM crmUserDm = new CRMKullanpDM())
            {
                isLeadOppOrientWithoutLevelDependency = crmUserDm.IsLeadOppOrientWithoutLevelDependency(crmUserCode);
            }

            return isLeadOppOrientWithoutLevelDependency;
        }

        /// <summary>
        /// When the current user has that flag, every CRM user is listed with branch labels;
        /// otherwise the list depends on the group-sharing setting of the control type and carries
        /// no branch.
        /// </summary>
        public Hashtable GetCrmUsers(CRMRightControlType rightControlType)
        {
            if (IsLeadOppOrientWithoutLevelDependency(GetCurrentUserCRMCode()))
            {
                return GetAllCrmUsersWithNames();
            }

            return GetCRMUsersWithNames(rightControlType);
        }

        /// <summary>
        /// Flattens GetSubUsersList into an array of codes; each entry must be a CrmUserRoot for
        /// the foreach cast to succeed.
        /// </summary>
        public string[] GetCRMSubUsersArray(string CRMUserCode)
        {
            RCCoreLib.Assert(RCCoreLib.NotAssigned(CRMUserCode), TextResource.CantBeNull("CRM user code"));
            DALArrayList subUserList = this.GetSubUsersList(CRMUserCode);
            List<string> retList = new List<string>();
            foreach (CrmUserRoot dUsr in subUserList)
            {
                retList.Add(dUsr.CrmUserCode);
            }
            
            return retList.ToArray();
        }

        /// <summary>
        /// Passes the level and both codes to the COM object unchanged and returns its list.
        /// </summary>
        public DALArrayList GetLeveledSubUsers(int level,string userCode,string externalUserCode)
        {
            RCCoreLib.Assert(RCCoreLib.NotAssigned(userCode), TextResource.CantBeNull("CRM user code"));
            using (RCCOMObject<CRMXBusinessClass> FCrmBusiness = new RCCOMObject<CRMXBusinessClass>())
            {
                using (FrBridgeGlobal frGlobal = new FrBridgeGlobal(LogonDetail.currentLogonDetail))
                {
                    return (DALArrayList)FCrmBusiness.COMObj.GetLeveledSubUsers(frGlobal, level,userCode, externalUserCode);
                }
            }
        }

        /// <summary>
        /// Like GetLeveledSubUsers but returns the COM object's info entries instead.
        /// </summary>
        public DALArrayList GetLeveledSubUserInfos(int level, string userCode, string externalUserCode)
        {
            RCCoreLib.Assert(RCCoreLib.NotAssigned(userCode), TextResource.CantBeNull("CRM user code"));
            using (RCCOMObject<CRMXBusinessClass> FCrmBusiness = new RCCOMObject<CRMXBusinessClass>())
            {
                using (FrBridgeGlobal frGlobal = new FrBridgeGlobal(LogonDetail.currentLogonDetail))
                {
                    return (DALArrayList)FCrmBusiness.COMObj.GetLeveledSubUserInfos(frGlobal, level, userCode, externalUserCode);
                }
            }
        }

        /// <summary>
        /// Returns the COM sub-user string for the given code, or an empty string when the COM
        /// object gives an unassigned value.
        /// </summary>
        public string GetSubUsersStr(string UserCode)
        {
            RCCoreLib.Assert(RCCoreLib.NotAssigned(UserCode), TextResource.CantBeNull("CRM user code"));

            using (RCCOMObject<CRMXBusinessClass> FCrmBusiness = new RCCOMObject<CRMXBusinessClass>())
            {
                string subUserStr;
                using (FrBridgeGlobal frGlobal = new FrBridgeGlobal(LogonDetail.currentLogonDetail))
                {
                    subUserStr = FCrmBusiness.COMObj.GetSubUserString(frGlobal, UserCode);
                }

                return RCCoreLib.Assigned(subUserStr) ? subUserStr.ToString() : string.Empty;
            }
        }

        /// <summary>
        /// Same as GetSubUsersStr, but the code is the COM object's own current user code, read
        /// through the same bridge.
        /// </summary>
        public string GetSubUsersStrOfCurrCrmUser()
        {
            using (FrBridgeGlobal frGlobal = new FrBridgeGlobal(LogonDetail.currentLogonDetail))
            {
                using (RCCOMObject<CRMXBusinessClass> FCrmBusiness = new RCCOMObject<CRMXBusinessClass>())
                {
                    string subUserStr = FCrmBusiness.COMObj.GetSubUserString(frGlobal, FCrmBusiness.COMObj.UserCode(frGlobal));

                    return RCCoreLib.Assigned(subUserStr) ? subUserStr.ToString() : string.Empty;
                }
            }
        }
        /// <summary>
        /// Builds the list from InternalGetCRMRootUsers, so the result depends on the opportunity
        /// group-sharing setting, not on the code passed in. Null when there are no root users or
        /// the module parameters are missing.
        /// </summary>
        public ArrayList getCRMSubUsers(string usercode)
        {
            RCCoreLib.Assert(RCCoreLib.NotAssigned(usercode), TextResource.CantBeNull("CRM user code"));

            ArrayList ReturnList = null;
            DALArrayList usrList = InternalGetCRMRootUsers();

            if (RCCoreLib.Assigned(usrList) && usrList.Count > 0)
            {
                ReturnList = new ArrayList();
                foreach (CrmUserRoot dal in usrList)
                {
                    ReturnList.Add(dal.CrmUserCode);
                }
            }
            return ReturnList;
        }        
        
        /// <summary>
        /// Stores the given codes as the sub-users and decides HideGroupRecords from the last code
        /// only: true when that code is a group user. An empty array leaves HideGroupRecords false
        /// without a COM call.
        /// </summary>
        public void FillUserLeadOppInfo(string[] CRMUserCodes,IDOfLeadOppActBaseInfo LeadOppBaseInfo)
        {
            RCCoreLib.Assert(RCCoreLib.NotAssigned(CRMUserCodes), TextResource.CantBeNull("CRM user code"));

            using (RCCOMObject<CRMXBusinessClass> FCrmBusiness = new RCCOMObject<CRMXBusinessClass>())
            {
                LeadOppBaseInfo.CRMSubUsers = CRMUserCodes;
                LeadOppBaseInfo.HideGroupRecords = LeadOppBaseInfo.CRMSubUsers.Length > 0 ? this.InternalHidePrivateRecords(FCrmBusiness, LeadOppBaseInfo.CRMSubUsers[LeadOppBaseInfo.CRMSubUsers.Length - 1]) : false;
            }
        }

        /// <summary>
        /// Same as FillUserLeadOppInfo, but the sub-users are those of the COM object's current
        /// user. The bridge is disposed before InternalHidePrivateRecords opens its own.
        /// </summary>
        public void FillCurrentUserLeadOppInfo(IDOfLeadOppActBaseInfo LeadOppBaseInfo)
        {
            using (RCCOMObject<CRMXBusinessClass> FCrmBusiness = new RCCOMObject<CRMXBusinessClass>())
            {
                using (FrBridgeGlobal globalFrBridge = new FrBridgeGlobal(LogonDetail.currentLogonDetail))
                {
                    LeadOppBaseInfo.CRMSubUsers = GetUserSubUsersList(FCrmBusiness, FCrmBusiness.COMObj.UserCode(globalFrBridge)).ToArray();
                }

                LeadOppBaseInfo.HideGroupRecords = LeadOppBaseInfo.CRMSubUsers.Length > 0 ? this.InternalHidePrivateRecords(FCrmBusiness, LeadOppBaseInfo.CRMSubUsers[LeadOppBaseInfo.CRMSubUsers.Length - 1]) : false;
            }
        }

        /// <summary>
        /// Forwards to the COM object, which decides whether the code denotes a group.
        /// </summary>
        public static bool IsGroup(string crmUserCode)
        {
            RCCoreLib.Assert(RCCoreLib.NotAssigned(crmUserCode), TextResource.CantBeNull("CRM user code"));
            using (RCCOMObject<CRMXBusinessClass> FCrmBusiness = new RCCOMObject<CRMXBusinessClass>())
            {
                using (FrBridgeGlobal frGlobal = new FrBridgeGlobal(LogonDetail.currentLogonDetail))
                {
                    return FCrmBusiness.COMObj.IsGroup(frGlobal, crmUserCode);
                }
            }
        }

        /// <summary>
        /// Root users as a CRMUsersDAL, or null when there are none or the module parameters could
        /// not be read.
        /// </summary>
        public static CRMUsersDAL GetCRMUsers()
        {
            return InternalGetCRMUserDAL(InternalGetCRMRootUsers());
        }

        /// <summary>
        /// Joins all root user codes with commas and drops the trailing comma: codes A and B give
        /// "A,B". No users give an empty string.
        /// </summary>
        public static string GetCRMUsersStr()
        {
            string RetCrmUsersStr = "";

            CRMUsersDAL retDAL = GetCRMUsers();
            if (RCCoreLib.NotAssigned(retDAL))
            {
                return RetCrmUsersStr;
            }

            retDAL.MoveFirst();
            while (!retDAL.EOF)
            {
                RetCrmUsersStr = RetCrmUsersStr + retDAL.CrmUserCode + ",";
                retDAL.MoveNext();
            }


            return RetCrmUsersStr.Length > 0 ? RetCrmUsersStr.Substring(0, RetCrmUsersStr.Length - 1) : RetCrmUsersStr;
        }

        /// <summary>
        /// Forwards to the COM object's external-user check for the given code.
        /// </summary>
        public static bool IsExternalUser(string crmUserCode)
        {
            RCCoreLib.Assert(RCCoreLib.NotAssigned(crmUserCode), TextResource.CantBeNull("CRM user code"));
            using (RCCOMObject<CRMXBusinessClass> FCrmBusiness = new RCCOMObject<CRMXBusinessClass>())
            {
                using (FrBridgeGlobal frGlobal = new FrBridgeGlobal(LogonDetail.currentLogonDetail))
                {
                    return FCrmBusiness.COMObj.GetIsExternal(frGlobal, crmUserCode);
                }
            }
        }

        /// <summary>
        /// Collects the current user's external flag and sub-user string in one COM session, so
        /// both refer to the same user code.
        /// </summary>
        public static CRMCustomerSelectionInfo GetCustomerSelectionInfo()
        {
            CRMCustomerSelectionInfo customerSelectionInfo = new CRMCustomerSelectionInfo();

            using (FrBridgeGlobal frGlobal = new FrBridgeGlobal(LogonDetail.currentLogonDetail))
            {
                using (RCCOMObject<CRMXBusinessClass> FCrmBusiness = new RCCOMObject<CRMXBusinessClass>())
                {
                    string currCrmUserCode = FCrmBusiness.COMObj.UserCode(frGlobal);
                    RCCoreLib.Assert(RCCoreLib.NotAssigned(currCrmUserCode), TextResource.CantBeNull("CRM user code"));
                    customerSelectionInfo.IsExternalUser = FCrmBusiness.COMObj.GetIsExternal(frGlobal, currCrmUserCode);
                    customerSelectionInfo.SubUserCodes = FCrmBusiness.COMObj.GetSubUserString(frGlobal, currCrmUserCode);
                }
            }

            return customerSelectionInfo;
        }

        /// <summary>
        /// Runs the stored procedure again on each call; a missing row gives the default flag of a
        /// new CrmUserGeneralInfo.
        /// </summary>
        public static bool IsCurrCRMUserExternal()
        {
            return ExecCurrentCRMUserNSP().IsExternal;            
        }

        /// <summary>
        /// Forwards to the COM object, which maps the CRM user to a salesman code.
        /// </summary>
        public static string GetSalesManCode(string CRMUserCode)
        {
            RCCoreLib.Assert(RCCoreLib.NotAssigned(CRMUserCode), TextResource.CantBeNull("CRM user code"));
            using (RCCOMObject<CRMXBusinessClass> FCrmBusiness = new RCCOMObject<CRMXBusinessClass>())
            {
                using (FrBridgeGlobal frGlobal = new FrBridgeGlobal(LogonDetail.currentLogonDetail))
                {
                    return FCrmBusiness.COMObj.GetSalesManCode(frGlobal, CRMUserCode);
                }
            }
        }

        /// <summary>
        /// Runs RCNSP_GETCURRENTCRMUSER on the default connection and reads only the first row.
        /// Columns are read by position: 0 code, 1 name, 2 external marker, 3 company. A user
        /// counts as external only when column 2 is "E". With no row, a new object with unset
        /// fields is returned.
        /// </summary>
        public static CrmUserGeneralInfo ExecCurrentCRMUserNSP()
        {
            using (IDbConnection conn = RCDBConnUtils.GetDefaultRCDBConnection())
            {
                using (IDbCommand cmd = conn.CreateCommand())
                {
                    // The command must implement IRCDBCommand, because only that interface offers
                    // ExecuteStoredProcedureReader.
                    IRCDBCommand rcdbCmd = (cmd as IRCDBCommand);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "RCNSP_GETCURRENTCRMUSER";

                    CrmUserGeneralInfo userGenInfo = new CrmUserGeneralInfo();
                    using (RCDBReader Reader = rcdbCmd.ExecuteStoredProcedureReader() as RCDBReader)
                    {
                        if (Reader.Read())
                        {
                            userGenInfo.CrmUserCode = Reader.GetDBField(0).AsString;
                            userGenInfo.NameSurname = Reader.GetDBField(1).AsString;
                            // The user number comes from the logon detail, not from the procedure,
                            // and is set only when a row was read.
                            userGenInfo.UserNo = LogonDetail.currentLogonDetail.UserId;
                            userGenInfo.IsExternal = Reader.GetDBField(2).AsString == "E";
                            userGenInfo.CompanyName = Reader.GetDBField(3).AsString;                       
                        }
                    }

                    return userGenInfo;
                }
            }
        }

        /// <summary>
        /// Each call runs the stored procedure again; callers needing several fields should call
        /// ExecCurrentCRMUserNSP once.
        /// </summary>
        public static string GetCurrentUserCRMCode()
        {
            return ExecCurrentCRMUserNSP().CrmUserCode;
        }

        public static string GetCurrentCrmUserName()
        {
            return ExecCurrentCRMUserNSP().NameSurname;
        }

        /// <summary>
        /// Casts the COM result to CrmUserRoot; a result of another type makes the cast throw.
        /// </summary>
        public static CrmUserRoot GetCurrentCrmUser()
        {
            using (RCCOMObject<CRMXBusinessClass> FCrmBusiness = new RCCOMObject<CRMXBusinessClass>())
            {
                using (FrBridgeGlobal frGlobal = new FrBridgeGlobal(LogonDetail.currentLogonDetail))
                {
                    return (CrmUserRoot)FCrmBusiness.COMObj.GetCurrentCRMUser(frGlobal);
                }
            }
        }

        /// <summary>
        /// Casts the COM result to CrmUserGeneralInfo, so it carries the fuller user data.
        /// </summary>
        public static CrmUserGeneralInfo GetCurrentCrmUserInfo()
        {
            using (RCCOMObject<CRMXBusinessClass> FCrmBusiness = new RCCOMObject<CRMXBusinessClass>())
            {
                using (FrBridgeGlobal frGlobal = new FrBridgeGlobal(LogonDetail.currentLogonDetail))
                {
                    return (CrmUserGeneralInfo)FCrmBusiness.COMObj.GetCurrentCRMUserInfo(frGlobal);
                }
            }
        }

        /// <summary>
        /// ANDs together the customer-code condition, the state condition for leads and
        /// opportunities, and the view-data OR group. The OR group is always added, since
        /// GetViewDataConstraintFilter never returns null, even when it holds no conditions.
        /// </summary>
        public static SQLAndGroup GetTotalSecurityFilter(CRMRightControlType ControlType, string customerCode)
        {
            SQLAndGroup totalFilters = new SQLAndGroup();
            totalFilters.Filters.Add(new SQLCondition("CARI_KOD", SQLOperator.Equal, customerCode));

            SQLCondition cndtnStateFilter = GetStateFilter(ControlType);
            if (RCCoreLib.Assigned(cndtnStateFilter))
            {
                totalFilters.Filters.Add(cndtnStateFilter);
            }

            SQLOrGroup viewDataConstraintFilter = GetViewDataConstraintFilter(ControlType);
            if (RCCoreLib.Assigned(viewDataConstraintFilter))
            {
                totalFilters.Filters.Add(viewDataConstraintFilter);
            }

            return totalFilters;
        }

        /// <summary>
        /// Lets the COM object build the whole restriction as a string, passing the control type as
        /// its integer value and false as the last flag.
        /// </summary>
        public static string GetTotalSecurityConstraint(CRMRightControlType ControlType, string CustomerCode)
        {
            using (RCCOMObject<CRMXBusinessClass> FCrmBusiness = new RCCOMObject<CRMXBusinessClass>())
            {
                using (FrBridgeGlobal frGlobal = new FrBridgeGlobal(LogonDetail.currentLogonDetail))
                {
                    return FCrmBusiness.COMObj.GetTotalSelectRestriction(frGlobal, (int)ControlType, CustomerCode, false);                     
                }
            }
        }

        /// <summary>
        /// The string form of the view restriction, or an empty string when the COM object returns
        /// an unassigned value.
        /// </summary>
        public static string GetViewDataConstraint(CRMRightControlType ControlType)
        {
            using (RCCOMObject<CRMXBusinessClass> FCrmBusiness = new RCCOMObject<CRMXBusinessClass>())
            {
                string constraintStr;

                using (FrBridgeGlobal frGlobal = new FrBridgeGlobal(LogonDetail.currentLogonDetail))
                {
                    constraintStr = FCrmBusiness.COMObj.GetViewDataConstraint(frGlobal, (int)ControlType, false);
                }

                return RCCoreLib.Assigned(constraintStr) ? constraintStr.ToString() : string.Empty;
            }
        }

        /// <summary>
        /// There are three modes. With group sharing and user-level secrecy, the filter is
        /// sub-users' records OR group users' records that are not marked 'E'. With group sharing
        /// but no secrecy, it is all users' records. Without group sharing, it is sub-users'
        /// records only. An empty sub-user or all-user string adds no condition, so the returned OR
        /// group is never null but may hold no conditions at all. An empty group-user string makes
        /// the group users' part match no record.
        /// </summary>
        public static SQLOrGroup GetViewDataConstraintFilter(CRMRightControlType ControlType)
        {
            SQLOrGroup retFilter = new SQLOrGroup();
            if (GetGroupInfoShareByControlType(ControlType))
            {
                if (GetUserLevelSecrecyByControlType(ControlType))
                {
                    string subUserStr, groupUserStr;
                    using (RCCOMObject<CRMXBusinessClass> FCrmBusiness = new RCCOMObject<CRMXBusinessClass>())
                    {
                        using (FrBridgeGlobal frGlobal = new FrBridgeGlobal(LogonDetail.currentLogonDetail))
                        {
                            // Both strings are read in the same COM session so they refer to the
                            // same logged-on user.
                            subUserStr = FCrmBusiness.COMObj.GetSubUserStr(frGlobal);
                            groupUserStr = FCrmBusiness.COMObj.GetGroupUserStr(frGlobal);
                        }
                    }

                    if (RCCoreLib.Assigned(subUserStr) && !subUserStr.Trim().Equals(string.Empty))
                    {                        
                        retFilter.Filters.Add(new SQLInCondition("CRMKULKOD", GetSplittedUserList(subUserStr)));
                    }

                    // This AND group requires group-user membership and a GIZLI value other than
                    // 'E', so records marked 'E' are hidden from group users but still matched
                    // through the sub-user condition.
                    SQLAndGroup GrpLevelSecrecyFilter = new SQLAndGroup();
                    if (RCCoreLib.Assigned(groupUserStr) && !groupUserStr.Trim().Equals(string.Empty))
                    {                            
                        GrpLevelSecrecyFilter.Filters.Add(new SQLInCondition("CRMKULKOD", GetSplittedUserList(groupUserStr)));
                    }
                    else
                    {
                        // No group users: this group matches no record, so only sub-users'
                        // records are shown.
                        GrpLevelSecrecyFilter.Filters.Add(new SQLFalseCondition());
                    }

                    // Convert.ToChar of a one-character string gives that character, so the
                    // comparison is against the char 'E'.
                    GrpLevelSecrecyFilter.Filters.Add(new SQLCondition("GIZLI", SQLOperator.NotEqual, Convert.ToChar("E")));

                    retFilter.Filters.Add(GrpLevelSecrecyFilter);
                }
                else
                {
                    // With group sharing but no secrecy, all users the COM object reports are
                    // allowed, with no GIZLI check.
                    string AllUserStr = string.Empty;
                    using (RCCOMObject<CRMXBusinessClass> FCrmBusiness = new RCCOMObject<CRMXBusinessClass>())
                    {
                        using (FrBridgeGlobal frGlobal = new FrBridgeGlobal(LogonDetail.currentLogonDetail))
                        {
                            AllUserStr = FCrmBusiness.COMObj.GetAllUserStr(frGlobal);
                        }
                    }

                    if (RCCoreLib.Assigned(AllUserStr) && !AllUserStr.Trim().Equals(string.Empty))
                    {                        
                        retFilter.Filters.Add(new SQLInCondition("CRMKULKOD", GetSplittedUserList(AllUserStr)));
                    }                    
                }
            }
            else
            {
                // Without group sharing, only the sub-user list applies, regardless of the secrecy
                // setting.
                string TmpStr;
                using (RCCOMObject<CRMXBusinessClass> FCrmBusiness = new RCCOMObject<CRMXBusinessClass>())
                {
                    using (FrBridgeGlobal frGlobal = new FrBridgeGlobal(LogonDetail.currentLogonDetail))
                    {
                        TmpStr = FCrmBusiness.COMObj.GetSubUserStr(frGlobal);
                    }
                }

                if (RCCoreLib.Assigned(TmpStr) && !TmpStr.Trim().Equals(string.Empty))
                {                    
                    retFilter.Filters.Add(new SQLInCondition("CRMKULKOD", GetSplittedUserList(TmpStr)));
                }
            }

            return retFilter;
        }

        /// <summary>
        /// Returns a tree whose root is a ROOT node that is not marked inner. An empty list leaves
        /// the root without children and skips the stored-procedure call for the current user code.
        /// </summary>
        public static CRMUserInfo GetHierarchicUserList(List<CRMUserManagerInfo> userMngInfoList)
        {
            CRMUserInfo rootObj = new CRMUserInfo(new CRMUserManagerInfo("ROOT","ROOT","ROOT"), false);
            if (userMngInfoList.Count > 0)
            {
                List<CRMUserManagerInfo> managerList = GetTopManagers(userMngInfoList);
                string currUserCode = GetCurrentUserCRMCode();
                AddToCRMUserListObj(rootObj, managerList, userMngInfoList, currUserCode);
            }

            return rootObj;
        }

        /// <summary>
        /// Adds one child per entry in subUserList, in list order, and recurses on that child's own
        /// sub-users. A node is inner when its parent is inner, its manager is the current user, or
        /// it is the current user, so every node below an inner node is inner too. With current
        /// user M, M and all users under M are inner.
        /// </summary>
        private static void AddToCRMUserListObj(CRMUserInfo rootObj, List<CRMUserManagerInfo> subUserList, List<CRMUserManagerInfo> userMngInfoList, string innerManagerCode)
        {
            CRMUserInfo tmpObj;
            foreach(CRMUserManagerInfo cumngDal in subUserList)
            {
                // ManagerCode is checked for null before Equals, as top-level entries may have
                // none.
                tmpObj = new CRMUserInfo(cumngDal,rootObj.InnerUser || (RCCoreLib.Assigned(cumngDal.ManagerCode) && cumngDal.ManagerCode.Equals(innerManagerCode)) || cumngDal.CrmUserCode.Equals(innerManagerCode));
                rootObj.SubUserList.AddLast(tmpObj);

                AddToCRMUserListObj(tmpObj, GetSubUsersofManager(tmpObj.ManagerUserInfo.CrmUserCode, userMngInfoList), userMngInfoList, innerManagerCode);
            }
        }

        /// <summary>
        /// Linear filter on ManagerCode equality; entries keep their input order.
        /// </summary>
        private static List<CRMUserManagerInfo> GetSubUsersofManager(string managerCode, List<CRMUserManagerInfo> userMngInfoList)
        {
            var getSubUsers = from item in userMngInfoList
                              where item.ManagerCode== managerCode
                              select item;

            return getSubUsers.ToList();
        }

        /// <summary>
        /// A top manager is a manager code that is no user's own code, and the result lists the
        /// users reporting to such a code. Rows (A, manager X), (B, manager A) and (C, manager A)
        /// give manager codes {X, A}, user codes {A, B, C}, top code X, and the result [A]. A null
        /// manager code is never a user code, so users without a manager are also returned.
        /// </summary>
        private static List<CRMUserManagerInfo> GetTopManagers(List<CRMUserManagerInfo> userMngInfoList)
        {
            var allManagers = from item in userMngInfoList
                                 select item.ManagerCode;

            List<string> managerCodeList = allManagers.Distinct().ToList();

            var allUsers = from item in userMngInfoList
                              select item.CrmUserCode;

            List<string> userCodeList = allUsers.ToList();

            var topManagers = from item in managerCodeList
                              where !userCodeList.Contains(item)
                              select item;

            List<string> topManagerCodeList = topManagers.ToList();

            var getSubUsers = from item in userMngInfoList
                              where topManagerCodeList.Contains(item.ManagerCode)
                              select item;

            return getSubUsers.ToList();
        }
        #endregion
    }
}
