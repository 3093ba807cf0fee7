/*
 * Data managers for statement header records. The StatementEDM variant runs its work in a
 * transaction scope. It links each header to its StatementItem lines through the pair SERI_NO and
 * DEKONT_NO, so a line belongs to the header with the same series and number.
 */
namespace Dorlevel.DM.Core.Statement
{
    using System.Data;
    using System.Collections.Generic;
    using Dorlevel.Core;
    using Dorlevel.DAL.Core.Statement;
    using Dorlevel.Database.DAL;
    using Dorlevel.Database;
    using Dorlevel.Database.SQLQuery;

    /// <summary>
    /// DekoMasValidator için implementation scriptleri eklenebilir.
    /// </summary>
    public class DekoMasValidator<gtDAL> : DALBaseValidation<gtDAL>
        where gtDAL : Dorlevel.DAL.Core.Statement.TblDekoMasDAL
    {
        protected override void DoAfterNewRecord(gtDAL persistObject)
        {
            base.DoAfterNewRecord(persistObject);
        }
    }
    public class TblDekoMasDM : TblDekoMasBaseDM<Dorlevel.DAL.Core.Statement.TblDekoMasDAL>
    {
    }
    public class DekoMasDM : TblDekoMasBaseDM<Dorlevel.DAL.Core.Statement.DekoMasDAL>
    {
    }
    public class UIDekoMasDM : TblDekoMasBaseDM<Dorlevel.DAL.Core.Statement.UIDekoMasDAL>
    {
    }
    /// <summary>
    /// StatementEDM için implementation scriptleri eklenebilir.
    /// </summary>
    public class StatementEDM : TblDekoMasBaseDM<Dorlevel.DAL.Core.Statement.StatementEDAL>
    {
        protected override bool GetTransactionScopeRequired()
        {
            // Always requests a transaction scope for this manager's operations.
            return true;
        }
        protected override IEnumerable<RCDataRelation> DoGetRelationList()
        {
            // Parent and child columns pair by position: SERI_NO with SERI_NO, DEKONT_NO with
            // DEKONT_NO, so a line matches a header only when both agree. The iterator yields this
            // single relation each time it is enumerated.
            DataColumn[] pCol = { (this.DALMetaData.GetInternalDataTable().Columns["SERI_NO"]), (this.DALMetaData.GetInternalDataTable().Columns["DEKONT_NO"]) };
            DataColumn[] cCol = { (this.DALMetaData.StatementItem.GetInternalDataTable().Columns["SERI_NO"]), (this.DALMetaData.StatementItem.GetInternalDataTable().Columns["DEKONT_NO"]) };
            yield return new RCDataRelation(pCol, cCol);
        }
    }
}
