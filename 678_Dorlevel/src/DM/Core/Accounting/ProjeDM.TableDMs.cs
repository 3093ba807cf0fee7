/*
 * Data managers and validation for PROJE records. ProjeDM and UIProjeDM both plug in
 * ProjeValidator, which sets new records to ProjectType.ptSubsidiary. Before a delete, the
 * validator has a private helper DM check whether any MUHFIS rows use the project code. ProjeDM
 * adds lookups by code, UIProjeDM adds a computed column that shows the TUR code as localized
 * text, and ProjeMuavinValidationDM checks a code against TUR 'M' rows.
 */
namespace Dorlevel.DM.Core.Accounting
{
    using System;
    using System.Data;
    using Dorlevel;
    using Dorlevel.Catalog;
    using Dorlevel.Core;
    using Dorlevel.Database;
    using Dorlevel.Database.DAL;
    using Dorlevel.Database.RCCommand;
    using Dorlevel.DAL.Core.Accounting;


    /// <summary>
    /// Proje TableDM implementation
    /// 11:25:45 09/05/2011
    /// </summary>
    public class ProjeDM : TBLProjeDM<ProjeDAL>
    {
        /// <summary>
        /// True when a PROJE row exists with this code and TUR = 'M'; the code is sent as a bound
        /// parameter, and the result is whether the filled DAL is non-empty.
        /// </summary>
        public bool ControlptSubsidiaryProjectCode(string ProjectCode)
        {

            bool BRetVal;

            using (IRCDBCommand IDC = DBConnection.CreateCommand() as IRCDBCommand)
            {
                IDC.CommandText = "SELECT PROJE_KODU FROM PROJE " 
                    + "WHERE PROJE_KODU = " +  RCDBCoreLib.GetParam("PRJ_KOD") + " AND TUR = 'M'";

                IDC.AddParameter("PRJ_KOD", DbType.AnsiString, ProjectCode);
                BRetVal = !fillByCommand(IDC).IsEmpty;
            }

            return BRetVal;

        }

        public string GetProjectDescription(string ProjectCode)
        {
            // Looks the project up by primary key, with the code as the only key value.
            return this.fillByPKValues(new object[] { ProjectCode }).ProjectDescription;
        }

        protected override DALBaseValidation<ProjeDAL> GetDALValidationInstance()
        {
            return new ProjeValidator<ProjeDAL>();
        }
    }


    public class ProjeValidator<gtNWPMasDAL> : DALBaseValidation<gtNWPMasDAL>
        where gtNWPMasDAL : ProjeDAL
    {


        /// <summary>
        /// New records default to ProjectType.ptSubsidiary.
        /// </summary>
        protected override void DoAfterNewRecord(gtNWPMasDAL persistObject)
        {
            base.DoAfterNewRecord(persistObject);
            persistObject.Type = ProjectType.ptSubsidiary;
        }


        protected override void DoBeforeInsert(gtNWPMasDAL dalObject)
        {
            base.DoBeforeInsert(dalObject);
        }

        /// <summary>
        /// Runs the base delete checks first, then opens a short-lived ProjeValidatorDM and passes
        /// Assert the result of whether any MUHFIS row carries this project code, together with the
        /// message shown.
        /// </summary>
        protected override void DoBeforeDelete(gtNWPMasDAL dalObject)
        {
            base.DoBeforeDelete(dalObject);

            using (ProjeValidatorDM dm = new ProjeValidatorDM())
            {
                Assert(dm.HasMuhFisRecord(dalObject.ProjectCode), "Kullanımda olan proje kodunu silemezsiniz.");
            }
        }
        private class ProjeValidatorDM : NECOBasicDM
        {
            public bool HasMuhFisRecord(string pcode)
            {

                System.Text.StringBuilder SB = new System.Text.StringBuilder();

                SB.AppendLine("SELECT FISNO FROM MUHFIS WHERE PROJE_KODU = " + RCDBCoreLib.GetParam("CODE"));

                System.Collections.Generic.List<BasicDBParameter> PList = new System.Collections.Generic.List<BasicDBParameter>();

                PList.Add(new BasicDBParameter { Name = "CODE", Value = pcode, NativeType = typeof(string) });

                DataTable dt = Fill(SB.ToString(), PList.ToArray());

                // Any matching MUHFIS row makes this true; the FISNO values themselves are not
                // read.
                return dt.Rows.Count > 0;

            }
        }
    }

    /// <summary>
    /// UIProje TableDM implementation
    /// 10:15:26 07/11/2011
    /// </summary>
    public class UIProjeDM : TBLProjeDM<UIPROJEDAL>
    {

        protected override DALBaseValidation<UIPROJEDAL> GetDALValidationInstance()
        {
            return new ProjeValidator<UIPROJEDAL>();
        }

        protected override string DoSetColumnRTMExpression(DataColumn dc)
        {
            // Only the TYPEASSTRING column, matched without regard to case, gets this expression;
            // all other columns fall through to the base.
            if (dc.ColumnName.Equals("TYPEASSTRING", StringComparison.InvariantCultureIgnoreCase))
            {
                String[] ValStrings = LanguageContext.GetResources(LogonDetail.currentLogonDetail, PrepareTypeResources());
                // Keys pair with resources by position: "A" takes the first text and "M" the
                // second, and the first text is also the fallback value. Reordering
                // PrepareTypeResources changes the mapping.
                return RTMColumnExpressionAttribute.GetKeyValueExpression("TUR", new String[] { "A", "M" }, ValStrings, ValStrings[0]);
            }

            return base.DoSetColumnRTMExpression(dc);
        }

        private System.Collections.Generic.List<LanguageResource> PrepareTypeResources()
        {
            return new System.Collections.Generic.List<LanguageResource>()
                    {
                        new LanguageResource(12,510), //Ana Proje
                        new LanguageResource(12,512) //Modül Proje
                    };
        }
    }

    public class ProjeMuavinValidationDM : ProjeDM, ICodeIdOperation
    {
        public Boolean CheckCodeIdValue(String codeValue)
        {
            // Uses a separate ProjeDM with a TUR = 'M' filter rather than this instance, so the
            // filter is not left on this object; the result is whether the key lookup found a row.
            using (ProjeDM DM = new ProjeDM())
            {
                DM.Filters = new Dorlevel.Database.SQLQuery.SQLCondition("TUR", Dorlevel.Database.SQLQuery.SQLOperator.Equal, "M");
                return DM.fillByPKValues(codeValue).Found;
            }
        }


    }
}
