/*
 * Adapts the inventory item field set for B2B use. It defaults to B2BSTOKANADAL, runs the
 * inherited DoInit first, then replaces the CODE lookup with one on the B2B item catalog and
 * appends description, info and price fields.
 */
using System;
using Dorlevel.DAL.Core.B2B;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.B2B;
using Dorlevel.Core;

namespace Dorlevel.POPS.Core.B2B
{
    public class B2BSTOKANAPOPS : Inventory.STOKANAPOPS
    {
        public B2BSTOKANAPOPS() : base(typeof(B2BSTOKANADAL)) { }

        public B2BSTOKANAPOPS(Type dalType) : base(dalType) { }

        protected override void DoInit()
        {
            // The indexer calls below rely on CODE and NAME having already been registered by the
            // inherited DoInit, so this call must stay first.
            base.DoInit();

            // Clearing drops every lookup the base attached to CODE, leaving only the B2B one.
            // NAME is not cleared, so it keeps its inherited lookups and gains a second one on the
            // same B2B catalog, keyed by STOK_ADI.
            this["CODE"].LookUps.Clear();
            this["CODE"].LookUps.Add(new POPForLookUp(B2B_ITEM_CODE, "STOK_KODU"));

            this["NAME"].LookUps.Add(new POPForLookUp(B2B_ITEM_CODE, "STOK_ADI"));

            this.Add("GroupDesc", new NECOPOPForDAL { LanguageResource = new LanguageResource(4, 1964) });
            this.Add("Code1Desc", new NECOPOPForDAL { LanguageResource = new LanguageResource(4, 1959) });
            this.Add("Code2Desc", new NECOPOPForDAL { LanguageResource = new LanguageResource(4, 1960) });
            this.Add("Code3Desc", new NECOPOPForDAL { LanguageResource = new LanguageResource(4, 1961) });
            this.Add("Code4Desc", new NECOPOPForDAL { LanguageResource = new LanguageResource(4, 1962) });
            this.Add("Code5Desc", new NECOPOPForDAL { LanguageResource = new LanguageResource(4, 1963) });
            this.Add("ItemInfo", new NECOPOPForDAL { LanguageResource = new LanguageResource(4, 1186) });
            this.Add("ListPrice1", new NECOPOPForDAL { LanguageResource = new LanguageResource(4, 1885) });
        }
    }
}
