/*
 * Defines two group fields in an abstract base: a code of up to 8 characters and a name of up to
 * 30. The concrete StHacimPOPS inherits that DoInit unchanged and binds the fields to StHacimDAL.
 */
namespace Dorlevel.POPS.Core.Inventory
{
    using System;
    using Dorlevel.Core.UI;
    using Dorlevel.Core;
    using Dorlevel.DAL.Core.Inventory;

    public abstract class TblStHacimPOPS : NECOPOPS
    {
        /// <summary>
        /// Because the class is abstract, this constructor runs only when a subclass calls it.
        /// </summary>
        public TblStHacimPOPS()
            : base(typeof(TblStHacimDAL))
        {
        }

        public TblStHacimPOPS(Type dalType)
            : base(dalType)
        {
        }

        protected override void DoInit()
        {
            { NECOPOPForDAL pop = new NECOPOPForDAL();
                pop.LanguageResource = new LanguageResource(4, 1494);
                pop.MaxLength = 8;
                this.Add("GroupCode", pop); }

            { NECOPOPForDAL pop = new NECOPOPForDAL();
                pop.LanguageResource = new LanguageResource(4, 828);
                pop.MaxLength = 30;
                this.Add("GroupName", pop); }
        }
    }

    public class StHacimPOPS : TblStHacimPOPS
    {
        /// <summary>
        /// Names under which DoInit registers the fields (the lookup screens index the POPS by them).
        /// </summary>
        public static class COLUMN_NAMES_POPS
        {
            /// <summary>
            /// These values must stay equal to the string literals passed to Add in
            /// TblStHacimPOPS.DoInit, which does not use these constants.
            /// </summary>
            public const string GroupCode = "GroupCode";
            public const string GroupName = "GroupName";
        }

        public StHacimPOPS()
            : base(typeof(StHacimDAL))
        {
        }
    }
}
