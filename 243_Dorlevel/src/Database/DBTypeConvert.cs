/*
 * Maps CLR types to ADO.NET DbType values by looking up the type's short Name in a table built
 * once in the static constructor, so namespaces are ignored and any type named like a DbType
 * member resolves to it.
 */
using System;
using System.Collections;
using System.Data;
using Dorlevel.Core;
using Dorlevel.Database.DAL;

namespace Dorlevel.Database
{
  /// <summary>
  /// Column Type Conversion Class
  /// </summary>
  public static class DBTypeConvert
  {
    private static Hashtable flist;

    static DBTypeConvert()
    {
      flist = new Hashtable();
      Array al = Enum.GetValues(typeof(DbType));
      foreach (object o in al)
        flist.Add(o.ToString(), o);

      // These entries come after the enum loop, so string replaces the DbType.String entry with
      // AnsiString; char and byte[] have no member of the same name and are added by hand.
      flist[typeof(char).Name] = DbType.AnsiStringFixedLength;
      flist[typeof(string).Name] = DbType.AnsiString;
      flist[typeof(byte[]).Name] = DbType.Binary;
    }

    private static Object GetDBType(Type type)
    {
      return flist[type.Name];
    }

    public static bool CheckType(Type type)
    {
      return RCCoreLib.Assigned(GetDBType(type));
    }

    public static DbType FromType(Type type)
    {
      object lResult = GetDBType(type);
      RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(lResult), typeof(RCException<DBTypeConvertExceptionHelper>), String.Format("Given type ({0}) does not match with DBType enum values", type.ToString()));
      return (DbType) lResult;
    }

    public static DbType FromType(DataColumn dc)
    {
      // Columns flagged Unicode through the string property attribute map to DbType.String instead
      // of the AnsiString that String otherwise gets.
      if (dc.IsUnicodeDataColumn())
      {
        return DbType.String;
      }

      return DBTypeConvert.FromType(dc.DataType);
    }

    [RCDesc(0, "Database type converter")]
    private class DBTypeConvertExceptionHelper { }
  }
}
