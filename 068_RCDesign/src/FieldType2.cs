/*
 * Integer codes 1 to 5 for the field kinds PROGRAM, LABEL, SCRIPT, SQL and COMMENT.
 */
namespace RCDesign
{
    public static class FieldType2
    {
        #region CONSTANTS

        public const int PROGRAM = 1;
        public const int LABEL = 2;
        public const int SCRIPT = 3;
        public const int SQL = 4;
        public const int COMMENT = 5;

        #endregion CONSTANTS
    }
}
