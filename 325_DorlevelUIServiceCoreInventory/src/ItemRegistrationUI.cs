/*
 * Supports the item card form by binding it to the ITEM_EDM metadata type and sending a few
 * lookups to business-layer services. InvokeBll takes a catalog type name, a method name string
 * and arguments, and returns an object that each method here unboxes or converts. The tax
 * denominator and code-existence checks go to INVENTORY_EXTENDED. Group-code registration picks
 * one of six code catalogs on each call.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.POPS.Core.Inventory;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Common;
using Dorlevel.UIService.Core.Common;
using Dorlevel.Catalog;

namespace Dorlevel.UIService.Core.Inventory
{
    /// <summary>
    /// Özellik penceresinin UI'ı.
    /// </summary>
    public class ItemRegistrationUI : TSNECOUI<ItemRegistrationPOPS>
    {
        /// <summary>
        /// Extended bll'de bulunan servis ile hesaplanır
        /// </summary>
        public double GetPrivateTaxValueDenominator()
        {
            // The reply is unboxed straight to double, so the service must return a boxed double;
            // a null or any other type throws here instead of giving a default.
            return (double)InvokeBll(Catalogs.DM.Core.Inventory.INVENTORY_EXTENDED, "GetPrivateTaxValueDenominator");
        }

        /// <summary>
        /// Nesne metadası olarak kullanılacak tipin ismini döner
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.Inventory.ITEM_EDM; }
        }

        /// <summary>
        /// Bileşenin ismi
        /// </summary>
        public override LanguageResource Caption
        {
            get { return new LanguageResource(ContentKey.INVENTORY_CARD, CaptionKey.INVENTORY_CODE); }
        }

        /// <summary>
        /// Kodun var olup olmadığını kontrol eder.
        /// </summary>
        public bool CodeExist(string itemCode)
        {
            // Unboxed to bool the same way; ItemCodeModificationUI.CodeExist makes the identical
            // call against INVENTORY_EXTENDED.
            return (bool)InvokeBll(Catalogs.DM.Core.Inventory.INVENTORY_EXTENDED, "CodeExist", itemCode);
        }

        /// <summary>
        /// Parametrelerin eklendiği metod.
        /// </summary>
        protected override void DoAddParameterKeyList(List<string> list)
        {
            // The base keys go in first and these six are appended after them, so the form's
            // parameter keys are the base ones plus these.
            base.DoAddParameterKeyList(list);
            list.Add("Common.PackageMajorVersion");
            list.Add("Core.IsPriceSystem");
            list.Add("Core.VariantConfigurationSystem");
            list.Add("Core.IsCostAccountModuleExist");
            list.Add("Core.IsGeneralAccountModuleExist");
            list.Add("Common.IsYTLCompany");
        }

        /// <summary>
        /// Kod yeni ekleniyorsa gruplama kodlarına ekler yeni ekleniyorsa ekler.
        /// </summary>
        public void GroupCodeValidateInsert(string code, CodeGroupType codeGType)
        {
            // bllType starts empty, but every switch branch, default included, assigns it before
            // the service calls below. The existence check goes through Convert.ToBoolean, so a
            // null reply counts as false and leads to RegisterCode being called.
            string bllType = string.Empty;
            // Maps the code group to the catalog whose CodeExists and RegisterCode services are
            // used; for example, Code3 selects INV_CODE_3, so that code is checked and registered
            // in that list only.
            switch (codeGType)
            {
                case CodeGroupType.GroupCode:
                    bllType = Catalogs.DM.Core.Inventory.INV_GRP_CODE;
                    break;
                case CodeGroupType.Code1:
                    bllType = Catalogs.DM.Core.Inventory.INV_CODE_1;
                    break;
                case CodeGroupType.Code2:
                    bllType = Catalogs.DM.Core.Inventory.INV_CODE_2;
                    break;
                case CodeGroupType.Code3:
                    bllType = Catalogs.DM.Core.Inventory.INV_CODE_3;
                    break;
                case CodeGroupType.Code4:
                    bllType = Catalogs.DM.Core.Inventory.INV_CODE_4;
                    break;
                case CodeGroupType.Code5:
                    bllType = Catalogs.DM.Core.Inventory.INV_CODE_5;
                    break;

                // Any value outside the six listed members falls back to INV_GRP_CODE, the same
                // catalog as GroupCode.
                default:
                    bllType = Catalogs.DM.Core.Inventory.INV_GRP_CODE;
                    break;
            }

            // Eğer kod yeni ekleniyorsa. (yeni kayıt değilse ekle)
            if (!Convert.ToBoolean(InvokeBll(bllType, "CodeExists", code)))
                InvokeBll(bllType, "RegisterCode", code);
        }
    }
}
