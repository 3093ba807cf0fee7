/*
 * Declares three property bags used around B2B login: IDOfB2BLogin and IDOfB2BChangePassword
 * derive from NECOInputData, and B2BUDAL derives from NECOSerializableData. No property keeps a
 * backing field. Each getter and setter passes a literal string key to the base class's generic
 * GetValue or SetValue, so that key is the storage identity. It must be the same in a property's
 * getter and setter, and callers who look values up by key must use the same spelling.
 */
namespace Dorlevel.DAL.Core.B2B.Login
{
    using System;
    using Dorlevel.Database.DAL;

    public class IDOfB2BLogin : NECOInputData
    {
        /// <summary>
        /// The stored key is the literal "BrachCode", spelled like the property. Lookups by key
        /// must use this exact spelling, not "BranchCode".
        /// </summary>
        public short BrachCode
        {
            get
            {
                return this.GetValue<short>("BrachCode");
            }
            set
            {
                this.SetValue<short>("BrachCode", value);
            }
        }
        public string UserName
        {
            get
            {
                return this.GetValue<string>("UserName");
            }
            set
            {
                this.SetValue<string>("UserName", value);
            }
        }
        public string Password
        {
            get
            {
                return this.GetValue<string>("Password");
            }
            set
            {
                this.SetValue<string>("Password", value);
            }
        }
    }

    /// <summary>
    /// Carries the old password, the new password and its confirmation, plus a new hint question
    /// and answer. No property here compares NewPassword with ConfirmPassword; each one is stored
    /// independently under its own key.
    /// </summary>
    public class IDOfB2BChangePassword : NECOInputData
    {
        public string OldPassword
        {
            get
            {
                return this.GetValue<string>("OldPassword");
            }
            set
            {
                this.SetValue<string>("OldPassword", value);
            }
        }
        public string NewPassword
        {
            get
            {
                return this.GetValue<string>("NewPassword");
            }
            set
            {
                this.SetValue<string>("NewPassword", value);
            }
        }
        public string NewHintQuestion
        {
            get
            {
                return this.GetValue<string>("NewHintQuestion");
            }
            set
            {
                this.SetValue<string>("NewHintQuestion", value);
            }
        }
        public string NewHintAnswer
        {
            get
            {
                return this.GetValue<string>("NewHintAnswer");
            }
            set
            {
                this.SetValue<string>("NewHintAnswer", value);
            }
        }
        public string ConfirmPassword
        {
            get
            {
                return this.GetValue<string>("ConfirmPassword");
            }
            set
            {
                this.SetValue<string>("ConfirmPassword", value);
            }
        }
    }

    /// <summary>
    /// The fixed GuidAttribute gives this type a stable identity for COM interop that does not
    /// change between builds.
    /// </summary>
    [System.Runtime.InteropServices.Guid("86F93396-ADED-4C04-BFCA-F663440BFA5E")]
    public class B2BUDAL : NECOSerializableData
    {
        public int UserId
        {
            get
            {
                return this.GetValue<int>("UserId");
            }
            set
            {
                this.SetValue<int>("UserId", value);
            }
        }
        public string HintQuestion
        {
            get
            {
                return this.GetValue<string>("HintQuestion");
            }
            set
            {
                this.SetValue<string>("HintQuestion", value);
            }
        }
        public string HintAnswer
        {
            get
            {
                return this.GetValue<string>("HintAnswer");
            }
            set
            {
                this.SetValue<string>("HintAnswer", value);
            }
        }
        /// <summary>
        /// This NewPassword is a separate key in a separate bag from
        /// IDOfB2BChangePassword.NewPassword. Setting one has no effect on the other.
        /// </summary>
        public string NewPassword
        {
            get
            {
                return this.GetValue<string>("NewPassword");
            }
            set
            {
                this.SetValue<string>("NewPassword", value);
            }
        }
    }
}
