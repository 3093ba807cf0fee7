/*
 * Maps a stored transaction character to the TransactionType enum through DBEnum. Only a char
 * constructor and an implicit conversion from char are defined, so a column value can be assigned
 * directly.
 */
using System.Collections.Generic;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Customer
{
  public class DBTransactionType : DBEnum<TransactionType, char>
  {
    public DBTransactionType(char value)
      : base(value)
    {
    }

    public static implicit operator DBTransactionType(char value)
    {
      return new DBTransactionType(value);
    }

    protected override IEnumerable<char> GetEnumValues()
    {
      // The twelve accepted codes, 'A' through 'L', are handed to the base class. A new stored
      // code must be added to this list.
      yield return 'A';
      yield return 'B';
      yield return 'C';
      yield return 'D';
      yield return 'E';
      yield return 'F';
      yield return 'G';
      yield return 'H';
      yield return 'I';
      yield return 'J';
      yield return 'K';      
      yield return 'L'; 
    }    
  }
}
