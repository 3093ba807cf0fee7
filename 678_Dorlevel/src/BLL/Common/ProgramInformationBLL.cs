/*
 * Builds a DataSet of localized key/value tables that describe the running program: the current
 * user, the database, the session, the package and the data-center services. GetInformationTables
 * sets the set's caption and calls BindData2Template, which runs the five section methods in a
 * fixed order. Each section creates its table with CreateDataTable and fills it through
 * AddDataRow, taking values from RCGlobals.Current, LogonDetail.currentLogonDetail or a
 * data-center service call. All tables go into the single fDataSet field, so each instance
 * supports one call of GetInformationTables, because DataTableCollection throws
 * DuplicateNameException when a table name is added a second time.
 */
using System.Data;
using Dorlevel.Core;
using Dorlevel.NECO;
using Dorlevel.Packages.Globals;
using Dorlevel.Database;
using Dorlevel.WCF.DataCenter;
using Dorlevel.WCF;
using Dorlevel.Data;

namespace Dorlevel.BLL.Common
{
    public class ProgramInformationBLL : DRAVEVIA
    {
        /// <summary>
        /// Holds state shared by every section method; it is the object GetInformationTables
        /// returns, not a copy.
        /// </summary>
        private DataSet fDataSet = new DataSet("ProgInfo");
        
        public DataSet GetInformationTables()
        {
            // The caption is stored under the same "Caption" extended property key that
            // CreateDataTable uses for each table, so consumers read every title the same way.
            fDataSet.ExtendedProperties["Caption"] = LanguageContext.GetResource(new LanguageResource(45));

            return BindData2Template();
        }

        /// <summary>
        /// The call order sets the order of fDataSet.Tables: user, database, session, packet and
        /// service. ServiceInfo runs last and calls a remote service, so if that call throws, the
        /// first four tables are already in fDataSet but nothing is returned.
        /// </summary>
        protected virtual DataSet BindData2Template()
        {
            UserInfo();
            DBInfo();
            SessionInfo();
            PacketInfo();
            ServiceInfo();
            
            return fDataSet;
        }

        /// <summary>
        /// The table name must be unique within fDataSet. Both columns are strings, so each section
        /// method turns its values into text before it adds them.
        /// </summary>
        protected DataTable CreateDataTable(string TableName, string Caption)
        {
            DataTable Result = fDataSet.Tables.Add(TableName);
            Result.ExtendedProperties["Caption"] = Caption;
            Result.Columns.Add("Key", typeof(string));
            Result.Columns.Add("Value", typeof(string));

            return Result;
        }

        protected void AddDataRow(DataTable DTable, string Key, string Value)
        {
            // Rows.Add fills the columns by position, so Key goes to the first column and Value to
            // the second; this depends on the column order set in CreateDataTable.
            DTable.Rows.Add(Key, Value);
        }


        #region DBInfo
        protected string Get_EntityName()
        {
            return RCGlobals.Current.CurrentDB.CompanyName;
        }

        protected string Get_DBName()
        {
            // MSSQL gives the database name and Oracle gives the connection user name; any other
            // DType gives an empty string, which still produces a row.
            switch (RCGlobals.Current.CurrentDB.DType)
            {
                case DataBaseType.MSSQL : return RCGlobals.Current.CurrentDB.DName;
                case DataBaseType.Oracle : return RCGlobals.Current.CurrentDB.DUserName;
                default: return string.Empty;
            }
        }

        protected string Get_DBType()
        {
            // Unlike the row keys, these labels are fixed literals and are not looked up as
            // resources.
            switch (RCGlobals.Current.CurrentDB.DType)
            {
                case DataBaseType.MSSQL: return "MSSQL";
                case DataBaseType.Oracle: return "Oracle";
                default: return string.Empty;
            }
        }

        protected string Get_DBAppName()
        {
            return RCGlobals.Current.CurrentDB.DApplicationName;
        }

        protected string Get_PackageDBPasswordKey()
        {
            return RCGlobals.Current.CurrentDB.DBSecurityKey;
        }

        protected string Get_PackageDorlevelDBPasswordKey()
        {
            return RCGlobals.Current.CurrentDB.DBDorlevelSecurityKey;
        }

        protected string Get_DBEncodingName()
        {
            return RCGlobals.Current.CurrentDB.DBEncodingName;
        }

        protected string Get_DBServerName()
        {
            return RCGlobals.Current.CurrentDB.DServerName;
        }

        protected virtual void DBInfo()
        {
            // Adds eight rows in this order: server, company, database name, type, encoding, the
            // two package key values and the application name.
            DataTable dbInfoTable = CreateDataTable("DBInfoTable", LanguageContext.GetResource(new LanguageResource(3705)));
            
            AddDataRow(dbInfoTable, LanguageContext.GetResource(new LanguageResource(3703)), Get_DBServerName());
            AddDataRow(dbInfoTable, LanguageContext.GetResource(new LanguageResource(2311)), Get_EntityName());
            AddDataRow(dbInfoTable, LanguageContext.GetResource(new LanguageResource(2317)), Get_DBName());
            AddDataRow(dbInfoTable, LanguageContext.GetResource(new LanguageResource(2314)), Get_DBType());
            AddDataRow(dbInfoTable, LanguageContext.GetResource(new LanguageResource(3704)), Get_DBEncodingName());
            AddDataRow(dbInfoTable, LanguageContext.GetResource(new LanguageResource(2306)), Get_PackageDBPasswordKey());
            AddDataRow(dbInfoTable, LanguageContext.GetResource(new LanguageResource(2307)), Get_PackageDorlevelDBPasswordKey());
            AddDataRow(dbInfoTable, LanguageContext.GetResource(new LanguageResource(2321)), Get_DBAppName());
        }
        #endregion

        #region UserInfo
        protected string Get_DorlevelUser()
        {
            return RCGlobals.Current.CurrentUser.UName;
        }

        protected string Get_UserId()
        {
            return RCGlobals.Current.CurrentUser.UId.ToString();
        }

        protected string Get_GroupId()
        {
            return RCGlobals.Current.CurrentUser.UGroupId.ToString();
        }

        protected virtual void UserInfo()
        {
            // Adds three rows: the user id, the group id and the user name.
            DataTable userInfoTable = CreateDataTable("UserInfoTable", LanguageContext.GetResource(new LanguageResource(400)));

            AddDataRow(userInfoTable, LanguageContext.GetResource(new LanguageResource(531)), Get_UserId());
            AddDataRow(userInfoTable, LanguageContext.GetResource(new LanguageResource(3706)), Get_GroupId());
            AddDataRow(userInfoTable, LanguageContext.GetResource(new LanguageResource(2308)), Get_DorlevelUser());
        }
        #endregion

        #region SessionInfo
        protected string Get_ClientName()
        {
            return RCGlobals.Current.CurrentSession.ClientName;
        }

        protected string Get_LoginName()
        {
            return RCGlobals.Current.CurrentSession.LogonName;
        }

        protected string Get_Culture()
        {
            // Six culture values map to their own resource texts; any other value gives an empty
            // string.
            switch (RCGlobals.Current.CurrentSession.Culture)
            {
                case Localization.DorlevelCultureType.CultureNeutral :
                    return LanguageContext.GetResource(new LanguageResource(3697));
                case Localization.DorlevelCultureType.nctTurkey :
                    return LanguageContext.GetResource(new LanguageResource(3698));
                case Localization.DorlevelCultureType.English :
                    return LanguageContext.GetResource(new LanguageResource(3699));
                case Localization.DorlevelCultureType.EnglishGB :
                    return LanguageContext.GetResource(new LanguageResource(3700));
                case Localization.DorlevelCultureType.InvariantCulture :
                    return LanguageContext.GetResource(new LanguageResource(3701));
                case Localization.DorlevelCultureType.ArabicSA :
                    return LanguageContext.GetResource(new LanguageResource(3702));
                default:
                    return string.Empty;
            }
        }

        protected string Get_Language()
        {
            // Only these five languages are mapped; any other value gives an empty Value cell.
            switch (RCGlobals.Current.CurrentSession.Language)
            {
                case Localization.DorlevelLanguageType.nltEN :
                    return LanguageContext.GetResource(new LanguageResource(2252));
                case Localization.DorlevelLanguageType.nltFrench :
                    return LanguageContext.GetResource(new LanguageResource(1737));
                case Localization.DorlevelLanguageType.German :
                    return LanguageContext.GetResource(new LanguageResource(1738));
                case Localization.DorlevelLanguageType.Arabic :
                    return LanguageContext.GetResource(new LanguageResource(2251));
                case Localization.DorlevelLanguageType.nltTR :
                    return LanguageContext.GetResource(new LanguageResource(1736));
                default:
                    return string.Empty;
            }
        }

        protected string Get_RightToLeft()
        {
            // The session's RightToLeft flag selects one of two resource texts: 1558 when it is
            // true and 1559 when it is false.
            return RCGlobals.Current.CurrentSession.RightToLeft ? LanguageContext.GetResource(new LanguageResource(1558)) : LanguageContext.GetResource(new LanguageResource(1559));
        }

        protected string Get_SessionID()
        {
            // Unlike the other session values, the id comes from the logon detail and not from
            // RCGlobals.Current.CurrentSession.
            return LogonDetail.currentLogonDetail.DBSessionId.ToString();
        }

        protected virtual void SessionInfo()
        {
            // The rows here follow this order: client, login, language, culture, right-to-left and
            // session id. This differs from the order of the getters above.
            DataTable sessionInfoTable = CreateDataTable("SessionInfo", LanguageContext.GetResource(new LanguageResource(3707)));

            AddDataRow(sessionInfoTable, LanguageContext.GetResource(new LanguageResource(2351)),Get_ClientName());
            AddDataRow(sessionInfoTable, LanguageContext.GetResource(new LanguageResource(788)), Get_LoginName());
            AddDataRow(sessionInfoTable, LanguageContext.GetResource(new LanguageResource(2713)), Get_Language());
            AddDataRow(sessionInfoTable, LanguageContext.GetResource(new LanguageResource(3708)), Get_Culture());
            AddDataRow(sessionInfoTable, LanguageContext.GetResource(new LanguageResource(3709)), Get_RightToLeft());
            AddDataRow(sessionInfoTable, LanguageContext.GetResource(new LanguageResource(4083)), Get_SessionID());
        }
        #endregion

        #region PacketInfo
        protected string Get_CustomerId()
        {
            return RCGlobals.Current.CurrentPack.CustomerId;
        }

        protected string Get_FR4XServiceId()
        {
            return RCGlobals.Current.CurrentPack.FR4XServiceId;
        }

        protected string Get_Version()
        {
            // Joins the major, minor and release numbers with dots. For example, 3, 2 and 15 give
            // "3.2.15".
            return RCGlobals.Current.CurrentPack.MajorVersion.ToString() + "." + RCGlobals.Current.CurrentPack.MinorVersion.ToString() + "." + RCGlobals.Current.CurrentPack.ReleaseVersion.ToString();
        }

        protected string Get_ServerName()
        {
            return RCGlobals.Current.CurrentPack.ServerName;
        }

        protected string Get_UserLicenceCount()
        {
            return RCGlobals.Current.CurrentPack.UserLicenseCount.ToString();
        }

        protected virtual void PacketInfo()
        {
            // Adds the server row before the version row, which is not the order of the getters.
            DataTable packetInfoTable = CreateDataTable("PacketInfo", LanguageContext.GetResource(new LanguageResource(3710)));
            
            AddDataRow(packetInfoTable, LanguageContext.GetResource(new LanguageResource(2305)), Get_CustomerId());
            AddDataRow(packetInfoTable, LanguageContext.GetResource(new LanguageResource(2350)), Get_FR4XServiceId());
            AddDataRow(packetInfoTable, LanguageContext.GetResource(new LanguageResource(2339)), Get_ServerName());
            AddDataRow(packetInfoTable, LanguageContext.GetResource(new LanguageResource(2330)), Get_Version());
            AddDataRow(packetInfoTable, LanguageContext.GetResource(new LanguageResource(2334)), Get_UserLicenceCount());
        }
        #endregion

        #region ServiceInfo
        protected ServiceData[] Get_Services()
        {
            // The using block disposes the proxy only after GetServices has returned its array, so
            // the result is taken while the channel is still open.
            using(RCServiceFactory<IDataCenterChannel> DataCenterServiceProxy = DataCenterFactory.CreateInstance()){
                return DataCenterServiceProxy.Channel.GetServices(LogonDetail.currentLogonDetail);
            }
        }

        protected virtual void ServiceInfo()
        {
            // Adds one row per returned service. For example, a machine "srv01" on port 8080 gives
            // the value "srv01 , 8080". An empty array leaves a table with a caption and no rows.
            DataTable serviceInfoTable = CreateDataTable("ServiceInfo", LanguageContext.GetResource(new LanguageResource(3711)));

            ServiceData[] services = Get_Services();
            foreach (ServiceData Service in services)
                AddDataRow(serviceInfoTable, Service.CaptionResource.Caption, Service.GetConfig().Machine + " , " + Service.GetConfig().Port);
        }
        #endregion
    }
}
