/*
 * Defines data managers for TBLCRMANKSECENEKDAL records that use a validator rejecting negative
 * weights and supply no workflow type. The generic base is closed over two DAL types, and the
 * validator runs the base record checks before its own.
 */
using System;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Resource.Common;
using Dorlevel.Core;
using Dorlevel.DAL.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Database;


namespace Dorlevel.DM.Core.CRM

{
    public class TblCRMAnkSecenekBaseDM<gtDAL> : Database.DAL.WFDM<gtDAL> where gtDAL : TBLCRMANKSECENEKDAL
    {
        protected override DALBaseValidation<gtDAL> GetDALValidationInstance()
        {
            return new TBLCRMANKSECENEKVALIDATOR<gtDAL>();
        }

        protected override Type GetDMLWFType()
        {
            // No workflow type is supplied for these managers.
            return null;
        }
    }

    public class TBLCRMANKSECENEKDM : TblCRMAnkSecenekBaseDM<TBLCRMANKSECENEKDAL>
    {

    }

    public class CRMANKSECENEKDM : TblCRMAnkSecenekBaseDM<CRMANKSECENEKDAL>
    {
    }

    public class TBLCRMANKSECENEKVALIDATOR<gtNWPMasDAL> : DALBaseValidation<gtNWPMasDAL> where gtNWPMasDAL : TBLCRMANKSECENEKDAL
    {

        protected override void DoCheckRecord(gtNWPMasDAL dalObject)
        {
            base.DoCheckRecord(dalObject);
            // The condition is the failing case, so a weight of zero passes and any negative
            // weight fails the record.
            Assert(dalObject.Weight < 0, TextResource.XCantBeY("Ağırlık", "0'dan küçük"));
        }


    }


}
