/*
 * Holds the values for a customer code change as one named-value input object: a source and a
 * target customer code, plus the customer's name, contact, location, tax and grouping details.
 * Nothing is kept in fields of this class. Each property reads and writes the inherited store
 * through GetValue and SetValue with a string key equal to the property name. No property checks
 * or derives another, so callers may set them in any order and any subset. All values are strings
 * except DetailCode, which is a short.
 */
using System;
using Dorlevel.DAL.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.CRM
{
    [Serializable]
    public class CRMChangeCustomerCodeID : NECOInputData
    {
        #region SourceCustomerCode
        /// <summary>
        /// The key text must be the same in the getter and the setter; changing one alone would
        /// make reads miss what was written. No check here compares this code with
        /// TargetCustomerCode, so equal, empty or null codes pass through as given.
        /// </summary>
        public string SourceCustomerCode
        {
            get
            {
                return GetValue<string>("SourceCustomerCode");
            }
            set
            {
                SetValue<string>("SourceCustomerCode", value);
            }
        }
        #endregion

        #region TargetCustomerCode
        /// <summary>
        /// Stored under its own key, separate from SourceCustomerCode; setting one leaves the other
        /// as it was.
        /// </summary>
        public string TargetCustomerCode
        {
            get
            {
                return GetValue<string>("TargetCustomerCode");
            }
            set
            {
                SetValue<string>("TargetCustomerCode", value);
            }
        }
        #endregion

        #region CustomerCode
        /// <summary>
        /// A third code, held under its own key; this class does not fill it from
        /// SourceCustomerCode or TargetCustomerCode.
        /// </summary>
        public string CustomerCode
        {
            get
            {
                return GetValue<string>("CustomerCode");
            }
            set
            {
                SetValue<string>("CustomerCode", value);
            }
        }
        #endregion

        #region CustomerName
        public string CustomerName
        {
            get
            {
                return GetValue<string>("CustomerName");
            }
            set
            {
                SetValue<string>("CustomerName", value);
            }
        }
        #endregion

        #region CurrentAddress
        public string CurrentAddress
        {
            get
            {
                return GetValue<string>("CurrentAddress");
            }
            set
            {
                SetValue<string>("CurrentAddress", value);
            }
        }
        #endregion

        #region CustomerPhone
        public string CustomerPhone
        {
            get
            {
                return GetValue<string>("CustomerPhone");
            }
            set
            {
                SetValue<string>("CustomerPhone", value);
            }
        }
        #endregion

        #region Fax
        public string Fax
        {
            get
            {
                return GetValue<string>("Fax");
            }
            set
            {
                SetValue<string>("Fax", value);
            }
        }
        #endregion

        #region CustomerProvince
        public string CustomerProvince
        {
            get
            {
                return GetValue<string>("CustomerProvince");
            }
            set
            {
                SetValue<string>("CustomerProvince", value);
            }
        }
        #endregion

        #region CountryCode
        public string CountryCode
        {
            get
            {
                return GetValue<string>("CountryCode");
            }
            set
            {
                SetValue<string>("CountryCode", value);
            }
        }
        #endregion

        #region CustomerType
        public string CustomerType
        {
            get
            {
                return GetValue<string>("CustomerType");
            }
            set
            {
                SetValue<string>("CustomerType", value);
            }
        }
        #endregion

        #region GroupCode
        public string GroupCode
        {
            get
            {
                return GetValue<string>("GroupCode");
            }
            set
            {
                SetValue<string>("GroupCode", value);
            }
        }
        #endregion

        #region CurrentDistrict
        public string CurrentDistrict
        {
            get
            {
                return GetValue<string>("CurrentDistrict");
            }
            set
            {
                SetValue<string>("CurrentDistrict", value);
            }
        }
        #endregion

        #region TaxDept
        public string TaxDept
        {
            get
            {
                return GetValue<string>("TaxDept");
            }
            set
            {
                SetValue<string>("TaxDept", value);
            }
        }
        #endregion

        #region TaxNumber
        public string TaxNumber
        {
            get
            {
                return GetValue<string>("TaxNumber");
            }
            set
            {
                SetValue<string>("TaxNumber", value);
            }
        }
        #endregion

        #region ZipCode
        public string ZipCode
        {
            get
            {
                return GetValue<string>("ZipCode");
            }
            set
            {
                SetValue<string>("ZipCode", value);
            }
        }
        #endregion

        #region DetailCode
        /// <summary>
        /// Both accessors use short, so the value is limited to -32768 to 32767. An int must be
        /// cast before assignment; in an unchecked context, (short)40000 becomes -25536.
        /// </summary>
        public short DetailCode
        {
            get
            {
                return GetValue<short>("DetailCode");
            }
            set
            {
                SetValue<short>("DetailCode", value);
            }
        }
        #endregion
    }
}
