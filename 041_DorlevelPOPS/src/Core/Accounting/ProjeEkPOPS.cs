/*
 * Describes the project-code field of PROJEEKDAL as a single "PCode" entry labelled under the CRM
 * language group.
 */
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.Core.UI;
using Dorlevel.Core.Common;
using Dorlevel.Framework.Common.User.UI;
using Dorlevel.Core;


namespace Dorlevel.POPS.Core.Accounting
{
    public class ProjeEkPOPS : NECOPOPS
    {
        public ProjeEkPOPS()
            : base(typeof(PROJEEKDAL))
        { }

        protected override void DoInit()
        {
            //Proje kodu
            NECOPOPForDAL PCode = new NECOPOPForDAL();
            // The label uses the Project_Code resource within LanguageMode.Group_CRM.
            PCode.LanguageResource = new LanguageResource((int)Dorlevel.Core.Common.LanguageMode.Group_CRM, (int)WebResources.Project_Code);
            this.Add("PCode", PCode);
        }
    }
}
