/*
 * Carries the outcome of a password change, a PasswordChangeResult and a message, as values kept
 * under string keys by the serializable base class rather than in fields of its own.
 */
using Dorlevel.Database.DAL;
using System;
using System.Runtime.InteropServices;

namespace Dorlevel.DAL.Common
{
    [Guid("D90FD7E2-1B6F-4B99-B4EF-0423D33A97A9")]
    [Serializable]
    public class ChangePasswordInfoDAL : NECOSerializableData
    {
        /// <summary>
        /// Stored under the key "Result"; PassNotChanged is the enum's first member, with value 0.
        /// </summary>
        public PasswordChangeResult Result
        {
            get { return GetValue<PasswordChangeResult>("Result"); }
            set { SetValue<PasswordChangeResult>("Result", value); }
        }

        public String ChangePasswordMessage
        {
            get { return GetValue<String>("ChangePasswordMessage"); }
            set { SetValue<String>("ChangePasswordMessage", value); }
        }
    }
}
