/*
 * Holds connection settings and turns them into a provider connection string each time
 * ConnectionString is read. GetConnectionString picks a SqlConnectionStringBuilder or
 * OracleConnectionStringBuilder from the virtual GetDBType, fills the shared keys and then the
 * subclass keys, and discards the builder afterwards. Subclasses change the output only through
 * AddExtraKeyValues and GetDBType. The MSSQL class adds application, timeout, catalog and
 * workstation keys, while the Oracle class adds none and reports Oracle.
 */
using System;
using Dorlevel.Core;
using System.Data.Common;
using Dorlevel.Packages.Globals;
using System.Data.SqlClient;
using System.Data.OracleClient;

namespace Dorlevel.Database.RCDBConnection
{
    /// <summary>
    /// RedCode connection params class
    /// </summary>
    [RCDesc(0, "RedCode Connection params class")]
    public class RCDBConParams
    {
        //Parametre set etme icin.
        internal DbConnectionStringBuilder FDBConnSB;

        public String DBAppName;                              
        public String DBHostName;                             
        public String DBName;                                 
        public String DBUserName;                             
        public String DBPassword;                             
        public Boolean DBEncryption;                         

        //For C#
        public RCDBConParams()
        {
        }

        /// <summary>
        /// Adds common key values fot MSSQL and Oracle
        /// </summary>
        internal void AddCommonKeyValues()
        {
            // Always written, as True or False, since the value is never empty.
            AddValue("Integrated Security", IntegratedSecurity.ToString());
            AddValue("Data Source", DBHostName);
            if (DBEncryption)
                AddValue("Encrypt", DBEncryption.ToString());

            // With integrated security no user or password keys are added; the password is passed
            // through CalculateDbPassword rather than used as stored.
            if (!IntegratedSecurity)
            {
                AddValue("User ID", DBUserName);
                AddValue("Password", DbPasswordSecurity.CalculateDbPassword(DBUserName, DBPassword));
            }
        }

        /// <summary>
        /// Gets connection string
        /// </summary>
        /// <returns></returns>
        internal string GetConnectionString()
        {
            if (DBType == DataBaseType.MSSQL)
                FDBConnSB = new SqlConnectionStringBuilder();
            else
                FDBConnSB = new OracleConnectionStringBuilder();

            try
            {
                AddCommonKeyValues();
                AddExtraKeyValues();
                return FDBConnSB.ConnectionString;
            }
            finally
            {
                // Cleared in finally so the builder lives for one call only. AddValue depends on
                // it being set, so it may only be called from AddCommonKeyValues or
                // AddExtraKeyValues while GetConnectionString runs.
                FDBConnSB = null;
            }
        }

        ///<summary>
        ///For VB.NET SHADOWS method
        ///</summary>
        protected virtual void AddExtraKeyValues()
        { 
        }

        ///<summary>
        ///For VB.NET SHADOWS method
        ///</summary>
        protected virtual DataBaseType GetDBType()
        { 
            return DataBaseType.MSSQL;
        }

        protected void AddValue(String KeyName, String KeyValue)
        {
            // Null or empty values are skipped, so the key is left out of the string entirely.
            if (KeyValue.Assigned() && KeyValue.Length != 0)
                FDBConnSB.Add(KeyName, KeyValue);
        }

        /// <summary>
        /// Database connection configuration using IntegratedSecurity
        /// </summary>
        public Boolean IntegratedSecurity
        {
            // Compared after ToUpper, so "{$ntuser}" also turns integrated security on; a null
            // user name gives false.
            get { return DBUserName.Assigned() && DBUserName.ToUpper() == "{$NTUSER}"; }
        }

        /// <summary>
        /// Generated as connection string with configuration
        /// </summary>
        public String ConnectionString
        {
            get { return GetConnectionString(); }
        }

        /// <summary>
        /// Gets database type
        /// </summary>
        public DataBaseType DBType
        {
            get { return GetDBType(); }
        }

        /// <summary>
        /// Gets new database connection
        /// </summary>
        /// <returns></returns>
        public System.Data.IDbConnection GetNewDBConnection()
        {
            // Passes itself so the connection can rebuild an identical one later in Clone.
            return new RCDBConnection(this, ConnectionString, this.DBType);
        }
    }

    /// <summary>
    /// MSSQL configuration manager class
    /// </summary>
    [RCDesc(0, "MSSQL connection string manager class")]
    public class RCDBSQLConParams : RCDBConParams
    {
        protected override void AddExtraKeyValues()
        {
            AddValue("Application Name", DBAppName);
            AddValue("Connection Timeout", Convert.ToString(60));
            AddValue("Initial Catalog", DBName);
            // Workstation ID is added only when a global session exists, taken from its client
            // name.
            if (RCGlobals.CheckGlobals)
                AddValue("Workstation ID", RCGlobals.Current.CurrentSession.ClientName);
        }
    }

    /// <summary>
    /// Oracle configuration manager class
    /// </summary>
    [RCDesc(0, "Oracle connection string manager class")]
    public class RCDBOracleConParams : RCDBConParams
    {
        protected override void AddExtraKeyValues()
        {
            base.AddExtraKeyValues();
        }

        protected override DataBaseType GetDBType()
        {
            return DataBaseType.Oracle;
        }
    }
}
