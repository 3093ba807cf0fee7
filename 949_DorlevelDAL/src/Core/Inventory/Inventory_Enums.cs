/*
 * Declares inventory value sets for warehouse cost-center sourcing, costing groups, code or
 * explanation structuring and cost evaluation method. Only the first two are data contracts.
 */
using System.Runtime.Serialization;

namespace Dorlevel.DAL.Core.Inventory
{
    #region WarehouseCostCenter
    [DataContract]
    public enum WarehouseCostCenter
    {
        /// <summary>
        /// CostCenter is 0 and the default; None is last at 5.
        /// </summary>
        [EnumMember]
        CostCenter,
        [EnumMember]
        ItemCode,
        [EnumMember]
        FiscalMotherGroup,
        [EnumMember]
        FiscalGroup,
        [EnumMember]
        Free,
        [EnumMember]
        None
    }
    #endregion

    #region CostingGroup
    [DataContract]
    public enum CostingGroup
    {
        [EnumMember]
        Product,
        [EnumMember]
        SemiProduct,
        [EnumMember]
        SideProduct,
        [EnumMember]
        FirstMaterial,
        [EnumMember]
        PackageMaterial,
        [EnumMember]
        CommercialProduct,
        [EnumMember]
        Other,
        [EnumMember]
        Fason
    }
    #endregion

    public enum StructExpUsageType
	{
		Code,
		Explanation,
		Structuring
    }
    public enum CostEvalMethod
    {
        /// <summary>
        /// Weighted is 0, Fifo is 1 and Lifo is 2, which is the reverse of LifoFifo's order.
        /// </summary>
        Weighted,
        Fifo,
        Lifo
    }
}
