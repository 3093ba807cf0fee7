using System;
using System.Collections.Generic;

namespace RCDesign.design
{
    /// <summary>
    /// One section of a design document, holding the fields placed in it.
    /// </summary>
    [Serializable()]
    public class DesignPart
    {
        private List<DesignField> fields;

        #region Properties

        /// <summary>
        /// Read-only reference: callers may add or remove items but cannot swap the list.
        /// </summary>
        public List<DesignField> Fields
        {
            get { return fields; }
        }

        #endregion Properties

        public DesignPart()
        {
            fields = new List<DesignField>();
        }

        /// <summary>
        /// Belge oluşturmak için gerekli alanı yaratan fonksiyon.
        /// </summary>
        public DesignField CreateField(string type)
        {
            // Matching is exact and case-sensitive. Any other type string returns null and adds
            // nothing.
            switch (type)
            {
                case "Program":
                    // The new field is added to this part before it is returned, so the caller
                    // gets the same instance that is stored.
                    DesignField p = FieldCreator.CreateField(FieldType2.PROGRAM);
                    fields.Add(p);
                    return p;
            
                case "Label":
                    DesignField l = FieldCreator.CreateField(FieldType2.LABEL);
                    fields.Add(l);
                    return l;                  
                
            }

            return null;
        }

    }
}
