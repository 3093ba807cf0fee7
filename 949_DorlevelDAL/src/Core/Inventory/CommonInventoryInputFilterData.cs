/*
 * Inventory filter input that extends TSInputFilterData with a group of inventory filter fields.
 * The constructor builds one nested InventoryClass and passes it the outer object. The group's
 * properties read and write typed entries through the GetValue/SetValue helpers inherited from
 * FilterInputInnerClass. Callers reach the group only through the Inventory property.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.Inventory
{
    [Serializable]
    [RCDesc (0, "Common inventory filter input data")]
    public class CommonInventoryInputFilterData : TSInputFilterData {

        #region class members
        /// <summary>
        /// Created once in the constructor and never replaced. Inventory returns this same instance
        /// on every call.
        /// </summary>
        InventoryClass fInvClass;
        #endregion
        #region constructors

        public CommonInventoryInputFilterData() 
            : base() {
            // Passing this ties the inner group to this filter object. The base constructor has
            // already run at this point, so the base part is set up before the group is built.
            this.fInvClass = new InventoryClass(this);
        }

        public InventoryClass Inventory {
            get {
                return this.fInvClass;
            }
        }
        #endregion
        #region inner classes

        /// <summary>
        /// Each property stores a typed entry under its own name. Code1 to Code5 are five separate
        /// string keys, so setting one leaves the others unchanged.
        /// </summary>
        public class InventoryClass : FilterInputInnerClass {
            public InventoryClass(FilterInputData filterInputData)
                : base(filterInputData) { }

            public string ItemCode {
                get { return this.GetValue<string>("ItemCode"); }
                set { this.SetValue<string>("ItemCode", value); }
            }

            public string GroupCode {
                get { return this.GetValue<string>("GroupCode"); }
                set { this.SetValue<string>("GroupCode", value); }
            }

            public string Code1 {
                get { return this.GetValue<string>("Code1"); }
                set { this.SetValue<string>("Code1", value); }
            }

            public string Code2 {
                get { return this.GetValue<string>("Code2"); }
                set { this.SetValue<string>("Code2", value); }
            }

            public string Code3 {
                get { return this.GetValue<string>("Code3"); }
                set { this.SetValue<string>("Code3", value); }
            }

            public string Code4 {
                get { return this.GetValue<string>("Code4"); }
                set { this.SetValue<string>("Code4", value); }
            }

            public string Code5 {
                get { return this.GetValue<string>("Code5"); }
                set { this.SetValue<string>("Code5", value); }
            }

            /// <summary>
            /// ListJustVariantItems is the only bool filter in this group; the others are strings.
            /// </summary>
            public bool ListJustVariantItems {
                get { return this.GetValue<bool>("ListJustVariantItems"); }
                set { this.SetValue<bool>("ListJustVariantItems", value); }
            }

            public string VariantCode {
                get { return this.GetValue<string>("VariantCode"); }
                set { this.SetValue<string>("VariantCode", value); }
            }

        }

        #endregion
    }
}
