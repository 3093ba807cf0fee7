/*
 * Wraps the BudgetComponentType enum in a byte-backed DBEnum. It adds conversions in both
 * directions and gives the base class its default member and the list of byte codes it works with.
 */
using System.Collections.Generic;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Budget
{
    public class DBBudgetComponentType : DBEnum<BudgetComponentType, byte>
    {
    	public DBBudgetComponentType()
    		: base()
    	{}
    	
    	public DBBudgetComponentType(byte value)
    		: base(value)
    	{}
    	
    	public DBBudgetComponentType(BudgetComponentType value)
    		: base(value)
    	{}
    
        /// <summary>
        /// Lets a raw byte be assigned straight to this type by passing it to the byte constructor.
        /// </summary>
        public static implicit operator DBBudgetComponentType(byte value)
        {
            return new DBBudgetComponentType(value);
        }
    
        /// <summary>
        /// Explicit, and reads EnumValue from the wrapper, so a null wrapper throws a
        /// NullReferenceException here.
        /// </summary>
        public static explicit operator BudgetComponentType(DBBudgetComponentType value)
        {
            return value.EnumValue;
        }
    
    	protected override BudgetComponentType GetDefaultEnumValue()
    	{
    		return BudgetComponentType.None;
    	}
    
    	/// <summary>
    	/// Yields the five enum members cast to byte, None first.
    	/// </summary>
    	protected override IEnumerable<byte> GetEnumValues()
    	{
    		yield return (byte)BudgetComponentType.None;
            yield return (byte)BudgetComponentType.Sales;
            yield return (byte)BudgetComponentType.Production;
            yield return (byte)BudgetComponentType.Finance;
            yield return (byte)BudgetComponentType.Other;
    	}
    }
}
