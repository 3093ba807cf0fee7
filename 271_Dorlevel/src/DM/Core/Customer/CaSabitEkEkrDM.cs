/*
 * Specializes CaSabitEkBaseDM for CaSabitEkEkrDAL; GetDMLWFType returns null, so no workflow type
 * is supplied.
 */
using System;
using Dorlevel.DAL.Core.Customer;


namespace Dorlevel.DM.Core.Customer
{
        public class CaSabitEkEkrDM : CaSabitEkBaseDM<CaSabitEkEkrDAL>
        {
                #region DNConfigurable Members

                protected override Type GetDMLWFType()
                {
                    return null;
                }

                #endregion
        }
}
