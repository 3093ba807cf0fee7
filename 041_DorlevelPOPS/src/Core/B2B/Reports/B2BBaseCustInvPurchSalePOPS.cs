/*
 * Adds range filter entries for the inventory group code and for Code1 through Code5 to whatever
 * TSFilterPOPS sets up for the input data type. DoInit first lets the base class register its
 * entries, then registers six lower/upper pairs, twelve entries in all. Both ends of a pair get an
 * identical setup: the same label resource, lookup, CodeID and 8-character MaxLength, so they
 * differ only in their key. Subclasses such as B2BInvMasterPOPS reach this DoInit through
 * base.DoInit and add their own entries after it.
 */
using Dorlevel.Core;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Common;
using Dorlevel.DAL.Core.B2B.Reports;

namespace Dorlevel.POPS.Core.B2B.Reports
{
    /// <summary>
    /// The generic parameter is constrained to IFDOfB2BBaseCustInv, so each subclass must name a
    /// filter data type that implements it; the class adds nothing beyond the DoInit override.
    /// </summary>
    public class B2BBaseCustInvPurchSalePOPS<tsFilerInputData> : TSFilterPOPS<tsFilerInputData> where tsFilerInputData: IFDOfB2BBaseCustInv
    {
       
        protected override void DoInit()
        {
            // Base entries are registered first, so the twelve range entries below follow whatever
            // the base class adds.
            base.DoInit();

            {
                // Each entry sits in its own brace block so the local name pop can be declared
                // again in the next block, and each block builds a new instance, so no two keys
                // share one object.
                NECOPOPForDAL pop = new NECOPOPForDAL();
                pop.LanguageResource = new LanguageResource(LanguageResourceType.Universal, 446);
                pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_GRP_CODE, "GRUP_KOD"));
                // CodeID is set next to the group code lookup; the Code1 to Code5 blocks below set
                // CODE_1 to CODE_5 at the same step.
                pop.CodeID = Code.Core.Inventory.CODE_GROUP;
                // An 8-character cap, set the same way on all twelve entries.
                pop.MaxLength = 8;
                this.Add("GroupCodeLowerBound", pop);
            }

            {
                NECOPOPForDAL pop = new NECOPOPForDAL();
                pop.LanguageResource = new LanguageResource(LanguageResourceType.Universal, 446);
                pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_GRP_CODE, "GRUP_KOD"));
                pop.CodeID = Code.Core.Inventory.CODE_GROUP;
                pop.MaxLength = 8;
                // Same settings as the block above; only the key changes from LowerBound to
                // UpperBound.
                this.Add("GroupCodeUpperBound", pop);
            }

            {
                NECOPOPForDAL pop = new NECOPOPForDAL();
                // Each later pair moves to the next label resource (447 for Code1, up to 451 for
                // Code5), with its matching lookup and CodeID.
                pop.LanguageResource = new LanguageResource(LanguageResourceType.Universal, 447);
                pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_CODE_1, "GRUP_KOD"));
                pop.CodeID = Code.Core.Inventory.CODE_1;
                pop.MaxLength = 8;
                this.Add("Code1LowerBound", pop);
            }

            {
                NECOPOPForDAL pop = new NECOPOPForDAL();
                pop.LanguageResource = new LanguageResource(LanguageResourceType.Universal, 447);
                pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_CODE_1, "GRUP_KOD"));
                pop.CodeID = Code.Core.Inventory.CODE_1;
                pop.MaxLength = 8;
                this.Add("Code1UpperBound", pop);
            }

            {
                NECOPOPForDAL pop = new NECOPOPForDAL();
                pop.LanguageResource = new LanguageResource(LanguageResourceType.Universal, 448);
                pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_CODE_2, "GRUP_KOD"));
                pop.CodeID = Code.Core.Inventory.CODE_2;
                pop.MaxLength = 8;
                this.Add("Code2LowerBound", pop);
            }

            {
                NECOPOPForDAL pop = new NECOPOPForDAL();
                pop.LanguageResource = new LanguageResource(LanguageResourceType.Universal, 448);
                pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_CODE_2, "GRUP_KOD"));
                pop.CodeID = Code.Core.Inventory.CODE_2;
                pop.MaxLength = 8;
                this.Add("Code2UpperBound", pop);
            }

            {
                NECOPOPForDAL pop = new NECOPOPForDAL();
                pop.LanguageResource = new LanguageResource(LanguageResourceType.Universal, 449);
                pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_CODE_3, "GRUP_KOD"));
                pop.CodeID = Code.Core.Inventory.CODE_3;
                pop.MaxLength = 8;
                this.Add("Code3LowerBound", pop);
            }

            {
                NECOPOPForDAL pop = new NECOPOPForDAL();
                pop.LanguageResource = new LanguageResource(LanguageResourceType.Universal, 449);
                pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_CODE_3, "GRUP_KOD"));
                pop.CodeID = Code.Core.Inventory.CODE_3;
                pop.MaxLength = 8;
                this.Add("Code3UpperBound", pop);
            }

            {
                NECOPOPForDAL pop = new NECOPOPForDAL();
                pop.LanguageResource = new LanguageResource(LanguageResourceType.Universal, 450);
                pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_CODE_4, "GRUP_KOD"));
                pop.CodeID = Code.Core.Inventory.CODE_4;
                pop.MaxLength = 8;
                this.Add("Code4LowerBound", pop);
            }

            {
                NECOPOPForDAL pop = new NECOPOPForDAL();
                pop.LanguageResource = new LanguageResource(LanguageResourceType.Universal, 450);
                pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_CODE_4, "GRUP_KOD"));
                pop.CodeID = Code.Core.Inventory.CODE_4;
                pop.MaxLength = 8;
                this.Add("Code4UpperBound", pop);
            }

            {
                NECOPOPForDAL pop = new NECOPOPForDAL();
                pop.LanguageResource = new LanguageResource(LanguageResourceType.Universal, 451);
                pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_CODE_5, "GRUP_KOD"));
                pop.CodeID = Code.Core.Inventory.CODE_5;
                pop.MaxLength = 8;
                this.Add("Code5LowerBound", pop);
            }

            {
                NECOPOPForDAL pop = new NECOPOPForDAL();
                pop.LanguageResource = new LanguageResource(LanguageResourceType.Universal, 451);
                pop.LookUps.Add(new POPForLookUp(LookUp.Core.Inventory.INV_CODE_5, "GRUP_KOD"));
                pop.CodeID = Code.Core.Inventory.CODE_5;
                pop.MaxLength = 8;
                this.Add("Code5UpperBound", pop);
            }

        }
    }
}
