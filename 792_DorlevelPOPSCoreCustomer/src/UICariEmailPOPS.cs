/*
 * Extends the generic BaseCariEmailPOPS with UICariEmailDAL as its type argument. After the base
 * initialisation it adds four NECOPOPForDAL entries, one address and three phone keys, each given
 * only a LanguageResource.
 */
using Dorlevel.DAL.Core.Customer;
using Dorlevel.Core;
using Dorlevel.Core.UI;

namespace Dorlevel.POPS.Core.Customer
{
    public class UICariEmailPOPS : POPS.Core.CRM.BaseCariEmailPOPS<UICariEmailDAL>
    {
        #region Methods

        /// <summary>
        /// The parameterless constructor only forwards to the base constructor.
        /// </summary>
        public UICariEmailPOPS()
            : base()
        {
        }

        /// <summary>
        /// base.DoInit runs before the four keys are added.
        /// </summary>
        protected override void DoInit()
        {
            base.DoInit();

            Dorlevel.Core.UI.NECOPOPForDAL ipopCaribilgiAdres = new Dorlevel.Core.UI.NECOPOPForDAL();
            ipopCaribilgiAdres.LanguageResource = new LanguageResource(5, 308);
            this.Add("AddressInfo", ipopCaribilgiAdres);

            // The three phone entries use the single-argument LanguageResource constructor, while
            // AddressInfo uses the two-argument form.
            Dorlevel.Core.UI.NECOPOPForDAL ipopCaribilgiTelefon = new Dorlevel.Core.UI.NECOPOPForDAL();
            ipopCaribilgiTelefon.LanguageResource = new LanguageResource(1367);
            this.Add("PhoneInfo", ipopCaribilgiTelefon);

            Dorlevel.Core.UI.NECOPOPForDAL ipopCaribilgiTelefon2 = new Dorlevel.Core.UI.NECOPOPForDAL();
            ipopCaribilgiTelefon2.LanguageResource = new LanguageResource(4348);
            this.Add("Phone2Info", ipopCaribilgiTelefon2);

            Dorlevel.Core.UI.NECOPOPForDAL ipopCaribilgiTelefon3 = new Dorlevel.Core.UI.NECOPOPForDAL();
            ipopCaribilgiTelefon3.LanguageResource = new LanguageResource(4350);
            this.Add("DirectTelInfo", ipopCaribilgiTelefon3);
        }
        #endregion
    }
}
