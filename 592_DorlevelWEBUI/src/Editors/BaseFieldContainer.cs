/*
 * Pairs a field name with an ordering value, both set once in the constructor;
 * BaseFieldContainerComparer sorts these by order first and by name second.
 */
namespace Dorlevel.WEB.UI.Editors
{
    internal class BaseFieldContainer
    {
        private int fFieldOrder;
        private string fFieldName;

        public BaseFieldContainer(int FieldOrder, string FieldName)
        {
            this.fFieldOrder = FieldOrder;
            this.fFieldName = FieldName;
        }

        public int FieldOrder
        {
            get
            {
                return this.fFieldOrder;
            }
        }

        public string FieldName
        {
            get
            {
                return this.fFieldName;
            }
        }
    }
}
