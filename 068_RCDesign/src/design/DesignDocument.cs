/*
 * Abstract base for a page design with a body part, a margin, a page size and a selected field;
 * subclasses may also set the protected head and footer parts. The XmlInclude list names each
 * concrete field type, so XmlSerializer can write and read fields held through the abstract
 * DesignField type.
 */
using System;
using System.Xml.Serialization;

namespace RCDesign.design
{
    [Serializable]
    [XmlInclude(typeof(LabelField))]
    [XmlInclude(typeof(SQLField))]
    [XmlInclude(typeof(CommentField))]
    [XmlInclude(typeof(PictureField))]
    [XmlInclude(typeof(CalculateField))]
    [XmlInclude(typeof(ProgramField))]
    [XmlInclude(typeof(VBScriptField))]
    public abstract class DesignDocument
    {
        #region FIELDS
        private DesignField selectedField;
        #endregion FIELDS

        #region PROPERTIES
        public DesignField SelectedField 
        {
            get { return selectedField; }
            set { selectedField = value; }
        }

        private int margin;

        public int Margin
        {
            get { return margin; }
            set { margin = value; }
        }

        private int pageWidth;

        public int PageWidth
        {
            get { return pageWidth; }
            set { pageWidth = value; }
        }

        private int pageHeight;

        public int PageHeight
        {
            get { return pageHeight; }
            set { pageHeight = value; }
        }

        private DesignPart body;

        public DesignPart Body
        {
            get { return body; }
            set { body = value; }
        }

        protected DesignPart head;

        protected DesignPart footer;
        #endregion PROPERTIES

        #region IMPLEMENTATION

        /// <summary>
        /// Only body is created here; head and footer stay null unless a subclass assigns them, as
        /// ItemsDocument does.
        /// </summary>
        public DesignDocument()
        {
            body = new DesignPart();
        }

        /// <summary>
        /// Routes creation to the part that matches the container name and returns the new field,
        /// which that part has already added, or null.
        /// </summary>
        public DesignField CreateField(string container, string type) 
        {
            switch (container)
            { 
                // This case and the footer case require that part to be set; SimpleDocument never
                // sets head or footer.
                case "DesignPanelHead": return head.CreateField(type);                    
                case "DesignPanelBody": return body.CreateField(type);                    
                case "DesignPanelFooter": return footer.CreateField(type);
                // Container names are matched exactly and case-sensitively; any other name returns
                // null and creates nothing.
                default: return null;                    
            }
        }
        #endregion IMPLEMENTATION
    }
}
