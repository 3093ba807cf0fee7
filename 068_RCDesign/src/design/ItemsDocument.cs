/*
 * Design document with head and footer parts. The constructor creates both, so CreateField can
 * route to all three containers.
 */
using System;

namespace RCDesign.design
{
    [Serializable]
    public class ItemsDocument:DesignDocument
    {
        /// <summary>
        /// Public property over the protected base field, which lets XmlSerializer include the head
        /// part.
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

        public ItemsDocument()
            : base()
        {
            Head = new DesignPart();
            Footer = new DesignPart();
        }

    }
}
