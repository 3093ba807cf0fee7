/*
 * A design document split into a head part and a footer part. Each starts as an empty DesignPart.
 */
using System;

namespace RCDesign.design
{
    [Serializable()]
    public class ItemsDocument : DesignDocument
    {
        /// <summary>
        /// Reads and writes the inherited head field.
        /// </summary>
        public DesignPart Head
        {
            get { return head; }
            set { head = value; }
        }

        public DesignPart Footer
        {
            get { return footer; }
            set { footer = value; }
        }

        /// <summary>
        /// Both parts are created here, so Head and Footer are non-null until a caller sets them
        /// otherwise.
        /// </summary>
        public ItemsDocument()
        {
            Head = new DesignPart();
            Footer = new DesignPart();
        }
    }
}
