using System;
using System.Text;
using System.Globalization;
using Dorlevel.CodeSecurity;
using Dorlevel.Customization;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DM.Common;
using Dorlevel.DAL.DataAccessObjects;
using Dorlevel.Packages.Globals;

namespace Dorlevel.BLL.Common
{
    /// <summary>
    /// BLL business class for DorlevelRegistryBO
    /// </summary>    
    public class DorlevelRegistryBLL : NECO.DRAVEVIA
    {
        DorlevelRegistryDM NetRegDM;
        DorlevelRegistryDAL NetRegDAL;
        UTF8Encoding enc = new UTF8Encoding();

        string fKey;
        string fFullKeyString;
        bool fForUser;
        bool fInternalUsing;

        Nullable<CustomizationDivisionType> customizationLevel = null;

        /// <summary>
        /// Constructor for internalUsing and forUser properties
        /// </summary>
        /// <param name="internalUsing"></param>
        [DorlevelCanUse(System.Security.Permissions.SecurityAction.Demand)]
        public DorlevelRegistryBLL(bool internalUsing)
        {
            this.fInternalUsing = internalUsing;
            // A new instance is per user with an empty key, so every read and write fails until
            // OpenKey sets a key.
            this.fForUser = true; this.fKey = "";
            NetRegDM = new DorlevelRegistryDM();
        }

        /// <summary>
        /// Default Contructor
        /// </summary>
        public DorlevelRegistryBLL()
            : this(false)
        {
        }

        public DorlevelRegistryBLL(CustomizationDivisionType level)
            : this(false)
        {
            // A customization level replaces the package, internal and user parts of the key.
            this.customizationLevel = level;
        }


        /// <summary>
        /// Open a register key
        /// KeyString is to be identified
        /// </summary>
        public void OpenKey(string key, bool forUser)
        {
            this.fKey = key;
            this.fForUser = forUser;
        }
        /// <summary>
        /// Open a register key
        /// KeyString is to be identified
        /// </summary>
        public void OpenKey(string key)
        {
            // Unlike the constructors' default, this overload opens a machine-wide key.
            this.OpenKey(key, false);
        }
        /// <summary>
        /// Close Key, make predefined key as empty
        /// </summary>
        public void CloseKey()
        {
            this.fKey = "";
        }
        /// <summary>
        /// Retrives the last key string which is used for registration
        /// </summary>        
        public string CurrentKey()
        {
            // Rebuilt from the current settings, not taken from the last read or write.
            return GetFullKeyString();
        }        
        /// <summary>
        /// Read register value from current key
        /// </summary>
        /// <param name="rName">name of register</param>        
        /// <returns></returns>
        public string ReadString(string rName)
        {
            CheckKey();
            CheckValue(rName);

            fFullKeyString = GetFullKeyString();
            NetRegDAL = NetRegDM.GetRecord(rName, fFullKeyString);

            // A missing record reads as null here, 0 for numbers, false for booleans and
            // DateTime(0) for dates.
            return NECODALRootHelper.IsValidDAL(NetRegDAL) ? enc.GetString(NetRegDAL.RegBlobVal) : null;

        }
        /// <summary>
        /// Read register value from current key
        /// </summary>
        /// <param name="rName">name of register</param>        
        /// <returns></returns>
        public int ReadInteger(string rName)
        {
            CheckKey();
            CheckValue(rName);

            fFullKeyString = GetFullKeyString();            
            NetRegDAL = NetRegDM.GetRecord(rName, fFullKeyString);

            return NECODALRootHelper.IsValidDAL(NetRegDAL) ? Convert.ToInt32(NetRegDAL.RegNumberVal) : 0;
        }
        /// <summary>
        /// Read register value from current key
        /// </summary>
        /// <param name="rName">name of register</param>        
        /// <returns></returns>
        public bool ReadBoolean(string rName)
        {
            CheckKey();
            CheckValue(rName);

            fFullKeyString = GetFullKeyString();
            NetRegDAL = NetRegDM.GetRecord(rName, fFullKeyString);

            return NECODALRootHelper.IsValidDAL(NetRegDAL) ? Convert.ToBoolean(NetRegDAL.RegNumberVal) : false;
        }
        /// <summary>
        /// Read register value from current key
        /// </summary>
        /// <param name="rName">name of register</param>        
        /// <returns></returns>
        public DateTime ReadDateTime(string rName)
        {
            CheckKey();
            CheckValue(rName);

            fFullKeyString = GetFullKeyString();            
            NetRegDAL = NetRegDM.GetRecord(rName, fFullKeyString);

            // Dates are stored as text in the writer's current culture and parsed in the reader's,
            // so both must use a culture that reads that format.
            return NECODALRootHelper.IsValidDAL(NetRegDAL) ? Convert.ToDateTime(enc.GetString(NetRegDAL.RegBlobVal)) : new DateTime(0);
        }
        /// <summary>
        /// Read register value from current key
        /// </summary>
        /// <param name="rName">name of register</param>        
        /// <returns></returns>
        public double ReadFloat(string rName)
        {
            CheckKey();
            CheckValue(rName);

            fFullKeyString = GetFullKeyString();

            NetRegDAL = NetRegDM.GetRecord(rName, fFullKeyString);

            return NECODALRootHelper.IsValidDAL(NetRegDAL) ? NetRegDAL.RegNumberVal : 0;
        }
        /// <summary>
        /// Write a string value to current key
        /// </summary>
        /// <param name="rName">name of register</param>
        /// <param name="rValue">value to be registered</param>
        public void WriteString(string rName, string rValue)
        {
            CheckKey(); CheckValue(rName);

            WriteData(rName, rValue, false);
        }
        /// <summary>
        /// Write a integer value to current key
        /// </summary>
        /// <param name="rName">name of register</param>
        /// <param name="rValue">value to be registered</param>
        public void WriteInteger(string rName, int rValue)
        {
            CheckKey(); CheckValue(rName);

            WriteData(rName, rValue.ToString(), true);
        }

        public void WriteFloat(string rName, double rValue)
        {
            CheckKey(); CheckValue(rName);

            // The value is formatted and parsed back in the current culture, so under a
            // comma-decimal culture 1.5 round-trips as "1,5".
            WriteData(rName, Convert.ToString(rValue), true);
        }
        /// <summary>
        /// Write a datetime value to current key
        /// </summary>
        /// <param name="rName">name of register</param>
        /// <param name="rValue">value to be registered</param>
        public void WriteDateTime(string rName, DateTime rValue)
        {
            CheckKey(); CheckValue(rName);

            WriteData(rName, rValue.ToString(), false);
        }
        /// <summary>
        /// Write a boolean value to current key
        /// </summary>
        /// <param name="rName">name of register</param>
        /// <param name="rValue">value to be registered</param>
        public void WriteBoolean(string rName, bool rValue)
        {
            CheckKey(); CheckValue(rName);

            // Stored as the number 0 or 1; ReadBoolean treats any nonzero number as true.
            WriteData(rName, Convert.ToByte(rValue).ToString(), true);
        }

        protected override void DoRCBeforeDispose()
        {
            CloseKey();
            NetRegDM.Dispose();
            base.DoRCBeforeDispose();
        }

        
        private string GetFullKeyString()
        {
            // Without a customization level the key is the package type byte, the internal flag,
            // the user flag and the user key. For example, package 1, not internal, machine-wide
            // and key "Grid" give "1\0\0MACHINE\GRID".
            string fullKeyString = 
                RCCoreLib.Assigned(customizationLevel) ? 
                    CustomizationCoreLib.GetKey((CustomizationDivisionType)customizationLevel)
                    : 
                    ((byte)RCGlobals.Current.CurrentPack.PType).ToString() + @"\" +
                    Convert.ToByte(fInternalUsing).ToString() + @"\" +
                    Convert.ToByte(fForUser).ToString() + GetDorlevelUserKey();
            // Upper-cased with the invariant culture so the stored key does not depend on the
            // user's locale.
            return  ( fullKeyString + @"\" + fKey).ToUpper(CultureInfo.InvariantCulture);
        }

        private string GetDorlevelUserKey()
        {
            if (fForUser)
            {
                string dorlevelDBDesignationName;
                // SQL Server identifies the database by its name, other database types by the
                // database user name.
                if (RCGlobals.Current.CurrentDB.DType == DataBaseType.MSSQL)
                    dorlevelDBDesignationName = RCGlobals.Current.CurrentDB.DName;
                else
                    dorlevelDBDesignationName = RCGlobals.Current.CurrentDB.DUserName;

                // A per-user key is tied to the logon, the database, the segment value and the
                // application user, joined with "_".
                return (RCGlobals.Current.CurrentSession.LogonName + "_" +
                            dorlevelDBDesignationName + "_" +
                            RCGlobals.Current.CurrentDB.DBSegmentValue + "_" +
                            RCGlobals.Current.CurrentUser.UName);
            }
            else
                return "machine";
        }

        private void CheckKey()
        {
            CheckValue(this.fKey);
        }

        private void CheckValue(string value)
        {
            // Both the opened key and the register name must be non-empty.
            if (string.IsNullOrEmpty(value))
                throw new System.Exception("Dorlevel key/regname value cannot be null");            
        }

        private void WriteData(string regName, string value, bool numberValue)
        {
            fFullKeyString = GetFullKeyString();

            DorlevelRegistryDAL rDAL = NetRegDM.GetRecord(regName, fFullKeyString);
            
            // Inserts a record for a new name and key pair, and otherwise updates the existing
            // record.
            if (rDAL == null || rDAL.IsEmpty)
            {
                rDAL = new DorlevelRegistryDAL();

                rDAL.StartNewRecord();

                rDAL.RegKey = fFullKeyString;
                
                // The name is upper-cased only on insert; an update keeps the stored name.
                rDAL.RegName = regName.ToUpper(CultureInfo.InvariantCulture);

                SetDALFields(value, numberValue, rDAL);
                                
                rDAL.CommitNewRecord();

                NetRegDM.Insert(rDAL);
            }
            else
            {
                SetDALFields(value, numberValue, rDAL);

                NetRegDM.Update(rDAL);
            }
        }

        private void SetDALFields(string value, bool numberValue, DorlevelRegistryDAL RDAL)
        {
            if (numberValue)
            {
                // Only one value column holds data: numbers clear the blob, and text sets the
                // number to 0.
                RDAL.RegNumberVal = Convert.ToDouble(value);
                RDAL.RegBlobVal = null;
            }
            else
            {
                RDAL.RegNumberVal = 0;
                // UTF-8 keeps every character and writes ASCII text as the same bytes as ASCII, so
                // values stored before read back unchanged.
                RDAL.RegBlobVal = enc.GetBytes(value);
            }
        }
    }
}
