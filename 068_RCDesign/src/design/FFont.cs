/*
 * Three font flags that a field carries and a property grid can expand; each flag starts false.
 */
using System;
using System.ComponentModel;

namespace RCDesign.design
{
    [Serializable]
    public class FFont
    {
        bool bold;
        bool italic;
        bool underline;

        public bool Bold
        {
            get { return bold; }
            set { bold = value; }
        }

        public bool Italic
        {
            get { return italic; }
            set { italic = value; }
        }

        /// <summary>
        /// DefaultValue false lets a grid show a changed Underline in bold and lets XmlSerializer
        /// skip writing the flag when it is false.
        /// </summary>
        [DefaultValue(typeof(bool), "false")]
        public bool Underline
        {
            get { return underline; }
            set { underline = value; }
        }

        public FFont()
        {
            Bold = false;
            Italic = false;
            Underline = false;
        }
    }
}
