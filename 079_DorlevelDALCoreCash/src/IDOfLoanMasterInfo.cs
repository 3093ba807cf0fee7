/*
 * Carries the master inputs for a loan as named values in the NECOInputData store: customer,
 * credit card, salesman and project codes, amount, date, description and number of dues. Each
 * property is a thin pass-through, with the getter calling GetValue and the setter calling
 * SetValue under a key string identical to the property name.
 */
using System;
using System.Runtime.InteropServices;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using Dorlevel.Core;

namespace Dorlevel.DAL.Core.Cash
{
    /// <summary>
    /// Summary description for IDOfLoanMasterInfo.
    /// </summary>
    [Serializable]
    [Guid("650F4A7E-8C2D-43cc-AA7B-6A11DF347825")]
    public class IDOfLoanMasterInfo : NECOInputData
    {
        #region Public properties
        /// <summary>
        /// Renaming a property leaves its key string unchanged, because GetValue and SetValue only
        /// see the key, not the property name.
        /// </summary>
        public string CustomerCode
        {
            get { return GetValue<string>("CustomerCode"); }
            set { SetValue<string>("CustomerCode", value); }
        }

        public string CreditCardNo
        {
            get { return GetValue<string>("CreditCardNo"); }
            set { SetValue<string>("CreditCardNo", value); }
        }

        public string SalesmanCode
        {
            get { return GetValue<string>("SalesmanCode"); }
            set { SetValue<string>("SalesmanCode", value); }
        }

        public string ProjectCode
        {
            get { return GetValue<string>("ProjectCode"); }
            set { SetValue<string>("ProjectCode", value); }
        }

        /// <summary>
        /// Amount goes through the store as double and NumOfDues as int, and each getter and setter
        /// pair uses the same type argument with the same key.
        /// </summary>
        public double Amount
        {
            get { return GetValue<double>("Amount"); }
            set { SetValue<double>("Amount", value); }
        }

        public DateTime Date
        {
            get { return GetValue<DateTime>("Date"); }
            set { SetValue<DateTime>("Date", value); }
        }

        public string Description
        {
            get { return GetValue<string>("Description"); }
            set { SetValue<string>("Description", value); }
        }

        public int NumOfDues
        {
            get { return GetValue<int>("NumOfDues"); }
            set { SetValue<int>("NumOfDues", value); }
        }

        #endregion
    }
}
