/*
 * Describes a LookupUI over FatTesCariRehberPOPS, giving a caption from a fixed language resource
 * pair, four NECOPOPS entries as grid columns and CustomerCode as the order column.
 */
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.Customer;

namespace Dorlevel.LookUpUIService.Core.Customer 
{
    public class Customer_Related_AccountLUUI : LookupUI<FatTesCariRehberPOPS> 
    {
        public override LanguageResource GetCaption() 
        {
            return new LanguageResource(4, 2986);
        }
 
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // Entries come out in this yield order: the CustomerCode and CustomerName pair
                // first, then the RelCurCustomerCode and RelCurCustomerName pair.
                yield return NECOPOPS["CustomerCode"];
                yield return NECOPOPS["CustomerName"];
                yield return NECOPOPS["RelCurCustomerCode"];
                yield return NECOPOPS["RelCurCustomerName"];                
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["CustomerCode"];
            }
        }

    }
}
