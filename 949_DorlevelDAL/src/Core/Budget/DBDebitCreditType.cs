/*
 * Wraps the DebitCreditType enum in a byte-backed DBEnum, with three constructors, a byte-in
 * implicit and an enum-out explicit conversion, None as the default, and three listed codes.
 */
using System.Collections.Generic;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Budget
{
    public class DBDebitCreditType : DBEnum<DebitCreditType, byte>
    {
    	public DBDebitCreditType()
    		: base()
    	{}
    	
    	public DBDebitCreditType(byte value)
    		: base(value)
    	{}
    	
    	public DBDebitCreditType(DebitCreditType value)
    		: base(value)
    	{}
    
        public static implicit operator DBDebitCreditType(byte value)
        {
            return new DBDebitCreditType(value);
        }
    
        public static explicit operator DebitCreditType(DBDebitCreditType value)
        {
            return value.EnumValue;
        }
    
    	protected override DebitCreditType GetDefaultEnumValue()
    	{
    		return DebitCreditType.None;
    	}
    
    	/// <summary>
    	/// A member added to DebitCreditType stays out of this list until a yield is added for it
    	/// here.
    	/// </summary>
    	protected override IEnumerable<byte> GetEnumValues()
    	{
    		yield return (byte)DebitCreditType.None;
            yield return (byte)DebitCreditType.Debit;
            yield return (byte)DebitCreditType.Credit;
    	}
    }
}
