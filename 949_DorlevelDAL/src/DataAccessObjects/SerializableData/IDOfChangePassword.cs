/*
 * Carries the old, new and confirmation passwords in the NECOSerializableData store, each property
 * reading and writing under a string key equal to its own name. The key strings must stay as
 * written for stored values to be found.
 */
using System;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.DataAccessObjects.SerializableData
{
    /// <summary>
    /// User Manager IFD Serializable Data  
    /// </summary>
    public class IDOfChangePassword : NECOSerializableData
    {
        public string OldPassword
        {
            get { return GetValue<string>("OldPassword"); }
            set { SetValue<string>("OldPassword", value); }
        }
        public string NewPassword
        {
            get { return GetValue<string>("NewPassword"); }
            set { SetValue<string>("NewPassword", value); }
        }
        public string ConfirmPassword
        {
            get { return GetValue<string>("ConfirmPassword"); }
            set { SetValue<string>("ConfirmPassword", value); }
        }
    }
}
