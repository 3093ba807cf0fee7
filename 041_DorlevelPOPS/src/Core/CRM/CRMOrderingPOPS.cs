/*
 * Defines the input controls for CRM ordering screens, bound to the IDOfCRMOrdering type. DoInit
 * creates one NECOPOPForInput per field and gives each a label from resource group 42. OrderNo,
 * OrderDate and WarehouseCode have a required check tagged "CRMOrdVal", while OpportunityCode and
 * Type have no validation. WarehouseCode is also picked through the inventory warehouse lookup.
 */
using System;
using static Dorlevel.Catalog.Catalogs;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Inventory;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.POPS.Core.CRM
{
    /// <summary>
    /// CRM Ordering ekranlarının popu
    /// </summary>
    public class CRMOrderingPOPS : NECOPOPS
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CRMOrderingPOPS() : base(typeof(IDOfCRMOrdering)) { }

        /// <summary>
        /// Pop ekranlarının standart özelliklerine göre hazırlandığı metottur.
        /// </summary>
        protected override void DoInit()
        {
            // The variable starts as null and gets a new instance at the top of each region, so
            // each field keeps its own settings.
            NECOPOPForInput control = null;

            #region Fırsat Kodu
            control = new NECOPOPForInput();
            control.LanguageResource = new LanguageResource(42, 285);
            Add("OpportunityCode", control);
            #endregion
            #region Sipariş no
            control = new NECOPOPForInput();
            control.LanguageResource = new LanguageResource(42, 1262);
            // The required rule has the extra "CRMOrdVal" argument. The same name is given to all
            // three required rules on this screen.
            control.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "CRMOrdVal"));
            Add("OrderNo", control);
            #endregion
            #region Sipariş Tipi
            control = new NECOPOPForInput();
            control.LanguageResource = new LanguageResource(42, 515);
            Add("Type", control);
            #endregion
            #region Sipariş Tarihi
            control = new NECOPOPForInput();
            control.LanguageResource = new LanguageResource(42, 1263);
            control.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "CRMOrdVal"));
            Add("OrderDate", control);
            #endregion
            #region sip dep
            control = new NECOPOPForInput();
            control.LanguageResource = new LanguageResource(42, 738);
            // The lookup is written with its full name even though the Inventory lookups are
            // imported statically. It reads the warehouse list using the DEPO_KODU and DEPO_ISMI
            // columns.
            control.LookUps.Add(new POPForLookUp(Dorlevel.Catalog.Catalogs.LookUp.Core.Inventory.INV_STOKDP_CODE, "DEPO_KODU", "DEPO_ISMI"));
            control.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "CRMOrdVal"));
            Add("WarehouseCode", control);

            #endregion
        }
    }
}
