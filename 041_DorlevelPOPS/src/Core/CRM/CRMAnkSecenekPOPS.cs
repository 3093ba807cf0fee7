/*
 * Describes a survey answer option: a required option code, required option text and a weight, all
 * labelled under the CRM language group. DoInit fills these three entries for CRMANKSECENEKDAL.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.DAL.Core;
using Dorlevel.Database.DAL;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Data;
using Dorlevel.DAL.Core.NTF;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.Core.Common;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Framework.Common.User.UI;
using Dorlevel.Packages;

namespace Dorlevel.POPS.Core.CRM
{
	public class CRMAnkSecenekPOPS : NECOPOPS
	{
		public CRMAnkSecenekPOPS()
			: base(typeof(CRMANKSECENEKDAL))
		{ }

        protected override void DoInit()
        {
            //Cevap Kodu
            NECOPOPForDAL answerCode = new NECOPOPForDAL();
            answerCode.LanguageResource = new LanguageResource((int)LanguageMode.Group_CRM, (int)Framework.Common.User.UI.WebResources.Answer_Code);
            // Both the option code and the option text get a POPRequiredValidation without a
            // validation group.
            answerCode.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            this.Add("OptionCode", answerCode);

            //Cevap
            NECOPOPForDAL options = new NECOPOPForDAL();
            options.LanguageResource = new LanguageResource((int)LanguageMode.Group_CRM, (int)Framework.Common.User.UI.WebResources.Answer);
            options.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            this.Add("Option", options);

            //Cevap Puanı
            NECOPOPForDAL weight = new NECOPOPForDAL();
            weight.LanguageResource = new LanguageResource((int)LanguageMode.Group_CRM, (int)Framework.Common.User.UI.WebResources.Answer_Weight);
            // The weight is explicitly given NDSType.None instead of Ratio or Quantity.
            weight.NDSType = NDSType.None;
            this.Add("Weight", weight);
        }
	}
}
