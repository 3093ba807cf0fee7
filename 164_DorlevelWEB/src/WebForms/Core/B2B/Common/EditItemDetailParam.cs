/*
 * A settings bag of seven item-level fields, such as condition, warehouse, project, three
 * discounts and gift discount. Each property holds an ItemParamMode that defaults to Invisible and
 * can be set from markup or a designer. For each property, the field initializer and the
 * DefaultValue attribute both name Invisible.
 */
using Dorlevel.Core;

namespace Dorlevel.WEB.WebForms.Core.B2B.Common
{
    public class EditItemDetailParam
    {
        /// <summary>
        /// Keep the initializer and the DefaultValue attribute equal; otherwise the designer would
        /// skip serializing a value that equals the attribute but differs from the actual default.
        /// </summary>
        private ItemParamMode itemBasedCondition = ItemParamMode.Invisible;
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(ItemParamMode.Invisible)]
        public ItemParamMode ItemBasedCondition
        {
            get { return itemBasedCondition; }
            set { itemBasedCondition = value; }
        }
        private ItemParamMode itemBasedWH = ItemParamMode.Invisible;
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(ItemParamMode.Invisible)]
        public ItemParamMode ItemBasedWH
        {
            get { return itemBasedWH; }
            set { itemBasedWH = value; }
        }
        private ItemParamMode itemBasedProject = ItemParamMode.Invisible;
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(ItemParamMode.Invisible)]
        public ItemParamMode ItemBasedProject
        {
            get { return itemBasedProject; }
            set { itemBasedProject = value; }
        }
        private ItemParamMode itemBasedDiscount1 = ItemParamMode.Invisible;
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(ItemParamMode.Invisible)]
        public ItemParamMode ItemBasedDiscount1
        {
            get { return itemBasedDiscount1; }
            set { itemBasedDiscount1 = value; }
        }
        private ItemParamMode itemBasedDiscount2 = ItemParamMode.Invisible;
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(ItemParamMode.Invisible)]
        public ItemParamMode ItemBasedDiscount2
        {
            get { return itemBasedDiscount2; }
            set { itemBasedDiscount2 = value; }
        }
        private ItemParamMode itemBasedDiscount3 = ItemParamMode.Invisible;
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(ItemParamMode.Invisible)]
        public ItemParamMode ItemBasedDiscount3
        {
            get { return itemBasedDiscount3; }
            set { itemBasedDiscount3 = value; }
        }
        private ItemParamMode itemGiftDisc = ItemParamMode.Invisible;
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(ItemParamMode.Invisible)]
        public ItemParamMode ItemGiftDisc
        {
            get { return itemGiftDisc; }
            set { itemGiftDisc = value; }
        }

        /// <summary>
        /// Invisible is explicitly 0, so default(ItemParamMode) and an unset numeric value both
        /// mean Invisible. The three levels run from hidden, to read-only, to editable.
        /// </summary>
        public enum ItemParamMode
        {
            Invisible = 0,
            Readable = 1,
            Editable = 2
        }

    }
}
