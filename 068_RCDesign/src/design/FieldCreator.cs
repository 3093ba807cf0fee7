/*
 * Maps a FieldType code to a new field instance. Each call runs that type's constructor, so it
 * advances the type's counter; unknown codes return null.
 */
namespace RCDesign.design
{
    public static class FieldCreator
    {
        public static DesignField CreateField(int ft)
        {
            switch (ft)
            {
                case FieldType.PROGRAM: return new ProgramField();
                case FieldType.LABEL: return new LabelField();
                case FieldType.SCRIPT: return new VBScriptField();
                case FieldType.SQL: return new SQLField();
                case FieldType.COMMENT: return new CommentField();
                // For example, code 6 yields a new CalculateField named from CalculateField's
                // counter.
                case FieldType.CALCULATE: return new CalculateField();
                case FieldType.PICTURE: return new PictureField();
                default: return null;
            }
        }
    }
}
