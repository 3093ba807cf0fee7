/*
 * Integer codes for field kinds 1 to 7. Codes 1 to 5 match FieldType2, and this set adds CALCULATE
 * and PICTURE.
 */
namespace RCDesign.design
{
    public static class FieldType
    {
        public const int PROGRAM = 1;
        public const int LABEL = 2;
        public const int SCRIPT = 3;
        public const int SQL = 4;
        public const int COMMENT = 5;
        public const int CALCULATE = 6;
        public const int PICTURE = 7;
    }
}
