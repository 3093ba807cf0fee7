/*
 * Data model for StSabitEkEkrDAL records. It reuses StSabitEkDALValidation, so these records get
 * the StSabitEk new-record defaults and the zero-tax rule.
 */
using System;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DM.Core.Inventory
{
    /// <summary>
    /// StSabitEkEkr class: The data model for StSabitEkEkr.
    /// </summary>
    public class StSabitEkEkrDM : TblStSabitEkDM<StSabitEkEkrDAL>
    {
        protected override DALBaseValidation<StSabitEkEkrDAL> GetDALValidationInstance()
        {
            return new StSabitEkDALValidation<StSabitEkEkrDAL>();
        }
        /// <summary>
        /// Returns no type, in the same way StokBilDM does.
        /// </summary>
        protected override Type GetDMLWFType()
        {
            return null;
        }
    }

}
