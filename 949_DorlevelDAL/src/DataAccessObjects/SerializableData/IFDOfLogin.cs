/*
 * Holds seven login values as strings in the NECOSerializableData store: language, company, user
 * name, password, entity, branch and a login cookie. Each property reads and writes under a key
 * equal to its own name, so renaming a key string separates the property from values already
 * stored under the old one.
 */
using System;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.DataAccessObjects.SerializableData
{
    /// <summary>
    /// User Manager IFD Serializable Data  
    /// </summary>
    public class IFDOfLogin : NECOSerializableData
    {
        public string Language
        {
            get { return GetValue<string>("Language"); }
            set { SetValue<string>("Language", value); }
        }
        public string Company
        {
            get { return GetValue<string>("Company"); }
            set { SetValue<string>("Company", value); }
        }
        public string UserName
        {
            get { return GetValue<string>("UserName"); }
            set { SetValue<string>("UserName", value); }
        }
        /// <summary>
        /// The key is spelled with a capital W, matching the property, and any code reading this
        /// store by key must use that exact spelling.
        /// </summary>
        public string PassWord
        {
            get { return GetValue<string>("PassWord"); }
            set { SetValue<string>("PassWord", value); }
        }
        public string Entity
        {
            get { return GetValue<string>("Entity"); }
            set { SetValue<string>("Entity", value); }
        }
        public string Branch
        {
            get { return GetValue<string>("Branch"); }
            set { SetValue<string>("Branch", value); }
        }
        public string LoginCookie
        {
            get { return GetValue<string>("LoginCookie"); }
            set { SetValue<string>("LoginCookie", value); }
        }
    }
}
