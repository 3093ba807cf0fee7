/*
 * Adds validation rules to the TblStSabitEk data models, and each model picks its validation
 * through its GetDALValidationInstance override. StSabitEkDM uses StSabitEkDALValidation, so it
 * gets both the new-record defaults and the inherited before-post rule that zeroes the tax value
 * when the tax is zero.
 */
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.Inventory;

namespace Dorlevel.DM.Core.Inventory
{
    /// <summary>
    /// TblStSabitEk validation class.
    /// </summary>
    public class TblStSabitEkValidation<gtDAL> : DALBaseValidation<gtDAL> where gtDAL : TblStSabitEkDAL
    {
        protected override void DoBeforePost(gtDAL dalObject)
        {
            // The base checks run first, and the tax-value clearing follows them.
            base.DoBeforePost(dalObject);

            // A record posted with SpecialExpenditureTax 0 and SpecialExpenditureTaxValue 12.5 is
            // stored with the value 0.
            if(dalObject.SpecialExpenditureTax==0)
                dalObject.SpecialExpenditureTaxValue = 0;
        }
    }

    /// <summary>
    /// TblStSabitEk class: The WFDM of the TblStSabitEk business object.
    /// </summary>
    public abstract class TblStSabitEkDM<gtDAL> : WFDM<gtDAL> where gtDAL : TblStSabitEkDAL
    {
        protected override DALBaseValidation<gtDAL> GetDALValidationInstance()
        {
            return new TblStSabitEkValidation<gtDAL>();
        }
    }

    /// <summary>
    /// StSabitEk validation class.
    /// </summary>
    public class StSabitEkDALValidation<gtDAL> : TblStSabitEkValidation<gtDAL> where gtDAL : StSabitEkDAL
    {
        protected override void DoAfterNewRecord(gtDAL persistObject)
        {
            base.DoAfterNewRecord(persistObject);

            // A new StSabitEk record starts with UseType 'D' and both tax fields at zero, so the
            // before-post rule finds them consistent.
            persistObject.UseType = 'D';
            persistObject.SpecialExpenditureTax = 0;
            persistObject.SpecialExpenditureTaxValue = 0;
        }
    }

    public class StSabitEkDM : TblStSabitEkDM<StSabitEkDAL>
    {
        /// <summary>
        /// Replaces the generic validation so StSabitEk records also get the new-record defaults.
        /// </summary>
        protected override DALBaseValidation<StSabitEkDAL> GetDALValidationInstance()
        {
            return new StSabitEkDALValidation<StSabitEkDAL>();
        }
    }
}
