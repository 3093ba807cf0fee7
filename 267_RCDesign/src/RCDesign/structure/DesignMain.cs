/*
 * Plain serializable object holding the same five design values that TblDizaynSabitBaseDAL maps as
 * columns, but with no database access. A new instance has 0 for numbers and null for strings, and
 * nothing is validated.
 */
using System;
namespace RCDesign.structure
{
    [Serializable]
    public class DesignMain
    {
        private int designNumber;
        private int designType;
        private string designDescription;
        private string designName;
        private byte moduleOrEMail;

        public int DesignNumber
        {
            get { return designNumber; }
            set { designNumber = value; }
        }
        /// <summary>
        /// This is a raw int; unlike the data-access class, nothing here converts it to
        /// DocumentType.
        /// </summary>
        public int DesignType
        {
            get { return designType; }
            set { designType = value; }
        }
        public string DesignDescription
        {
            get { return designDescription; }
            set { designDescription = value; }
        }
        public string DesignName
        {
            get { return designName; }
            set { designName = value; }
        }
        public byte ModuleOrEMail
        {
            get { return moduleOrEMail; }
            set { moduleOrEMail = value; }
        }
    }
}
