/*
 * Gives data access to branch user records. The generic base looks a row up by branch code and
 * user number or loads a whole table, and KullanENetDM adds a hint-answer check on top of that
 * lookup.
 */
using System;
using RCDALKULLANEN = Dorlevel.DAL.Core.B2B.KullanENetDAL;
using RCDALKULLANENBASE = Dorlevel.DAL.Core.B2B.TblKullanENetDAL;
using Dorlevel.Database;
using Dorlevel.Core;
using Dorlevel.Database.DAL;

namespace Dorlevel.Core.B2B
{
    public abstract class KullanENetBaseDM<D> : Dorlevel.Database.DAL.NECODMRoot<D> where D : RCDALKULLANENBASE
    {
        /// <summary>
        /// Sube kodu ve Kullanici no'ya gore arama yapar
        /// </summary>
        public D GetRecord(Int16 BranchCode, Int16 UserNo)
        {
            return this.fillByPKValues(BranchCode, UserNo);
        }

        public D GetRecords()
        {
            Type objType = typeof(D);
            Object[] objAttributes = objType.GetCustomAttributes(typeof(NECODALClassAttribute), true);
            if (RCCoreLib.NotAssigned(objAttributes))
                return default(D);

            // The table name comes from the first NECODALClassAttribute found on D, inherited ones
            // included, and is placed directly into the SQL text.
            String primaryTableName = (objAttributes[0] as NECODALClassAttribute).PTableName;
            String sqlString = "SELECT * FROM " + primaryTableName;

            return FillBySql(sqlString);
        }
    }

    public class KullanENetDM : KullanENetBaseDM<RCDALKULLANEN>
    {
        public Boolean CheckHintAnswer(Int16 BranchCode, Int16 UserNo, String Answer)
        {
            RCDALKULLANEN dal = GetRecord(BranchCode, UserNo);
            // When no record is found the result is false; otherwise the answer must match
            // exactly, since == on strings is ordinal and case-sensitive.
            return RCCoreLib.Assigned(dal) && dal.HintAnswer == Answer;
        }
    }
}
