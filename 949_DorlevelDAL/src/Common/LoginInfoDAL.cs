/*
 * Carries a login outcome back to the caller: user and group ids, an admin flag, a LoginResult, a
 * message and the IsUnLimitedIntUser flag. Each value is kept under a string key in the
 * serializable base data rather than in a field.
 */
using Dorlevel.Database.DAL;
using System;
using System.Runtime.InteropServices;

namespace Dorlevel.DAL.Common
{
    [Guid("0C31423D-4629-31F2-B342-046900CF3641")]
    [Serializable]
    public class LoginInfoDAL : NECOSerializableData
    {
        public int UserId
        {
            get { return GetValue<int>("UserId"); }
            set { SetValue<int>("UserId", value); }
        }

        public int GroupId
        {
            get { return GetValue<int>("GroupId"); }
            set { SetValue<int>("GroupId", value); }
        }

        /// <summary>
        /// Kullanıcının admin user(admin kullanıcı mı) olup olmadığını döndürür.
        /// </summary>
        public Boolean IsAdminUser
        {
            get { return GetValue<Boolean>("IsAdminUser"); }
            set { SetValue<Boolean>("IsAdminUser", value); }
        }

        /// <summary>
        /// PasswordChange is a third outcome alongside Failed and Success, so a check for Success
        /// alone does not match it.
        /// </summary>
        public LoginResult Result
        {
            get { return GetValue<LoginResult>("Result"); }
            set { SetValue<LoginResult>("Result", value); }
        }

        public String LoginMessage
        {
            get { return GetValue<String>("LoginMessage"); }
            set { SetValue<String>("LoginMessage", value); }
        }

        /// <summary>
        /// The stored key is "IsLimitlessIntUser", not the property's own name, so anything that
        /// reads this data by key must use that spelling.
        /// </summary>
        public Boolean IsUnLimitedIntUser
        {
            get { return GetValue<Boolean>("IsLimitlessIntUser"); }
            set { SetValue<Boolean>("IsLimitlessIntUser", value); }
        }
    }
}
