/*
 * Describes the project-code field of ProjeSirketDAL as a single "ProCode" entry labelled under
 * the CRM language group.
 */
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.Core.UI;
using Dorlevel.Core.Common;
using Dorlevel.Framework.Common.User.UI;
using Dorlevel.Core;


namespace Dorlevel.POPS.Core.Accounting
{
    public class ProjeSirketPOPS : NECOPOPS
    {
        public ProjeSirketPOPS()
            : base(typeof(ProjeSirketDAL))
        { }

        protected override void DoInit()
        {
            //Proje kodu
            NECOPOPForDAL ProCode = new NECOPOPForDAL();
            // Same label as ProjeEkPOPS's project code, stored under the key "ProCode".
            ProCode.LanguageResource = new LanguageResource((int)Dorlevel.Core.Common.LanguageMode.Group_CRM, (int)WebResources.Project_Code);
            this.Add("ProCode", ProCode);
        }
    }
}
