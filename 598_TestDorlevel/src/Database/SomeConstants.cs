/*
 * Holds a table name, three column names and two sample records' values. NO_PKEY is null, the only
 * value C# allows for an array constant.
 */
namespace Test.Dorlevel.Database
{
  internal static class SomeConstants
  {
    public const string TABLE_NAME = "TBLCASABIT";
    public const int[] NO_PKEY = null;
    public const string COL_0 = "DB_ADI";
    public const string COL_1 = "DB_YASI";
    public const string COL_2 = "DB_DOGTAR";
    public const string REC1_ADI = "ali";
    public const byte REC1_YASI = 30;
    public const string REC2_ADI = "veli";
    public const byte REC2_YASI = 29;
  }
}
