/*
 * Extends the BCEKEKR UI row with Logs, which returns the UICekSenLogDAL rows held as extended
 * property 1, declared Single to Multiple.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    public class CompanyCheckEDAL : UIBCekExtendedDAL
    {
        [NECOExtendedDALProperty(1, DataCardinality.Single, DataCardinality.Multiple)]
        public UICekSenLogDAL Logs
        {
            get { return GetFieldObjectValue<UICekSenLogDAL>(NECOExtendedDALPropertyAttribute.GetId(1)); }
        }
    }
}
