using Dorlevel.Core;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.DAL.Core.Inventory.Reports.Common;

namespace Dorlevel.POPS.Core.Inventory.Reports.Common
{
    /// <summary>
    /// Item filter fields shared by the inventory report screens (CommonInventoryFilterInputData).
    /// Subclasses call this first and then add their own fields.
    /// </summary>
    public class CommonInventoryFilterPOPS<idType> : Dorlevel.POPS.Core.Common.TSFilterPOPS<idType>
        where idType : CommonInventoryFilterInputData
    {
        protected override void DoInit()
        {
            // The TSFilterPOPS fields come first. Subclasses then call this and add their own
            // fields after these.
            base.DoInit();

            NECOPOPForInput pop = null;

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 506);
            pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_MASTER_CODE, "STOK_KODU"));
            // Each field here pairs its lookup with a matching CodeID: the item code with CODE,
            // the group code with CODE_GROUP, and Code1 to Code5 with CODE_1 to CODE_5.
            pop.CodeID = Code.Core.Inventory.CODE;
            // The item code allows 35 characters. The group code and the five special codes allow
            // 8 each.
            pop.MaxLength = 35;
            this.Add("ItemCode", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 446);
            pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_GRP_CODE, "GRUP_KOD"));
            pop.CodeID = Code.Core.Inventory.CODE_GROUP;
            pop.MaxLength = 8;
            this.Add("GroupCode", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 447);
            // Code1 to Code5 each use their own lookup, but all of them return GRUP_KOD, the same
            // column as the group code lookup.
            pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_CODE_1, "GRUP_KOD"));
            pop.CodeID = Code.Core.Inventory.CODE_1;
            pop.MaxLength = 8;
            this.Add("Code1", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 448);
            pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_CODE_2, "GRUP_KOD"));
            pop.CodeID = Code.Core.Inventory.CODE_2;
            pop.MaxLength = 8;
            this.Add("Code2", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 449);
            pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_CODE_3, "GRUP_KOD"));
            pop.CodeID = Code.Core.Inventory.CODE_3;
            pop.MaxLength = 8;
            this.Add("Code3", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 450);
            pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_CODE_4, "GRUP_KOD"));
            pop.CodeID = Code.Core.Inventory.CODE_4;
            pop.MaxLength = 8;
            this.Add("Code4", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = new LanguageResource(4, 451);
            pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_CODE_5, "GRUP_KOD"));
            pop.CodeID = Code.Core.Inventory.CODE_5;
            pop.MaxLength = 8;
            this.Add("Code5", pop);
        }
    }
}
