using System;

using Dorlevel.DAL.Core.Design;

namespace Dorlevel.POPS.Core.Design
{   
    public class DizaynSabitPOPS : TblDizaynSabitPOPS
    {
        /// <summary>
        /// Names under which TblDizaynSabitPOPS.DoInit registers the five fields, in its order
        /// (the design lookup indexes the POPS by them).
        /// </summary>
        public static class COLUMN_NAMES
        {
            public const string CONSTANTCODE = "DesignNumber";
            public const string SIGN = "DesignName";
            public const string CONSTANT = "DocumentType";
            public const string ATROF = "DesignDescription";
            public const string CONSTANTOWNER = "InternalModuleOrEmail";
        }

        public DizaynSabitPOPS()
            : base(typeof(DizaynSabitDAL)) { }

        /// <summary>
        /// Lets the UI subclasses reuse these fields against their own DAL types.
        /// </summary>
        public DizaynSabitPOPS(Type dalType)
            : base(dalType)
        {
        }
    }
}
