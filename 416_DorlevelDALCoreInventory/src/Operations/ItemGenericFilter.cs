using System;

namespace Dorlevel.DAL.Core.Inventory.Operations
{
    /// <summary>
    /// Item selection of the inventory operations (price generation): an item code, a group code
    /// and the five report codes (each may hold a multiple-value list), and the variant options.
    /// An empty value selects everything.
    /// </summary>
    [Serializable]
    public class ItemGenericFilter
    {
        public ItemGenericFilter(string itemCode, string groupCode, string code1, string code2, string code3, string code4, string code5, bool onlyVariantConfig, string variantCode)
        {
            ItemCode = itemCode;
            GroupCode = groupCode;
            Code1 = code1;
            Code2 = code2;
            Code3 = code3;
            Code4 = code4;
            Code5 = code5;
            OnlyVariantConfig = onlyVariantConfig;
            VariantCode = variantCode;
        }

        public string ItemCode { get; private set; }

        public string GroupCode { get; private set; }

        public string Code1 { get; private set; }

        public string Code2 { get; private set; }

        public string Code3 { get; private set; }

        public string Code4 { get; private set; }

        public string Code5 { get; private set; }

        /// <summary>Only items marked as configurable (YAPILANDIR 'E').</summary>
        public bool OnlyVariantConfig { get; private set; }

        public string VariantCode { get; private set; }
    }
}
