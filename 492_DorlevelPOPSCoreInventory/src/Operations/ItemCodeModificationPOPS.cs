/*
 * Declares the input fields for an item-code change operation, which the base constructor binds to
 * ItemCodeModifyID. DoInit builds each field in turn, setting its label, lookup, length, order and
 * checks. It then registers the field under a string key with Add. The OrderIndex values 1 to 3
 * set the order of the first three inputs; the fourth input has no OrderIndex.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Inventory.Operations;
using Dorlevel.Packages;
using Dorlevel.Core;

namespace Dorlevel.POPS.Core.Inventory.Operations
{
    public class ItemCodeModificationPOPS : NECOPOPS
    {
        #region Constructors

        public ItemCodeModificationPOPS()
            : base(typeof(ItemCodeModifyID))
        {
        }

        #endregion Constructors

        #region Overrides of NECOPOPS

        protected override void DoInit()
        {
            // The bare braces below only group the setup statements. The variable is declared
            // outside them, so it stays in scope for the Add call that follows.
            NECOPOPForInput oldItemCode = new NECOPOPForInput();
            {
                oldItemCode.LanguageResource = new LanguageResource(4, 665);
                oldItemCode.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Inventory.INV_MASTER_MAIN, "STOK_KODU", "STOK_ADI"));
                oldItemCode.MaxLength = 15;
                oldItemCode.OrderIndex = 1;
                // CodeID has to be assigned before the next lines run, because POPCodeIDValidation
                // is constructed from the value CodeID holds at that moment.
                oldItemCode.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Inventory.INVCODE;
                oldItemCode.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
                oldItemCode.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(oldItemCode.CodeID)));
            }

            Add("OldItemCode", oldItemCode);

            // The new code uses the same lookup and 15-character limit as the old code. It has no
            // CodeID, so it gets no POPCodeIDValidation, only the required check.
            NECOPOPForInput newItemCode = new NECOPOPForInput();
            {
                newItemCode.LanguageResource = new LanguageResource(4, 666);
                newItemCode.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Inventory.INV_MASTER_MAIN, "STOK_KODU", "STOK_ADI"));
                newItemCode.MaxLength = 15;
                newItemCode.OrderIndex = 2;
                newItemCode.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            }

            Add("NewItemCode", newItemCode);

            NECOPOPForInput deleteAfterCodeChange = new NECOPOPForInput();
            {
                deleteAfterCodeChange.LanguageResource = new LanguageResource(4, 1126);
                deleteAfterCodeChange.OrderIndex = 3;
            }

            Add("DeleteAfterCodeChange", deleteAfterCodeChange);

            // This input sets no OrderIndex, unlike the three above it. It is marked as a dynamic
            // component and rendered through POPPackageRender at pmvtLowest.
            NECOPOPForInput transferConfigCode = new NECOPOPForInput();
            {
                transferConfigCode.LanguageResource = new LanguageResource(4, 2450);
                transferConfigCode.IsDynamicComponent = true;
                transferConfigCode.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            }

            Add("TransferConfigCode", transferConfigCode);
        }
        #endregion
    }
}
