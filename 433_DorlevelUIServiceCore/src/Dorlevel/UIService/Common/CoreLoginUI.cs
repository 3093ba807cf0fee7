// OZET Dorlevel.UIService.Common
using System.Collections.Specialized;
using System.Data;
using Dorlevel.Catalog;
using Dorlevel.Configuration;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Common;
using Dorlevel.POPS.Common;
using Dorlevel.WCF;
using Dorlevel.WCF.DataCenter;

namespace Dorlevel.UIService.Common
{
    /// <summary>
    /// TS_ENTRYLOGON nesnesi için User Interface Service uygulama nesnesidir.
    /// </summary>
	public class CoreLoginUI : LoginUI
    {
        public LoginInfoDAL CheckLogin(LogonDetail ld, string UserName, string PassWord)
        {
            // Uses a direct cast instead of 'as'. A reply of another type throws
            // InvalidCastException, while a null reply passes through as null.
            return (LoginInfoDAL)InvokeBll(this.BusinessObjectTypeName, "CheckLogin", ld, UserName, PassWord);
        }

        public LoginInfoDAL CheckLoginWithoutPassword(LogonDetail ld, string UserName)
        {
            return (LoginInfoDAL)InvokeBll(this.BusinessObjectTypeName, "CheckLoginWithoutPassword", ld, UserName);
        }

        /// <summary>
        /// Read the list of entities belongs to the given database.
        /// </summary>
        /// <param name="CompName">Company Name</param>
        public NameValueCollection GetEntities(string CompName)
        {
            NameValueCollection rv = new NameValueCollection();
            DataTable dt = InvokeBll(this.BusinessObjectTypeName, "GetEntities", CompName) as DataTable;
            // Builds code-to-name pairs. A repeated code stays under one key, and its names are
            // joined with commas when read.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // A DBNull cell turns into an empty string through ToString() instead of throwing.
                rv.Add(dt.Rows[i]["ISLETME_KODU"].ToString(), dt.Rows[i]["ADI"].ToString());
            }
            return rv;
        }

        /// <summary>
        /// Read the list of branches belongs to the given database and the entity
        /// </summary>
        public NameValueCollection GetBranches(string CompName, int EntityCode)
        {
            NameValueCollection rv = new NameValueCollection();
            DataTable dt = InvokeBll(this.BusinessObjectTypeName, "GetBranches", CompName, EntityCode) as DataTable;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Branch codes from SUBE_KODU map to UNVAN. Repeated codes and DBNull cells behave
                // as they do for entities.
                rv.Add(dt.Rows[i]["SUBE_KODU"].ToString(), dt.Rows[i]["UNVAN"].ToString());
            }
            return rv;
        }

        /// <summary>
        /// Dil seçimlerini döndürür.
        /// </summary>
        public NameValueCollection GetLanguages()
        {
            NameValueCollection rv = new NameValueCollection();
            // The keys are index strings fixed here, not read from the business layer. A new
            // language needs its own line.
            rv.Add("0", "TR");
            rv.Add("1", "EN");
            return rv;
        }
        
        /// <summary>
        /// CoreLogin nesnesinin caption bilgisini üretir.
        /// </summary>
        public override LanguageResource Caption
        {
            get { return new LanguageResource(100, 639); }
        }

        /// <summary>
        /// Önbelleğe alınacak nesnelerin kayıt edildiği alan.
        /// </summary>
        public override string BusinessObjectTypeName
        {
            // Comes from the BLL catalog rather than DM. Every login call above is sent under this
            // name.
            get { return Catalogs.BLL.Core.CORE_LOGIN; }
        }
    }

    

}
