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
    /// kullanacağı pops bilgisi ve stokun sabit alanları
    /// için temel alacağı class bilgisi
    /// </summary>
    public class StSabitExtendedUI : TSNECOUI<StSabitExtendedPOPS>
    {
        /// <summary>
        /// Kullanacağı business objecte atanan metod
        /// </summary>
        public override string BusinessObjectTypeName
        {
            // Binds the item card to the extended inventory object. ItemRegistrationUI and
            // StHarEkrUI call this same key for their code and lock checks.
            get { return Catalogs.DM.Core.Inventory.INVENTORY_EXTENDED; }
        }

        /// <summary>
        /// Bileşenin ismi
        /// </summary>
        public override LanguageResource Caption
        {
            // Shares its caption with the grid, registration and transaction screens of the item
            // card.
            get { return new LanguageResource(ContentKey.INVENTORY_CARD, CaptionKey.INVENTORY_CODE); }
        }
    }
}
