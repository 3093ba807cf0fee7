// Language id table: no language table ships with the repo, so the ids are the numbers the callers give
// (or that other callers use for the same field and module); members the callers only name are numbered
// in order from 1.
namespace Dorlevel.Core.LanguageManager.Resources.Resources_TR
{
    /// <summary>
    /// Caption ids of the core windows (forms), one table a module (module LanguageModules.CORE).
    /// </summary>
    public static class WindowItemsCore
    {
        /// <summary>
        /// Resource ids of language resources (second LanguageResource argument).
        /// </summary>
        public enum Inventory
        {
            INVENTORTYREGISTRATION_FRM_VATRATEP = 1,
            INVENTORTYREGISTRATION_FRM_BUYINGVATCODE = 2,
            INVENTORYREGISTRATION_FRM_SALESPRICE1 = 3,
            INVENTORYREGISTRATION_FRM_SALESPRICE2 = 4,
            INVENTORYREGISTRATION_FRM_SALESPRICE3 = 5,
            INVENTORYREGISTRATION_FRM_SALESPRICE4 = 6,
            INVENTORYREGISTRATION_FRM_SALESDOVIZPRICE = 7,
            INVENTORYREGISTRATION_FRM_BUYINGDOVIZPRICE = 8,
            INVENTORYREGISTRATION_FRM_GRIDCOL_CODE2 = 448,
            INVENTORYREGISTRATION_FRM_GRIDCOL_CODE3 = 449,
            INVENTORYREGISTRATION_FRM_GRIDCOL_CODE4 = 450,
            INVENTORYREGISTRATION_FRM_GRIDCOL_CODE5 = 451
        }
    }
}
