/*
 * Defines the input fields for a customer representative record bound to
 * CRMCustomerRepresantativeDAL: a required code picked from the user lookup, which shows the
 * KULLANICI_NO and KULLANICI_ISIM columns, and a name field.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.DAL.Core.UserManagement;
using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs;

namespace Dorlevel.POPS.Core.UserManagement
{
	public class CRMCustomerRepresantativePOPS : NECOPOPS
	{
		public CRMCustomerRepresantativePOPS() : base(typeof(CRMCustomerRepresantativeDAL))
		{
		}
		
		/// <summary>
		/// base.DoInit is not called here, unlike the filter POP classes.
		/// </summary>
		protected override void DoInit()
		{
			NECOPOPForInput popforinput = new NECOPOPForInput();
			popforinput.LanguageResource = this.NewCommonLangRes(568);
			popforinput.LookUps.Add(new POPForLookUp(LookUp.Core.UserManagement.USRMNG_USER_CODE, "KULLANICI_NO", "KULLANICI_ISIM"));
			popforinput.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "CustomerRepCode"));
			popforinput.NDSType = NDSType.None;
			this.Add("CustomerRepresantativeCode", popforinput);

			// A new instance is assigned so that the code entry already added is not changed by
			// the settings below.
			popforinput = new NECOPOPForInput();
			popforinput.LanguageResource = this.NewCommonLangRes(766);
			this.Add("CustomerRepresantativeName", popforinput);
		}
	}
}
