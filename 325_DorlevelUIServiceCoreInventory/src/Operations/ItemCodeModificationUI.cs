/*
 * Backs the item code change screen by forwarding its checks and the change itself to
 * INVENTORY_BLL, the type that BusinessObjectTypeName returns. CodeExist is the one exception and
 * goes to INVENTORY_EXTENDED instead. Each method unboxes the reply from InvokeBll to bool, so a
 * null reply throws NullReferenceException and a non-bool reply throws InvalidCastException.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.POPS.Core.Inventory.Operations;
using Dorlevel.DAL.Core.Inventory.Operations;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Catalog;

namespace Dorlevel.UIService.Core.Inventory.Operations
{
    /// <summary>
    /// Stok kodunun değiştirilmesi
    /// </summary>
    public class ItemCodeModificationUI : NECOUI<ItemCodeModificationPOPS>
    {
        #region Properties
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.BLL.Core.Inventory.INVENTORY_BLL; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(ContentKey.INVENTORY_OPERATION_SETTING_FORM, CaptionKey.INV_INVENTORY_MODIFY_ITEM_CODE_DESC); }
        }
        #endregion

        #region Service Methods
        /// <summary>
        /// Malzeme kodunu yeni koda atar.
        /// </summary>
        public bool ModifyItemCode(
                                  string oldItemCode,
                                  string newItemCode,
                                  bool transferToNewCode,
                                  bool deleteAfterTransfer,
                                  bool transferConfigCodes)
        {
            // The five arguments are passed by position in this order, so the ModifyItemCode
            // service must take the old code, the new code and the three flags in the same
            // sequence.
            return (bool)InvokeBll(this.BusinessObjectTypeName, "ModifyItemCode", oldItemCode, newItemCode, transferToNewCode,deleteAfterTransfer,transferConfigCodes);
        }
        /// <summary>
        /// Barcode olarak Kaydedilen Kod Getirilir.
        /// </summary>
        public bool ItemUsedAsBarCode(string newItemCode)
        {
            return (bool)InvokeBll(this.BusinessObjectTypeName, "ItemUsedAsBarcode", newItemCode);
        }
        /// <summary>
        /// Kodun var olup olmadığını kontrol eder.
        /// </summary>
        public bool CodeExist(string newItemCode)
        {
            // Same call as ItemRegistrationUI.CodeExist, made against INVENTORY_EXTENDED rather
            // than the BusinessObjectTypeName that the other methods here use.
            return (bool)InvokeBll(Catalogs.DM.Core.Inventory.INVENTORY_EXTENDED, "CodeExist", newItemCode);
        }

        public bool HasVariantConfig()
        {
            // Sends no item code, only the service name HasVariantConf.
            return (bool)InvokeBll(this.BusinessObjectTypeName, "HasVariantConf");
        }
        #endregion
    }
}
