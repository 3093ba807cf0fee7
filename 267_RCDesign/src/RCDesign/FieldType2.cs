/*
 * Integer codes for field kinds 1 to 5; DesignPart.CreateField passes these.
 */
namespace RCDesign
{
    public static class FieldType2
    {
        public const int PROGRAM = 1;
        public const int LABEL = 2;
        public const int SCRIPT = 3;
        public const int SQL = 4;
        public const int COMMENT = 5;
    }
}
