/*
 * Abstract base of CompanyPNoteEDM and CustomerPNoteEDM. It requires a transaction scope, reports
 * no workflow type, and hands select filtering to UICekSenBaseDM so that subclasses can add their
 * own conditions on top.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
    public abstract class CheckPNoteEDM<gtDAL> : UICekSenBaseDM<gtDAL> where gtDAL : UICekSenExtendedDAL
    {
        protected override bool GetTransactionScopeRequired()
        {
            return true;
        }

        protected override System.Type GetDMLWFType()
        {
            return null;
        }

        protected override void DoApplyFilterForSelectBuilder(SelectQueryBuilder sqb)
        {
            base.DoApplyFilterForSelectBuilder(sqb);
        }
    }
}
