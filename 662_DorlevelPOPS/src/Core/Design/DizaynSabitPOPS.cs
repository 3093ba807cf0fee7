using System;

using Dorlevel.DAL.Core.Design;

namespace Dorlevel.POPS.Core.Design
{   
    public class DizaynSabitPOPS : TblDizaynSabitPOPS
    {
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
