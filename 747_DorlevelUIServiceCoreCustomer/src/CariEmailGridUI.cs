/*
 * Defines the grid for customer contact and email entries. It supplies a business object key and a
 * caption, and GridColumns yields fourteen columns from NECOPOPS with no conditions. Contact
 * names, phones, address, the email fields, the announcement code and an active flag shown as text
 * therefore always appear.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Customer;
using System.Collections.Generic;

namespace Dorlevel.UIService.Core.Customer
{

    public class CariEmailGridUI : InputGridNECOUI<UICariEmailPOPS>
	{

        public override string BusinessObjectTypeName
		{
			get
			{
				return Catalog.Catalogs.DM.Core.Customer.CUSTOMER_UICARIEMAIL;
			}
		}
        
		public override LanguageResource Caption
		{
			get
			{
				return new LanguageResource(LanguageGroup.CUSTOMER, 2350);
			}
		}

		/// <summary>
		/// Unlike the transaction grid, no render-list or parameter checks apply here.
		/// </summary>
		public override IEnumerable<NECOPOP> GridColumns
		{
			get
			{
				{
					yield return NECOPOPS["AuthorizedPerson"];
					yield return NECOPOPS["Title"];
					yield return NECOPOPS["Task"];
					yield return NECOPOPS["PhoneInfo"];
					yield return NECOPOPS["Phone2Info"];
					yield return NECOPOPS["DirectTelInfo"];
					yield return NECOPOPS["GSMNo"];
					yield return NECOPOPS["GSMNo2"];
					yield return NECOPOPS["AddressInfo"];
					yield return NECOPOPS["Email"];
					yield return NECOPOPS["CCMail"];
					yield return NECOPOPS["PrivateEmail"];
					yield return NECOPOPS["AnnouncementCode"];
					yield return NECOPOPS["ActiveAsString"];
				}
			}
		}
	}
}
