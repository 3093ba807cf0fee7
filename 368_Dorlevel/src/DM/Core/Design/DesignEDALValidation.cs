/*
 * After a design row is inserted, gives its Supplemental record the same value as the row's
 * DesignNumber.
 */
using Dorlevel.DAL.Core.Design;
using Dorlevel.DM.Core.Design;

namespace Dorlevel.DM.Core.Design
{
    public class DesignEDALValidation : TblDizaynSabitValidation<DesignEDAL>
    {
        protected override void DoAfterInsert(DesignEDAL dalObject)
        {
            base.DoAfterInsert(dalObject);

            // The step is skipped when no Supplemental object is attached.
            if (Dorlevel.Core.RCCoreLib.Assigned(dalObject.Supplemental))
                dalObject.Supplemental.ConstantID = dalObject.DesignNumber;
        }
    }
}
