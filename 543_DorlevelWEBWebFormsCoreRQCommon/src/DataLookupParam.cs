/*
 * Adds a stored drawing choice to a DataParam, settable through the constructor or the
 * designer-visible DrawingType property; rendering goes unchanged through DataParam's row and
 * control building.
 */
using Dorlevel.Core;
using Dorlevel.WEB.UI.Common;

namespace Dorlevel.WEB.WebForms.Core.RQ.Common
{
    /// <summary>
    /// DataLookupParam
    /// </summary>
    public class DataLookupParam : DataParam
    {
        protected FieldDrawingType fDrawingType;

        /// <summary>
        /// DataLookupParam.FieldDrawingType
        /// </summary>
        [System.ComponentModel.Browsable(true),
         DorlevelCategory,
         System.ComponentModel.DefaultValue(FieldDrawingType.None),
         System.ComponentModel.NotifyParentProperty(true)]
        public FieldDrawingType DrawingType
        {
            get { return fDrawingType; }
            set { fDrawingType = value; }
        }

        /// <summary>
        /// Only this constructor is declared, so every instance needs a field, a caption and a
        /// drawing type, and the field and caption go to the base's non-trimming constructor.
        /// </summary>
        public DataLookupParam(string field, string caption, FieldDrawingType drawingType)
            : base(field, caption)
        {
            fDrawingType = drawingType;
        }



        /// <summary>
        /// The values are explicit: Combo is 0, Lookup 1, None 2, and None is the designer default.
        /// </summary>
        public enum FieldDrawingType
        {
            Combo = 0,
            Lookup = 1,
            None = 2
        }
    }
}
