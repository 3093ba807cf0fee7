using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.POPS.Core.Inventory;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.DAL.Core.Common;
using Dorlevel.UIService.Core.Common;
using Dorlevel.Catalog;

namespace Dorlevel.UIService.Core.Inventory
{
    /// <summary>
   ///İşlemler ekranı gridindeki ( Grid kullanılan yer )
    /// </summary>
    public class StHarEkrUI : TSNECOUI<StHarEkrPOPS>
    {

        /// <summary>
        /// Nesne metadası olarak kullanılacak tipin ismini döner
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.Inventory.STHAR_EKR; }
        }

        /// <summary>
        /// Bileşenin ismi
        /// </summary>
        public override LanguageResource Caption
        {
            // Uses the same caption as the other item card screens.
            get { return new LanguageResource(ContentKey.INVENTORY_CARD, CaptionKey.INVENTORY_CODE); }
        }

        /// <summary>
        /// Kod alanının kilitli olup olmadığını kontrol eder.
        /// </summary>
        public bool IsItemLocked(string itemCode)
        {
            // The lock check goes to the extended item object, not STHAR_EKR. The cast throws
            // unless the call returns a boxed bool.
            return (bool)InvokeBll(Catalogs.DM.Core.Inventory.INVENTORY_EXTENDED, "IsItemLocked", itemCode);
        }
    }
}
