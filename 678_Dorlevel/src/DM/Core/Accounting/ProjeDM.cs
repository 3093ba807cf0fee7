/*
 * Data manager and validator for projects. The manager checks whether a project code exists, links
 * each project row to its additional-data row through the project code, and lists the other
 * companies. The validator makes sure an additional-data row exists before a project is posted.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.SQLQuery;

namespace Dorlevel.DM.Core.Accounting
{
    public class TBLProjeDM<gtDAL>
        : WFDM<gtDAL>
        , ICodeIdOperation
        where gtDAL : TBLProjeDAL
    {
        /// <summary>
        /// True when the project code is defined; an empty code gives false.
        /// </summary>
        public bool CheckCodeIdValue(string codeValue)
        {
            // The && short-circuit skips the primary-key lookup when the code is not assigned.
            return codeValue.Assigned() && fillByPKValues(codeValue).Found;
        }
    }

    public class ProjeEDM
        : TBLProjeDM<PROJEEDAL>
    {

        #region DoGetRelationList implementation...

        protected override IEnumerable<RCDataRelation> DoGetRelationList()
        {
            // Pairs the parent column PROJE_KODU of the main table with PROJEKODU of the
            // Additional table; the single relation yielded ties each project to its additional
            // rows.
            DataColumn[] pCol = new DataColumn[]
            {
                DALMetaData.GetInternalDataTable().Columns["PROJE_KODU"]
            };
            DataColumn[] cCol = new DataColumn[]
            {
                DALMetaData.Additional.GetInternalDataTable().Columns["PROJEKODU"]
            };

            yield return new RCDataRelation(pCol, cCol);
        }

        #endregion

        protected override DALBaseValidation<PROJEEDAL> GetDALValidationInstance()
        {
            return new ProjeExtendedValidator<PROJEEDAL>();
        }

        public DataTable CompanyList()
        {
            StringBuilder sb = new StringBuilder();
            // Leaves out the company whose name equals the current logon database name, supplied
            // through the COMPNAME parameter added below, and orders the rest by company.
            sb.AppendLine("SELECT SIRKET,SIRKETYILI FROM " + Database.RCDBCoreLib.GetXDBTableName("DORLEVEL", "SIRKETLER30") + " WHERE SIRKET <> " + Database.RCDBCoreLib.GetParam("COMPNAME"));
            sb.AppendLine(" ORDER BY SIRKET");

            var dbParameters = new List<BasicDBParameter>();
            dbParameters.Add(new BasicDBParameter() { Name = "COMPNAME", Value = Database.LogonDetail.currentLogonDetail.DatabaseName, NativeType = typeof(string) });

            DataTable dt = Fill(sb.ToString(), dbParameters.ToArray<BasicDBParameter>());



            return dt;
        }

    }

    /// <summary>
    /// Generic validator object for editable project
    /// </summary>
    /// <typeparam name="gtNWPMasDAL"></typeparam>
    public class ProjeExtendedValidator<gtNWPMasDAL> :
        DALBaseValidation<gtNWPMasDAL>
        where gtNWPMasDAL : PROJEEDAL
    {
        #region BeforeEvents...

        protected override void DoBeforePost(gtNWPMasDAL dalObject)
        {
            base.DoBeforeInsert(dalObject);

            // Creates the additional row only when none exists, copying the project code into
            // PCode so the row matches the PROJE_KODU to PROJEKODU relation.
            if (dalObject.Additional.IsEmpty)
            {
                dalObject.Additional.StartNewRecord();
                dalObject.Additional.PCode = dalObject.ProjectCode;
                dalObject.Additional.CommitNewRecord();
            }
        }

        #endregion
    }
}
