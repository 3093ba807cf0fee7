/*
 * Data manager for BSenDAL records built on CekSenBaseDM. It reports that no transaction scope is
 * required and supplies null as its DML workflow type.
 */
using System;

using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.Core;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.RCReader;

namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
    public class BSenDM : CekSenBaseDM<BSenDAL>
    {
        protected override bool GetTransactionScopeRequired()
        {
            return false;
        }

        protected override Type GetDMLWFType()
        {
            return null;
        }
    }
}
