/*
 * Input data for a customer code change, holding the old code, the new code and a flag, each kept
 * in the NECOInputData store under a key equal to its property name.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.Customer.Reports.Common
{
    [Serializable]
    [RCDesc(0, "CUSTCODEMODIFICDID")]
    public class CustCodeModificationID : NECOInputData
    {
        /// <summary>
        /// Getter and setter repeat the key string, so renaming the property does not rename the
        /// stored key.
        /// </summary>
        public string OldCustomerCode
        {
            get { return GetValue<string>("OldCustomerCode"); }
            set { SetValue<string>("OldCustomerCode", value); }
        }

        public string NewCustomerCode
        {
            get { return GetValue<string>("NewCustomerCode"); }
            set { SetValue<string>("NewCustomerCode", value); }
        }

        public bool TransferAfterCodeChange
        {
            get { return GetValue<bool>("TransferAfterCodeChange"); }
            set { SetValue<bool>("TransferAfterCodeChange", value); }
        }
    }
}
