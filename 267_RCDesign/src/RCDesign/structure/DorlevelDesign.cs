/*
 * Pairs a DesignMain part with a DesignSupplemental part as one serializable design.
 */
using System;

namespace RCDesign.structure
{
    [Serializable]
    public class DorlevelDesign
    {
        private DesignMain main;
        private DesignSupplemental supplemental;
        
        public DesignMain Main
        {
            get
            {
                return main;
            }
            set
            {
                main = value;
            }
        }

        public DesignSupplemental Supplemental
        {
            get
            {
                return supplemental;
            }
            set
            {
                supplemental = value;
            }
        }

        /// <summary>
        /// Creates both parts up front, so a new design never starts with a null Main or
        /// Supplemental; only the setters can replace them, including with null.
        /// </summary>
        public DorlevelDesign()
        {
            main = new DesignMain();
            supplemental = new DesignSupplemental();
        }
    }
}
