/*
 * Serializable pair of one DesignMain and one DesignSupplemental. The constructor creates both, so
 * neither starts null, but the setters can still replace them or set them to null.
 */
using System;

namespace RCDesign.structure
{
    [Serializable]
    public class DorlevelDesign
    {
        private DesignMain main;

        public DesignMain Main
        {
            get { return main; }
            set { main = value; }
        }

        private DesignSupplemental supplemental;

        public DesignSupplemental Supplemental
        {
            get { return supplemental; }
            set { supplemental = value; }
        }

        public DorlevelDesign()
        {
            main = new DesignMain();
            supplemental = new DesignSupplemental();
        }
    }
}
