/*
 * Serializable record of a design's number, type, description, name and a byte flag, with plain
 * get/set properties and no validation.
 */
using System;

namespace RCDesign.structure
{
    [Serializable]
    public class DesignMain
    {
        private int designNumber;
        public int DesignNumber
        {
            get { return designNumber; }
            set { designNumber = value; }
        }

        private int designType;
        public int DesignType
        {
            get { return designType; }
            set { designType = value; }
        }

        private string designDescription;
        public string DesignDescription
        {
            get { return designDescription; }
            set { designDescription = value; }
        }

        private string designName;
        public string DesignName
        {
            get { return designName; }
            set { designName = value; }
        }

        /// <summary>
        /// This is a byte, so values run from 0 to 255; with no constructor, new instances start at
        /// 0 and the strings start at null.
        /// </summary>
        private byte moduleOrEMail;
        public byte ModuleOrEMail
        {
            get { return moduleOrEMail; }
            set { moduleOrEMail = value; }
        }
    }
}
