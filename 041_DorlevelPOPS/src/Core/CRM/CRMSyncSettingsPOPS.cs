/*
 * Describes the connection settings kept through CRMSYNCPRMDAL: URL, user name, password, root
 * path and domain. Four of these five fields get a required validation tagged with the same
 * "SyncSetting" string. ROOTPATH gets none.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CRM;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.CRM;
using Dorlevel.Core;

namespace Dorlevel.POPS.Core.CRM
{
    /// <summary>
    /// CRMSYNCSETTINGSPOP
    /// </summary>
    public class CRMSyncSettingsPOPS : NECOPOPS
    {
        /// <summary>
        /// Binds this field set to CRMSYNCPRMDAL; there is no constructor that takes another DAL
        /// type.
        /// </summary>
        public CRMSyncSettingsPOPS() : base(typeof(CRMSYNCPRMDAL)) { }

        protected override void DoInit()
        {
            NECOPOPForDAL URL = new NECOPOPForDAL();
            URL.LanguageResource = new LanguageResource(42, 2419);
            // The second argument, "SyncSetting", is repeated on every required check in this
            // class. A new required sync field would need the same string to carry the same tag.
            URL.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "SyncSetting"));
            this.Add("URL", URL);

            NECOPOPForDAL USERNAME = new NECOPOPForDAL();
            // USERNAME and PASSWORD take single-argument resources, 580 and 532, while URL,
            // ROOTPATH and DOMAIN use module 42.
            USERNAME.LanguageResource = new LanguageResource(580);
            USERNAME.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "SyncSetting"));
            this.Add("USERNAME", USERNAME);

            NECOPOPForDAL PASSWORD = new NECOPOPForDAL();
            PASSWORD.LanguageResource = new LanguageResource(532);
            PASSWORD.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "SyncSetting"));
            this.Add("PASSWORD", PASSWORD);

            NECOPOPForDAL ROOTPATH = new NECOPOPForDAL();
            // ROOTPATH is the one field here left without a required validation.
            ROOTPATH.LanguageResource = new LanguageResource(42, 2435);
            this.Add("ROOTPATH", ROOTPATH);

            NECOPOPForDAL DOMAIN = new NECOPOPForDAL();
            DOMAIN.LanguageResource = new LanguageResource(42, 2464);
            DOMAIN.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "SyncSetting"));
            this.Add("DOMAIN", DOMAIN);
        }
    }
}
