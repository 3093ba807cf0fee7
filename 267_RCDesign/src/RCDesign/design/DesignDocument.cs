/*
 * Abstract base for a page layout. It holds margin, page width and height, the selected field, and
 * three parts: head, body and footer. The XmlInclude list names the concrete field types so that
 * XmlSerializer can write and read them when they appear where DesignField is declared.
 * CreateField picks a part by container name and delegates field creation to that part.
 */
using System;

namespace RCDesign.design
{
    [System.Serializable]
    [System.Xml.Serialization.XmlInclude(typeof(LabelField))]
    [System.Xml.Serialization.XmlInclude(typeof(CalculateField))]
    [System.Xml.Serialization.XmlInclude(typeof(VBScriptField))]
    [System.Xml.Serialization.XmlInclude(typeof(ProgramField))]
    [System.Xml.Serialization.XmlInclude(typeof(SQLField))]
    [System.Xml.Serialization.XmlInclude(typeof(CommentField))]
    [System.Xml.Serialization.XmlInclude(typeof(PictureField))]
    public abstract class DesignDocument
    {
        private DesignField selectedField;
        private int margin;
        private int pageWidth;
        private int pageHeight;
        private DesignPart body;
        /// <summary>
        /// Head and footer are protected and are not created in this class. Derived classes must
        /// assign them before CreateField is called with the head or footer name, or a
        /// NullReferenceException results.
        /// </summary>
        protected DesignPart head;
        protected DesignPart footer;

        public DesignField SelectedField
        {
            get { return this.selectedField; }
            set { this.selectedField = value; }
        }

        public int Margin
        {
            get { return this.margin; }
            set { this.margin = value; }
        }

        public int PageWidth
        {
            get { return this.pageWidth; }
            set { this.pageWidth = value; }
        }

        public int PageHeight
        {
            get { return this.pageHeight; }
            set { this.pageHeight = value; }
        }

        public DesignPart Body
        {
            get { return body; }
            set { body = value; }
        }

        /// <summary>
        /// Only body is created here, so a new document always has a usable body part.
        /// </summary>
        public DesignDocument()
        {
            this.body = new DesignPart();
        }

        /// <summary>
        /// Matching is exact and case-sensitive. Any other container string, including null, falls
        /// through the switch and returns null without creating a field.
        /// </summary>
        public DesignField CreateField(string container, string type)
        {

            switch (container)
            {
                case "DesignPanelHead":
                    return this.head.CreateField(type);

                case "DesignPanelBody":
                    return this.body.CreateField(type);

                case "DesignPanelFooter":
                    return this.footer.CreateField(type);
            }

            return null;
        }

    }

}
