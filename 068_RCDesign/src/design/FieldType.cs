/*
 * Integer codes 1 to 7 used as case labels in FieldCreator; each must stay distinct or that switch
 * will not compile.
 */
namespace RCDesign.design
{
    public static class FieldType
    {
        #region CONSTANTS

        public const int PROGRAM = 1;
        public const int LABEL = 2;
        public const int SCRIPT = 3;
        public const int SQL = 4;
        public const int COMMENT = 5;
        public const int CALCULATE = 6;
        public const int PICTURE = 7;
        #endregion CONSTANTS
    }
}
