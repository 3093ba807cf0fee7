/*
 * Carries a single customer code as input data, stored and read under the string key CustomerCode
 * in the value store inherited from NECOInputData.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Database;

namespace Dorlevel.DAL.Core.Customer
{
    [Serializable]
    [RCDesc(0, "Customer Transaction Cancelation")]
    public class CustomerTransCancelID : NECOInputData
    {
        public string CustomerCode
        {
            get { return GetValue<string>("CustomerCode"); }
            set { SetValue<string>("CustomerCode", value); }
        }
    }
}
