/*
 * Ordered list of the fields in one region of a design document, with a factory method that
 * creates a field from a type name and adds it to the list.
 */
using System;
using System.Collections.Generic;

namespace RCDesign.design
{
    [Serializable]
    public class DesignPart
    {
        private List<DesignField> fields;
        /// <summary>
        /// Get-only, so callers add to the list made in the constructor rather than replacing it.
        /// </summary>
        public List<DesignField> Fields 
        {
            get { return fields; }
        }

        public DesignPart()
        {
            fields = new List<DesignField>();
        }

        /// <summary>
        /// Only "Program" and "Label" are handled, case-sensitively; other names return null and
        /// leave Fields unchanged.
        /// </summary>
        public DesignField CreateField(string type)
        {
            DesignField df;
            switch (type)
            {
                case "Program":
                    df = FieldCreator.CreateField(FieldType.PROGRAM);
                    fields.Add(df);
                    return df;
                case "Label":
                    df = FieldCreator.CreateField(FieldType.LABEL);
                    fields.Add(df);
                    return df;
                default:
                    return null;
            }
        }
    }
}
