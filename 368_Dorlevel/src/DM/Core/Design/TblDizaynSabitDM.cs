/*
 * Supplies the shared base for design-table data managers. Every derived manager validates through
 * TblDizaynSabitValidation and has AutoSelectIdentityValue switched on.
 */
using Dorlevel.DAL.Core.Design;
using Dorlevel.Database.DAL;

namespace Dorlevel.DM.Core.Design
{
    public class TblDizaynSabitValidation<gtDAL> : DALBaseValidation<gtDAL> where gtDAL : TblDizaynSabitDAL
    {
    }

    public abstract class TblDizaynSabitBaseDM<gtDAL> : Dorlevel.Database.DAL.WFDM<gtDAL> where gtDAL : TblDizaynSabitDAL
    {
        public TblDizaynSabitBaseDM()
        {
            // Set in the constructor, so it is in place before any derived manager runs a query or
            // insert.
            AutoSelectIdentityValue = true;
        }

        /// <summary>
        /// Supplies the validator used for inserts. DesignEDALValidation derives from it to add
        /// after-insert work.
        /// </summary>
        protected override DALBaseValidation<gtDAL> GetDALValidationInstance()
        {
            return new TblDizaynSabitValidation<gtDAL>();
        }
    }

    public class TblDizaynSabitDM<gtDAL> : TblDizaynSabitBaseDM<gtDAL> where gtDAL : TblDizaynSabitDAL
    {
    }
}
