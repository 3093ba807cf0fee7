/*
 * Renders a data field as a bound number label whose decimal count and NDS zero type come from two
 * designer-visible properties. It changes only DoCreateControl, so DataParam's row building places
 * this label beside the caption.
 */
using Dorlevel.Core;
using Dorlevel.WEB.UI.Common;

namespace Dorlevel.WEB.WebForms.Core.RQ.Common
{
    /// <summary>
    /// NumberDataParam
    /// </summary>
    public class NumberDataParam : DataParam
    {
        #region dctor
        /// <summary>
        /// Uses the base parameterless constructor, so field and caption start as "" and ReadOnly
        /// as false.
        /// </summary>
        public NumberDataParam()
        {
        }

        public NumberDataParam(string field, string caption) :
            base(field, caption)
        {
        }

        public NumberDataParam(string field, string caption, bool readOnly) :
            base(field, caption, readOnly)
        {
        }
        #endregion //dctor

        #region fields

        private byte fDecimal;
        private Dorlevel.Data.NDSZeroType fndsZeroType;

        #endregion //fields

        /// <summary>
        /// Always returns the number label, whatever ReadOnly holds, and uses the "txt" ID prefix
        /// of the base editor.
        /// </summary>
        protected override System.Web.UI.WebControls.WebControl DoCreateControl()
        {
            RCDBNumberLabel dbn = new RCDBNumberLabel();
            dbn.ID = "txt" + DataField;
            dbn.DataField = DataField;
            // The byte setting is widened to int for the label; a Decimal of 2 gives the label 2.
            dbn.Decimal = (int)this.Decimal;
            dbn.NDSZeroType = fndsZeroType;
            return dbn;
        }

        /// <summary>
        /// NumberDataParam.Decimal
        /// </summary>
        [System.ComponentModel.Browsable(true),
DorlevelCategory,
System.ComponentModel.DefaultValue(0),
System.ComponentModel.NotifyParentProperty(true)
]
        public byte Decimal
        {
            get { return fDecimal; }
            set { fDecimal = value; }
        }

        /// <summary>
        /// NumberDataParamm.NDSZeroType
        /// </summary>
         [System.ComponentModel.Browsable(true),
            DorlevelCategory,
            System.ComponentModel.DefaultValue(0),
            System.ComponentModel.NotifyParentProperty(true)]
        public Dorlevel.Data.NDSZeroType NDSZeroType
        {
            // Read and written through the field that DoCreateControl hands to the label.
            get { return fndsZeroType; }
            set { fndsZeroType = value; }
        }
    }
}
